/*
 * Sends the current state of one AlbaranCompra entity to the "AlbaranCompra_Update" stored
 * procedure and then refreshes the entity from the result. Update binds each mapped property as an
 * input parameter, turning null nullable values into DBNull. It then adds one parameter for each
 * custom field registered for the type and runs the command, inside the caller's transaction when
 * one is given. Zero affected rows raises a concurrency exception. On success the entity takes the
 * stamp returned by the procedure, copies its current key into its original key, raises the
 * completion event and accepts its changes, in that order.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Base provider for <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> entities.
	/// </summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{		
		#region Update Methods
	
		///<summary>
		/// Updates a record in the AlbaranCompra table.
		/// </summary>
        /// <remarks>After updating the Entity, the SysStamp field is
		/// updated with the SysStamp returned from stored procedure.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DBConcurrencyException"> will be thrown when no record is affected.</exception>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AlbaranCompra entity)
		{
            // A new SqlDatabase is built from _connectionString on every call, even when a
            // transaction manager is supplied, because this object also binds the parameters and
            // later reads the output stamp back from the command.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Each parameter name added below has to match a parameter of the
            // "AlbaranCompra_Update" procedure, because values are bound by name.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_Update");

            // The requesting event is raised before this method adds any parameter, so handlers
            // see the command before its values are bound.
            this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", DbType.Int32, entity.EjercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			// Both the current key and the key the entity was loaded with are sent. After a
			// successful update the current key is copied into the original key, so the next
			// update sends two equal values unless the key is changed again.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran);
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlbaran", DbType.Int64, entity.OriginalIdSysAlbaran);
			// Nullable values go through this pattern: null becomes DBNull.Value, and any other
			// value is boxed to object so both branches of the conditional share one type. For
			// example, a null EjercicioContrato is sent as DBNull, and 5 is sent as a boxed 5.
			// String properties such as IdContrato, on the next line, are passed through with no
			// such conversion.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((entity.EjercicioContrato == null) ? System.DBNull.Value : (object)(entity.EjercicioContrato)));
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, ((entity.EjercicioPedido == null) ? System.DBNull.Value : (object)(entity.EjercicioPedido)));
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, ((entity.EjercicioFactura == null) ? System.DBNull.Value : (object)(entity.EjercicioFactura)));
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, entity.IdFactura);
			// FechaAlbaran is passed directly, not through the null-to-DBNull pattern used for the
			// nullable dates further down, such as InicioNoPago and FinNoPago.
			database.AddInParameter(commandWrapper, "@FechaAlbaran", DbType.DateTime, entity.FechaAlbaran);
			database.AddInParameter(commandWrapper, "@EstadoAlbaranCompra", DbType.Int32, entity.EstadoAlbaranCompra);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdAlbaranDelProveedor", DbType.String, entity.IdAlbaranDelProveedor);
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas);
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, entity.ObservacionesAlbaran);
			// Monetary amounts are bound as DbType.Currency. Rates and percentages such as
			// DtoProntoPago and the Porcentaje fields are bound as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((entity.NumeroPagos == null) ? System.DBNull.Value : (object)(entity.NumeroPagos)));
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((entity.DiasPrimerPago == null) ? System.DBNull.Value : (object)(entity.DiasPrimerPago)));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((entity.DiasSiguientesPagos == null) ? System.DBNull.Value : (object)(entity.DiasSiguientesPagos)));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((entity.DiaPago1 == null) ? System.DBNull.Value : (object)(entity.DiaPago1)));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((entity.DiaPago2 == null) ? System.DBNull.Value : (object)(entity.DiaPago2)));
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((entity.InicioNoPago == null) ? System.DBNull.Value : (object)(entity.InicioNoPago)));
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((entity.FinNoPago == null) ? System.DBNull.Value : (object)(entity.FinNoPago)));
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			// Boolean flags are passed directly. Only ValidarCentroProductivo, further down, goes
			// through the DBNull conversion.
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@FechaHoraDescarga", DbType.DateTime, ((entity.FechaHoraDescarga == null) ? System.DBNull.Value : (object)(entity.FechaHoraDescarga)));
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@HoraLlegadaVehiculo", DbType.DateTime, ((entity.HoraLlegadaVehiculo == null) ? System.DBNull.Value : (object)(entity.HoraLlegadaVehiculo)));
			database.AddInParameter(commandWrapper, "@HoraSalidaVehiculo", DbType.DateTime, ((entity.HoraSalidaVehiculo == null) ? System.DBNull.Value : (object)(entity.HoraSalidaVehiculo)));
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, entity.MantenerCambioDivisa);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, ((entity.IdCheckList == null) ? System.DBNull.Value : (object)(entity.IdCheckList)));
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((entity.IdDomicilioEnvio == null) ? System.DBNull.Value : (object)(entity.IdDomicilioEnvio)));
			database.AddInParameter(commandWrapper, "@IdResponsableDescarga", DbType.String, entity.IdResponsableDescarga);
			database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, entity.DtoCompras);
			database.AddInParameter(commandWrapper, "@ImporteDtoComprasLinea", DbType.Currency, entity.ImporteDtoComprasLinea);
			database.AddInParameter(commandWrapper, "@ImporteDtoCompras", DbType.Currency, entity.ImporteDtoCompras);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, entity.IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((entity.IdSysContrato == null) ? System.DBNull.Value : (object)(entity.IdSysContrato)));
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, ((entity.IdSysPedido == null) ? System.DBNull.Value : (object)(entity.IdSysPedido)));
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, ((entity.IdSysFactura == null) ? System.DBNull.Value : (object)(entity.IdSysFactura)));
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, ((entity.IdSysImportacion == null) ? System.DBNull.Value : (object)(entity.IdSysImportacion)));
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, ((entity.IdIncidencia == null) ? System.DBNull.Value : (object)(entity.IdIncidencia)));
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
			database.AddInParameter(commandWrapper, "@MuelleDescarga", DbType.String, entity.MuelleDescarga);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosAranceles", DbType.Currency, entity.GastosAranceles);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, entity.PorcentajeGastosAranceles);
			database.AddInParameter(commandWrapper, "@SujetoAranceles", DbType.Boolean, entity.SujetoAranceles);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, entity.IdPaisProcedencia);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, ((entity.IdTipoTratamiento == null) ? System.DBNull.Value : (object)(entity.IdTipoTratamiento)));
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((entity.IdTipoTransaccion == null) ? System.DBNull.Value : (object)(entity.IdTipoTransaccion)));
			database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, entity.SujetoRPAImport);
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranTransporte", DbType.Int64, ((entity.IdSysAlbaranTransporte == null) ? System.DBNull.Value : (object)(entity.IdSysAlbaranTransporte)));
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, ((entity.IdPlan == null) ? System.DBNull.Value : (object)(entity.IdPlan)));
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((entity.IdTarifa == null) ? System.DBNull.Value : (object)(entity.IdTarifa)));
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranCompra", DbType.String, entity.IdSerieAlbaranCompra);
			// The stamp the entity currently holds is sent as binary input. After a successful run
			// it is replaced by the value of @ReturnedIdSysStamp, so an entity that is not
			// refreshed keeps sending the stamp it was loaded with.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, ((entity.IdSysFacturaOriginal == null) ? System.DBNull.Value : (object)(entity.IdSysFacturaOriginal)));
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa);
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, ((entity.IdDomicilioProcedencia == null) ? System.DBNull.Value : (object)(entity.IdDomicilioProcedencia)));
			database.AddInParameter(commandWrapper, "@DireccionProcedencia", DbType.String, entity.DireccionProcedencia);
			database.AddInParameter(commandWrapper, "@CodigoPostalProcedencia", DbType.String, entity.CodigoPostalProcedencia);
			database.AddInParameter(commandWrapper, "@ProvinciaProcedencia", DbType.String, entity.ProvinciaProcedencia);
			database.AddInParameter(commandWrapper, "@MunicipioProcedencia", DbType.String, entity.MunicipioProcedencia);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, entity.IdPaisProcedencia2);
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, entity.CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@Procedencia", DbType.String, entity.Procedencia);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, ((entity.IdSysConductor == null) ? System.DBNull.Value : (object)(entity.IdSysConductor)));
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Transportista", DbType.String, entity.Transportista);
			// ValidarCentroProductivo, ImporteRetencion, ImporteRetencionEuro and
			// IdSysCentroProductivo are the nullable trailing fields. Like the earlier nullable
			// ones, each is sent as DBNull when unset.
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((entity.ValidarCentroProductivo == null) ? System.DBNull.Value : (object)(entity.ValidarCentroProductivo)));
			database.AddInParameter(commandWrapper, "@ImporteRetencion", DbType.Currency, ((entity.ImporteRetencion == null) ? System.DBNull.Value : (object)(entity.ImporteRetencion)));
			database.AddInParameter(commandWrapper, "@ImporteRetencionEuro", DbType.Currency, ((entity.ImporteRetencionEuro == null) ? System.DBNull.Value : (object)(entity.ImporteRetencionEuro)));
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((entity.IdSysCentroProductivo == null) ? System.DBNull.Value : (object)(entity.IdSysCentroProductivo)));
			// This output parameter is declared with a size of 8 bytes. Its value can be read only
			// after the command has executed, which happens once results is set.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);

            // Custom Fields
			TList<LineaTabla> fieldList = EntityTypeDescriptorProvider.GetCustomFields(typeof(AlbaranCompra));
			// A null list means no custom fields are defined, and the command then carries only
			// the fixed parameters above.
			if (fieldList != null)
			{
				foreach (LineaTabla field in fieldList)
				{
					 // Each custom field becomes a parameter named "@" plus its Campo, so a field
					 // with Campo "X" is sent as "@X". Its DbType comes from Utility.GetDbType
					 // applied to IdCampoSource, and its value is read from entity.CustomFields
					 // using the same Campo key.
					 database.AddInParameter(commandWrapper,"@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
            
			// results holds the affected-row count returned by the execution helpers. It starts at
			// 0, so the concurrency check below applies on both branches.
			int results = 0;
			// When a transaction manager is supplied, the command runs through it, so the update
			// commits or rolls back with the caller's other work.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Without a transaction manager, the command runs on its own through the
				// SqlDatabase created at the top of the method.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

            // Zero affected rows is reported as a DBConcurrencyException. The throw comes before
            // the stamp is copied, the original key is synchronised, the requested event is raised
            // and AcceptChanges is called, so after a failure the entity keeps its old stamp and
            // key state for the caller to inspect or reload.
            if (results == 0)
            {
                throw new DBConcurrencyException("Concurrency exception");
            }

			// The returned stamp is cast to byte[] and stored on the entity, so the next Update
			// sends this new value in @IdSysStamp.
			entity.IdSysStamp = (byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			// Copying the current key into the original key makes the entity's new key its
			// reference for later updates. This runs only after the row count check has passed.
			entity.OriginalIdSysAlbaran = entity.IdSysAlbaran;
			// The requested event is raised after the stamp and original key are refreshed but
			// before AcceptChanges, so handlers see the updated stamp while the entity's change
			// state is still as it was before the call.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges is called last, after the database call and the event have both
			// completed without throwing.
			entity.AcceptChanges();
			// Convert.ToBoolean turns any non-zero count into true, so 1 and 3 both give true. A
			// count of zero has already thrown at the check above, so a normal return from this
			// method is always true.
			return Convert.ToBoolean(results);
            
		}
		
		#endregion
	}

} // end namespace
