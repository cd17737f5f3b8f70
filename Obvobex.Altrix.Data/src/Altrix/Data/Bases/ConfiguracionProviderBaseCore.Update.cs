/*
 * Saves an edited Configuracion entity by calling the Configuracion_Update stored procedure. The
 * command gets one input parameter per entity property, plus one for each custom field registered
 * for the Configuracion type. The single Update override builds the command from the provider's
 * connection string and raises the requesting event before adding parameters. It then runs the
 * command either through the supplied transaction manager or directly. After that it syncs the
 * original key, raises the requested event and accepts the entity's changes. If execution throws,
 * the original key and the entity's change state stay as they were.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	/// It exposes methods to retrieve and manipulate data sources as entities.
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{	
		#region Update Methods
		
    ///<summary>
    /// Updates an existing <see cref="Obvobex.Altrix.Model.Configuracion"/> instance of the <see cref="ConfiguracionProviderBase"/> class.
    ///</summary>
    /// <param name="entity">A <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</param>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Configuracion entity)
    {
      // A new SqlDatabase is built from the provider's connection string on every call. It builds
      // the parameters in both branches, but runs the command only when no transaction manager is
      // given.
      SqlDatabase database = new SqlDatabase(this._connectionString);
      // The command targets the stored procedure by name, so each parameter name added below has
      // to match a parameter the procedure declares.
      DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_Update");
      // Raised before any parameter is added, so handlers receive the command with no parameters
      // yet, along with the entity and the "Update" operation name.
      OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

      // The current key goes alongside the original key from the next parameter, so the command
      // carries both. For example, an entity loaded with key 5 and changed to 7 sends
      // @IdConfiguracion = 7 and @OriginalIdConfiguracion = 5.
      database.AddInParameter(cmd, "@IdConfiguracion", DbType.Int32, entity.IdConfiguracion);

      // Store the original IdConfiguracion.
      database.AddInParameter(cmd, "@OriginalIdConfiguracion", DbType.Int32, entity.OriginalIdConfiguracion);
      // A nullable value is boxed only when it has a value, and an empty one is sent as
      // DBNull.Value, so an unset CuentaCompras reaches the procedure as a database NULL. Each
      // later parameter written with the same HasValue test behaves the same way.
      database.AddInParameter(cmd, "@CuentaCompras", DbType.Int64, entity.CuentaCompras.HasValue ? (object)entity.CuentaCompras : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaVentas", DbType.Int64, entity.CuentaVentas.HasValue ? (object)entity.CuentaVentas : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaIVASoportado", DbType.Int64, entity.CuentaIVASoportado.HasValue ? (object)entity.CuentaIVASoportado : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaIVARepercutido", DbType.Int64, entity.CuentaIVARepercutido.HasValue ? (object)entity.CuentaIVARepercutido : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaClientes", DbType.Int64, entity.CuentaClientes.HasValue ? (object)entity.CuentaClientes : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaProveedores", DbType.Int64, entity.CuentaProveedores.HasValue ? (object)entity.CuentaProveedores : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaAbonoClientes", DbType.Int64, entity.CuentaAbonoClientes.HasValue ? (object)entity.CuentaAbonoClientes : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaAbonoCompras", DbType.Int64, entity.CuentaAbonoCompras.HasValue ? (object)entity.CuentaAbonoCompras : DBNull.Value);
      // String values are passed through as they are, with no HasValue test, unlike the nullable
      // numeric parameters.
      database.AddInParameter(cmd, "@IdTipoIVAPortesVenta", DbType.String, entity.IdTipoIVAPortesVenta);
      database.AddInParameter(cmd, "@IdTipoIVAPortesCompra", DbType.String, entity.IdTipoIVAPortesCompra);
      database.AddInParameter(cmd, "@RutaContabilidad", DbType.String, entity.RutaContabilidad);
      database.AddInParameter(cmd, "@OrdenanteRecibo", DbType.String, entity.OrdenanteRecibo);
      database.AddInParameter(cmd, "@ExpedicionRecibo", DbType.String, entity.ExpedicionRecibo);
      database.AddInParameter(cmd, "@ValoracionStock", DbType.Int32, entity.ValoracionStock);
      database.AddInParameter(cmd, "@AvisoStockNegativo", DbType.Boolean, entity.AvisoStockNegativo);
      database.AddInParameter(cmd, "@PermitirStockNegativo", DbType.Boolean, entity.PermitirStockNegativo);
      database.AddInParameter(cmd, "@CopiasAlbaran", DbType.Int32, entity.CopiasAlbaran);
      database.AddInParameter(cmd, "@CopiasFactura", DbType.Int32, entity.CopiasFactura);
      database.AddInParameter(cmd, "@TextoIntroductorioOferta", DbType.String, entity.TextoIntroductorioOferta);
      database.AddInParameter(cmd, "@TextoCierreOfertas", DbType.String, entity.TextoCierreOfertas);
      database.AddInParameter(cmd, "@TextoIntroductorioContrato", DbType.String, entity.TextoIntroductorioContrato);
      database.AddInParameter(cmd, "@TextoCierreContrato", DbType.String, entity.TextoCierreContrato);
      // Unlike the account parameters above, IdSysObject is sent without a HasValue test even
      // though it is also typed Int64.
      database.AddInParameter(cmd, "@IdSysObject", DbType.Int64, entity.IdSysObject);
      database.AddInParameter(cmd, "@IdTipoAlmacenDAP", DbType.Int32, entity.IdTipoAlmacenDAP.HasValue ? (object)entity.IdTipoAlmacenDAP : DBNull.Value);
      database.AddInParameter(cmd, "@RutaIntercambioContabilidad", DbType.String, entity.RutaIntercambioContabilidad);
      database.AddInParameter(cmd, "@TipoContabilidad", DbType.Int32, entity.TipoContabilidad);
      database.AddInParameter(cmd, "@IdArticuloTransporte", DbType.String, entity.IdArticuloTransporte);
      database.AddInParameter(cmd, "@IdArticuloComision", DbType.String, entity.IdArticuloComision);
      database.AddInParameter(cmd, "@SMTPServer", DbType.String, entity.SMTPServer);
      database.AddInParameter(cmd, "@DefaultEMailFrom", DbType.String, entity.DefaultEMailFrom);
      database.AddInParameter(cmd, "@UsuarioSMTP", DbType.String, entity.UsuarioSMTP);
      database.AddInParameter(cmd, "@PasswordSMTP", DbType.String, entity.PasswordSMTP);
      // CosteFijoArticulo is sent as DbType.Currency, while the percentage parameters in this list
      // use DbType.Decimal.
      database.AddInParameter(cmd, "@CosteFijoArticulo", DbType.Currency, entity.CosteFijoArticulo);
      database.AddInParameter(cmd, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
      database.AddInParameter(cmd, "@SharePointSite", DbType.String, entity.SharePointSite);
      database.AddInParameter(cmd, "@SharePointDocLibrary", DbType.String, entity.SharePointDocLibrary);
      database.AddInParameter(cmd, "@URLEstadisticasAEAT", DbType.String, entity.URLEstadisticasAEAT);
      database.AddInParameter(cmd, "@PorcentajeGastosSegurosCompra", DbType.Decimal, entity.PorcentajeGastosSegurosCompra);
      database.AddInParameter(cmd, "@IdIdiomaDefecto", DbType.String, entity.IdIdiomaDefecto);
      database.AddInParameter(cmd, "@IdIdiomaEsES", DbType.String, entity.IdIdiomaEsES);
      database.AddInParameter(cmd, "@IdIdiomaCaES", DbType.String, entity.IdIdiomaCaES);
      database.AddInParameter(cmd, "@IdIdiomaEnUS", DbType.String, entity.IdIdiomaEnUS);
      database.AddInParameter(cmd, "@PorcentajeGastosAranceles", DbType.Decimal, entity.PorcentajeGastosAranceles);
      database.AddInParameter(cmd, "@SharedDocuments", DbType.String, entity.SharedDocuments);
      database.AddInParameter(cmd, "@IdArticuloOperacion", DbType.String, entity.IdArticuloOperacion);
      database.AddInParameter(cmd, "@IdSerieRecepcion", DbType.String, entity.IdSerieRecepcion);
      database.AddInParameter(cmd, "@PermiteArticuloDest", DbType.Boolean, entity.PermiteArticuloDest);
      database.AddInParameter(cmd, "@PermiteArticuloDestCompra", DbType.Boolean, entity.PermiteArticuloDestCompra);
      database.AddInParameter(cmd, "@IdMoneda", DbType.String, entity.IdMoneda);
      database.AddInParameter(cmd, "@IdCalendario", DbType.Int64, entity.IdCalendario.HasValue ? (object)entity.IdCalendario : DBNull.Value);
      database.AddInParameter(cmd, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
      database.AddInParameter(cmd, "@UsarSSL", DbType.Boolean, entity.UsarSSL);
      database.AddInParameter(cmd, "@IdSysAlmacenDefecto", DbType.Int32, entity.IdSysAlmacenDefecto.HasValue ? (object)entity.IdSysAlmacenDefecto : DBNull.Value);
      database.AddInParameter(cmd, "@IdSysAlmacenImportacion", DbType.Int32, entity.IdSysAlmacenImportacion.HasValue ? (object)entity.IdSysAlmacenImportacion : DBNull.Value);
      database.AddInParameter(cmd, "@IdSysAlmacenTransito", DbType.Int32, entity.IdSysAlmacenTransito.HasValue ? (object)entity.IdSysAlmacenTransito : DBNull.Value);
      database.AddInParameter(cmd, "@IdOperacionAtencionTelefonica", DbType.Int32, entity.IdOperacionAtencionTelefonica.HasValue ? (object)entity.IdOperacionAtencionTelefonica : DBNull.Value);
      database.AddInParameter(cmd, "@IdFamiliaGastos", DbType.String, entity.IdFamiliaGastos);
      database.AddInParameter(cmd, "@IdSerieFacturacion", DbType.String, entity.IdSerieFacturacion);
      database.AddInParameter(cmd, "@IdSerieFacturacionCompra", DbType.String, entity.IdSerieFacturacionCompra);
      database.AddInParameter(cmd, "@IdSeriePedidos", DbType.String, entity.IdSeriePedidos);
      database.AddInParameter(cmd, "@IdSeriePedidosCompra", DbType.String, entity.IdSeriePedidosCompra);
      database.AddInParameter(cmd, "@IdSerieAlbaranes", DbType.String, entity.IdSerieAlbaranes);
      database.AddInParameter(cmd, "@IdSerieAlbaranCompra", DbType.String, entity.IdSerieAlbaranCompra);
      // Among the Decimal parameters, only PorcentajeRetencion uses the HasValue test, so an empty
      // retention percentage is sent as NULL.
      database.AddInParameter(cmd, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion.HasValue ? (object)entity.PorcentajeRetencion : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaRetencionVentas", DbType.Int64, entity.CuentaRetencionVentas.HasValue ? (object)entity.CuentaRetencionVentas : DBNull.Value);
      database.AddInParameter(cmd, "@CuentaRetencionCompras", DbType.Int64, entity.CuentaRetencionCompras.HasValue ? (object)entity.CuentaRetencionCompras : DBNull.Value);
      database.AddInParameter(cmd, "@TipoGestionDocumental", DbType.Int32, entity.TipoGestionDocumental);
      database.AddInParameter(cmd, "@SMTPPort", DbType.Int32, entity.SMTPPort);
      database.AddInParameter(cmd, "@IdFamiliaEnvase", DbType.String, entity.IdFamiliaEnvase);
      database.AddInParameter(cmd, "@ModoFacturacionEstimada", DbType.Int32, entity.ModoFacturacionEstimada);
      database.AddInParameter(cmd, "@ModoFacturacionCompraEstimada", DbType.Int32, entity.ModoFacturacionCompraEstimada);
      database.AddInParameter(cmd, "@EmpresaEnlaceContable", DbType.String, entity.EmpresaEnlaceContable);
      database.AddInParameter(cmd, "@PrecioCosteDesdeStock", DbType.Boolean, entity.PrecioCosteDesdeStock);
      database.AddInParameter(cmd, "@DominioAD", DbType.String, entity.DominioAD);
      database.AddInParameter(cmd, "@NivelLogs", DbType.Int32, entity.NivelLogs.HasValue ? (object)entity.NivelLogs : DBNull.Value);
      // This is the last fixed parameter. The nullable Boolean follows the DBNull pattern, so an
      // unset BloqueaFormulaERP is sent as NULL rather than false.
      database.AddInParameter(cmd, "@BloqueaFormulaERP", DbType.Boolean, entity.BloqueaFormulaERP.HasValue ? (object)entity.BloqueaFormulaERP : DBNull.Value);

			// loop through each custom field
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Configuracion));
			// A null list means no custom fields are registered, and the command keeps only the
			// fixed parameters above.
			if (customFields != null)
			{
				// Custom field parameters are appended after all fixed ones and before execution,
				// so they go out in the same call.
				foreach (LineaTabla field in customFields)
				{
                                  // The parameter name is "@" plus the field's Campo, its type
                                  // comes from Utility.GetDbType applied to IdCampoSource, and its
                                  // value is the entity's CustomFields entry under the same Campo.
                                  // For example, a field whose Campo is Extra becomes @Extra with
                                  // the value of entity.CustomFields["Extra"].
                                  database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

      // Holds the count returned by Utility.ExecuteNonQuery. Both branches below overwrite the
      // initial zero.
      int results=0;
      // With a transaction manager the command runs through that manager. Otherwise it runs
      // against the SqlDatabase created at the start of the method.
      if (transactionManager != null)
      {
        results = Utility.ExecuteNonQuery(transactionManager, cmd);
      }
      else
      {
        results = Utility.ExecuteNonQuery(database, cmd);
      }
      // Reached only after execution returns. The current key becomes the new original, so after a
      // change from 5 to 7 a later Update sends 7 as both @IdConfiguracion and
      // @OriginalIdConfiguracion.
      entity.OriginalIdConfiguracion = entity.IdConfiguracion;

      // Raised after the original key is synced but before AcceptChanges, so handlers see the
      // entity before its changes are accepted.
      OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
      // Accepting changes comes last, after the command has run and both events have fired, so an
      // exception anywhere earlier leaves the entity's change state untouched.
      entity.AcceptChanges();
      // A count of zero becomes false and any nonzero count becomes true, including a negative
      // one.
      return Convert.ToBoolean(results);
    }				
		
		#endregion
		
						
	} // end class
} // end namespace
