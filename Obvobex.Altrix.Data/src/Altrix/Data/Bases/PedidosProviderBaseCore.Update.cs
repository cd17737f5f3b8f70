/*
 * Saves the edited state of one Pedidos entity by running the "Pedidos_Update" stored procedure
 * and then bringing the in-memory entity in line with the stored row. The Update override builds
 * the command and raises the requesting event. It then binds every mapped column, plus any
 * configured custom fields, as named input parameters and adds an 8-byte binary output for a new
 * stamp. It runs the command either through the caller's transaction manager or directly on the
 * database, and treats zero affected rows as a concurrency conflict. On success it copies back the
 * stamp and key, raises the requested event and accepts the entity's changes.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using Obvobex.Altrix.Model;
using System.Data;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{	
		///<summary>
		/// Updates a record in the 'Pedidos' table.
		///</summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Pedidos entity)
		{
					
			// A fresh SqlDatabase is built from the provider's connection string on every call;
			// when a transaction manager is supplied, this instance is still used to bind
			// parameters and read the output value, while execution goes through the manager.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_Update");	
	
			// Raised before any parameter is added, so handlers receive the command with only its
			// procedure name and the "Update" label, alongside the entity being saved.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdSysPedido", DbType.Int64, entity.IdSysPedido);
			database.AddInParameter(dbCommand, "@OriginalIdSysPedido", DbType.Int64, entity.OriginalIdSysPedido);
			database.AddInParameter(dbCommand, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido);
			database.AddInParameter(dbCommand, "@IdPedido", DbType.String, entity.IdPedido);
			// Nullable columns follow one pattern: when HasValue is false, DBNull.Value is sent
			// explicitly instead of the boxed nullable. A null Nullable<int> boxes to a plain null
			// reference, not to DBNull. For example, an order with no contract year sends DBNull
			// for @EjercicioContrato, and one with year 2023 sends the boxed int 2023.
			database.AddInParameter(dbCommand, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value);
			// Reference-typed values such as strings are passed as they are, with no DBNull
			// substitution, unlike the nullable value types around them.
			database.AddInParameter(dbCommand, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(dbCommand, "@EjercicioOferta", DbType.Int32, entity.EjercicioOferta.HasValue ? (object)entity.EjercicioOferta : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdOferta", DbType.String, entity.IdOferta);
			database.AddInParameter(dbCommand, "@FechaPedido", DbType.DateTime, entity.FechaPedido);
			database.AddInParameter(dbCommand, "@FechaCarga", DbType.DateTime, entity.FechaCarga.HasValue ? (object)entity.FechaCarga : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(dbCommand, "@IdPedidoDelCliente", DbType.String, entity.IdPedidoDelCliente);
			database.AddInParameter(dbCommand, "@NumLineas", DbType.Int32, entity.NumLineas);
			database.AddInParameter(dbCommand, "@ObservacionesPedido", DbType.String, entity.ObservacionesPedido);
			// Money amounts are bound as DbType.Currency, while percentages and exchange factors
			// such as @DtoProntoPago and @FactorCambioDivisas are bound as DbType.Decimal.
			database.AddInParameter(dbCommand, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(dbCommand, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(dbCommand, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(dbCommand, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			database.AddInParameter(dbCommand, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(dbCommand, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			database.AddInParameter(dbCommand, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			database.AddInParameter(dbCommand, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(dbCommand, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			database.AddInParameter(dbCommand, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(dbCommand, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(dbCommand, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(dbCommand, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(dbCommand, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(dbCommand, "@FormaPago", DbType.String, entity.FormaPago);
			database.AddInParameter(dbCommand, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@InicioNoPago", DbType.DateTime, entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FinNoPago", DbType.DateTime, entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(dbCommand, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(dbCommand, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			database.AddInParameter(dbCommand, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(dbCommand, "@IdClienteDestino", DbType.String, entity.IdClienteDestino);
			database.AddInParameter(dbCommand, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(dbCommand, "@EstadoPedido", DbType.Int32, entity.EstadoPedido);
			database.AddInParameter(dbCommand, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(dbCommand, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			database.AddInParameter(dbCommand, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			database.AddInParameter(dbCommand, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(dbCommand, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(dbCommand, "@DC", DbType.String, entity.DC);
			database.AddInParameter(dbCommand, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(dbCommand, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(dbCommand, "@ObservacionesAlbaran", DbType.String, entity.ObservacionesAlbaran);
			database.AddInParameter(dbCommand, "@IdDomicilioEnvio", DbType.Int32, entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(dbCommand, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(dbCommand, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(dbCommand, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(dbCommand, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(dbCommand, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(dbCommand, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(dbCommand, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(dbCommand, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(dbCommand, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(dbCommand, "@ContarPago", DbType.Int32, entity.ContarPago);
			database.AddInParameter(dbCommand, "@AcuerdoEntrega", DbType.Int32, entity.AcuerdoEntrega);
			database.AddInParameter(dbCommand, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(dbCommand, "@AgenteAduana", DbType.String, entity.AgenteAduana);
			database.AddInParameter(dbCommand, "@FechaBillOfLading", DbType.DateTime, entity.FechaBillOfLading.HasValue ? (object)entity.FechaBillOfLading : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@BillOfLading", DbType.String, entity.BillOfLading);
			database.AddInParameter(dbCommand, "@NombreBarco", DbType.String, entity.NombreBarco);
			database.AddInParameter(dbCommand, "@PrecioTransporte", DbType.String, entity.PrecioTransporte);
			database.AddInParameter(dbCommand, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(dbCommand, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			// The stamp the entity currently holds is sent in, and a new value comes back through
			// @ReturnedIdSysStamp; the two together carry the entity's version between reads and
			// writes.
			database.AddInParameter(dbCommand, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(dbCommand, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(dbCommand, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius);
			database.AddInParameter(dbCommand, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(dbCommand, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(dbCommand, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(dbCommand, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(dbCommand, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
			database.AddInParameter(dbCommand, "@IdContratoDelCliente", DbType.String, entity.IdContratoDelCliente);
			database.AddInParameter(dbCommand, "@SujetoRPA", DbType.Boolean, entity.SujetoRPA);
			database.AddInParameter(dbCommand, "@IdDomicilioConsignado", DbType.Int32, entity.IdDomicilioConsignado.HasValue ? (object)entity.IdDomicilioConsignado : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdIncidencia", DbType.Int64, entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@EstadoAutorizacion", DbType.Int32, entity.EstadoAutorizacion);
			database.AddInParameter(dbCommand, "@IdResponsableAutorizacion", DbType.String, entity.IdResponsableAutorizacion);
			database.AddInParameter(dbCommand, "@FechaAutorizacion", DbType.DateTime, entity.FechaAutorizacion.HasValue ? (object)entity.FechaAutorizacion : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(dbCommand, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport);
			database.AddInParameter(dbCommand, "@IdRPA", DbType.Int64, entity.IdRPA.HasValue ? (object)entity.IdRPA : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FechaDUA", DbType.DateTime, entity.FechaDUA.HasValue ? (object)entity.FechaDUA : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			database.AddInParameter(dbCommand, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas);
			database.AddInParameter(dbCommand, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdSeriePedidos", DbType.String, entity.IdSeriePedidos);
			database.AddInParameter(dbCommand, "@EstadoProduccion", DbType.Int32, entity.EstadoProduccion);
			database.AddInParameter(dbCommand, "@IdSysFacturaOriginal", DbType.Int64, entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa);
			database.AddInParameter(dbCommand, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(dbCommand, "@ValidarCentroProductivo", DbType.Boolean, entity.ValidarCentroProductivo.HasValue ? (object)entity.ValidarCentroProductivo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdentificadorConductor", DbType.String, entity.IdentificadorConductor);
			database.AddInParameter(dbCommand, "@NombreConductor", DbType.String, entity.NombreConductor);
			database.AddOutParameter(dbCommand, "@ReturnedIdSysStamp", DbType.Binary, 8);
			
			// Custom fields are looked up per entity type, not per entity, so every Pedidos update
			// binds the same set of extra parameters; a null result means none are added.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Pedidos));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo value, with
					// its DbType mapped from IdCampoSource and its value read from the entity's
					// CustomFields by the same key. For example, a field with Campo "Ref" is bound
					// as "@Ref" with entity.CustomFields["Ref"].
					database.AddInParameter(dbCommand, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			
			// Holds the affected-row count returned by the procedure. That count decides both
			// whether a concurrency error is raised and the method's return value.
			int results = 0;

			// With a transaction manager, execution goes through it so the update takes part in
			// the caller's unit of work. Without one, the command runs directly against the
			// database built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}   
			
			// Zero affected rows is reported as a DBConcurrencyException instead of a false
			// return. In that case the stamp, original key and change state of the entity are left
			// as they were before the call.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
		
			// The stamp is replaced only after a successful update. A later Update then sends this
			// new value, not the one the entity was loaded with.
			entity.IdSysStamp = (System.Byte[]) database.GetParameterValue(dbCommand, "@ReturnedIdSysStamp");
			// After this line, OriginalIdSysPedido equals IdSysPedido, so the next update sends
			// matching current and original keys unless the key is edited again.
			entity.OriginalIdSysPedido = entity.IdSysPedido;
			
			// Handlers of the requested event run before AcceptChanges, so they see the entity
			// with its new stamp but with its change state not yet reset.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			((EntityBaseCore) entity).AcceptChanges();
						
			// Convert.ToBoolean maps any non-zero count to true. Because zero already threw above,
			// any call that returns at all returns true; for example, a count of 1 gives true.
			return Convert.ToBoolean(results);	
			
		}//End Update Method
		
	}//End Class	
	
}//End namespace
