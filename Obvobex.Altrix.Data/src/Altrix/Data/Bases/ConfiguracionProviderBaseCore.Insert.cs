/*
 * Inserts one Configuracion entity by calling the Configuracion_Insert stored procedure, as part
 * of the provider class built on the shared entity provider base. Insert builds the command and
 * raises a requesting event. It then binds each mapped entity property and any custom fields as
 * input parameters. It runs the command either through the caller's transaction manager or against
 * a database built from the connection string. Finally it records the key as original, accepts the
 * entity's changes, raises a requested event and turns the execution result into a success flag.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	/// It exposes predefined Insert, Update, Delete, Select, Find and other methods.
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{
		#region Insert methods 
			
		/// <summary>
		///  Inserts a Configuracion record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Configuracion Entity to insert.</param>
		/// <remarks>Insert a record into the Configuracion table.</remarks>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Configuracion entity)
		{
			// A new SqlDatabase is created from _connectionString on every call. It is used to
			// build the command and add parameters even when a transaction manager later executes
			// it, so parameter binding never depends on which branch runs.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_Insert");

			// The requesting event fires before any parameter is added, so handlers get the
			// command only as GetCommandWrapper returned it. The matching OnDataRequested at the
			// end receives the same command with every parameter bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));			
			// The key is supplied by the entity as an input parameter. No output parameter is read
			// back after execution, so the caller must set IdConfiguracion before inserting.
			database.AddInParameter(commandWrapper, "@IdConfiguracion", DbType.Int32, entity.IdConfiguracion);
			// Nullable value properties follow this pattern. When CuentaCompras has no value the
			// parameter gets DBNull.Value, so the procedure sees NULL; when it holds 4300 the
			// boxed 4300 is sent. The cast to object gives both branches of the conditional a
			// common type.
			database.AddInParameter(commandWrapper, "@CuentaCompras", DbType.Int64, entity.CuentaCompras.HasValue ? (object) entity.CuentaCompras : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaVentas", DbType.Int64, entity.CuentaVentas.HasValue ? (object) entity.CuentaVentas : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaIVASoportado", DbType.Int64, entity.CuentaIVASoportado.HasValue ? (object) entity.CuentaIVASoportado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaIVARepercutido", DbType.Int64, entity.CuentaIVARepercutido.HasValue ? (object) entity.CuentaIVARepercutido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaClientes", DbType.Int64, entity.CuentaClientes.HasValue ? (object) entity.CuentaClientes : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaProveedores", DbType.Int64, entity.CuentaProveedores.HasValue ? (object) entity.CuentaProveedores : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaAbonoClientes", DbType.Int64, entity.CuentaAbonoClientes.HasValue ? (object) entity.CuentaAbonoClientes : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaAbonoCompras", DbType.Int64, entity.CuentaAbonoCompras.HasValue ? (object) entity.CuentaAbonoCompras : System.DBNull.Value);
			// String properties are passed as they are, without the HasValue and DBNull test used
			// for nullable value types.
			database.AddInParameter(commandWrapper, "@IdTipoIVAPortesVenta", DbType.String, entity.IdTipoIVAPortesVenta);
			database.AddInParameter(commandWrapper, "@IdTipoIVAPortesCompra", DbType.String, entity.IdTipoIVAPortesCompra);
			database.AddInParameter(commandWrapper, "@RutaContabilidad", DbType.String, entity.RutaContabilidad);
			database.AddInParameter(commandWrapper, "@OrdenanteRecibo", DbType.String, entity.OrdenanteRecibo);
			database.AddInParameter(commandWrapper, "@ExpedicionRecibo", DbType.String, entity.ExpedicionRecibo);
			// Non-nullable value types such as ValoracionStock, and the Boolean flags that follow,
			// are always sent with their current value and never as NULL.
			database.AddInParameter(commandWrapper, "@ValoracionStock", DbType.Int32, entity.ValoracionStock);
			database.AddInParameter(commandWrapper, "@AvisoStockNegativo", DbType.Boolean, entity.AvisoStockNegativo);
			database.AddInParameter(commandWrapper, "@PermitirStockNegativo", DbType.Boolean, entity.PermitirStockNegativo);
			database.AddInParameter(commandWrapper, "@CopiasAlbaran", DbType.Int32, entity.CopiasAlbaran);
			database.AddInParameter(commandWrapper, "@CopiasFactura", DbType.Int32, entity.CopiasFactura);
			database.AddInParameter(commandWrapper, "@TextoIntroductorioOferta", DbType.String, entity.TextoIntroductorioOferta);
			database.AddInParameter(commandWrapper, "@TextoCierreOfertas", DbType.String, entity.TextoCierreOfertas);
			database.AddInParameter(commandWrapper, "@TextoIntroductorioContrato", DbType.String, entity.TextoIntroductorioContrato);
			database.AddInParameter(commandWrapper, "@TextoCierreContrato", DbType.String, entity.TextoCierreContrato);
			// IdSysObject is a plain Int64 here, unlike the nullable account parameters above, so
			// it is always sent with a value.
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@IdTipoAlmacenDAP", DbType.Int32, entity.IdTipoAlmacenDAP.HasValue ? (object) entity.IdTipoAlmacenDAP : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RutaIntercambioContabilidad", DbType.String, entity.RutaIntercambioContabilidad);
			database.AddInParameter(commandWrapper, "@TipoContabilidad", DbType.Int32, entity.TipoContabilidad);
			database.AddInParameter(commandWrapper, "@IdArticuloTransporte", DbType.String, entity.IdArticuloTransporte);
			database.AddInParameter(commandWrapper, "@IdArticuloComision", DbType.String, entity.IdArticuloComision);
			database.AddInParameter(commandWrapper, "@SMTPServer", DbType.String, entity.SMTPServer);
			database.AddInParameter(commandWrapper, "@DefaultEMailFrom", DbType.String, entity.DefaultEMailFrom);
			database.AddInParameter(commandWrapper, "@UsuarioSMTP", DbType.String, entity.UsuarioSMTP);
			database.AddInParameter(commandWrapper, "@PasswordSMTP", DbType.String, entity.PasswordSMTP);
			// CosteFijoArticulo is typed as DbType.Currency, while the percentage fields below use
			// DbType.Decimal.
			database.AddInParameter(commandWrapper, "@CosteFijoArticulo", DbType.Currency, entity.CosteFijoArticulo);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@SharePointSite", DbType.String, entity.SharePointSite);
			database.AddInParameter(commandWrapper, "@SharePointDocLibrary", DbType.String, entity.SharePointDocLibrary);
			database.AddInParameter(commandWrapper, "@URLEstadisticasAEAT", DbType.String, entity.URLEstadisticasAEAT);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSegurosCompra", DbType.Decimal, entity.PorcentajeGastosSegurosCompra);
			database.AddInParameter(commandWrapper, "@IdIdiomaDefecto", DbType.String, entity.IdIdiomaDefecto);
			database.AddInParameter(commandWrapper, "@IdIdiomaEsES", DbType.String, entity.IdIdiomaEsES);
			database.AddInParameter(commandWrapper, "@IdIdiomaCaES", DbType.String, entity.IdIdiomaCaES);
			database.AddInParameter(commandWrapper, "@IdIdiomaEnUS", DbType.String, entity.IdIdiomaEnUS);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, entity.PorcentajeGastosAranceles);
			database.AddInParameter(commandWrapper, "@SharedDocuments", DbType.String, entity.SharedDocuments);
			database.AddInParameter(commandWrapper, "@IdArticuloOperacion", DbType.String, entity.IdArticuloOperacion);
			database.AddInParameter(commandWrapper, "@IdSerieRecepcion", DbType.String, entity.IdSerieRecepcion);
			database.AddInParameter(commandWrapper, "@PermiteArticuloDest", DbType.Boolean, entity.PermiteArticuloDest);
			database.AddInParameter(commandWrapper, "@PermiteArticuloDestCompra", DbType.Boolean, entity.PermiteArticuloDestCompra);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario.HasValue ? (object) entity.IdCalendario : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			database.AddInParameter(commandWrapper, "@UsarSSL", DbType.Boolean, entity.UsarSSL);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDefecto", DbType.Int32, entity.IdSysAlmacenDefecto.HasValue ? (object) entity.IdSysAlmacenDefecto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenImportacion", DbType.Int32, entity.IdSysAlmacenImportacion.HasValue ? (object) entity.IdSysAlmacenImportacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenTransito", DbType.Int32, entity.IdSysAlmacenTransito.HasValue ? (object) entity.IdSysAlmacenTransito : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacionAtencionTelefonica", DbType.Int32, entity.IdOperacionAtencionTelefonica.HasValue ? (object) entity.IdOperacionAtencionTelefonica : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFamiliaGastos", DbType.String, entity.IdFamiliaGastos);
			database.AddInParameter(commandWrapper, "@IdSerieFacturacion", DbType.String, entity.IdSerieFacturacion);
			database.AddInParameter(commandWrapper, "@IdSerieFacturacionCompra", DbType.String, entity.IdSerieFacturacionCompra);
			database.AddInParameter(commandWrapper, "@IdSeriePedidos", DbType.String, entity.IdSeriePedidos);
			database.AddInParameter(commandWrapper, "@IdSeriePedidosCompra", DbType.String, entity.IdSeriePedidosCompra);
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranes", DbType.String, entity.IdSerieAlbaranes);
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranCompra", DbType.String, entity.IdSerieAlbaranCompra);
			// PorcentajeRetencion is a nullable decimal, so it goes through the same HasValue test
			// and becomes NULL when unset.
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion.HasValue ? (object) entity.PorcentajeRetencion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaRetencionVentas", DbType.Int64, entity.CuentaRetencionVentas.HasValue ? (object) entity.CuentaRetencionVentas : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaRetencionCompras", DbType.Int64, entity.CuentaRetencionCompras.HasValue ? (object) entity.CuentaRetencionCompras : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoGestionDocumental", DbType.Int32, entity.TipoGestionDocumental);
			database.AddInParameter(commandWrapper, "@SMTPPort", DbType.Int32, entity.SMTPPort);
			database.AddInParameter(commandWrapper, "@IdFamiliaEnvase", DbType.String, entity.IdFamiliaEnvase);
			database.AddInParameter(commandWrapper, "@ModoFacturacionEstimada", DbType.Int32, entity.ModoFacturacionEstimada);
			database.AddInParameter(commandWrapper, "@ModoFacturacionCompraEstimada", DbType.Int32, entity.ModoFacturacionCompraEstimada);
			database.AddInParameter(commandWrapper, "@EmpresaEnlaceContable", DbType.String, entity.EmpresaEnlaceContable);
			database.AddInParameter(commandWrapper, "@PrecioCosteDesdeStock", DbType.Boolean, entity.PrecioCosteDesdeStock);
			database.AddInParameter(commandWrapper, "@DominioAD", DbType.String, entity.DominioAD);
			database.AddInParameter(commandWrapper, "@NivelLogs", DbType.Int32, entity.NivelLogs.HasValue ? (object) entity.NivelLogs : System.DBNull.Value);
			// BloqueaFormulaERP is a nullable Boolean and is sent as NULL when unset. It is the
			// last fixed parameter; custom field parameters are added after it.
			database.AddInParameter(commandWrapper, "@BloqueaFormulaERP", DbType.Boolean, entity.BloqueaFormulaERP.HasValue ? (object) entity.BloqueaFormulaERP : System.DBNull.Value);			// Get the custom fields defined for the entity
			// Custom fields are looked up by entity type on each insert, so fields defined for
			// Configuracion are bound here without changing this method.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Configuracion));
			// When no custom field list is returned, the loop is skipped and only the fixed
			// parameters are sent.
			if(customFields != null)
			{
				foreach(LineaTabla item  in customFields )
				{
					// The parameter name is "@" plus the field's Campo, and its DbType comes from
					// Utility.GetDbType applied to IdCampoSource. For a Campo of "Color" this adds
					// "@Color" with the value stored in entity.CustomFields["Color"]. Each such
					// name must also be a parameter the stored procedure accepts.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}			
			
			// Holds the value returned by ExecuteNonQuery, which the return statement turns into
			// the success flag.
			int results = 0;
			// With a transaction manager, the command is executed through it so the insert takes
			// part in the caller's transaction. Without one, it runs directly against the database
			// object created above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The entity now carries the inserted key as its original key. This assignment runs
			// whatever value results holds, including zero.
			entity.OriginalIdConfiguracion = entity.IdConfiguracion;

			// Accepting changes happens after execution and before the requested event, so
			// handlers of that event see the entity in its accepted state.
			entity.AcceptChanges();
			
			// Raised after execution with the same command and entity as the requesting event,
			// giving handlers the fully parameterised command.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean maps zero to false and any nonzero count to true. For example, 0
			// gives false and 1 gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
