/*
 * Saves an edited delivery-note entity through the "Albaranes_Update" stored procedure. It builds
 * the command, fills one input parameter per entity property, and adds parameters for any custom
 * fields. The command runs inside the caller's transaction when one is given and directly
 * otherwise. A zero row count is treated as a concurrency conflict and thrown. On success, the
 * stamp the procedure returns and the current key are copied back onto the entity, the completion
 * event is raised and the entity's changes are accepted.
 */
using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{
		/// <summary>
		///	Updates an existing entity in the data store.
		/// </summary>
		/// <param name="transactionManager">A  <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">An entity of type <see cref="Albaranes"/> that provides the data to be saved.</param>
		/// <returns>True if the operation succeeded, otherwise false</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Albaranes entity)
		{
			#region Variable Declarations
			
			// A new SqlDatabase is built on every call, even when a transaction manager is
			// supplied, because this same object is used later to read the output stamp back from
			// the command.
			SqlDatabase database = new SqlDatabase(_connectionString); 
	        // Every parameter name added below must match one the "Albaranes_Update" procedure
	        // declares, since values are bound by name and not by position.
	        System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_Update");

			// The requesting event fires before any parameter is added, so handlers get the
			// command without parameters, together with the operation name "Update" and the entity
			// being saved.
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Update", entity ) );
			
			#endregion
			#region Stored procedure parameters
			
			// Properties without a null check, like this one, are passed as they stand; only the
			// properties wrapped in the conditional pattern further down are turned into DBNull.
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", DbType.Int32, entity.EjercicioAlbaran);
			
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran);
			
			// Both the current key and the key value remembered in OriginalIdSysAlbaran are sent.
			// After a successful update the original is reset to the current key, so the next call
			// sends the same value in both.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlbaran", DbType.Int64, entity.OriginalIdSysAlbaran);
			
			// Nullable values follow one pattern: null becomes System.DBNull.Value, and anything
			// else is cast to object so both branches of the conditional share a type. For
			// example, a null EjercicioContrato is sent as DBNull, while 5 is sent as a boxed
			// Int32 of 5.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((entity.EjercicioContrato == null) ? System.DBNull.Value : (object)(entity.EjercicioContrato)));
			
			// Strings get no DBNull conversion here, unlike the nullable numeric and date
			// properties, so the reference is handed to AddInParameter unchanged.
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, ((entity.EjercicioPedido == null) ? System.DBNull.Value : (object)(entity.EjercicioPedido)));
			
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, ((entity.EjercicioFactura == null) ? System.DBNull.Value : (object)(entity.EjercicioFactura)));
			
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, entity.IdFactura);
			
			// FechaDocumento is null-checked and converted, but FechaAlbaran on the next parameter
			// is passed without a check.
			database.AddInParameter(commandWrapper, "@FechaDocumento", DbType.DateTime, ((entity.FechaDocumento == null) ? System.DBNull.Value : (object)(entity.FechaDocumento)));
			
			database.AddInParameter(commandWrapper, "@FechaAlbaran", DbType.DateTime, entity.FechaAlbaran);
			
			database.AddInParameter(commandWrapper, "@EstadoAlbaran", DbType.Int32, entity.EstadoAlbaran);
			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			
			database.AddInParameter(commandWrapper, "@IdPedidoDelCliente", DbType.String, entity.IdPedidoDelCliente);
			
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas);
			
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, entity.ObservacionesAlbaran);
			
			// Money amounts are bound as DbType.Currency. Percentage-style values such as
			// DtoProntoPago and FactorCambioDivisas are bound as DbType.Decimal instead.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
			
			// This group of payment-schedule values all go through the null-to-DBNull conversion,
			// so each may be left unset on the entity.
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
			
			// Boolean flags are passed straight from the entity without conversion.
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, entity.IdClienteDestino);
			
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, ((entity.FechaEntrega == null) ? System.DBNull.Value : (object)(entity.FechaEntrega)));
			
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
			
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			
			// IdDomicilioEnvio is nullable and converted, while the shipping address strings that
			// follow are passed unchanged.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((entity.IdDomicilioEnvio == null) ? System.DBNull.Value : (object)(entity.IdDomicilioEnvio)));
			
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			
			database.AddInParameter(commandWrapper, "@FechaHoraCarga", DbType.DateTime, ((entity.FechaHoraCarga == null) ? System.DBNull.Value : (object)(entity.FechaHoraCarga)));
			
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			
			database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, entity.CodigoContainer);
			
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, entity.CodigoPrecintoContainer);
			
			database.AddInParameter(commandWrapper, "@HoraLlegadaVehiculo", DbType.DateTime, ((entity.HoraLlegadaVehiculo == null) ? System.DBNull.Value : (object)(entity.HoraLlegadaVehiculo)));
			
			database.AddInParameter(commandWrapper, "@HoraSalidaVehiculo", DbType.DateTime, ((entity.HoraSalidaVehiculo == null) ? System.DBNull.Value : (object)(entity.HoraSalidaVehiculo)));
			
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
			
			database.AddInParameter(commandWrapper, "@AgenteAduana", DbType.String, entity.AgenteAduana);
			
			database.AddInParameter(commandWrapper, "@FechaBillOfLading", DbType.DateTime, ((entity.FechaBillOfLading == null) ? System.DBNull.Value : (object)(entity.FechaBillOfLading)));
			
			database.AddInParameter(commandWrapper, "@BillOfLading", DbType.String, entity.BillOfLading);
			
			database.AddInParameter(commandWrapper, "@AcuerdoEntrega", DbType.Int32, entity.AcuerdoEntrega);
			
			database.AddInParameter(commandWrapper, "@NombreBarco", DbType.String, entity.NombreBarco);
			
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			
			database.AddInParameter(commandWrapper, "@PrecioTransporte", DbType.String, entity.PrecioTransporte);
			
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
			
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
			
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
			
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			
			database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius);
			
			// The IdSys references to contract, order and invoice are nullable Int64 values and
			// become DBNull when absent.
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((entity.IdSysContrato == null) ? System.DBNull.Value : (object)(entity.IdSysContrato)));
			
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, ((entity.IdSysPedido == null) ? System.DBNull.Value : (object)(entity.IdSysPedido)));
			
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, ((entity.IdSysFactura == null) ? System.DBNull.Value : (object)(entity.IdSysFactura)));
			
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
			
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, ((entity.IdIncidencia == null) ? System.DBNull.Value : (object)(entity.IdIncidencia)));
			
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, ((entity.IdTipoTratamiento == null) ? System.DBNull.Value : (object)(entity.IdTipoTratamiento)));
			
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((entity.IdTipoTransaccion == null) ? System.DBNull.Value : (object)(entity.IdTipoTransaccion)));
			
			database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport);
			
			database.AddInParameter(commandWrapper, "@IdRPA", DbType.Int64, ((entity.IdRPA == null) ? System.DBNull.Value : (object)(entity.IdRPA)));
			
			database.AddInParameter(commandWrapper, "@DUA", DbType.String, entity.DUA);
			
			database.AddInParameter(commandWrapper, "@FechaDUA", DbType.DateTime, ((entity.FechaDUA == null) ? System.DBNull.Value : (object)(entity.FechaDUA)));
			
			database.AddInParameter(commandWrapper, "@RegistroEstadoLiquidacion", DbType.String, entity.RegistroEstadoLiquidacion);
			
			database.AddInParameter(commandWrapper, "@FechaRegistroEstadoLiquidacion", DbType.DateTime, ((entity.FechaRegistroEstadoLiquidacion == null) ? System.DBNull.Value : (object)(entity.FechaRegistroEstadoLiquidacion)));
			
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			
			database.AddInParameter(commandWrapper, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas);
			
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((entity.IdTarifa == null) ? System.DBNull.Value : (object)(entity.IdTarifa)));
			
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranes", DbType.String, entity.IdSerieAlbaranes);
			
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
			
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
			
			// The stamp the entity currently holds is sent as input. Combined with the zero-row
			// check after execution, the code treats a row count of zero as a concurrency conflict
			// on this stamp.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			
			database.AddInParameter(commandWrapper, "@EstadoEntrega", DbType.Int32, entity.EstadoEntrega);
			
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, ((entity.IdSysFacturaOriginal == null) ? System.DBNull.Value : (object)(entity.IdSysFacturaOriginal)));
			
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa);
			
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			
			// ValidarCentroProductivo is the only Boolean here that goes through the null check,
			// so it can be sent as DBNull rather than true or false.
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((entity.ValidarCentroProductivo == null) ? System.DBNull.Value : (object)(entity.ValidarCentroProductivo)));
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((entity.IdSysCentroProductivo == null) ? System.DBNull.Value : (object)(entity.IdSysCentroProductivo)));
			
			// The output parameter is sized to 8 bytes. After execution it is read back and cast
			// to byte[] to replace the entity's stamp.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
						
			// Custom Parameters
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Albaranes));
			// GetCustomFields may return null for this type, in which case no extra parameters are
			// added and only the fixed set above is sent.
			if (customFields != null)
			{
				foreach (LineaTabla campo in customFields)
				{
					// Each custom field adds one parameter named "@" plus the field's Campo. Its
					// DbType comes from Utility.GetDbType on IdCampoSource, and its value is read
					// from entity.CustomFields under the same Campo key. For example, a field with
					// Campo "Extra" becomes "@Extra", valued from entity.CustomFields["Extra"], so
					// the procedure must also declare a parameter with that name.
					database.AddInParameter(commandWrapper, "@" + campo.Campo, Utility.GetDbType(campo.IdCampoSource), entity.CustomFields[campo.Campo]);
				}
			}
			#endregion
			
			// Holds the affected-row count from whichever execution path below is taken.
			int results = 0;
			// A non-null transaction manager routes execution through it, so the update commits or
			// rolls back with the caller's other work. With null, the command runs directly
			// against the database built above.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
		
			#region Concurrency Check
			// Zero affected rows is raised as DBConcurrencyException. The entity's stamp and
			// original key are then left unchanged, OnDataRequested is not raised and
			// AcceptChanges is not called, so the entity keeps its pending changes.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			#endregion
			
			
			#region Update Rows
			// The stamp produced by the procedure replaces the one the entity held, so the next
			// Update sends the current value rather than the one just used.
			entity.IdSysStamp = (byte[])(database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp"));
			// The original key now equals the current key, because the row was saved under
			// IdSysAlbaran.
			entity.OriginalIdSysAlbaran = entity.IdSysAlbaran;
			#endregion
			
			// The completed event fires after the stamp and original key are refreshed, so
			// handlers see the saved values.
			OnDataRequested( new CommandEventArgs( commandWrapper, "Update", entity ) );			
			// AcceptChanges is called only on the success path, after the completed event has been
			// raised.
			entity.AcceptChanges();
			// Convert.ToBoolean gives true for any non-zero count, negative counts included. For
			// example, 1 or 3 returns true. Since zero already threw above, this method never
			// returns false.
			return Convert.ToBoolean( results );
		}
	}
}
