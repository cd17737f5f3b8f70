/*
 * Inserts one Albaranes record through the "Albaranes_Insert" stored procedure and returns whether
 * any rows were affected. Control passes through four steps. First a command is built and the
 * OnDataRequesting event is raised. Next each entity property is bound as a named input parameter,
 * with nullable values mapped to DBNull, and any custom fields defined for the type are added. The
 * command then runs, inside the caller's transaction if one is given. Finally the @IdSysStamp
 * output is copied back, the entity is marked unchanged, and OnDataRequested is raised.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="Obvobex.Altrix.Model.Albaranes"/> objects. 
	///</summary>
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{		
		#region Insert methods
		
		///<summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.Albaranes"/> object.
		///</summary>
		///<param name="transactionManager">The transaction to use, or null to run without one.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Albaranes"/> object to insert.</param>
		///<returns>true if the insert command affected any rows, otherwise false.</returns>
		///<remarks>After the insert command has been executed, the row stamp is read back from the output parameter.</remarks>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Albaranes entity)
		{
		
			// A new SqlDatabase is created from _connectionString on every call. It is used to
			// build the command, bind parameters and read the output parameter even when a
			// transaction manager is supplied; in that case only the execution itself goes through
			// the transaction manager.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is obtained by procedure name. Every parameter below is added by name,
			// so each "@" name must match a parameter of "Albaranes_Insert". Adding or renaming a
			// column means changing both this list and the procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_Insert");
								
			// Raised before any property value is read into a parameter. A handler that changes
			// the entity here therefore changes what gets inserted, and a handler that throws
			// stops the insert before anything reaches the database.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
		    	

			// Each property is read through a cast to AlbaranesBase. If entity is not an
			// AlbaranesBase, the language raises InvalidCastException on this first line, before
			// the command runs.
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", DbType.Int32, ((AlbaranesBase)entity).EjercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, ((AlbaranesBase)entity).IdAlbaran);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, ((AlbaranesBase)entity).IdSysAlbaran);
			// For nullable properties a missing value is sent as DBNull.Value, and a present value
			// is boxed to object so both branches of the conditional share a type. For example,
			// EjercicioContrato = 5 binds 5, and EjercicioContrato = null binds SQL NULL.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((AlbaranesBase)entity).EjercicioContrato.HasValue ? (object) ((AlbaranesBase)entity).EjercicioContrato : System.DBNull.Value);
			// String properties are passed as they are, with no DBNull substitution here. How a
			// null string is sent is left to the database layer.
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, ((AlbaranesBase)entity).IdContrato);
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, ((AlbaranesBase)entity).EjercicioPedido.HasValue ? (object) ((AlbaranesBase)entity).EjercicioPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, ((AlbaranesBase)entity).IdPedido);
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, ((AlbaranesBase)entity).EjercicioFactura.HasValue ? (object) ((AlbaranesBase)entity).EjercicioFactura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, ((AlbaranesBase)entity).IdFactura);
			database.AddInParameter(commandWrapper, "@FechaDocumento", DbType.DateTime, ((AlbaranesBase)entity).FechaDocumento.HasValue ? (object) ((AlbaranesBase)entity).FechaDocumento : System.DBNull.Value);
			// FechaAlbaran is bound directly, not through the HasValue pattern used for
			// FechaDocumento above. It therefore always carries a value from the entity.
			database.AddInParameter(commandWrapper, "@FechaAlbaran", DbType.DateTime, ((AlbaranesBase)entity).FechaAlbaran);
			database.AddInParameter(commandWrapper, "@EstadoAlbaran", DbType.Int32, ((AlbaranesBase)entity).EstadoAlbaran);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, ((AlbaranesBase)entity).IdCliente);
			database.AddInParameter(commandWrapper, "@IdPedidoDelCliente", DbType.String, ((AlbaranesBase)entity).IdPedidoDelCliente);
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, ((AlbaranesBase)entity).NumLineas);
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, ((AlbaranesBase)entity).ObservacionesAlbaran);
			// Monetary amounts are bound as DbType.Currency, while percentage-style values such as
			// DtoProntoPago below use DbType.Decimal. The DbType chosen here decides the parameter
			// type sent to the procedure.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, ((AlbaranesBase)entity).BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, ((AlbaranesBase)entity).ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, ((AlbaranesBase)entity).ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, ((AlbaranesBase)entity).ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, ((AlbaranesBase)entity).IdMoneda);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, ((AlbaranesBase)entity).TratamientoIVA);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, ((AlbaranesBase)entity).DtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, ((AlbaranesBase)entity).IdRepresentante);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, ((AlbaranesBase)entity).IdRepresentante2);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, ((AlbaranesBase)entity).Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, ((AlbaranesBase)entity).CodigoPostal);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, ((AlbaranesBase)entity).Provincia);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, ((AlbaranesBase)entity).Municipio);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, ((AlbaranesBase)entity).IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, ((AlbaranesBase)entity).IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, ((AlbaranesBase)entity).FormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((AlbaranesBase)entity).NumeroPagos.HasValue ? (object) ((AlbaranesBase)entity).NumeroPagos : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((AlbaranesBase)entity).DiasPrimerPago.HasValue ? (object) ((AlbaranesBase)entity).DiasPrimerPago : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((AlbaranesBase)entity).DiasSiguientesPagos.HasValue ? (object) ((AlbaranesBase)entity).DiasSiguientesPagos : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((AlbaranesBase)entity).DiaPago1.HasValue ? (object) ((AlbaranesBase)entity).DiaPago1 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((AlbaranesBase)entity).DiaPago2.HasValue ? (object) ((AlbaranesBase)entity).DiaPago2 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((AlbaranesBase)entity).InicioNoPago.HasValue ? (object) ((AlbaranesBase)entity).InicioNoPago : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((AlbaranesBase)entity).FinNoPago.HasValue ? (object) ((AlbaranesBase)entity).FinNoPago : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, ((AlbaranesBase)entity).TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, ((AlbaranesBase)entity).IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, ((AlbaranesBase)entity).MunicipioIncoterm);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, ((AlbaranesBase)entity).VencimientoNatural);
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, ((AlbaranesBase)entity).IdClienteDestino);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, ((AlbaranesBase)entity).ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((AlbaranesBase)entity).IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, ((AlbaranesBase)entity).FechaEntrega.HasValue ? (object) ((AlbaranesBase)entity).FechaEntrega : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, ((AlbaranesBase)entity).ImporteTransporte);
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, ((AlbaranesBase)entity).IdCuentaBancaria);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, ((AlbaranesBase)entity).IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, ((AlbaranesBase)entity).IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, ((AlbaranesBase)entity).DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, ((AlbaranesBase)entity).CCC);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, ((AlbaranesBase)entity).IBAN);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, ((AlbaranesBase)entity).TipoExpedicion);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((AlbaranesBase)entity).IdDomicilioEnvio.HasValue ? (object) ((AlbaranesBase)entity).IdDomicilioEnvio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, ((AlbaranesBase)entity).DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, ((AlbaranesBase)entity).CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, ((AlbaranesBase)entity).ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, ((AlbaranesBase)entity).MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, ((AlbaranesBase)entity).IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@FechaHoraCarga", DbType.DateTime, ((AlbaranesBase)entity).FechaHoraCarga.HasValue ? (object) ((AlbaranesBase)entity).FechaHoraCarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, ((AlbaranesBase)entity).ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, ((AlbaranesBase)entity).MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, ((AlbaranesBase)entity).CodigoContainer);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, ((AlbaranesBase)entity).CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@HoraLlegadaVehiculo", DbType.DateTime, ((AlbaranesBase)entity).HoraLlegadaVehiculo.HasValue ? (object) ((AlbaranesBase)entity).HoraLlegadaVehiculo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HoraSalidaVehiculo", DbType.DateTime, ((AlbaranesBase)entity).HoraSalidaVehiculo.HasValue ? (object) ((AlbaranesBase)entity).HoraSalidaVehiculo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, ((AlbaranesBase)entity).ImporteComision);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, ((AlbaranesBase)entity).TipoComision);
			// FactorComision is bound as Currency even though the next factor,
			// FactorCambioDivisas, is bound as Decimal. Changing either DbType changes the SQL
			// type and precision the procedure receives.
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, ((AlbaranesBase)entity).FactorComision);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, ((AlbaranesBase)entity).FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, ((AlbaranesBase)entity).ContarPago);
			database.AddInParameter(commandWrapper, "@AgenteAduana", DbType.String, ((AlbaranesBase)entity).AgenteAduana);
			database.AddInParameter(commandWrapper, "@FechaBillOfLading", DbType.DateTime, ((AlbaranesBase)entity).FechaBillOfLading.HasValue ? (object) ((AlbaranesBase)entity).FechaBillOfLading : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BillOfLading", DbType.String, ((AlbaranesBase)entity).BillOfLading);
			database.AddInParameter(commandWrapper, "@AcuerdoEntrega", DbType.Int32, ((AlbaranesBase)entity).AcuerdoEntrega);
			database.AddInParameter(commandWrapper, "@NombreBarco", DbType.String, ((AlbaranesBase)entity).NombreBarco);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, ((AlbaranesBase)entity).Bloqueado);
			database.AddInParameter(commandWrapper, "@PrecioTransporte", DbType.String, ((AlbaranesBase)entity).PrecioTransporte);
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, ((AlbaranesBase)entity).BaseImponibleEuro);
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, ((AlbaranesBase)entity).ImporteTotalEuro);
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, ((AlbaranesBase)entity).ImporteIVAEuro);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, ((AlbaranesBase)entity).IdProyecto);
			database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, ((AlbaranesBase)entity).SujetoAtradius);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((AlbaranesBase)entity).IdSysContrato.HasValue ? (object) ((AlbaranesBase)entity).IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, ((AlbaranesBase)entity).IdSysPedido.HasValue ? (object) ((AlbaranesBase)entity).IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, ((AlbaranesBase)entity).IdSysFactura.HasValue ? (object) ((AlbaranesBase)entity).IdSysFactura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, ((AlbaranesBase)entity).GastosFletes);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, ((AlbaranesBase)entity).GastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, ((AlbaranesBase)entity).GastosTransporte);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, ((AlbaranesBase)entity).PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, ((AlbaranesBase)entity).SeguroTransporte);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, ((AlbaranesBase)entity).IdIncidencia.HasValue ? (object) ((AlbaranesBase)entity).IdIncidencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, ((AlbaranesBase)entity).IdTipoTratamiento.HasValue ? (object) ((AlbaranesBase)entity).IdTipoTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, ((AlbaranesBase)entity).IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((AlbaranesBase)entity).IdTipoTransaccion.HasValue ? (object) ((AlbaranesBase)entity).IdTipoTransaccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, ((AlbaranesBase)entity).SujetoRPAExport);
			database.AddInParameter(commandWrapper, "@IdRPA", DbType.Int64, ((AlbaranesBase)entity).IdRPA.HasValue ? (object) ((AlbaranesBase)entity).IdRPA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DUA", DbType.String, ((AlbaranesBase)entity).DUA);
			database.AddInParameter(commandWrapper, "@FechaDUA", DbType.DateTime, ((AlbaranesBase)entity).FechaDUA.HasValue ? (object) ((AlbaranesBase)entity).FechaDUA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RegistroEstadoLiquidacion", DbType.String, ((AlbaranesBase)entity).RegistroEstadoLiquidacion);
			database.AddInParameter(commandWrapper, "@FechaRegistroEstadoLiquidacion", DbType.DateTime, ((AlbaranesBase)entity).FechaRegistroEstadoLiquidacion.HasValue ? (object) ((AlbaranesBase)entity).FechaRegistroEstadoLiquidacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, ((AlbaranesBase)entity).DtoVentas);
			database.AddInParameter(commandWrapper, "@ImporteDtoVentas", DbType.Currency, ((AlbaranesBase)entity).ImporteDtoVentas);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((AlbaranesBase)entity).IdTarifa.HasValue ? (object) ((AlbaranesBase)entity).IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranes", DbType.String, ((AlbaranesBase)entity).IdSerieAlbaranes);
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, ((AlbaranesBase)entity).BaseRetencion);
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, ((AlbaranesBase)entity).BaseRetencionEuro);
			// This is the only output parameter, declared as 8 bytes of binary. It has no input
			// value, and its content is available only after the command executes, where it is
			// read back into IdSysStamp.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@EstadoEntrega", DbType.Int32, ((AlbaranesBase)entity).EstadoEntrega);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, ((AlbaranesBase)entity).Conductor);
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, ((AlbaranesBase)entity).IdSysFacturaOriginal.HasValue ? (object) ((AlbaranesBase)entity).IdSysFacturaOriginal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, ((AlbaranesBase)entity).TipoRectificativa);
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, ((AlbaranesBase)entity).GastosVarios);
			// ValidarCentroProductivo is a nullable boolean, so a missing value reaches the
			// procedure as NULL rather than false.
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((AlbaranesBase)entity).ValidarCentroProductivo.HasValue ? (object) ((AlbaranesBase)entity).ValidarCentroProductivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((AlbaranesBase)entity).IdSysCentroProductivo.HasValue ? (object) ((AlbaranesBase)entity).IdSysCentroProductivo : System.DBNull.Value);
						
			// Custom fields configured for the Albaranes type are appended after the fixed
			// columns. When the descriptor returns null, the loop is skipped and only the fixed
			// parameters are sent.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Albaranes));
			if (customFields != null) {
				foreach (LineaTabla customField in customFields)
				{			    				
					// Each custom field becomes a parameter named "@" plus its Campo, so a field
					// "X" binds "@X". The DbType comes from Utility.GetDbType on IdCampoSource.
					// The value is looked up by Campo in the entity's CustomFields, cast to
					// Hashtable; a key missing from the Hashtable yields null.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), ((Hashtable)((EntityBase)entity).CustomFields)[customField.Campo]);
				}
			}

			// Holds the row count returned by ExecuteNonQuery, which becomes the boolean result.
			int retVal = 0;
			
			// With a transaction manager the insert joins the caller's transaction, so committing
			// or rolling back is up to that caller. Without one, the command runs directly against
			// the database created above.
			if(transactionManager != null)
			{
				retVal = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				retVal = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Read only after execution, because an output parameter has no value before then. The
			// result is cast to byte[] and stored on the entity as IdSysStamp, and
			// OriginalIdSysAlbaran is then set to the IdSysAlbaran just inserted.
			object _cmdResult = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			
			((AlbaranesBase)entity).IdSysStamp = (byte[])_cmdResult;
			
			    		
			((AlbaranesBase)entity).OriginalIdSysAlbaran = ((AlbaranesBase)entity).IdSysAlbaran;
			
			// Called after the stamp and the original key are written back, so those assignments
			// are not left as pending changes. It runs whatever retVal is, including zero.
			entity.AcceptChanges();
			
			// Raised only when execution did not throw. There is no try/catch, so an exception
			// from ExecuteNonQuery skips the stamp read, AcceptChanges and this event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		    	
			// Convert.ToBoolean turns any nonzero count into true. A count of 1 gives true and 0
			// gives false, and a negative count would also give true.
			return (bool)Convert.ToBoolean(retVal);
		}
		#endregion
		
	}
} // end namespace
