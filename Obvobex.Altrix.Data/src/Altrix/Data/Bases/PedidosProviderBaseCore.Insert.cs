/*
 * Inserts one order entity by calling the stored procedure "Pedidos_Insert" and then brings the
 * in-memory entity in line with the stored row. Insert binds each entity property to a named
 * parameter, mapping nullable properties to DBNull.Value when they have no value. It then appends
 * one parameter per configured custom field and runs the command, inside the caller's transaction
 * when one is given. After the call it reads back the binary row stamp, records the key as stored,
 * and marks the entity unchanged. OnDataRequesting fires before any parameter is added and
 * OnDataRequested fires after the entity is updated, so handlers see the command in both states.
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
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
	/// It provides access to a strong named typed collections of <see cref="Pedidos"/> objects.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{		
		# region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Pedidos"/> object into the database using a <see cref="DbTransaction"/> object.
		/// </summary>
		/// <remarks>Performs an Insert operation</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction manager.</param>
		/// <param name="entity">A <see cref="Pedidos"/> instance.</param>
		/// <returns>True if operation is successful.</returns>
	    public override bool Insert(TransactionManager transactionManager, Pedidos entity)
	    {
		
		    // A new SqlDatabase is built from the provider's connection string on every call; when
		    // a transaction manager is passed, this object is still used to build parameters and
		    // read the output stamp, while execution goes through the transaction manager.
		    SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_Insert");
		
			// The event is raised before any parameter is added, so handlers receive a command
			// whose parameter collection is still empty of entity values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			
			// The key is an input parameter supplied by the caller, not generated by the
			// procedure, so the entity must carry its IdSysPedido before Insert is called; the
			// only value read back is @IdSysStamp.
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido); 
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido); 
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido); 
			// Nullable properties are sent as DBNull.Value when they have no value; the (object)
			// cast gives both branches of the conditional a common type. For example, a null
			// EjercicioContrato sends DBNull, while 2024 sends the boxed integer 2024.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((entity.EjercicioContrato == null))?DBNull.Value:(object)(entity.EjercicioContrato)); 
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato); 
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, ((entity.EjercicioOferta == null))?DBNull.Value:(object)(entity.EjercicioOferta)); 
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, entity.IdOferta); 
			// Non-nullable properties such as FechaPedido are passed straight through with no
			// DBNull mapping, so their current value, default or not, is always written.
			database.AddInParameter(commandWrapper, "@FechaPedido", DbType.DateTime, entity.FechaPedido); 
			database.AddInParameter(commandWrapper, "@FechaCarga", DbType.DateTime, ((entity.FechaCarga == null))?DBNull.Value:(object)(entity.FechaCarga)); 
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente); 
			database.AddInParameter(commandWrapper, "@IdPedidoDelCliente", DbType.String, entity.IdPedidoDelCliente); 
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas); 
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, entity.ObservacionesPedido); 
			// Monetary amounts are bound as DbType.Currency, while percentage and factor fields
			// such as DtoProntoPago are bound as DbType.Decimal.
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
			// The payment schedule fields are all nullable and follow the same rule: a missing
			// value reaches the procedure as SQL NULL rather than zero.
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((entity.NumeroPagos == null))?DBNull.Value:(object)(entity.NumeroPagos)); 
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((entity.DiasPrimerPago == null))?DBNull.Value:(object)(entity.DiasPrimerPago)); 
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((entity.DiasSiguientesPagos == null))?DBNull.Value:(object)(entity.DiasSiguientesPagos)); 
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((entity.DiaPago1 == null))?DBNull.Value:(object)(entity.DiaPago1)); 
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((entity.DiaPago2 == null))?DBNull.Value:(object)(entity.DiaPago2)); 
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((entity.InicioNoPago == null))?DBNull.Value:(object)(entity.InicioNoPago)); 
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((entity.FinNoPago == null))?DBNull.Value:(object)(entity.FinNoPago)); 
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes); 
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm); 
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm); 
			// Boolean flags are bound as DbType.Boolean and passed unchanged, so a default false
			// is stored as false rather than NULL.
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural); 
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, entity.IdClienteDestino); 
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura); 
			database.AddInParameter(commandWrapper, "@EstadoPedido", DbType.Int32, entity.EstadoPedido); 
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista); 
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, ((entity.FechaEntrega == null))?DBNull.Value:(object)(entity.FechaEntrega)); 
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte); 
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria); 
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco); 
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco); 
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC); 
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC); 
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN); 
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, entity.ObservacionesAlbaran); 
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((entity.IdDomicilioEnvio == null))?DBNull.Value:(object)(entity.IdDomicilioEnvio)); 
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio); 
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio); 
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio); 
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio); 
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio); 
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion); 
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision); 
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision); 
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision); 
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas); 
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago); 
			database.AddInParameter(commandWrapper, "@AcuerdoEntrega", DbType.Int32, entity.AcuerdoEntrega); 
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion); 
			database.AddInParameter(commandWrapper, "@AgenteAduana", DbType.String, entity.AgenteAduana); 
			database.AddInParameter(commandWrapper, "@FechaBillOfLading", DbType.DateTime, ((entity.FechaBillOfLading == null))?DBNull.Value:(object)(entity.FechaBillOfLading)); 
			database.AddInParameter(commandWrapper, "@BillOfLading", DbType.String, entity.BillOfLading); 
			database.AddInParameter(commandWrapper, "@NombreBarco", DbType.String, entity.NombreBarco); 
			database.AddInParameter(commandWrapper, "@PrecioTransporte", DbType.String, entity.PrecioTransporte); 
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo); 
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado); 
			// The stamp is declared as an 8-byte binary output parameter among the inputs; the
			// procedure is expected to fill it so the entity can receive the stored row's stamp
			// after execution.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8); 
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto); 
			database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius); 
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((entity.IdSysContrato == null))?DBNull.Value:(object)(entity.IdSysContrato)); 
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes); 
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros); 
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte); 
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros); 
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte); 
			database.AddInParameter(commandWrapper, "@IdContratoDelCliente", DbType.String, entity.IdContratoDelCliente); 
			database.AddInParameter(commandWrapper, "@SujetoRPA", DbType.Boolean, entity.SujetoRPA); 
			database.AddInParameter(commandWrapper, "@IdDomicilioConsignado", DbType.Int32, ((entity.IdDomicilioConsignado == null))?DBNull.Value:(object)(entity.IdDomicilioConsignado)); 
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, ((entity.IdTipoTratamiento == null))?DBNull.Value:(object)(entity.IdTipoTratamiento)); 
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, ((entity.IdIncidencia == null))?DBNull.Value:(object)(entity.IdIncidencia)); 
			database.AddInParameter(commandWrapper, "@EstadoAutorizacion", DbType.Int32, entity.EstadoAutorizacion); 
			database.AddInParameter(commandWrapper, "@IdResponsableAutorizacion", DbType.String, entity.IdResponsableAutorizacion); 
			database.AddInParameter(commandWrapper, "@FechaAutorizacion", DbType.DateTime, ((entity.FechaAutorizacion == null))?DBNull.Value:(object)(entity.FechaAutorizacion)); 
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision); 
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((entity.IdTipoTransaccion == null))?DBNull.Value:(object)(entity.IdTipoTransaccion)); 
			database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport); 
			database.AddInParameter(commandWrapper, "@IdRPA", DbType.Int64, ((entity.IdRPA == null))?DBNull.Value:(object)(entity.IdRPA)); 
			database.AddInParameter(commandWrapper, "@FechaDUA", DbType.DateTime, ((entity.FechaDUA == null))?DBNull.Value:(object)(entity.FechaDUA)); 
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas); 
			database.AddInParameter(commandWrapper, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas); 
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, ((entity.IdSysAlmacen == null))?DBNull.Value:(object)(entity.IdSysAlmacen)); 
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, ((entity.IdSysAlmacenDestino == null))?DBNull.Value:(object)(entity.IdSysAlmacenDestino)); 
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((entity.IdTarifa == null))?DBNull.Value:(object)(entity.IdTarifa)); 
			database.AddInParameter(commandWrapper, "@IdSeriePedidos", DbType.String, entity.IdSeriePedidos); 
			database.AddInParameter(commandWrapper, "@EstadoProduccion", DbType.Int32, entity.EstadoProduccion); 
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, ((entity.IdSysFacturaOriginal == null))?DBNull.Value:(object)(entity.IdSysFacturaOriginal)); 
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa); 
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios); 
			// ValidarCentroProductivo is a nullable Boolean, so unlike the other flags it can
			// reach the procedure as NULL.
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((entity.ValidarCentroProductivo == null))?DBNull.Value:(object)(entity.ValidarCentroProductivo)); 
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((entity.IdSysCentroProductivo == null))?DBNull.Value:(object)(entity.IdSysCentroProductivo)); 
			database.AddInParameter(commandWrapper, "@IdentificadorConductor", DbType.String, entity.IdentificadorConductor); 
			database.AddInParameter(commandWrapper, "@NombreConductor", DbType.String, entity.NombreConductor); 


			// Custom fields are looked up by entity type at run time, so the parameter list can
			// grow beyond the fixed fields above; a null result means no extra parameters are
			// added.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Pedidos));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo value, typed
					// through Utility.GetDbType from IdCampoSource, with its value read from the
					// entity's CustomFields indexer by the same name; the procedure must accept a
					// parameter with that name for the call to match.
					database.AddInParameter( commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			// Holds the affected-row count from ExecuteNonQuery; it starts at zero and is only
			// changed by one of the two branches below.
			int results = 0;
			// With a transaction manager the command runs on its connection and transaction, so
			// the insert commits or rolls back with the caller's other work; without one it runs
			// directly against the database built above.
			if (transactionManager != null)
			{				
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);				
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The output value is read from the same command after execution, which is why this
			// step must follow the ExecuteNonQuery call.
			object _IdSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			
			// The direct cast requires the procedure to return a binary value; a DBNull in the
			// output parameter would raise an InvalidCastException here, after the row has been
			// written.
			entity.IdSysStamp = (byte[])_IdSysStamp;			

			// Save data.
			entity.OriginalIdSysPedido = entity.IdSysPedido;
			    
			// Before this call the stored key is copied into OriginalIdSysPedido, so the entity
			// remembers the key it was saved under; AcceptChanges then marks the entity as
			// unchanged, and it must come after the key and stamp updates so those assignments are
			// not left counted as pending edits.
			entity.AcceptChanges();
			
			// The completion event fires only after the stamp, original key and change state are
			// updated, so handlers see the entity as stored; if execution throws, neither this
			// event nor the updates above happen.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The row count is turned into a Boolean where any nonzero value is true: 1 affected
			// row gives true, 0 gives false, and -1, which ExecuteNonQuery returns when no count
			// is reported, also gives true.
			return Convert.ToBoolean( results );
		}
		#endregion
    } // End Class
	
	
} // End namespace
