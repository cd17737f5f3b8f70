/*
 * Inserts one AlbaranCompra row by calling the AlbaranCompra_Insert stored procedure, then brings
 * the in-memory entity in line with the stored row. Insert builds a command on a fresh SqlDatabase
 * and raises OnDataRequesting. It binds each entity property as an input parameter with a fixed
 * DbType, adds one input parameter per custom field reported for the type, and executes either
 * through the caller's TransactionManager or directly on the database. Afterwards it copies the
 * @IdSysStamp output into the entity, sets OriginalIdSysAlbaran to IdSysAlbaran, calls
 * AcceptChanges, raises OnDataRequested and turns the affected-row count into a bool.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Data Access Logic Component (DAL) for the 'AlbaranCompra' table.
	/// </summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{	
		#region Insert Functions
		
		///<summary>
		/// Creates a new <see cref="SqlDatabase"/> instance and inserts a <see cref="AlbaranCompra"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="AlbaranCompra"/> instance to be inserted.</param>
		/// <returns>Returns true if succeeded, false otherwise.</returns>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			// A new SqlDatabase is built from the provider's _connectionString on every call. It
			// binds parameters and reads the output value in both execution branches, but it
			// executes the command only when no transaction manager is passed.
			SqlDatabase database = new SqlDatabase(_connectionString);		
			
			// The command targets the stored procedure by name and starts without the parameters
			// added below. Every parameter name bound in the following region is matched against
			// the parameters that AlbaranCompra_Insert declares.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_Insert");
			
			// OnDataRequesting is raised before any of the parameters below are bound, so handlers
			// get the command and the entity in their pre-insert state; the matching
			// OnDataRequested call near the end sees the finished command and the updated entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			#region Input/Output Parameters
			
			// Each line reads one property through the AlbaranCompraBase view of the entity and
			// binds it under the same name with a fixed DbType. EjercicioAlbaran, IdAlbaran and
			// IdSysAlbaran come first and are passed with no null check; IdSysAlbaran is also the
			// value later copied into OriginalIdSysAlbaran.
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdAlbaran);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysAlbaran);
			// Nullable properties use the pattern value == null ? DBNull.Value : value, because
			// ADO.NET represents SQL NULL with DBNull.Value rather than a C# null. The (object)
			// cast gives both branches of the conditional a common type so the expression
			// compiles. Example: EjercicioContrato null binds DBNull.Value; EjercicioContrato 5
			// binds 5 as Int32.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioContrato == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioContrato);
			// String properties such as IdContrato go to AddInParameter exactly as the entity
			// holds them, with no DBNull mapping; only the value-type properties compared with
			// null get that treatment.
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdContrato);
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioPedido == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPedido);
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioFactura == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EjercicioFactura);
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdFactura);
			// FechaAlbaran is bound as DateTime without a null check, unlike the optional dates
			// further down such as InicioNoPago, FinNoPago, FechaHoraDescarga and the vehicle
			// arrival and departure times.
			database.AddInParameter(commandWrapper, "@FechaAlbaran", DbType.DateTime, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FechaAlbaran);
			database.AddInParameter(commandWrapper, "@EstadoAlbaranCompra", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).EstadoAlbaranCompra);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdProveedor);
			database.AddInParameter(commandWrapper, "@IdAlbaranDelProveedor", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdAlbaranDelProveedor);
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).NumLineas);
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ObservacionesAlbaran);
			// Amounts such as BaseImponible, ImporteTotal and ImporteIVA are bound as
			// DbType.Currency, while rates and factors such as DtoProntoPago and
			// FactorCambioDivisas use DbType.Decimal. Changing a property's DbType here changes
			// how its value is typed on the way to the procedure.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdMoneda);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).TratamientoIVA);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DtoProntoPago);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).CodigoPostal);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Provincia);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Municipio);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FormaPago);
			// NumeroPagos, DiasPrimerPago, DiasSiguientesPagos, DiaPago1, DiaPago2, InicioNoPago
			// and FinNoPago all go through the null-to-DBNull mapping, so any of them can reach
			// the procedure as NULL.
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).NumeroPagos == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).NumeroPagos);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiasPrimerPago == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiasPrimerPago);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiasSiguientesPagos == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiasSiguientesPagos);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiaPago1 == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiaPago1);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiaPago2 == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DiaPago2);
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).InicioNoPago == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).InicioNoPago);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FinNoPago == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FinNoPago);
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MunicipioIncoterm);
			// Boolean properties like VencimientoNatural are bound as DbType.Boolean directly;
			// ValidarCentroProductivo further down is the one boolean that goes through the
			// null-to-DBNull mapping.
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).VencimientoNatural);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTransportista);
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteTransporte);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).CCC);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IBAN);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).TipoExpedicion);
			database.AddInParameter(commandWrapper, "@FechaHoraDescarga", DbType.DateTime, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FechaHoraDescarga == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FechaHoraDescarga);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@HoraLlegadaVehiculo", DbType.DateTime, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).HoraLlegadaVehiculo == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).HoraLlegadaVehiculo);
			database.AddInParameter(commandWrapper, "@HoraSalidaVehiculo", DbType.DateTime, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).HoraSalidaVehiculo == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).HoraSalidaVehiculo);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MantenerCambioDivisa);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdCheckList == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdCheckList);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdDomicilioEnvio == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdDomicilioEnvio);
			database.AddInParameter(commandWrapper, "@IdResponsableDescarga", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdResponsableDescarga);
			database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DtoCompras);
			database.AddInParameter(commandWrapper, "@ImporteDtoComprasLinea", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteDtoComprasLinea);
			database.AddInParameter(commandWrapper, "@ImporteDtoCompras", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteDtoCompras);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdProyecto);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Bloqueado);
			// IdSysContrato, IdSysPedido and IdSysFactura are nullable Int64 values mapped to
			// DBNull when absent, while the string identifiers IdContrato, IdPedido and IdFactura
			// above are passed as they are.
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysContrato == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysContrato);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysPedido == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysPedido);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysFactura == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysFactura);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdRepresentante);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).TipoComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).FactorComision);
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysImportacion == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysImportacion);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdIncidencia == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdIncidencia);
			// The Euro-suffixed amounts are bound separately from their counterparts; nothing in
			// this method derives one from the other, so both are sent exactly as the entity holds
			// them.
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).BaseImponibleEuro);
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteTotalEuro);
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteIVAEuro);
			database.AddInParameter(commandWrapper, "@MuelleDescarga", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MuelleDescarga);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).GastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).GastosFletes);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosAranceles", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).GastosAranceles);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).PorcentajeGastosAranceles);
			database.AddInParameter(commandWrapper, "@SujetoAranceles", DbType.Boolean, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).SujetoAranceles);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPaisProcedencia);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTipoTratamiento == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTipoTransaccion == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTipoTransaccion);
			database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).SujetoRPAImport);
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).SeguroTransporte);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranTransporte", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysAlbaranTransporte == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysAlbaranTransporte);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPlan == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPlan);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTarifa == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdTarifa);
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).BaseRetencion);
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).BaseRetencionEuro);
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranCompra", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSerieAlbaranCompra);
			// @IdSysStamp is the only output parameter: an 8-byte binary value declared with no
			// input value and filled in by the procedure. After execution its value is read back
			// from this same command, cast to byte[] and stored in the entity's IdSysStamp.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Conductor);
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysFacturaOriginal == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysFacturaOriginal);
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).TipoRectificativa);
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdDomicilioProcedencia == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdDomicilioProcedencia);
			database.AddInParameter(commandWrapper, "@DireccionProcedencia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).DireccionProcedencia);
			database.AddInParameter(commandWrapper, "@CodigoPostalProcedencia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).CodigoPostalProcedencia);
			database.AddInParameter(commandWrapper, "@ProvinciaProcedencia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ProvinciaProcedencia);
			database.AddInParameter(commandWrapper, "@MunicipioProcedencia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MunicipioProcedencia);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdPaisProcedencia2);
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).GastosVarios);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@Procedencia", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Procedencia);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysConductor == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysConductor);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).MatriculaRemolque);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).CIFDNI);
			database.AddInParameter(commandWrapper, "@Transportista", DbType.String, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).Transportista);
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ValidarCentroProductivo == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ValidarCentroProductivo);
			// ImporteRetencion and ImporteRetencionEuro are the only Currency amounts mapped
			// through the null check, so they can be stored as NULL while every other amount is
			// sent as the entity holds it.
			database.AddInParameter(commandWrapper, "@ImporteRetencion", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteRetencion == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteRetencion);
			database.AddInParameter(commandWrapper, "@ImporteRetencionEuro", DbType.Currency, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteRetencionEuro == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).ImporteRetencionEuro);
			// IdSysCentroProductivo is the last fixed parameter; the custom-field parameters below
			// are appended after it.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysCentroProductivo == null ? (object)System.DBNull.Value : ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysCentroProductivo);
			
			#region Custom

	// Beyond the fixed columns, the type descriptor may report extra custom fields for
	// AlbaranCompra. Each returned LineaTabla describes one such column, with Campo naming it and
	// IdCampoSource feeding the DbType choice.
	TList<LineaTabla> _columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(AlbaranCompra));

	// A null list means no custom fields are bound and the command carries only the fixed
	// parameters; an empty list has the same effect because the loop body never runs.
	if (_columns != null)
	{
		// Custom parameters are added in the order the list returns them, one per entry.
		foreach (LineaTabla _column in _columns)
		{
			// Each custom field becomes a parameter named "@" plus Campo, typed by
			// Utility.GetDbType from IdCampoSource, with its value read from the entity's
			// CustomFields indexed by the same Campo. Example: a column whose Campo is Lote
			// becomes @Lote bound to CustomFields["Lote"]. The cast here is to AlbaranCompra,
			// since CustomFields is read through that type.
			database.AddInParameter(commandWrapper, "@" + _column.Campo, Utility.GetDbType(_column.IdCampoSource), ((AlbaranCompra)entity).CustomFields[_column.Campo]);
		}
	}

						#endregion
			
			#endregion
			
			// results holds what Utility.ExecuteNonQuery returns and is the only input to the
			// method's return value.
			int results = 0;
			
			// With a TransactionManager, the command runs through it, so the insert takes part in
			// whatever transaction that manager holds; without one, it runs directly on the
			// SqlDatabase built above.
			if (transactionManager != null)
			{
				// The SqlDatabase created at the top is not used for execution in this branch, but
				// it is still used afterwards to read the output parameter from commandWrapper.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{			
				// Both branches execute the same commandWrapper, so the output value is read from
				// it the same way afterwards. If execution throws, the stamp is not read, the
				// entity is left unchanged and OnDataRequested is not raised.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Retrieve the result of the Insert
			#region Retrieve Output and Return Parameters
			Object _Ostamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			
			((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysStamp = (byte[])(_Ostamp);
			#endregion
			
			#region Update Source
			((Obvobex.Altrix.Model.AlbaranCompraBase)entity).OriginalIdSysAlbaran = ((Obvobex.Altrix.Model.AlbaranCompraBase)entity).IdSysAlbaran;
			// Before this call, the entity receives the @IdSysStamp output as a byte[] and its
			// OriginalIdSysAlbaran is set to IdSysAlbaran, so its original key matches the key
			// just inserted. AcceptChanges therefore runs on an entity that already carries the
			// new stamp and original key.
			entity.AcceptChanges();
			#endregion
				
			// OnDataRequested is raised with the same command and the now-updated entity, so
			// handlers can read the output parameter and the stamped entity.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
	
			// Convert.ToBoolean maps zero to false and any nonzero count to true. Example: results
			// 1 gives true, results 0 gives false, and a negative count such as -1 also gives
			// true.
			return Convert.ToBoolean(results);
		} // end method
				
		#endregion
	}
}
