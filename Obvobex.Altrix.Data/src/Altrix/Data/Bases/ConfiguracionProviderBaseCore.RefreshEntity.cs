/*
 * Copies a single database row from an IDataReader into an existing Configuracion entity,
 * overwriting each mapped property in turn. The method advances the reader itself, so it consumes
 * the next row and does nothing if none remains. Most columns are found by ordinal, computed as
 * the ConfiguracionColumn enum value minus one, so the enum must be one-based and match the order
 * of the columns in the result set. Columns that allow NULL are checked with IsDBNull first, and
 * others are unboxed straight to their CLR type. AcceptChanges is called on the entity only after
 * every property has been assigned.
 */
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
		/// Refills the given entity in place rather than creating a new one, so the same instance
		/// keeps any references held elsewhere. The reader must be positioned before the wanted
		/// row, since the method calls Read itself, and its columns must line up with
		/// ConfiguracionColumn ordinals.
		/// </summary>
		public static void RefreshEntity(System.Data.IDataReader reader, Configuracion entity)
		{
			// Read moves to the next row, so each call consumes one row: a caller that has already
			// called Read would skip a row. When no row is left, this returns with the entity
			// unchanged and no error, so callers cannot tell from the entity alone whether a row
			// was found.
			if (!reader.Read()) return;
			
			// The ordinal is the enum value minus one: for example, if
			// ConfiguracionColumn.IdConfiguracion is 1, this reads ordinal 0. The cast is an
			// unboxing conversion, so the column must hold an int exactly; a bigint value or a
			// NULL would throw InvalidCastException.
			entity.IdConfiguracion = (System.Int32)reader[((int)ConfiguracionColumn.IdConfiguracion - 1)];
			// Reads the same key again, but by column name instead of by ordinal, so this line
			// depends on a result column named exactly IdConfiguracion. It fills
			// OriginalIdConfiguracion with the key as loaded, separate from IdConfiguracion, which
			// other code may later change.
			entity.OriginalIdConfiguracion = (System.Int32)reader["IdConfiguracion"];
			// IsDBNull is checked before the cast because unboxing DBNull.Value to a nullable type
			// throws; the ternary turns a database NULL into null. A non-NULL value must be boxed
			// as a long, so an int column here would still throw.
			entity.CuentaCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaCompras - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaCompras - 1)];
			entity.CuentaVentas = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaVentas - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaVentas - 1)];
			entity.CuentaIVASoportado = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaIVASoportado - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaIVASoportado - 1)];
			entity.CuentaIVARepercutido = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaIVARepercutido - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaIVARepercutido - 1)];
			entity.CuentaClientes = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaClientes - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaClientes - 1)];
			entity.CuentaProveedores = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaProveedores - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaProveedores - 1)];
			entity.CuentaAbonoClientes = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaAbonoClientes - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaAbonoClientes - 1)];
			entity.CuentaAbonoCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaAbonoCompras - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaAbonoCompras - 1)];
			// For string columns a database NULL becomes null, not an empty string, so callers
			// must test for null before using the value.
			entity.IdTipoIVAPortesVenta = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoIVAPortesVenta - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdTipoIVAPortesVenta - 1)];
			entity.IdTipoIVAPortesCompra = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoIVAPortesCompra - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdTipoIVAPortesCompra - 1)];
			entity.RutaContabilidad = (reader.IsDBNull(((int)ConfiguracionColumn.RutaContabilidad - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.RutaContabilidad - 1)];
			entity.OrdenanteRecibo = (reader.IsDBNull(((int)ConfiguracionColumn.OrdenanteRecibo - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.OrdenanteRecibo - 1)];
			entity.ExpedicionRecibo = (reader.IsDBNull(((int)ConfiguracionColumn.ExpedicionRecibo - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.ExpedicionRecibo - 1)];
			// Columns without an IsDBNull check are treated as required: a NULL in any of them
			// throws InvalidCastException partway through, leaving the entity with the earlier
			// properties already overwritten and the later ones still holding their old values.
			entity.ValoracionStock = (System.Int32)reader[((int)ConfiguracionColumn.ValoracionStock - 1)];
			// Unboxing to Boolean needs the provider to return a bool, as a SQL bit column does; a
			// numeric column would throw.
			entity.AvisoStockNegativo = (System.Boolean)reader[((int)ConfiguracionColumn.AvisoStockNegativo - 1)];
			entity.PermitirStockNegativo = (System.Boolean)reader[((int)ConfiguracionColumn.PermitirStockNegativo - 1)];
			entity.CopiasAlbaran = (System.Int32)reader[((int)ConfiguracionColumn.CopiasAlbaran - 1)];
			entity.CopiasFactura = (System.Int32)reader[((int)ConfiguracionColumn.CopiasFactura - 1)];
			entity.TextoIntroductorioOferta = (reader.IsDBNull(((int)ConfiguracionColumn.TextoIntroductorioOferta - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoIntroductorioOferta - 1)];
			entity.TextoCierreOfertas = (reader.IsDBNull(((int)ConfiguracionColumn.TextoCierreOfertas - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoCierreOfertas - 1)];
			entity.TextoIntroductorioContrato = (reader.IsDBNull(((int)ConfiguracionColumn.TextoIntroductorioContrato - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoIntroductorioContrato - 1)];
			entity.TextoCierreContrato = (reader.IsDBNull(((int)ConfiguracionColumn.TextoCierreContrato - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.TextoCierreContrato - 1)];
			// IdSysObject is required and must arrive as a 64-bit integer; the unboxing cast fails
			// for a 32-bit value even though it would fit.
			entity.IdSysObject = (System.Int64)reader[((int)ConfiguracionColumn.IdSysObject - 1)];
			entity.IdTipoAlmacenDAP = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoAlmacenDAP - 1))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdTipoAlmacenDAP - 1)];
			entity.RutaIntercambioContabilidad = (reader.IsDBNull(((int)ConfiguracionColumn.RutaIntercambioContabilidad - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.RutaIntercambioContabilidad - 1)];
			entity.TipoContabilidad = (System.Int32)reader[((int)ConfiguracionColumn.TipoContabilidad - 1)];
			entity.IdArticuloTransporte = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloTransporte - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloTransporte - 1)];
			entity.IdArticuloComision = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloComision - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloComision - 1)];
			entity.SMTPServer = (reader.IsDBNull(((int)ConfiguracionColumn.SMTPServer - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.SMTPServer - 1)];
			entity.DefaultEMailFrom = (reader.IsDBNull(((int)ConfiguracionColumn.DefaultEMailFrom - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.DefaultEMailFrom - 1)];
			entity.UsuarioSMTP = (reader.IsDBNull(((int)ConfiguracionColumn.UsuarioSMTP - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.UsuarioSMTP - 1)];
			entity.PasswordSMTP = (reader.IsDBNull(((int)ConfiguracionColumn.PasswordSMTP - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.PasswordSMTP - 1)];
			// Decimal columns are unboxed without a NULL check, so this and the other required
			// Decimal columns must always hold a value in the row.
			entity.CosteFijoArticulo = (System.Decimal)reader[((int)ConfiguracionColumn.CosteFijoArticulo - 1)];
			entity.PorcentajeGastosSeguros = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosSeguros - 1)];
			entity.SharePointSite = (reader.IsDBNull(((int)ConfiguracionColumn.SharePointSite - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.SharePointSite - 1)];
			entity.SharePointDocLibrary = (reader.IsDBNull(((int)ConfiguracionColumn.SharePointDocLibrary - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.SharePointDocLibrary - 1)];
			entity.URLEstadisticasAEAT = (reader.IsDBNull(((int)ConfiguracionColumn.URLEstadisticasAEAT - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.URLEstadisticasAEAT - 1)];
			entity.PorcentajeGastosSegurosCompra = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosSegurosCompra - 1)];
			entity.IdIdiomaDefecto = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaDefecto - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaDefecto - 1)];
			entity.IdIdiomaEsES = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaEsES - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaEsES - 1)];
			entity.IdIdiomaCaES = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaCaES - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaCaES - 1)];
			entity.IdIdiomaEnUS = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaEnUS - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdIdiomaEnUS - 1)];
			entity.PorcentajeGastosAranceles = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosAranceles - 1)];
			entity.SharedDocuments = (reader.IsDBNull(((int)ConfiguracionColumn.SharedDocuments - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.SharedDocuments - 1)];
			entity.IdArticuloOperacion = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloOperacion - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloOperacion - 1)];
			entity.IdSerieRecepcion = (reader.IsDBNull(((int)ConfiguracionColumn.IdSerieRecepcion - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdSerieRecepcion - 1)];
			entity.PermiteArticuloDest = (System.Boolean)reader[((int)ConfiguracionColumn.PermiteArticuloDest - 1)];
			entity.PermiteArticuloDestCompra = (System.Boolean)reader[((int)ConfiguracionColumn.PermiteArticuloDestCompra - 1)];
			entity.IdMoneda = (reader.IsDBNull(((int)ConfiguracionColumn.IdMoneda - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdMoneda - 1)];
			// Not every Id column has the same type: IdCalendario unboxes to a nullable Int64,
			// while the almacen Id columns below unbox to nullable Int32, so each cast must match
			// the column type exactly.
			entity.IdCalendario = (reader.IsDBNull(((int)ConfiguracionColumn.IdCalendario - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.IdCalendario - 1)];
			entity.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloFacturaEstimada - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdArticuloFacturaEstimada - 1)];
			entity.UsarSSL = (System.Boolean)reader[((int)ConfiguracionColumn.UsarSSL - 1)];
			entity.IdSysAlmacenDefecto = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenDefecto - 1))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdSysAlmacenDefecto - 1)];
			entity.IdSysAlmacenImportacion = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenImportacion - 1))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdSysAlmacenImportacion - 1)];
			entity.IdSysAlmacenTransito = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenTransito - 1))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdSysAlmacenTransito - 1)];
			entity.IdOperacionAtencionTelefonica = (reader.IsDBNull(((int)ConfiguracionColumn.IdOperacionAtencionTelefonica - 1))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.IdOperacionAtencionTelefonica - 1)];
			entity.IdFamiliaGastos = (reader.IsDBNull(((int)ConfiguracionColumn.IdFamiliaGastos - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdFamiliaGastos - 1)];
			// Unlike most string columns in this method, the series Id columns from here down to
			// IdSerieAlbaranCompra have no IsDBNull check, so a NULL in any of them throws instead
			// of producing null.
			entity.IdSerieFacturacion = (System.String)reader[((int)ConfiguracionColumn.IdSerieFacturacion - 1)];
			entity.IdSerieFacturacionCompra = (System.String)reader[((int)ConfiguracionColumn.IdSerieFacturacionCompra - 1)];
			entity.IdSeriePedidos = (System.String)reader[((int)ConfiguracionColumn.IdSeriePedidos - 1)];
			entity.IdSeriePedidosCompra = (System.String)reader[((int)ConfiguracionColumn.IdSeriePedidosCompra - 1)];
			entity.IdSerieAlbaranes = (System.String)reader[((int)ConfiguracionColumn.IdSerieAlbaranes - 1)];
			entity.IdSerieAlbaranCompra = (System.String)reader[((int)ConfiguracionColumn.IdSerieAlbaranCompra - 1)];
			// A NULL here yields null rather than zero, so a missing percentage stays distinct
			// from a percentage of 0.
			entity.PorcentajeRetencion = (reader.IsDBNull(((int)ConfiguracionColumn.PorcentajeRetencion - 1))) ? null : (System.Nullable<System.Decimal>)reader[((int)ConfiguracionColumn.PorcentajeRetencion - 1)];
			entity.CuentaRetencionVentas = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaRetencionVentas - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaRetencionVentas - 1)];
			entity.CuentaRetencionCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaRetencionCompras - 1))) ? null : (System.Nullable<System.Int64>)reader[((int)ConfiguracionColumn.CuentaRetencionCompras - 1)];
			// TipoGestionDocumental, SMTPPort and the two ModoFacturacion columns below are
			// required integers, each unboxed directly as Int32.
			entity.TipoGestionDocumental = (System.Int32)reader[((int)ConfiguracionColumn.TipoGestionDocumental - 1)];
			entity.SMTPPort = (System.Int32)reader[((int)ConfiguracionColumn.SMTPPort - 1)];
			entity.IdFamiliaEnvase = (reader.IsDBNull(((int)ConfiguracionColumn.IdFamiliaEnvase - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.IdFamiliaEnvase - 1)];
			entity.ModoFacturacionEstimada = (System.Int32)reader[((int)ConfiguracionColumn.ModoFacturacionEstimada - 1)];
			entity.ModoFacturacionCompraEstimada = (System.Int32)reader[((int)ConfiguracionColumn.ModoFacturacionCompraEstimada - 1)];
			entity.EmpresaEnlaceContable = (reader.IsDBNull(((int)ConfiguracionColumn.EmpresaEnlaceContable - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.EmpresaEnlaceContable - 1)];
			entity.PrecioCosteDesdeStock = (System.Boolean)reader[((int)ConfiguracionColumn.PrecioCosteDesdeStock - 1)];
			entity.DominioAD = (reader.IsDBNull(((int)ConfiguracionColumn.DominioAD - 1))) ? null : (System.String)reader[((int)ConfiguracionColumn.DominioAD - 1)];
			entity.NivelLogs = (reader.IsDBNull(((int)ConfiguracionColumn.NivelLogs - 1))) ? null : (System.Nullable<System.Int32>)reader[((int)ConfiguracionColumn.NivelLogs - 1)];
			// Nullable Boolean keeps three states: a database NULL stays null and is not folded
			// into false.
			entity.BloqueaFormulaERP = (reader.IsDBNull(((int)ConfiguracionColumn.BloqueaFormulaERP - 1))) ? null : (System.Nullable<System.Boolean>)reader[((int)ConfiguracionColumn.BloqueaFormulaERP - 1)];
			// This point is reached only if every read and cast above succeeded. Any exception
			// skips AcceptChanges and leaves the entity partly refreshed.
			entity.AcceptChanges();
		}
		#region Helper Functions
		#endregion
	} // end class
} // end namespace
