/*
 * Writes a Proveedor entity back to its table through the "Proveedor_Update" stored procedure and
 * uses the row stamp for optimistic concurrency. Update builds the command, binds each entity
 * property and then any custom fields, and runs it either through the caller's transaction manager
 * or straight against a new database object. If no row is affected it throws before changing the
 * entity. Otherwise it copies the returned stamp and the current key back onto the entity, raises
 * OnDataRequested, and accepts the entity's changes, so the same instance can be updated again
 * later.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Transactions;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Proveedor table using
	/// the stored procedures available.
	///</summary>
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Delete Methods
		#endregion
		
		#region Source Procedure Methods
		#endregion
		
		#region Update Methods
        /// <summary>
        /// Returns true when the procedure reports a nonzero row count, and throws
        /// DBConcurrencyException when it reports zero, so a normal return is never false. The
        /// entity's OriginalIdProveedor and IdSysStamp must hold the values from its last load or
        /// save, because both are sent with the new values.
        /// </summary>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Proveedor entity)
        {
            // A new SqlDatabase is built from _connectionString on every call. It is still used to
            // bind parameters and read the output stamp when a transaction manager runs the
            // command.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // get a configured DatabaseCommand object
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_Update");

            // Raised before any parameter is added, so handlers get the bare command together with
            // the operation name and the entity.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

            // The current key and the original key are both passed, which lets a single call carry
            // a change to IdProveedor itself.
            database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
            database.AddInParameter(commandWrapper, "@OriginalIdProveedor", DbType.String, entity.OriginalIdProveedor);
            database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
            database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
            database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
            database.AddInParameter(commandWrapper, "@Empresa", DbType.String, entity.Empresa);
            database.AddInParameter(commandWrapper, "@Actividad", DbType.String, entity.Actividad);
            database.AddInParameter(commandWrapper, "@Homologado", DbType.Boolean, entity.Homologado);
            database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
            database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, entity.IdClasificacionProveedor);
            database.AddInParameter(commandWrapper, "@IdClienteDelProveedor", DbType.String, entity.IdClienteDelProveedor);
            database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
            database.AddInParameter(commandWrapper, "@IdSector", DbType.String, entity.IdSector);
            database.AddInParameter(commandWrapper, "@ObservacionesProveedor", DbType.String, entity.ObservacionesProveedor);
            database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
            database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
            // Nullable members go through this pattern: null becomes DBNull.Value and any other
            // value is boxed. The (object) cast gives both branches of the conditional one type.
            // For example, DtoProntoPago null sends DBNull and 2.5 sends 2.5, while non-nullable
            // members such as Homologado are passed directly.
            database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago is null ? DBNull.Value : (object)entity.DtoProntoPago);
            database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos is null ? DBNull.Value : (object)entity.NumeroPagos);
            database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago is null ? DBNull.Value : (object)entity.DiasPrimerPago);
            database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos is null ? DBNull.Value : (object)entity.DiasSiguientesPagos);
            database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, entity.DiaPago1 is null ? DBNull.Value : (object)entity.DiaPago1);
            database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, entity.DiaPago2 is null ? DBNull.Value : (object)entity.DiaPago2);
            database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, entity.InicioNoPago is null ? DBNull.Value : (object)entity.InicioNoPago);
            database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, entity.FinNoPago is null ? DBNull.Value : (object)entity.FinNoPago);
            database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, entity.MantenerCambioDivisa);
            database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
            database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
            database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
            database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
            database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
            database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
            database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
            database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
            database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
            database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
            database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
            // CuentaContable is bound as Int64, so a value above Int32 range such as 4300000001
            // still fits.
            database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable is null ? DBNull.Value : (object)entity.CuentaContable);
            database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
            database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, entity.Telefono2);
            database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
            database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
            database.AddInParameter(commandWrapper, "@Web", DbType.String, entity.Web);
            database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
            database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
            database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
            database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
            database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
            database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
            database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
            database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
            database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
            database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, entity.IdGrupoEmpresarial);
            database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago is null ? DBNull.Value : (object)entity.ContarPago);
            database.AddInParameter(commandWrapper, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
            database.AddInParameter(commandWrapper, "@RefProveedor", DbType.String, entity.RefProveedor);
            database.AddInParameter(commandWrapper, "@TiempoEntregaPedido", DbType.Int32, entity.TiempoEntregaPedido is null ? DBNull.Value : (object)entity.TiempoEntregaPedido);
            database.AddInParameter(commandWrapper, "@EsFabricante", DbType.Boolean, entity.EsFabricante);
            database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, entity.IdDomicilioEnvio is null ? DBNull.Value : (object)entity.IdDomicilioEnvio);
            database.AddInParameter(commandWrapper, "@IdDomicilioFactura", DbType.Int32, entity.IdDomicilioFactura is null ? DBNull.Value : (object)entity.IdDomicilioFactura);
            // ImporteTransporte and FactorComision are bound as Currency and passed without a null
            // check, unlike the Decimal discounts above them.
            database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
            database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, entity.DtoCompras is null ? DBNull.Value : (object)entity.DtoCompras);
            database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
            database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
            database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
            database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion);
            // The stamp the entity currently holds is sent as input. The stamp produced by this
            // update comes back in @ReturnedIdSysStamp.
            database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
            database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
            database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion is null ? DBNull.Value : (object)entity.IdTipoTransaccion);
            database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, entity.IdContinente is null ? DBNull.Value : (object)entity.IdContinente);
            database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa is null ? DBNull.Value : (object)entity.IdTarifa);
            database.AddInParameter(commandWrapper, "@EsTrader", DbType.Boolean, entity.EsTrader);
            database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, entity.IdDomicilioProcedencia is null ? DBNull.Value : (object)entity.IdDomicilioProcedencia);
            database.AddInParameter(commandWrapper, "@FechaHomologacion", DbType.DateTime, entity.FechaHomologacion is null ? DBNull.Value : (object)entity.FechaHomologacion);
            database.AddInParameter(commandWrapper, "@HomologadoEUDR", DbType.Boolean, entity.HomologadoEUDR);
            database.AddInParameter(commandWrapper, "@FechaHomologacionEUDR", DbType.DateTime, entity.FechaHomologacionEUDR is null ? DBNull.Value : (object)entity.FechaHomologacionEUDR);
            // This output parameter is declared with a size of 8 bytes and is read only after a
            // successful execution.
            database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);

            // Custom fields registered for the Proveedor type are appended after the fixed
            // parameters. When the lookup returns null, the command keeps only the fixed set.
            var customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Altrix.Model.Proveedor));
            if (customFields != null)
            {
                foreach (Altrix.Model.LineaTabla item in customFields)
                {
                    // Each custom field becomes a parameter named "@" plus its Campo. Its DbType
                    // is mapped from IdCampoSource and its value is taken from entity.CustomFields
                    // under the same Campo key, so every registered field needs an entry there.
                    database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
                }
            }

            // The row count stays 0 unless execution returns a value. An exception from either
            // branch leaves the method before any entity state changes.
            int result = 0;
            // A supplied transaction manager runs the command inside the caller's transaction.
            // Without one, the command runs on its own against the database created above.
            if(transactionManager != null)
            {
                result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                result = Utility.ExecuteNonQuery(database, commandWrapper);
            }

            // Zero affected rows is treated as a concurrency conflict. The throw comes before the
            // stamp, the original key and AcceptChanges are touched, and before OnDataRequested,
            // so the entity keeps its pending values and can be reloaded or retried.
            if(result == 0)
            {
                throw new DBConcurrencyException("Concurrency exception");
            }
            
            // The new stamp replaces the old one so the next Update sends the stamp the row now
            // carries. Without this step, a second save of the same instance would be sent with a
            // stale stamp.
            entity.IdSysStamp = (byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
            // After a key change, the original key is moved forward so a later Update passes the
            // key the row now has as @OriginalIdProveedor.
            entity.OriginalIdProveedor = entity.IdProveedor;
            // Handlers see the command after execution, with the entity already holding its new
            // stamp and key but before its changes are accepted.
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

            // acept changes
            entity.AcceptChanges(); 	

            // Any nonzero count becomes true. A negative count from ExecuteNonQuery also passes
            // the zero check above, so it is returned as true as well.
            return System.Convert.ToBoolean(result);

        }
        #endregion
		
		#region Insert Methods
		#endregion

		#region Custom Methods
		#endregion
		
		#region Helper Functions		
		#endregion
	}
}
