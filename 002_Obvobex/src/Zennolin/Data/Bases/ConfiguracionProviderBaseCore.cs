using System;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// ConfiguracionProviderBaseCore
	/// </summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{	
		/// <summary>
		/// Copies the current row of the reader into the given entity, one column at a time, and
		/// then marks the entity as unchanged. Columns are read by ordinal taken from
		/// ConfiguracionColumn, so that enum must stay in the same order as the columns the query
		/// returns; a mismatch gives an InvalidCastException or a value in the wrong property.
		/// </summary>
		public static void RefreshEntity(System.Data.IDataReader reader, Configuracion entity)
		{
			// The reader is advanced here, so the caller must not call Read itself first or the
			// first row is skipped. When there is no row the method returns with the entity left
			// as it was and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdConfiguracion = (System.Int32)reader[((int)ConfiguracionColumn.IdConfiguracion)];
			// The original key is read by column name while the current key is read by ordinal.
			// Both must point at the same column, or the original and current keys of the entity
			// will disagree.
			entity.OriginalIdConfiguracion = (System.Int32)reader["IdConfiguracion"];
			// Nullable columns are checked with IsDBNull before the cast, because unboxing
			// DBNull.Value to a value type or to string throws. A NULL becomes a null property,
			// and that is how an empty setting stays unset.
			entity.CuentaCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaCompras))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaCompras)];
			entity.CuentaVentas = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaVentas))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaVentas)];
			entity.CuentaIVASoportado = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaIVASoportado))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaIVASoportado)];
			entity.CuentaIVARepercutido = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaIVARepercutido))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaIVARepercutido)];
			entity.CuentaClientes = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaClientes))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaClientes)];
			entity.CuentaProveedores = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaProveedores))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaProveedores)];
			entity.CuentaAbonoClientes = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaAbonoClientes))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaAbonoClientes)];
			entity.CuentaAbonoCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaAbonoCompras))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaAbonoCompras)];
			entity.IdTipoIVAPortesVenta = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoIVAPortesVenta))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdTipoIVAPortesVenta)];
			entity.IdTipoIVAPortesCompra = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoIVAPortesCompra))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdTipoIVAPortesCompra)];
			entity.RutaContabilidad = (reader.IsDBNull(((int)ConfiguracionColumn.RutaContabilidad))) ? null : (System.String)reader[((int)ConfiguracionColumn.RutaContabilidad)];
			entity.OrdenanteRecibo = (reader.IsDBNull(((int)ConfiguracionColumn.OrdenanteRecibo))) ? null : (System.String)reader[((int)ConfiguracionColumn.OrdenanteRecibo)];
			entity.ExpedicionRecibo = (reader.IsDBNull(((int)ConfiguracionColumn.ExpedicionRecibo))) ? null : (System.String)reader[((int)ConfiguracionColumn.ExpedicionRecibo)];
			// Columns cast without an IsDBNull check are taken to be NOT NULL in the table. If one
			// of them holds NULL, the cast throws InvalidCastException and the entity is left
			// partly filled.
			entity.ValoracionStock = (System.Int32)reader[((int)ConfiguracionColumn.ValoracionStock)];
			entity.AvisoStockNegativo = (System.Boolean)reader[((int)ConfiguracionColumn.AvisoStockNegativo)];
			entity.PermitirStockNegativo = (System.Boolean)reader[((int)ConfiguracionColumn.PermitirStockNegativo)];
			entity.CopiasAlbaran = (System.Int32)reader[((int)ConfiguracionColumn.CopiasAlbaran)];
			entity.CopiasFactura = (System.Int32)reader[((int)ConfiguracionColumn.CopiasFactura)];
			entity.TextoIntroductorioOferta = (reader.IsDBNull(((int)ConfiguracionColumn.TextoIntroductorioOferta))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoIntroductorioOferta)];
			entity.TextoCierreOfertas = (reader.IsDBNull(((int)ConfiguracionColumn.TextoCierreOfertas))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoCierreOfertas)];
			entity.TextoIntroductorioContrato = (reader.IsDBNull(((int)ConfiguracionColumn.TextoIntroductorioContrato))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoIntroductorioContrato)];
			entity.TextoCierreContrato = (reader.IsDBNull(((int)ConfiguracionColumn.TextoCierreContrato))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoCierreContrato)];
			// The cast is to Int64, so the column must come back as a bigint. Unboxing an int into
			// a long throws even though the value would fit.
			entity.IdSysObject = (System.Int64)reader[((int)ConfiguracionColumn.IdSysObject)];
			entity.IdTipoAlmacenDAP = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoAlmacenDAP))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdTipoAlmacenDAP)];
			entity.RutaIntercambioContabilidad = (reader.IsDBNull(((int)ConfiguracionColumn.RutaIntercambioContabilidad))) ? null : (System.String)reader[((int)ConfiguracionColumn.RutaIntercambioContabilidad)];
			entity.TipoContabilidad = (System.Int32)reader[((int)ConfiguracionColumn.TipoContabilidad)];
			entity.IdArticuloTransporte = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloTransporte))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloTransporte)];
			entity.IdArticuloComision = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloComision))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloComision)];
			entity.SMTPServer = (reader.IsDBNull(((int)ConfiguracionColumn.SMTPServer))) ? null : (System.String)reader[((int)ConfiguracionColumn.SMTPServer)];
			entity.DefaultEMailFrom = (reader.IsDBNull(((int)ConfiguracionColumn.DefaultEMailFrom))) ? null : (System.String)reader[((int)ConfiguracionColumn.DefaultEMailFrom)];
			entity.UsuarioSMTP = (reader.IsDBNull(((int)ConfiguracionColumn.UsuarioSMTP))) ? null : (System.String)reader[((int)ConfiguracionColumn.UsuarioSMTP)];
			// The SMTP password is copied into the entity exactly as it is stored in the column.
			entity.PasswordSMTP = (reader.IsDBNull(((int)ConfiguracionColumn.PasswordSMTP))) ? null : (System.String)reader[((int)ConfiguracionColumn.PasswordSMTP)];
			entity.CosteFijoArticulo = (System.Decimal)reader[((int)ConfiguracionColumn.CosteFijoArticulo)];
			entity.PorcentajeGastosSeguros = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosSeguros)];
			entity.SharePointSite = (reader.IsDBNull(((int)ConfiguracionColumn.SharePointSite))) ? null : (System.String)reader[((int)ConfiguracionColumn.SharePointSite)];
			entity.SharePointDocLibrary = (reader.IsDBNull(((int)ConfiguracionColumn.SharePointDocLibrary))) ? null : (System.String)reader[((int)ConfiguracionColumn.SharePointDocLibrary)];
			entity.URLEstadisticasAEAT = (reader.IsDBNull(((int)ConfiguracionColumn.URLEstadisticasAEAT))) ? null : (System.String)reader[((int)ConfiguracionColumn.URLEstadisticasAEAT)];
			entity.PorcentajeGastosSegurosCompra = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosSegurosCompra)];
			entity.IdIdiomaDefecto = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaDefecto))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaDefecto)];
			entity.IdIdiomaEsES = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaEsES))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaEsES)];
			entity.IdIdiomaCaES = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaCaES))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaCaES)];
			entity.IdIdiomaEnUS = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaEnUS))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaEnUS)];
			entity.PorcentajeGastosAranceles = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosAranceles)];
			entity.SharedDocuments = (reader.IsDBNull(((int)ConfiguracionColumn.SharedDocuments))) ? null : (System.String)reader[((int)ConfiguracionColumn.SharedDocuments)];
			entity.IdArticuloOperacion = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloOperacion))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloOperacion)];
			entity.IdSerieRecepcion = (reader.IsDBNull(((int)ConfiguracionColumn.IdSerieRecepcion))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdSerieRecepcion)];
			entity.PermiteArticuloDest = (System.Boolean)reader[((int)ConfiguracionColumn.PermiteArticuloDest)];
			entity.PermiteArticuloDestCompra = (System.Boolean)reader[((int)ConfiguracionColumn.PermiteArticuloDestCompra)];
			entity.IdMoneda = (reader.IsDBNull(((int)ConfiguracionColumn.IdMoneda))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdMoneda)];
			entity.IdCalendario = (reader.IsDBNull(((int)ConfiguracionColumn.IdCalendario))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.IdCalendario)];
			entity.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloFacturaEstimada))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloFacturaEstimada)];
			entity.UsarSSL = (System.Boolean)reader[((int)ConfiguracionColumn.UsarSSL)];
			entity.IdSysAlmacenDefecto = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenDefecto))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdSysAlmacenDefecto)];
			entity.IdSysAlmacenImportacion = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenImportacion))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdSysAlmacenImportacion)];
			entity.IdSysAlmacenTransito = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenTransito))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdSysAlmacenTransito)];
			entity.IdOperacionAtencionTelefonica = (reader.IsDBNull(((int)ConfiguracionColumn.IdOperacionAtencionTelefonica))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdOperacionAtencionTelefonica)];
			entity.IdFamiliaGastos = (reader.IsDBNull(((int)ConfiguracionColumn.IdFamiliaGastos))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdFamiliaGastos)];
			// The billing, order and delivery-note series are read without a null check, so each
			// of these columns must hold a value. Any NULL here makes the whole load fail.
			entity.IdSerieFacturacion = (System.String)reader[((int)ConfiguracionColumn.IdSerieFacturacion)];
			entity.IdSerieFacturacionCompra = (System.String)reader[((int)ConfiguracionColumn.IdSerieFacturacionCompra)];
			entity.IdSeriePedidos = (System.String)reader[((int)ConfiguracionColumn.IdSeriePedidos)];
			entity.IdSeriePedidosCompra = (System.String)reader[((int)ConfiguracionColumn.IdSeriePedidosCompra)];
			entity.IdSerieAlbaranes = (System.String)reader[((int)ConfiguracionColumn.IdSerieAlbaranes)];
			entity.IdSerieAlbaranCompra = (System.String)reader[((int)ConfiguracionColumn.IdSerieAlbaranCompra)];
			// The retention percentage is the only decimal setting that may be unset. The cost and
			// expense percentages above are required.
			entity.PorcentajeRetencion = (reader.IsDBNull(((int)ConfiguracionColumn.PorcentajeRetencion))) ? null : (System.Nullable<System.Decimal>)reader[((int)ConfiguracionColumn.PorcentajeRetencion)];
			entity.CuentaRetencionVentas = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaRetencionVentas))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaRetencionVentas)];
			entity.CuentaRetencionCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaRetencionCompras))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaRetencionCompras)];
			entity.TipoGestionDocumental = (System.Int32)reader[((int)ConfiguracionColumn.TipoGestionDocumental)];
			entity.SMTPPort = (System.Int32)reader[((int)ConfiguracionColumn.SMTPPort)];
			entity.IdFamiliaEnvase = (reader.IsDBNull(((int)ConfiguracionColumn.IdFamiliaEnvase))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdFamiliaEnvase)];
			entity.ModoFacturacionEstimada = (System.Int32)reader[((int)ConfiguracionColumn.ModoFacturacionEstimada)];
			entity.ModoFacturacionCompraEstimada = (System.Int32)reader[((int)ConfiguracionColumn.ModoFacturacionCompraEstimada)];
			entity.EmpresaEnlaceContable = (reader.IsDBNull(((int)ConfiguracionColumn.EmpresaEnlaceContable))) ? null : (System.String)reader[((int)ConfiguracionColumn.EmpresaEnlaceContable)];
			entity.PrecioCosteDesdeStock = (System.Boolean)reader[((int)ConfiguracionColumn.PrecioCosteDesdeStock)];
			entity.DominioAD = (reader.IsDBNull(((int)ConfiguracionColumn.DominioAD))) ? null : (System.String)reader[((int)ConfiguracionColumn.DominioAD)];
			entity.NivelLogs = (reader.IsDBNull(((int)ConfiguracionColumn.NivelLogs))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.NivelLogs)];
			// This flag is a nullable Boolean, so a NULL is kept apart from false. Code that reads
			// it has to handle all three states.
			entity.BloqueaFormulaERP = (reader.IsDBNull(((int)ConfiguracionColumn.BloqueaFormulaERP))) ? null : (System.Nullable<System.Boolean>)reader[((int)ConfiguracionColumn.BloqueaFormulaERP)];
			// Called only after every property has been assigned, so the values just loaded count
			// as the baseline and not as pending edits. If it were moved earlier, the later
			// assignments would mark the entity as modified.
			entity.AcceptChanges();
		}
		#region Helper Functions
		#endregion
	} // end class
} // end namespace
