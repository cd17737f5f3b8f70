/*
 * Copies one result row from a DataSet back onto a Configuracion entity, so that the entity
 * matches what the data source returned after a save. RefreshEntity reads row 0 of table 0, casts
 * each named column onto the matching entity property, and then calls AcceptChanges on the entity.
 * Nullable properties map a DBNull column to null. Non-nullable ones are cast directly. The method
 * is static and keeps no state of its own: everything it touches belongs to the passed DataSet and
 * entity.
 */
namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data.SqlClient;
	using System.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;

	/// <summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete the records in the 'Configuracion' table. The primary key(s) defined for this table are: IdConfiguracion .<br/>
	/// This class supports transactions.
	/// </summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{
		#region RefreshEntity method
		/// <summary> 
		/// Refreshes the <see cref="Configuracion"/> object from the DataSet.
		///</summary>
		///<remarks>
		///	Please use the Entity.AcceptChanges/Entity.RejectChanges methods to simulate the behavior.
		///	The method won't do any change to the database.
		///	It performs the following task:
		///	<list type="number">
		///		<item>
		///			<description>Updates the PrimaryKey.</description>
		/// 	</item>
		/// 	<item>
		///			<description>Updates the Timestamp if there is one.</description>
		///		</item>
		///		<item>
		///			<description>Updates the concurrency it there is one.</description>
		///		</item>
		///	</list>
		/// </remarks>
		/// <param name="dataSet">The <see cref="DataSet"/> to refresh the entity with.</param>
		/// <param name="entity">The <see cref="Configuracion"/> entity to be refreshed.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.Configuracion entity)
		{
			// Only the first row of the first table is used, and any further rows or tables are
			// ignored. A DataSet with no tables, or a first table with no rows, makes this
			// indexing throw before the entity is touched. A null dataSet throws here too.
			DataRow drowConfiguracion = 
				dataSet.Tables[0].Rows[0];
				
			// Both the current key and the original key get the same value, so after a refresh the
			// entity's key and its remembered original key agree. A column name that is not in the
			// table makes the indexer throw, and properties already set stay changed.
			entity.IdConfiguracion = (Int32) drowConfiguracion["IdConfiguracion"];
			entity.OriginalIdConfiguracion = (System.Int32) drowConfiguracion["IdConfiguracion"];
			// Each nullable column follows one pattern: DBNull becomes null, and any other value
			// is unboxed to the nullable type. For example, a DBNull CuentaCompras gives null,
			// while a boxed long 4300 gives 4300. The unboxing needs the boxed value to be exactly
			// a long: a boxed int in this column throws InvalidCastException rather than widening.
			entity.CuentaCompras = Convert.IsDBNull(drowConfiguracion["CuentaCompras"]) ? (long?) null : (long?) drowConfiguracion["CuentaCompras"];
			entity.CuentaVentas = Convert.IsDBNull(drowConfiguracion["CuentaVentas"]) ? (long?) null : (long?) drowConfiguracion["CuentaVentas"];
			entity.CuentaIVASoportado = Convert.IsDBNull(drowConfiguracion["CuentaIVASoportado"]) ? (long?) null : (long?) drowConfiguracion["CuentaIVASoportado"];
			entity.CuentaIVARepercutido = Convert.IsDBNull(drowConfiguracion["CuentaIVARepercutido"]) ? (long?) null : (long?) drowConfiguracion["CuentaIVARepercutido"];
			entity.CuentaClientes = Convert.IsDBNull(drowConfiguracion["CuentaClientes"]) ? (long?) null : (long?) drowConfiguracion["CuentaClientes"];
			entity.CuentaProveedores = Convert.IsDBNull(drowConfiguracion["CuentaProveedores"]) ? (long?) null : (long?) drowConfiguracion["CuentaProveedores"];
			entity.CuentaAbonoClientes = Convert.IsDBNull(drowConfiguracion["CuentaAbonoClientes"]) ? (long?) null : (long?) drowConfiguracion["CuentaAbonoClientes"];
			entity.CuentaAbonoCompras = Convert.IsDBNull(drowConfiguracion["CuentaAbonoCompras"]) ? (long?) null : (long?) drowConfiguracion["CuentaAbonoCompras"];
			// String columns use the same DBNull check. A DBNull value becomes a null reference,
			// not an empty string, so callers see null for an unset text value.
			entity.IdTipoIVAPortesVenta = Convert.IsDBNull(drowConfiguracion["IdTipoIVAPortesVenta"]) ? (System.String) null : (System.String) drowConfiguracion["IdTipoIVAPortesVenta"];
			entity.IdTipoIVAPortesCompra = Convert.IsDBNull(drowConfiguracion["IdTipoIVAPortesCompra"]) ? (System.String) null : (System.String) drowConfiguracion["IdTipoIVAPortesCompra"];
			entity.RutaContabilidad = Convert.IsDBNull(drowConfiguracion["RutaContabilidad"]) ? (System.String) null : (System.String) drowConfiguracion["RutaContabilidad"];
			entity.OrdenanteRecibo = Convert.IsDBNull(drowConfiguracion["OrdenanteRecibo"]) ? (System.String) null : (System.String) drowConfiguracion["OrdenanteRecibo"];
			entity.ExpedicionRecibo = Convert.IsDBNull(drowConfiguracion["ExpedicionRecibo"]) ? (System.String) null : (System.String) drowConfiguracion["ExpedicionRecibo"];
			// Non-nullable value columns are cast with no DBNull check. If the row holds DBNull
			// here, the unboxing throws InvalidCastException and the rest of the properties are
			// left with their old values.
			entity.ValoracionStock = (Int32) drowConfiguracion["ValoracionStock"];
			entity.AvisoStockNegativo = (Boolean) drowConfiguracion["AvisoStockNegativo"];
			entity.PermitirStockNegativo = (Boolean) drowConfiguracion["PermitirStockNegativo"];
			entity.CopiasAlbaran = (Int32) drowConfiguracion["CopiasAlbaran"];
			entity.CopiasFactura = (Int32) drowConfiguracion["CopiasFactura"];
			entity.TextoIntroductorioOferta = Convert.IsDBNull(drowConfiguracion["TextoIntroductorioOferta"]) ? (System.String) null : (System.String) drowConfiguracion["TextoIntroductorioOferta"];
			entity.TextoCierreOfertas = Convert.IsDBNull(drowConfiguracion["TextoCierreOfertas"]) ? (System.String) null : (System.String) drowConfiguracion["TextoCierreOfertas"];
			entity.TextoIntroductorioContrato = Convert.IsDBNull(drowConfiguracion["TextoIntroductorioContrato"]) ? (System.String) null : (System.String) drowConfiguracion["TextoIntroductorioContrato"];
			entity.TextoCierreContrato = Convert.IsDBNull(drowConfiguracion["TextoCierreContrato"]) ? (System.String) null : (System.String) drowConfiguracion["TextoCierreContrato"];
			// IdSysObject is unboxed as a 64-bit integer, so the column must hold a boxed long. A
			// boxed int would fail the cast even though its value fits.
			entity.IdSysObject = (System.Int64) drowConfiguracion["IdSysObject"];
			// The warehouse-type and other int? columns must hold boxed Int32 values. A DBNull
			// value maps to null through the same check as the long? columns above.
			entity.IdTipoAlmacenDAP = Convert.IsDBNull(drowConfiguracion["IdTipoAlmacenDAP"]) ? (int?) null : (int?) drowConfiguracion["IdTipoAlmacenDAP"];
			entity.RutaIntercambioContabilidad = Convert.IsDBNull(drowConfiguracion["RutaIntercambioContabilidad"]) ? (System.String) null : (System.String) drowConfiguracion["RutaIntercambioContabilidad"];
			entity.TipoContabilidad = (Int32) drowConfiguracion["TipoContabilidad"];
			entity.IdArticuloTransporte = Convert.IsDBNull(drowConfiguracion["IdArticuloTransporte"]) ? (System.String) null : (System.String) drowConfiguracion["IdArticuloTransporte"];
			entity.IdArticuloComision = Convert.IsDBNull(drowConfiguracion["IdArticuloComision"]) ? (System.String) null : (System.String) drowConfiguracion["IdArticuloComision"];
			entity.SMTPServer = Convert.IsDBNull(drowConfiguracion["SMTPServer"]) ? (System.String) null : (System.String) drowConfiguracion["SMTPServer"];
			entity.DefaultEMailFrom = Convert.IsDBNull(drowConfiguracion["DefaultEMailFrom"]) ? (System.String) null : (System.String) drowConfiguracion["DefaultEMailFrom"];
			entity.UsuarioSMTP = Convert.IsDBNull(drowConfiguracion["UsuarioSMTP"]) ? (System.String) null : (System.String) drowConfiguracion["UsuarioSMTP"];
			entity.PasswordSMTP = Convert.IsDBNull(drowConfiguracion["PasswordSMTP"]) ? (System.String) null : (System.String) drowConfiguracion["PasswordSMTP"];
			// Decimal columns are unboxed with no DBNull check, so this and the other percentage
			// and cost columns below must always hold a value in the row.
			entity.CosteFijoArticulo = (System.Decimal) drowConfiguracion["CosteFijoArticulo"];
			entity.PorcentajeGastosSeguros = (System.Decimal) drowConfiguracion["PorcentajeGastosSeguros"];
			entity.SharePointSite = Convert.IsDBNull(drowConfiguracion["SharePointSite"]) ? (System.String) null : (System.String) drowConfiguracion["SharePointSite"];
			entity.SharePointDocLibrary = Convert.IsDBNull(drowConfiguracion["SharePointDocLibrary"]) ? (System.String) null : (System.String) drowConfiguracion["SharePointDocLibrary"];
			entity.URLEstadisticasAEAT = Convert.IsDBNull(drowConfiguracion["URLEstadisticasAEAT"]) ? (System.String) null : (System.String) drowConfiguracion["URLEstadisticasAEAT"];
			entity.PorcentajeGastosSegurosCompra = (System.Decimal) drowConfiguracion["PorcentajeGastosSegurosCompra"];
			entity.IdIdiomaDefecto = Convert.IsDBNull(drowConfiguracion["IdIdiomaDefecto"]) ? (System.String) null : (System.String) drowConfiguracion["IdIdiomaDefecto"];
			entity.IdIdiomaEsES = Convert.IsDBNull(drowConfiguracion["IdIdiomaEsES"]) ? (System.String) null : (System.String) drowConfiguracion["IdIdiomaEsES"];
			entity.IdIdiomaCaES = Convert.IsDBNull(drowConfiguracion["IdIdiomaCaES"]) ? (System.String) null : (System.String) drowConfiguracion["IdIdiomaCaES"];
			entity.IdIdiomaEnUS = Convert.IsDBNull(drowConfiguracion["IdIdiomaEnUS"]) ? (System.String) null : (System.String) drowConfiguracion["IdIdiomaEnUS"];
			entity.PorcentajeGastosAranceles = (System.Decimal) drowConfiguracion["PorcentajeGastosAranceles"];
			entity.SharedDocuments = Convert.IsDBNull(drowConfiguracion["SharedDocuments"]) ? (System.String) null : (System.String) drowConfiguracion["SharedDocuments"];
			entity.IdArticuloOperacion = Convert.IsDBNull(drowConfiguracion["IdArticuloOperacion"]) ? (System.String) null : (System.String) drowConfiguracion["IdArticuloOperacion"];
			entity.IdSerieRecepcion = Convert.IsDBNull(drowConfiguracion["IdSerieRecepcion"]) ? (System.String) null : (System.String) drowConfiguracion["IdSerieRecepcion"];
			// Boolean columns such as these are unboxed directly, so the row must carry true or
			// false. A DBNull value throws.
			entity.PermiteArticuloDest = (Boolean) drowConfiguracion["PermiteArticuloDest"];
			entity.PermiteArticuloDestCompra = (Boolean) drowConfiguracion["PermiteArticuloDestCompra"];
			entity.IdMoneda = Convert.IsDBNull(drowConfiguracion["IdMoneda"]) ? (System.String) null : (System.String) drowConfiguracion["IdMoneda"];
			entity.IdCalendario = Convert.IsDBNull(drowConfiguracion["IdCalendario"]) ? (long?) null : (long?) drowConfiguracion["IdCalendario"];
			entity.IdArticuloFacturaEstimada = Convert.IsDBNull(drowConfiguracion["IdArticuloFacturaEstimada"]) ? (System.String) null : (System.String) drowConfiguracion["IdArticuloFacturaEstimada"];
			entity.UsarSSL = (Boolean) drowConfiguracion["UsarSSL"];
			entity.IdSysAlmacenDefecto = Convert.IsDBNull(drowConfiguracion["IdSysAlmacenDefecto"]) ? (int?) null : (int?) drowConfiguracion["IdSysAlmacenDefecto"];
			entity.IdSysAlmacenImportacion = Convert.IsDBNull(drowConfiguracion["IdSysAlmacenImportacion"]) ? (int?) null : (int?) drowConfiguracion["IdSysAlmacenImportacion"];
			entity.IdSysAlmacenTransito = Convert.IsDBNull(drowConfiguracion["IdSysAlmacenTransito"]) ? (int?) null : (int?) drowConfiguracion["IdSysAlmacenTransito"];
			entity.IdOperacionAtencionTelefonica = Convert.IsDBNull(drowConfiguracion["IdOperacionAtencionTelefonica"]) ? (int?) null : (int?) drowConfiguracion["IdOperacionAtencionTelefonica"];
			entity.IdFamiliaGastos = Convert.IsDBNull(drowConfiguracion["IdFamiliaGastos"]) ? (System.String) null : (System.String) drowConfiguracion["IdFamiliaGastos"];
			// These series identifiers are cast to string without the DBNull check used for the
			// other string columns. A direct reference cast of DBNull to string throws
			// InvalidCastException, so each of these columns must hold text in the row.
			entity.IdSerieFacturacion = (System.String) drowConfiguracion["IdSerieFacturacion"];
			entity.IdSerieFacturacionCompra = (System.String) drowConfiguracion["IdSerieFacturacionCompra"];
			entity.IdSeriePedidos = (System.String) drowConfiguracion["IdSeriePedidos"];
			entity.IdSeriePedidosCompra = (System.String) drowConfiguracion["IdSeriePedidosCompra"];
			entity.IdSerieAlbaranes = (System.String) drowConfiguracion["IdSerieAlbaranes"];
			entity.IdSerieAlbaranCompra = (System.String) drowConfiguracion["IdSerieAlbaranCompra"];
			// The nullable decimal keeps DBNull apart from zero: DBNull yields null, while a
			// stored 0 yields 0, so a caller can tell an unset rate from a zero rate.
			entity.PorcentajeRetencion = Convert.IsDBNull(drowConfiguracion["PorcentajeRetencion"]) ? (decimal?) null : (decimal?) drowConfiguracion["PorcentajeRetencion"];
			entity.CuentaRetencionVentas = Convert.IsDBNull(drowConfiguracion["CuentaRetencionVentas"]) ? (long?) null : (long?) drowConfiguracion["CuentaRetencionVentas"];
			entity.CuentaRetencionCompras = Convert.IsDBNull(drowConfiguracion["CuentaRetencionCompras"]) ? (long?) null : (long?) drowConfiguracion["CuentaRetencionCompras"];
			entity.TipoGestionDocumental = (Int32) drowConfiguracion["TipoGestionDocumental"];
			// SMTPPort is read with a direct Int32 cast and no DBNull check, unlike the nullable
			// settings around it, so the row must hold a number here.
			entity.SMTPPort = (System.Int32) drowConfiguracion["SMTPPort"];
			entity.IdFamiliaEnvase = Convert.IsDBNull(drowConfiguracion["IdFamiliaEnvase"]) ? (System.String) null : (System.String) drowConfiguracion["IdFamiliaEnvase"];
			entity.ModoFacturacionEstimada = (Int32) drowConfiguracion["ModoFacturacionEstimada"];
			entity.ModoFacturacionCompraEstimada = (Int32) drowConfiguracion["ModoFacturacionCompraEstimada"];
			entity.EmpresaEnlaceContable = Convert.IsDBNull(drowConfiguracion["EmpresaEnlaceContable"]) ? (System.String) null : (System.String) drowConfiguracion["EmpresaEnlaceContable"];
			entity.PrecioCosteDesdeStock = (Boolean) drowConfiguracion["PrecioCosteDesdeStock"];
			entity.DominioAD = Convert.IsDBNull(drowConfiguracion["DominioAD"]) ? (System.String) null : (System.String) drowConfiguracion["DominioAD"];
			entity.NivelLogs = Convert.IsDBNull(drowConfiguracion["NivelLogs"]) ? (int?) null : (int?) drowConfiguracion["NivelLogs"];
			// The last column read is a nullable bool, so its value can be true, false or null,
			// with DBNull giving null. Any column added to the entity later needs its own line
			// before AcceptChanges to be included in the refresh.
			entity.BloqueaFormulaERP = Convert.IsDBNull(drowConfiguracion["BloqueaFormulaERP"]) ? (bool?) null : (bool?) drowConfiguracion["BloqueaFormulaERP"];

			// Called only after every property has been assigned, so it runs against the fully
			// refreshed values. If any cast above throws, execution never reaches this call.
			entity.AcceptChanges();
		}
		#endregion
	} // end class
} // end namespace
