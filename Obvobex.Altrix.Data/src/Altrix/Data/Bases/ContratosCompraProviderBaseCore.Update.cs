/*
 * Writes an edited ContratosCompra entity back to its table through the "ContratosCompra_Update"
 * stored procedure. Each entity property becomes one input parameter, and any custom fields
 * registered for the type are added after them. The command runs inside the supplied transaction
 * when there is one, and otherwise directly on a SqlDatabase built from the provider's connection
 * string. If no row is affected, a DBConcurrencyException is thrown. Otherwise the new stamp
 * returned by the procedure is copied onto the entity, the original key is aligned with the
 * current key, OnDataRequested is raised and AcceptChanges is called, in that order.
 */
namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Data.Common;
	using System.Data.SqlClient;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.SqlClient;

	#region ContratosCompraProviderBaseCore
	
	///<summary>
	/// This class is the base class for any <see cref="ContratosCompraProviderBase"/> implementation.
	/// It exposes methods to manage <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region Update
	
		///<summary>
		/// Updates an existing row in the ContratosCompra table.
		///</summary>
		/// <remarks>If the entity contains custom fields, they will be part of the parameters.</remarks>
		/// <returns>
		///		<c>true</c> if the Obvobex.Altrix.Model.ContratosCompra object was succesfully updated; 
		///		otherwise, <c>false</c>.
		///</returns>
		/// <exception cref="DBConcurrencyException">No row was updated.</exception>
		public override Boolean Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosCompra entity)
		{
			// A fresh SqlDatabase is created on every call. It is used to build the parameters, to
			// run the command when no transaction is given, and to read the output stamp after
			// either execution path.
			Database database = new  SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_Update");

			// Raised after the command is obtained but before this method adds any parameters. Its
			// matching OnDataRequested call runs only after the write succeeds, so a failed update
			// raises only this event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
			// Both the current key and the key the entity was loaded with are sent. After a
			// successful update, OriginalIdSysContrato is set to IdSysContrato further down, so a
			// later update of the same instance passes two equal values.
			database.AddInParameter(commandWrapper, "@OriginalIdSysContrato", DbType.Int64, entity.OriginalIdSysContrato);
			database.AddInParameter(commandWrapper, "@FechaContrato", DbType.DateTime, entity.FechaContrato);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdContratoDelProveedor", DbType.String, entity.IdContratoDelProveedor);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			// Nullable properties are sent as DBNull.Value when empty, so the column receives SQL
			// NULL. The (object) cast is needed because both branches of the conditional must
			// share a type. For example, a FechaInicioContrato with no value sends DBNull, and one
			// holding a date sends that boxed DateTime.
			database.AddInParameter(commandWrapper, "@FechaInicioContrato", DbType.DateTime, entity.FechaInicioContrato.HasValue ? (object) entity.FechaInicioContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFinContrato", DbType.DateTime, entity.FechaFinContrato.HasValue ? (object) entity.FechaFinContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@AcuerdoEntrega", DbType.Int32, entity.AcuerdoEntrega.HasValue ? (object) entity.AcuerdoEntrega : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas.HasValue ? (object) entity.NumLineas : DBNull.Value);
			// Reference-typed properties such as strings are passed as they are, with no DBNull
			// substitution, unlike the nullable value types above.
			database.AddInParameter(commandWrapper, "@TextoIntroductorioContrato", DbType.String, entity.TextoIntroductorioContrato);
			database.AddInParameter(commandWrapper, "@TextoCierreContrato", DbType.String, entity.TextoCierreContrato);
			database.AddInParameter(commandWrapper, "@ObservacionesContrato", DbType.String, entity.ObservacionesContrato);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@EstadoContrato", DbType.Int32, entity.EstadoContrato);
			// Monetary amounts are declared as DbType.Currency, while rates and factors such as
			// DtoProntoPago and FactorCambioDivisas use DbType.Decimal.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, entity.FinNoPago.HasValue ? (object) entity.FinNoPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto.HasValue ? (object) entity.IdContacto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntregaUnica", DbType.Boolean, entity.EntregaUnica.HasValue ? (object) entity.EntregaUnica : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, entity.MantenerCambioDivisa);
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
			database.AddInParameter(commandWrapper, "@NumPedidos", DbType.Int32, entity.NumPedidos);
			database.AddInParameter(commandWrapper, "@NumAlbaranes", DbType.Int32, entity.NumAlbaranes);
			database.AddInParameter(commandWrapper, "@OrigenContrato", DbType.Int32, entity.OrigenContrato);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, entity.DtoCompras);
			database.AddInParameter(commandWrapper, "@ImporteDtoComprasLinea", DbType.Currency, entity.ImporteDtoComprasLinea);
			database.AddInParameter(commandWrapper, "@ImporteDtoCompras", DbType.Currency, entity.ImporteDtoCompras);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, entity.IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosAranceles", DbType.Currency, entity.GastosAranceles);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, entity.PorcentajeGastosAranceles);
			database.AddInParameter(commandWrapper, "@SujetoAranceles", DbType.Boolean, entity.SujetoAranceles);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, entity.IdPaisProcedencia);
			database.AddInParameter(commandWrapper, "@EstadoEstimacion", DbType.Int32, entity.EstadoEstimacion);
			database.AddInParameter(commandWrapper, "@IdOfertaDelProveedor", DbType.String, entity.IdOfertaDelProveedor);
			// The row stamp the entity currently holds is sent as a binary input. A zero row count
			// after execution is reported as a concurrency failure, and on success the stamp is
			// replaced by the value the procedure returns.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, entity.SujetoRPAImport);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@AtencionDe", DbType.String, entity.AtencionDe);
			database.AddInParameter(commandWrapper, "@ConCopia", DbType.String, entity.ConCopia);
			database.AddInParameter(commandWrapper, "@DocumentoPara", DbType.Int32, entity.DocumentoPara);
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, entity.SeguroTransporte);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan.HasValue ? (object) entity.IdPlan : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object) entity.IdTarifa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, entity.IdDomicilioProcedencia.HasValue ? (object) entity.IdDomicilioProcedencia : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DireccionProcedencia", DbType.String, entity.DireccionProcedencia);
			database.AddInParameter(commandWrapper, "@CodigoPostalProcedencia", DbType.String, entity.CodigoPostalProcedencia);
			database.AddInParameter(commandWrapper, "@ProvinciaProcedencia", DbType.String, entity.ProvinciaProcedencia);
			database.AddInParameter(commandWrapper, "@MunicipioProcedencia", DbType.String, entity.MunicipioProcedencia);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, entity.IdPaisProcedencia2);
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(commandWrapper, "@EsRatio", DbType.Boolean, entity.EsRatio);
			database.AddInParameter(commandWrapper, "@TipoFijacion", DbType.Int32, entity.TipoFijacion.HasValue ? (object) entity.TipoFijacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Mercado", DbType.Int32, entity.Mercado.HasValue ? (object) entity.Mercado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, entity.ValidarCentroProductivo.HasValue ? (object) entity.ValidarCentroProductivo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ConformeEUDR", DbType.Boolean, entity.ConformeEUDR);
			database.AddInParameter(commandWrapper, "@IdTipoPrecio", DbType.Int32, entity.IdTipoPrecio);
			// An 8-byte binary output parameter that receives the row's new stamp. It can only be
			// read after the command has executed, which happens further down.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
		
			// Custom fields are looked up per entity type and appended after the fixed parameters.
			// A null list adds nothing.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ContratosCompra));
			if (customFields != null)
			{
				foreach (LineaTabla sp in customFields)
				{
					// The parameter name is "@" plus the field's Campo, its DbType comes from
					// Utility.GetDbType applied to IdCampoSource, and its value comes from
					// entity.CustomFields indexed by the same Campo. For example, a field whose
					// Campo is "Ref" adds "@Ref" with entity.CustomFields["Ref"].
					database.AddInParameter(commandWrapper, "@"+sp.Campo, Utility.GetDbType(sp.IdCampoSource), entity.CustomFields[sp.Campo]);
				}
			}

			int results = 0;
			
			// With a transaction manager, execution goes through that manager, so the update
			// commits or rolls back with the rest of its transaction. Without one, the command
			// runs on the local database object.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			int rowsAffected = results;
			// Only an exact zero is rejected. Any other count, including a negative one, passes
			// this check and later converts to true. As a result, this method either throws or
			// returns true.
			if ( rowsAffected == 0)
			{
				// Thrown before any entity state changes. The entity therefore keeps its old stamp
				// and original key, and neither OnDataRequested nor AcceptChanges runs.
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			// The output stamp is read through the same database object whichever execution path
			// was taken, and the value is cast to a byte array.
			entity.IdSysStamp = (Byte[]) database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			
			// The current key becomes the new original key, so the entity reflects the key now
			// stored in the row.
			entity.OriginalIdSysContrato = entity.IdSysContrato;

			
			// Listeners see the entity with its new stamp and aligned key, but before
			// AcceptChanges has been called on it.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// Called last, after the stamp and key have been written back and listeners have been
			// notified.
			entity.AcceptChanges();
			// The count is non-zero at this point, so Convert.ToBoolean yields true. For example,
			// a count of 1 returns true.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
	#endregion
}
