/*
 * Reads Configuracion rows from a data reader and appends them, as entities, to a list the caller
 * supplies. Fill walks the reader row by row. For each row it reads every column by a position
 * taken from the ConfiguracionColumn enum minus one, turns DBNull into null for nullable
 * properties, copies any custom fields by column name, and marks the entity as accepted before
 * adding it. List notifications and entity events stay off while a row is loaded and are switched
 * back on afterwards. The reader's column order must match the enum, because no column is looked
 * up by name except the custom fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	/// It exposes methods to get high performance access to data source. 
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{		
		
		///<summary>
		/// Fill a TList&lt;Configuracion&gt; From a DataReader
		///</summary>
		///<param name="reader">A Configuracion DataReader object.</param>
		///<param name="rows">The collection to fill.</param>
		public static TList<Configuracion> Fill(IDataReader reader, TList<Configuracion> rows)
		{
			// The custom field list is fetched once per call, not once per row, and the same list
			// is used for every row. A null result means the type has no extra columns to copy.
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Configuracion));
			
			// Notifications stay off for the whole loop, so anything bound to the list is not told
			// about each single Add. They are turned back on only after the last row.
			rows.RaiseListChangedEvents = false;
			// Rows are appended to whatever the list already holds; the list is never cleared. An
			// empty reader leaves the list as it was, and the method still returns it with
			// notifications turned back on.
			while (reader.Read())
			{				
				// A new entity is created for each row, so no state carries over from one row to
				// the next.
				Configuracion c = new Configuracion();
				// Entity events are held back while dozens of properties are set, so none of the
				// setters below raises them.
				c.SuppressEntityEvents = true;

				// Each enum value is treated as one-based and the reader's ordinals as zero-based,
				// so an enum value of 1 maps to ordinal 0. A column read without an IsDBNull
				// check, like this one, throws InvalidCastException if the database returns
				// DBNull.
				c.IdConfiguracion = (System.Int32)reader[((int)ConfiguracionColumn.IdConfiguracion - 1)];
				// The key is kept twice: once as loaded and once as current. A later change to
				// IdConfiguracion still leaves the loaded value in OriginalIdConfiguracion.
				c.OriginalIdConfiguracion = c.IdConfiguracion;
				// For nullable columns, IsDBNull is tested first and DBNull becomes null.
				// Otherwise the boxed value is unboxed straight to Int64?. Unboxing needs the
				// exact stored type, so a column that comes back as Int32 would throw here rather
				// than widen.
				c.CuentaCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaCompras - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaCompras - 1)];
				c.CuentaVentas = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaVentas - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaVentas - 1)];
				c.CuentaIVASoportado = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaIVASoportado - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaIVASoportado - 1)];
				c.CuentaIVARepercutido = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaIVARepercutido - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaIVARepercutido - 1)];
				c.CuentaClientes = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaClientes - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaClientes - 1)];
				c.CuentaProveedores = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaProveedores - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaProveedores - 1)];
				c.CuentaAbonoClientes = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaAbonoClientes - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaAbonoClientes - 1)];
				c.CuentaAbonoCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaAbonoCompras - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaAbonoCompras - 1)];
				// For string columns, DBNull becomes a null reference, not an empty string, so
				// callers must check for null.
				c.IdTipoIVAPortesVenta = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoIVAPortesVenta - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdTipoIVAPortesVenta - 1)];
				c.IdTipoIVAPortesCompra = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoIVAPortesCompra - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdTipoIVAPortesCompra - 1)];
				c.RutaContabilidad = (reader.IsDBNull(((int)ConfiguracionColumn.RutaContabilidad - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.RutaContabilidad - 1)];
				c.OrdenanteRecibo = (reader.IsDBNull(((int)ConfiguracionColumn.OrdenanteRecibo - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.OrdenanteRecibo - 1)];
				c.ExpedicionRecibo = (reader.IsDBNull(((int)ConfiguracionColumn.ExpedicionRecibo - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.ExpedicionRecibo - 1)];
				// Non-nullable value columns are cast directly. They rely on the column never
				// being DBNull, and on the reader returning exactly Int32, Boolean or Decimal as
				// each cast expects.
				c.ValoracionStock = (System.Int32)reader[((int)ConfiguracionColumn.ValoracionStock - 1)];
				c.AvisoStockNegativo = (System.Boolean)reader[((int)ConfiguracionColumn.AvisoStockNegativo - 1)];
				c.PermitirStockNegativo = (System.Boolean)reader[((int)ConfiguracionColumn.PermitirStockNegativo - 1)];
				c.CopiasAlbaran = (System.Int32)reader[((int)ConfiguracionColumn.CopiasAlbaran - 1)];
				c.CopiasFactura = (System.Int32)reader[((int)ConfiguracionColumn.CopiasFactura - 1)];
				c.TextoIntroductorioOferta = (reader.IsDBNull(((int)ConfiguracionColumn.TextoIntroductorioOferta - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.TextoIntroductorioOferta - 1)];
				c.TextoCierreOfertas = (reader.IsDBNull(((int)ConfiguracionColumn.TextoCierreOfertas - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.TextoCierreOfertas - 1)];
				c.TextoIntroductorioContrato = (reader.IsDBNull(((int)ConfiguracionColumn.TextoIntroductorioContrato - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.TextoIntroductorioContrato - 1)];
				c.TextoCierreContrato = (reader.IsDBNull(((int)ConfiguracionColumn.TextoCierreContrato - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.TextoCierreContrato - 1)];
				// IdSysObject is read as a plain Int64 with no null check, unlike the other Int64
				// columns above, which are all nullable.
				c.IdSysObject = (System.Int64)reader[((int)ConfiguracionColumn.IdSysObject - 1)];
				// The Int32? columns follow the same check-then-unbox pattern. A column that the
				// reader returns as a smaller integer type would fail the unbox.
				c.IdTipoAlmacenDAP = (reader.IsDBNull(((int)ConfiguracionColumn.IdTipoAlmacenDAP - 1)))?null:(System.Int32?)reader[((int)ConfiguracionColumn.IdTipoAlmacenDAP - 1)];
				c.RutaIntercambioContabilidad = (reader.IsDBNull(((int)ConfiguracionColumn.RutaIntercambioContabilidad - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.RutaIntercambioContabilidad - 1)];
				c.TipoContabilidad = (System.Int32)reader[((int)ConfiguracionColumn.TipoContabilidad - 1)];
				c.IdArticuloTransporte = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloTransporte - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdArticuloTransporte - 1)];
				c.IdArticuloComision = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloComision - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdArticuloComision - 1)];
				c.SMTPServer = (reader.IsDBNull(((int)ConfiguracionColumn.SMTPServer - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.SMTPServer - 1)];
				c.DefaultEMailFrom = (reader.IsDBNull(((int)ConfiguracionColumn.DefaultEMailFrom - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.DefaultEMailFrom - 1)];
				c.UsuarioSMTP = (reader.IsDBNull(((int)ConfiguracionColumn.UsuarioSMTP - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.UsuarioSMTP - 1)];
				c.PasswordSMTP = (reader.IsDBNull(((int)ConfiguracionColumn.PasswordSMTP - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.PasswordSMTP - 1)];
				// Decimal columns such as these cost and percentage values are read without a null
				// check, so the database must always supply a value.
				c.CosteFijoArticulo = (System.Decimal)reader[((int)ConfiguracionColumn.CosteFijoArticulo - 1)];
				c.PorcentajeGastosSeguros = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosSeguros - 1)];
				c.SharePointSite = (reader.IsDBNull(((int)ConfiguracionColumn.SharePointSite - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.SharePointSite - 1)];
				c.SharePointDocLibrary = (reader.IsDBNull(((int)ConfiguracionColumn.SharePointDocLibrary - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.SharePointDocLibrary - 1)];
				c.URLEstadisticasAEAT = (reader.IsDBNull(((int)ConfiguracionColumn.URLEstadisticasAEAT - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.URLEstadisticasAEAT - 1)];
				c.PorcentajeGastosSegurosCompra = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosSegurosCompra - 1)];
				c.IdIdiomaDefecto = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaDefecto - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdIdiomaDefecto - 1)];
				c.IdIdiomaEsES = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaEsES - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdIdiomaEsES - 1)];
				c.IdIdiomaCaES = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaCaES - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdIdiomaCaES - 1)];
				c.IdIdiomaEnUS = (reader.IsDBNull(((int)ConfiguracionColumn.IdIdiomaEnUS - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdIdiomaEnUS - 1)];
				c.PorcentajeGastosAranceles = (System.Decimal)reader[((int)ConfiguracionColumn.PorcentajeGastosAranceles - 1)];
				c.SharedDocuments = (reader.IsDBNull(((int)ConfiguracionColumn.SharedDocuments - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.SharedDocuments - 1)];
				c.IdArticuloOperacion = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloOperacion - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdArticuloOperacion - 1)];
				c.IdSerieRecepcion = (reader.IsDBNull(((int)ConfiguracionColumn.IdSerieRecepcion - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdSerieRecepcion - 1)];
				c.PermiteArticuloDest = (System.Boolean)reader[((int)ConfiguracionColumn.PermiteArticuloDest - 1)];
				c.PermiteArticuloDestCompra = (System.Boolean)reader[((int)ConfiguracionColumn.PermiteArticuloDestCompra - 1)];
				c.IdMoneda = (reader.IsDBNull(((int)ConfiguracionColumn.IdMoneda - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdMoneda - 1)];
				c.IdCalendario = (reader.IsDBNull(((int)ConfiguracionColumn.IdCalendario - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.IdCalendario - 1)];
				c.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)ConfiguracionColumn.IdArticuloFacturaEstimada - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdArticuloFacturaEstimada - 1)];
				c.UsarSSL = (System.Boolean)reader[((int)ConfiguracionColumn.UsarSSL - 1)];
				c.IdSysAlmacenDefecto = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenDefecto - 1)))?null:(System.Int32?)reader[((int)ConfiguracionColumn.IdSysAlmacenDefecto - 1)];
				c.IdSysAlmacenImportacion = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenImportacion - 1)))?null:(System.Int32?)reader[((int)ConfiguracionColumn.IdSysAlmacenImportacion - 1)];
				c.IdSysAlmacenTransito = (reader.IsDBNull(((int)ConfiguracionColumn.IdSysAlmacenTransito - 1)))?null:(System.Int32?)reader[((int)ConfiguracionColumn.IdSysAlmacenTransito - 1)];
				c.IdOperacionAtencionTelefonica = (reader.IsDBNull(((int)ConfiguracionColumn.IdOperacionAtencionTelefonica - 1)))?null:(System.Int32?)reader[((int)ConfiguracionColumn.IdOperacionAtencionTelefonica - 1)];
				c.IdFamiliaGastos = (reader.IsDBNull(((int)ConfiguracionColumn.IdFamiliaGastos - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdFamiliaGastos - 1)];
				// These six series identifiers are strings with no IsDBNull check. A DBNull here
				// throws InvalidCastException instead of giving null, unlike the nullable string
				// columns above.
				c.IdSerieFacturacion = (System.String)reader[((int)ConfiguracionColumn.IdSerieFacturacion - 1)];
				c.IdSerieFacturacionCompra = (System.String)reader[((int)ConfiguracionColumn.IdSerieFacturacionCompra - 1)];
				c.IdSeriePedidos = (System.String)reader[((int)ConfiguracionColumn.IdSeriePedidos - 1)];
				c.IdSeriePedidosCompra = (System.String)reader[((int)ConfiguracionColumn.IdSeriePedidosCompra - 1)];
				c.IdSerieAlbaranes = (System.String)reader[((int)ConfiguracionColumn.IdSerieAlbaranes - 1)];
				c.IdSerieAlbaranCompra = (System.String)reader[((int)ConfiguracionColumn.IdSerieAlbaranCompra - 1)];
				// PorcentajeRetencion is the one nullable decimal. It unboxes to Decimal? only
				// when the column is not DBNull.
				c.PorcentajeRetencion = (reader.IsDBNull(((int)ConfiguracionColumn.PorcentajeRetencion - 1)))?null:(System.Decimal?)reader[((int)ConfiguracionColumn.PorcentajeRetencion - 1)];
				c.CuentaRetencionVentas = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaRetencionVentas - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaRetencionVentas - 1)];
				c.CuentaRetencionCompras = (reader.IsDBNull(((int)ConfiguracionColumn.CuentaRetencionCompras - 1)))?null:(System.Int64?)reader[((int)ConfiguracionColumn.CuentaRetencionCompras - 1)];
				c.TipoGestionDocumental = (System.Int32)reader[((int)ConfiguracionColumn.TipoGestionDocumental - 1)];
				c.SMTPPort = (System.Int32)reader[((int)ConfiguracionColumn.SMTPPort - 1)];
				c.IdFamiliaEnvase = (reader.IsDBNull(((int)ConfiguracionColumn.IdFamiliaEnvase - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.IdFamiliaEnvase - 1)];
				c.ModoFacturacionEstimada = (System.Int32)reader[((int)ConfiguracionColumn.ModoFacturacionEstimada - 1)];
				c.ModoFacturacionCompraEstimada = (System.Int32)reader[((int)ConfiguracionColumn.ModoFacturacionCompraEstimada - 1)];
				c.EmpresaEnlaceContable = (reader.IsDBNull(((int)ConfiguracionColumn.EmpresaEnlaceContable - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.EmpresaEnlaceContable - 1)];
				c.PrecioCosteDesdeStock = (System.Boolean)reader[((int)ConfiguracionColumn.PrecioCosteDesdeStock - 1)];
				c.DominioAD = (reader.IsDBNull(((int)ConfiguracionColumn.DominioAD - 1)))?null:(System.String)reader[((int)ConfiguracionColumn.DominioAD - 1)];
				c.NivelLogs = (reader.IsDBNull(((int)ConfiguracionColumn.NivelLogs - 1)))?null:(System.Int32?)reader[((int)ConfiguracionColumn.NivelLogs - 1)];
				// BloqueaFormulaERP is read as a nullable Boolean and is the last fixed column.
				// Any custom fields follow, read by name.
				c.BloqueaFormulaERP = (reader.IsDBNull(((int)ConfiguracionColumn.BloqueaFormulaERP - 1)))?null:(System.Boolean?)reader[((int)ConfiguracionColumn.BloqueaFormulaERP - 1)];
				
				// When the descriptor returned null, this block is skipped and the entity keeps
				// only the fixed columns above.
				if (lineaTablaCollection != null)
				{
					// Each custom field is looked up again for every row. With three custom fields
					// and 100 rows, GetOrdinal runs 300 times.
					foreach (LineaTabla lineaTabla in lineaTablaCollection)
					{
						// GetOrdinal finds the column by name, so custom fields may sit anywhere
						// in the result set. A name the reader lacks makes GetOrdinal throw.
						// GetValue returns DBNull.Value rather than null for empty columns, so
						// that is what gets stored. A repeated Campo name writes the same key
						// again.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// AcceptChanges runs only after all fixed and custom values are set, so the
				// accepted state covers every loaded value, including custom fields.
				c.AcceptChanges();
				
				// Events come back on only after the entity has been fully filled and accepted, so
				// none of the loading steps raises one.
				c.SuppressEntityEvents = false;
				// Entities are added in the order the reader returns the rows.
				rows.Add(c);
			}
			// Notifications are turned back on once, after the loop, whether any rows were read or
			// not.
			rows.RaiseListChangedEvents = true;
			// The method returns the same list instance it was given, so a caller can pass in a
			// new list and use the result directly.
			return rows;
		}
	}
}
