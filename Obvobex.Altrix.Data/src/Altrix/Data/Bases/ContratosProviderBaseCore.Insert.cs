/*
 * Inserts one Contratos entity through the "Contratos_Insert" stored procedure. Insert builds the
 * command and raises OnDataRequesting. It then binds each entity property as a named input
 * parameter, passing empty nullable values as SQL NULL, and appends any custom fields described
 * for the Contratos type. It runs the command inside the caller's transaction when one is given,
 * or directly on a new SqlDatabase otherwise. After execution it reads the IdSysStamp output back
 * into the entity, records the original key, accepts changes and raises OnDataRequested, so
 * handlers see the saved state.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base data access class of the <see cref="Obvobex.Altrix.Model.Contratos"/> type.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{
		#region Insert methods

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.Contratos object using a SqlTransaction.
		///</summary>
		///<remarks>
		/// After the insert operation, the object will contain new values if an Auto Increment column is part of the Primary keys.
		/// You will need a transaction already started before you can use this method.
		///</remarks>
		///<param name="transactionManager">A TransactionManager in a transaction.</param>
		///<param name="entity">Obvobex.Altrix.Model.Contratos object to insert.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Contratos entity)
		{
		    // Create the database object
			SqlDatabase database = new SqlDatabase( this._connectionString );
			
			// The command is a wrapper for the "Contratos_Insert" procedure on the database built
			// from this provider's connection string, and every parameter below is added to it by
			// name.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_Insert");

			// The requesting event is raised before any parameter is added, so its handlers
			// receive a command with no parameters yet and the entity exactly as the caller passed
			// it.
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));

			// Fixed parameters start here, one per entity property, each with an explicit DbType;
			// values of non-nullable properties are passed as they stand.
			database.AddInParameter(dbCommand, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
			// String properties are handed over directly, without the HasValue to DBNull mapping
			// used for nullable value types, so any conversion of a null string is left to the
			// data library.
			database.AddInParameter(dbCommand, "@IdContrato", DbType.String, entity.IdContrato);
			// IdSysContrato goes in as an input, not an output, so the inserted key is whatever
			// value the entity already holds; nothing reads it back from the procedure.
			database.AddInParameter(dbCommand, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
			// For nullable value types, a value is boxed and sent only when HasValue is true;
			// otherwise DBNull.Value is sent, which the database stores as NULL. For example,
			// EjercicioOferta = null sends NULL, and EjercicioOferta = 2020 sends 2020.
			database.AddInParameter(dbCommand, "@EjercicioOferta", DbType.Int32, entity.EjercicioOferta.HasValue ? (object)entity.EjercicioOferta : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdOferta", DbType.String, entity.IdOferta);
			// FechaContrato is a non-nullable date and is always sent, unlike FechaInicioContrato
			// and FechaFinContrato, which use the nullable mapping.
			database.AddInParameter(dbCommand, "@FechaContrato", DbType.DateTime, entity.FechaContrato);
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(dbCommand, "@IdContratoDelCliente", DbType.String, entity.IdContratoDelCliente);
			// Boolean flags such as Bloqueado are sent directly as DbType.Boolean.
			database.AddInParameter(dbCommand, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(dbCommand, "@FechaInicioContrato", DbType.DateTime, entity.FechaInicioContrato.HasValue ? (object)entity.FechaInicioContrato : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FechaFinContrato", DbType.DateTime, entity.FechaFinContrato.HasValue ? (object)entity.FechaFinContrato : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@AcuerdoEntrega", DbType.Int32, entity.AcuerdoEntrega);
			database.AddInParameter(dbCommand, "@NumLineas", DbType.Int32, entity.NumLineas);
			database.AddInParameter(dbCommand, "@NumEntregasEstimadas", DbType.Int32, entity.NumEntregasEstimadas.HasValue ? (object)entity.NumEntregasEstimadas : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@TextoIntroductorioContrato", DbType.String, entity.TextoIntroductorioContrato);
			database.AddInParameter(dbCommand, "@TextoCierreContrato", DbType.String, entity.TextoCierreContrato);
			database.AddInParameter(dbCommand, "@ObservacionesContrato", DbType.String, entity.ObservacionesContrato);
			database.AddInParameter(dbCommand, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(dbCommand, "@EstadoContrato", DbType.Int32, entity.EstadoContrato);
			// Money amounts use DbType.Currency, while rates and factors such as DtoProntoPago
			// below use DbType.Decimal, so each value is bound with the type declared here rather
			// than one inferred from its CLR type.
			database.AddInParameter(dbCommand, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(dbCommand, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(dbCommand, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(dbCommand, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			database.AddInParameter(dbCommand, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			database.AddInParameter(dbCommand, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			database.AddInParameter(dbCommand, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(dbCommand, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(dbCommand, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			database.AddInParameter(dbCommand, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(dbCommand, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			database.AddInParameter(dbCommand, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(dbCommand, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(dbCommand, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(dbCommand, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(dbCommand, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(dbCommand, "@FormaPago", DbType.String, entity.FormaPago);
			// The payment schedule fields from NumeroPagos to FinNoPago are all nullable and each
			// becomes NULL when it has no value.
			database.AddInParameter(dbCommand, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@InicioNoPago", DbType.DateTime, entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FinNoPago", DbType.DateTime, entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(dbCommand, "@IdClienteDestino", DbType.String, entity.IdClienteDestino);
			database.AddInParameter(dbCommand, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			database.AddInParameter(dbCommand, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(dbCommand, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(dbCommand, "@DC", DbType.String, entity.DC);
			database.AddInParameter(dbCommand, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(dbCommand, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(dbCommand, "@IdTransportista", DbType.String, entity.IdTransportista);
			// IdContacto is a nullable 64-bit id; an unset contact is stored as NULL rather than
			// zero.
			database.AddInParameter(dbCommand, "@IdContacto", DbType.Int64, entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@AtencionDe", DbType.String, entity.AtencionDe);
			database.AddInParameter(dbCommand, "@ConCopia", DbType.String, entity.ConCopia);
			database.AddInParameter(dbCommand, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(dbCommand, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(dbCommand, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(dbCommand, "@EntregaUnica", DbType.Boolean, entity.EntregaUnica);
			database.AddInParameter(dbCommand, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(dbCommand, "@ContarPago", DbType.Int32, entity.ContarPago);
			database.AddInParameter(dbCommand, "@NumPedidos", DbType.Int32, entity.NumPedidos);
			database.AddInParameter(dbCommand, "@NumAlbaranes", DbType.Int32, entity.NumAlbaranes);
			database.AddInParameter(dbCommand, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(dbCommand, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(dbCommand, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(dbCommand, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			database.AddInParameter(dbCommand, "@DocumentoPara", DbType.Int32, entity.DocumentoPara);
			database.AddInParameter(dbCommand, "@IdDomicilioEnvio", DbType.Int32, entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(dbCommand, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(dbCommand, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(dbCommand, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(dbCommand, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			// IdSysStamp is the one output parameter, an 8-byte binary, declared in the middle of
			// the inputs. Its value exists only after the command has run and is read back further
			// down.
			database.AddOutParameter(dbCommand, "@IdSysStamp", DbType.Binary, 8);
			// Parameters after the output continue with the same rules, either a direct value or
			// the nullable-to-DBNull mapping.
			database.AddInParameter(dbCommand, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius);
			database.AddInParameter(dbCommand, "@IdSysOferta", DbType.Int64, entity.IdSysOferta.HasValue ? (object)entity.IdSysOferta : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(dbCommand, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(dbCommand, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(dbCommand, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
			database.AddInParameter(dbCommand, "@SujetoRPA", DbType.Boolean, entity.SujetoRPA);
			database.AddInParameter(dbCommand, "@IdDomicilioConsignado", DbType.Int32, entity.IdDomicilioConsignado.HasValue ? (object)entity.IdDomicilioConsignado : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@EstadoEstimacion", DbType.Int32, entity.EstadoEstimacion);
			database.AddInParameter(dbCommand, "@IdSysSeguroDivisa", DbType.Int64, entity.IdSysSeguroDivisa.HasValue ? (object)entity.IdSysSeguroDivisa : System.DBNull.Value);
			// ImporteAsignado is a nullable Currency value, unlike the other money amounts above,
			// so an unassigned amount is stored as NULL instead of 0.
			database.AddInParameter(dbCommand, "@ImporteAsignado", DbType.Currency, entity.ImporteAsignado.HasValue ? (object)entity.ImporteAsignado : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(dbCommand, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport);
			database.AddInParameter(dbCommand, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(dbCommand, "@TipoComision2", DbType.Int32, entity.TipoComision2.HasValue ? (object)entity.TipoComision2 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FactorComision2", DbType.Currency, entity.FactorComision2.HasValue ? (object)entity.FactorComision2 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@ImporteComision2", DbType.Currency, entity.ImporteComision2.HasValue ? (object)entity.ImporteComision2 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdMonedaComision2", DbType.String, entity.IdMonedaComision2);
			database.AddInParameter(dbCommand, "@PorcentajePropiedad", DbType.Decimal, entity.PorcentajePropiedad.HasValue ? (object)entity.PorcentajePropiedad : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@PorcentajePropiedad2", DbType.Decimal, entity.PorcentajePropiedad2.HasValue ? (object)entity.PorcentajePropiedad2 : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			database.AddInParameter(dbCommand, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas);
			database.AddInParameter(dbCommand, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@PorcentajeGastosFinanciacion", DbType.Decimal, entity.PorcentajeGastosFinanciacion.HasValue ? (object)entity.PorcentajeGastosFinanciacion : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@GastosFinanciacion", DbType.Currency, entity.GastosFinanciacion);
			database.AddInParameter(dbCommand, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(dbCommand, "@EsRatio", DbType.Boolean, entity.EsRatio);
			database.AddInParameter(dbCommand, "@TipoFijacion", DbType.Int32, entity.TipoFijacion.HasValue ? (object)entity.TipoFijacion : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Mercado", DbType.Int32, entity.Mercado.HasValue ? (object)entity.Mercado : System.DBNull.Value);
			// ValidarCentroProductivo is a nullable boolean, so this column can be true, false or
			// NULL.
			database.AddInParameter(dbCommand, "@ValidarCentroProductivo", DbType.Boolean, entity.ValidarCentroProductivo.HasValue ? (object)entity.ValidarCentroProductivo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@CantidadMinimaPedido", DbType.Decimal, entity.CantidadMinimaPedido.HasValue ? (object)entity.CantidadMinimaPedido : System.DBNull.Value);
			// IdTipoPrecio is the last fixed parameter; any custom fields are appended after it.
			database.AddInParameter(dbCommand, "@IdTipoPrecio", DbType.Int32, entity.IdTipoPrecio);

			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Contratos));
			// When the descriptor returns null, no extra parameters are added; an empty list
			// likewise adds none.
			if (customFields != null)
			{
				// Each custom field described for the Contratos type adds exactly one parameter.
				foreach (LineaTabla lt in customFields)
				{
					// The parameter name is "@" followed by the field's Campo, so a field with
					// Campo "X" becomes "@X". Its DbType comes from Utility.GetDbType applied to
					// IdCampoSource, and its value is the entity's CustomFields entry under the
					// same Campo key.
					database.AddInParameter(dbCommand, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}			
			
			// results receives the count returned by Utility.ExecuteNonQuery and stays 0 only if
			// neither branch assigns it.
			int results = 0;
			// A non-null transaction manager runs the command within its transaction; a null one
			// sends it to the SqlDatabase created at the start of the method.
			if (transactionManager != null)
			{
				// This path joins the caller's transaction, so committing or rolling back the
				// insert is left to the caller.
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				// This path executes the command directly against the database built from the
				// provider's connection string.
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

            // OutputParameters
			object _source;

			// The output value is read from the same command object after execution; reading it
			// before the command runs would not return the procedure's value.
			_source = (object)database.GetParameterValue(dbCommand, "@IdSysStamp");
			// The object is cast straight to a byte array and stored as the entity's new
			// IdSysStamp.
			entity.IdSysStamp = (byte[]) _source;

            // The key just inserted is copied into OriginalIdSysContrato, so the entity's original
            // key and current key hold the same value.
            entity.OriginalIdSysContrato = entity.IdSysContrato;

			// Raise the Event.			
			entity.AcceptChanges();
			// The requested event is raised after AcceptChanges, so its handlers see the entity
			// with IdSysStamp and the original key already set, together with the same command
			// that was executed.
			this.OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
            // Convert.ToBoolean yields true for any nonzero count, including a negative one, and
            // false only for 0. For example, 1 gives true and 0 gives false.
            return (System.Convert.ToBoolean(results));
        }
		#endregion
	}
}
