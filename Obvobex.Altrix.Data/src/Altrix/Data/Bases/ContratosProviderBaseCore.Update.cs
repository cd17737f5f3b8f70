/*
 * Saves the changes in one Contratos entity to the database through the "Contratos_Update" stored
 * procedure and returns true when a row was updated. A command is built for the procedure and
 * every entity property is bound as an input parameter, with unset nullable values sent as DBNull.
 * Next come an 8-byte output parameter for the returned stamp and one extra parameter per
 * registered custom field. The command runs inside the caller's transaction when one is given, or
 * on its own otherwise. If no row was affected it throws DBConcurrencyException; on success it
 * copies the new stamp and key back into the entity and marks it unchanged.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for providers that work with <see cref="Obvobex.Altrix.Model.Contratos"/> objects.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{
    	/////////////////////////////////////////////////
    	/// <summary>
    	///	Update an existing row in the DataSource. 
    	/// </summary>
    	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    	/// <param name="entity">Represents a record of 'dbo.Contratos' table</param>
    	/// <returns>Returns true if operation is successful.</returns>
    	/////////////////////////////////////////////////
    	public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Contratos entity)
	    {
	        // A new SqlDatabase is built from _connectionString on every call. Even when a
	        // transaction manager is supplied, this object still adds the parameters and reads the
	        // output stamp back; only execution goes through the transaction.
	        SqlDatabase database = new SqlDatabase(_connectionString);
			// The command targets the stored procedure by name, so each parameter name added below
			// has to match a parameter that procedure declares.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_Update");

		            // Raise event
		            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));

				    // Properties that are not nullable are passed straight to AddInParameter
				    // together with the DbType that sets how the provider sends them.
				    database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
				    // Strings are passed as they are, with no HasValue test. Whatever the entity
				    // holds, including null, goes to AddInParameter unchanged.
				    database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
				    database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
				    // The current key and the original key are both sent. After a successful
				    // update the original is set equal to the current value, so a later update
				    // sends matching values unless the key is changed again.
				    database.AddInParameter(commandWrapper, "@OriginalIdSysContrato", DbType.Int64, entity.OriginalIdSysContrato);
				    // Nullable values use this pattern: if HasValue is true the value is boxed as
				    // object, otherwise System.DBNull.Value is sent. For example, an unset
				    // EjercicioOferta becomes DBNull, while 2019 is sent as the Int32 2019. Both
				    // branches are cast to object so the conditional expression has a single type.
				    database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, (entity.EjercicioOferta.HasValue)? (object) entity.EjercicioOferta : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, entity.IdOferta);
				    database.AddInParameter(commandWrapper, "@FechaContrato", DbType.DateTime, entity.FechaContrato);
				    database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
				    database.AddInParameter(commandWrapper, "@IdContratoDelCliente", DbType.String, entity.IdContratoDelCliente);
				    // Boolean flags with no nullable wrapper are always sent as true or false,
				    // never as DBNull.
				    database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
				    // Both contract dates are optional. Each one is sent as DBNull on its own when
				    // unset, so either, both or neither may be null.
				    database.AddInParameter(commandWrapper, "@FechaInicioContrato", DbType.DateTime, (entity.FechaInicioContrato.HasValue)? (object) entity.FechaInicioContrato : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@FechaFinContrato", DbType.DateTime, (entity.FechaFinContrato.HasValue)? (object) entity.FechaFinContrato : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@AcuerdoEntrega", DbType.Int32, entity.AcuerdoEntrega);
				    database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas);
				    database.AddInParameter(commandWrapper, "@NumEntregasEstimadas", DbType.Int32, (entity.NumEntregasEstimadas.HasValue)? (object) entity.NumEntregasEstimadas : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@TextoIntroductorioContrato", DbType.String, entity.TextoIntroductorioContrato);
				    database.AddInParameter(commandWrapper, "@TextoCierreContrato", DbType.String, entity.TextoCierreContrato);
				    database.AddInParameter(commandWrapper, "@ObservacionesContrato", DbType.String, entity.ObservacionesContrato);
				    database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
				    database.AddInParameter(commandWrapper, "@EstadoContrato", DbType.Int32, entity.EstadoContrato);
				    // Money amounts use DbType.Currency, while percentages and rates such as
				    // DtoProntoPago use DbType.Decimal. When a parameter is added, its DbType has
				    // to follow the same split.
				    database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
				    database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
				    database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
				    database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
				    database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
				    database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
				    database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
				    database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
				    database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
				    database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
				    database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
				    database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
				    database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
				    database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
				    database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
				    database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
				    database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
				    database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
				    // The payment-schedule counts and days are each nullable on their own. Any mix
				    // of set and unset values is passed through one by one, with no check here
				    // that they agree with each other.
				    database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue)? (object) entity.NumeroPagos : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue)? (object) entity.DiasPrimerPago : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue)? (object) entity.DiasSiguientesPagos : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue)? (object) entity.DiaPago1 : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue)? (object) entity.DiaPago2 : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue)? (object) entity.InicioNoPago : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue)? (object) entity.FinNoPago : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
				    database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, entity.IdClienteDestino);
				    database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
				    database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
				    database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
				    database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
				    database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
				    database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
				    database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
				    database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto.HasValue)? (object) entity.IdContacto : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@AtencionDe", DbType.String, entity.AtencionDe);
				    database.AddInParameter(commandWrapper, "@ConCopia", DbType.String, entity.ConCopia);
				    database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
				    database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
				    database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
				    database.AddInParameter(commandWrapper, "@EntregaUnica", DbType.Boolean, entity.EntregaUnica);
				    database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
				    database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
				    database.AddInParameter(commandWrapper, "@NumPedidos", DbType.Int32, entity.NumPedidos);
				    database.AddInParameter(commandWrapper, "@NumAlbaranes", DbType.Int32, entity.NumAlbaranes);
				    database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
				    database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
				    database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
				    database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
				    database.AddInParameter(commandWrapper, "@DocumentoPara", DbType.Int32, entity.DocumentoPara);
				    database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, (entity.IdDomicilioEnvio.HasValue)? (object) entity.IdDomicilioEnvio : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
				    database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
				    database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
				    database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
				    database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
				    // The stamp the entity currently holds is sent as binary. After a successful
				    // run it is replaced by the value returned in @ReturnedIdSysStamp, so the
				    // entity always carries the stamp from its latest save.
				    database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
				    database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius);
				    database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, (entity.IdSysOferta.HasValue)? (object) entity.IdSysOferta : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
				    database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
				    database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
				    database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
				    database.AddInParameter(commandWrapper, "@SujetoRPA", DbType.Boolean, entity.SujetoRPA);
				    database.AddInParameter(commandWrapper, "@IdDomicilioConsignado", DbType.Int32, (entity.IdDomicilioConsignado.HasValue)? (object) entity.IdDomicilioConsignado : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@EstadoEstimacion", DbType.Int32, entity.EstadoEstimacion);
				    database.AddInParameter(commandWrapper, "@IdSysSeguroDivisa", DbType.Int64, (entity.IdSysSeguroDivisa.HasValue)? (object) entity.IdSysSeguroDivisa : System.DBNull.Value);
				    // ImporteAsignado is the one Currency value that can be sent as DBNull; the
				    // other amounts in this group are always sent as values.
				    database.AddInParameter(commandWrapper, "@ImporteAsignado", DbType.Currency, (entity.ImporteAsignado.HasValue)? (object) entity.ImporteAsignado : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
				    database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, (entity.IdTipoTransaccion.HasValue)? (object) entity.IdTipoTransaccion : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport);
				    database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
				    database.AddInParameter(commandWrapper, "@TipoComision2", DbType.Int32, (entity.TipoComision2.HasValue)? (object) entity.TipoComision2 : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@FactorComision2", DbType.Currency, (entity.FactorComision2.HasValue)? (object) entity.FactorComision2 : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@ImporteComision2", DbType.Currency, (entity.ImporteComision2.HasValue)? (object) entity.ImporteComision2 : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdMonedaComision2", DbType.String, entity.IdMonedaComision2);
				    database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, (entity.PorcentajePropiedad.HasValue)? (object) entity.PorcentajePropiedad : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@PorcentajePropiedad2", DbType.Decimal, (entity.PorcentajePropiedad2.HasValue)? (object) entity.PorcentajePropiedad2 : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
				    database.AddInParameter(commandWrapper, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas);
				    database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue)? (object) entity.IdSysAlmacen : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino.HasValue)? (object) entity.IdSysAlmacenDestino : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue)? (object) entity.IdTarifa : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@PorcentajeGastosFinanciacion", DbType.Decimal, (entity.PorcentajeGastosFinanciacion.HasValue)? (object) entity.PorcentajeGastosFinanciacion : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@GastosFinanciacion", DbType.Currency, entity.GastosFinanciacion);
				    database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
				    database.AddInParameter(commandWrapper, "@EsRatio", DbType.Boolean, entity.EsRatio);
				    database.AddInParameter(commandWrapper, "@TipoFijacion", DbType.Int32, (entity.TipoFijacion.HasValue)? (object) entity.TipoFijacion : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@Mercado", DbType.Int32, (entity.Mercado.HasValue)? (object) entity.Mercado : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, (entity.ValidarCentroProductivo.HasValue)? (object) entity.ValidarCentroProductivo : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue)? (object) entity.IdSysCentroProductivo : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@CantidadMinimaPedido", DbType.Decimal, (entity.CantidadMinimaPedido.HasValue)? (object) entity.CantidadMinimaPedido : System.DBNull.Value);
				    database.AddInParameter(commandWrapper, "@IdTipoPrecio", DbType.Int32, entity.IdTipoPrecio);
			        // This output parameter is sized to 8 bytes. After execution its value is cast
			        // to byte[] and stored as the entity's new IdSysStamp.
			        database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
					// Custom fields are looked up by the Contratos type, not by the entity
					// instance. A null list means no extra parameters are added, and the fixed
					// parameter set is used alone.
					TList<LineaTabla> customFieldsLineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(Contratos));
					if (customFieldsLineaTabla != null)
					{
						// Each custom field adds one parameter after the fixed ones and after the
						// output parameter, so the procedure has to accept these extra names.
						foreach (LineaTabla lineaTabla in customFieldsLineaTabla)
						{
							// The parameter name is "@" followed by the field's Campo, so a Campo
							// of "Color" gives "@Color". The DbType comes from Utility.GetDbType
							// applied to IdCampoSource, and the value is read from
							// entity.CustomFields under the same Campo key.
							database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
						}
					}

			// results receives the count that ExecuteNonQuery returns, and both the concurrency
			// check and the boolean result depend on it.
			int results = 0;
			// With a transaction manager, the command runs on that manager's connection and
			// transaction, so commit or rollback stays with the caller. Without one, the command
			// runs directly against the database built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// A count of zero means the procedure updated nothing. The method throws at this
			// point, before the stamp is read back, before OnDataRequested is raised and before
			// AcceptChanges is called, so on failure the entity keeps its old stamp, key and
			// pending changes.
			if (results == 0)
			{
				// DBConcurrencyException signals that the update matched no row. Callers can catch
				// this type separately from other database errors.
				throw new DBConcurrencyException("Concurrency exception");
			}

		                // Check out parameters                
		                  entity.IdSysStamp = (byte[]) database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");

						// After a successful update the original key is moved up to the current
						// key. The next update then sends matching values unless IdSysContrato
						// changes again.
						entity.OriginalIdSysContrato = entity.IdSysContrato;
	                // Raise event
	                OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
			// AcceptChanges runs after OnDataRequested, so handlers of that event still see the
			// entity with its pending-change state, along with the new stamp and the synced key.
			entity.AcceptChanges();
			// Convert.ToBoolean returns true for any nonzero count, and a zero count has already
			// thrown above, so whenever this line is reached it returns true.
			return Convert.ToBoolean(results);
		}    	
    	    		
		#region Helper methods

			#region DeepLoad Helper Methods

		#endregion

		#endregion
		
  } // end class
} // end namespace
