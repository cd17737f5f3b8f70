/*
 * Saves one purchase-order entity back to its table by calling the PedidosCompra_Update stored
 * procedure, as a partial piece of the provider class for that table. The Update override binds
 * every entity property as an input parameter, then adds any custom fields registered for the
 * entity type. It runs the command either inside the caller's transaction or directly against the
 * database. It then checks the affected-row count and copies the new row stamp and current key
 * back onto the entity. Request events are raised before and after the call, and the entity's
 * change tracking is reset only after the write has succeeded.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve (select)/insert/update/delete/search either one or more items 
	/// from the <c>PedidosCompra</c> table.
	///</summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<PedidosCompra, PedidosCompraKey>
	{	
		#region Update Methods	
	
		///<summary>
		/// Updates a record in the PedidosCompra table.
		///</summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PedidosCompra"/> instance</param>	
		public override bool Update(TransactionManager transactionManager, PedidosCompra entity)
		{
			// A fresh SqlDatabase is built from the provider's connection string on every call,
			// even when a transaction manager is supplied, because this object is also used to
			// create parameters and to read the output stamp afterwards. The method returns true
			// or throws; it never returns false, because a zero row count is turned into an
			// exception before the return.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The stored procedure name must match the database object exactly, and every
			// parameter name added below must match one of that procedure's parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_Update");
                
			// Handlers of this event receive the command before any parameters have been added, so
			// they see its text and type but no values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Parameters are bound by name, not position, so their order here does not need to
			// match the procedure's parameter order.
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido);
			// Both the key the entity was loaded with and its current key are sent, so the
			// procedure receives the old and new value of IdSysPedido. For example, a row loaded
			// as 100 and edited to 105 is sent with @OriginalIdSysPedido = 100 and @IdSysPedido =
			// 105.
			database.AddInParameter(commandWrapper, "@OriginalIdSysPedido", DbType.Int64, entity.OriginalIdSysPedido);
			// Nullable properties are sent as DBNull.Value when they have no value, and as the
			// boxed underlying value otherwise; the cast to object lets both branches of the
			// conditional share one type. For example, EjercicioContrato = null is sent as DBNull,
			// and 2 is sent as the boxed integer 2. Reference-typed properties such as strings are
			// passed through as they are.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, (entity.EjercicioContrato.HasValue ? (object) entity.EjercicioContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@FechaPedido", DbType.DateTime, entity.FechaPedido);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdPedidoDelProveedor", DbType.String, entity.IdPedidoDelProveedor);
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas);
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, entity.ObservacionesPedido);
			// Amounts are typed as Currency, while rates and factors such as DtoProntoPago and
			// FactorCambioDivisas are typed as Decimal.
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
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@EstadoPedido", DbType.Int32, entity.EstadoPedido);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, (entity.FechaEntrega.HasValue ? (object) entity.FechaEntrega : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, entity.ObservacionesAlbaran);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto.HasValue ? (object) entity.IdContacto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, (entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, (entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, entity.DtoCompras);
			database.AddInParameter(commandWrapper, "@ImporteDtoComprasLinea", DbType.Currency, entity.ImporteDtoComprasLinea);
			database.AddInParameter(commandWrapper, "@ImporteDtoCompras", DbType.Currency, entity.ImporteDtoCompras);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, entity.IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, (entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, (entity.IdSysImportacion.HasValue ? (object) entity.IdSysImportacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosAranceles", DbType.Currency, entity.GastosAranceles);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, entity.PorcentajeGastosAranceles);
			database.AddInParameter(commandWrapper, "@SujetoAranceles", DbType.Boolean, entity.SujetoAranceles);
			database.AddInParameter(commandWrapper, "@IdContratoDelProveedor", DbType.String, entity.IdContratoDelProveedor);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, (entity.IdIncidencia.HasValue ? (object) entity.IdIncidencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, entity.IdPaisProcedencia);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, (entity.IdTipoTratamiento.HasValue ? (object) entity.IdTipoTratamiento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdResponsableAprobacion", DbType.String, entity.IdResponsableAprobacion);
			database.AddInParameter(commandWrapper, "@FechaAprobacion", DbType.DateTime, (entity.FechaAprobacion.HasValue ? (object) entity.FechaAprobacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdOfertaDelProveedor", DbType.String, entity.IdOfertaDelProveedor);
			database.AddInParameter(commandWrapper, "@EstadoAutorizacion", DbType.Int32, entity.EstadoAutorizacion);
			database.AddInParameter(commandWrapper, "@IdResponsableAutorizacion", DbType.String, entity.IdResponsableAutorizacion);
			database.AddInParameter(commandWrapper, "@FechaAutorizacion", DbType.DateTime, (entity.FechaAutorizacion.HasValue ? (object) entity.FechaAutorizacion : System.DBNull.Value));
			// The row stamp read when the entity was loaded, or returned by its last save, is sent
			// in so the procedure can compare it with the stored one; the row count checked below
			// is what reports the result of that comparison.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, (entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, entity.SujetoRPAImport);
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, (entity.IdPlan.HasValue ? (object) entity.IdPlan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSeriePedidosCompra", DbType.String, entity.IdSeriePedidosCompra);
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, (entity.IdSysFacturaOriginal.HasValue ? (object) entity.IdSysFacturaOriginal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa);
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, (entity.IdDomicilioProcedencia.HasValue ? (object) entity.IdDomicilioProcedencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DireccionProcedencia", DbType.String, entity.DireccionProcedencia);
			database.AddInParameter(commandWrapper, "@CodigoPostalProcedencia", DbType.String, entity.CodigoPostalProcedencia);
			database.AddInParameter(commandWrapper, "@ProvinciaProcedencia", DbType.String, entity.ProvinciaProcedencia);
			database.AddInParameter(commandWrapper, "@MunicipioProcedencia", DbType.String, entity.MunicipioProcedencia);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, entity.IdPaisProcedencia2);
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, (entity.ValidarCentroProductivo.HasValue ? (object) entity.ValidarCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DdsImp", DbType.String, entity.DdsImp);
			database.AddInParameter(commandWrapper, "@CodigoVerificacion", DbType.String, entity.CodigoVerificacion);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ConformeEUDR", DbType.Boolean, entity.ConformeEUDR);
			// An 8-byte binary output slot receives the stamp the row carries after the update,
			// which is read back once the command has run.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			// Extra columns registered for the PedidosCompra type are looked up at run time; when
			// the lookup returns null, only the fixed parameters above are sent.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PedidosCompra));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo value, with
					// its DbType mapped from IdCampoSource and its value taken from the entity's
					// CustomFields by the same name. A field called Color, for example, becomes
					// @Color.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			// Holds the affected-row count returned by whichever execution path runs below.
			int results = 0;
				
			// With a transaction manager, the command runs on that manager's connection and
			// transaction, so the update commits or rolls back with the caller's other work.
			// Without one, it runs directly through the database object created above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);;
			}
			else
			{
			 results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// A count of zero means no row matched what the procedure was given, for example a
			// stale stamp or a key that no longer exists. The exception leaves the entity's stamp,
			// original key and change state untouched, so the caller can reload the entity and try
			// again.
			if (results == 0) throw new DBConcurrencyException("Concurrency exception");
			// The entity takes the stamp produced by this update, so a following Update on the
			// same instance passes the current stamp rather than the one it was loaded with.
			entity.IdSysStamp = (byte[]) database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			// After a successful write, the current key becomes the original key. The next update
			// then sends matching old and new key values unless the key is changed again.
			entity.OriginalIdSysPedido = entity.IdSysPedido;				
				
			// This event fires after the stamp and key have been refreshed but before
			// AcceptChanges, so handlers still see the entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// Change tracking is cleared only on this success path; an exception from execution or
			// from the concurrency check leaves the entity marked as changed.
			entity.AcceptChanges();
			// Any non-zero count, including a negative one, converts to true. Zero never reaches
			// this line, so the method returns only true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
	} // class
} // namespace
