/*
 * Writes one PedidosCompra entity to the database through the PedidosCompra_Insert stored
 * procedure. Insert builds a command and raises OnDataRequesting. It then binds each fixed entity
 * property as a named input parameter, sending null-tested ones as DBNull.Value when empty, and
 * adds one parameter per custom field registered for the type. The command runs through the
 * caller's TransactionManager when one is given, otherwise on a database built from
 * _connectionString. Afterwards the @IdSysStamp output is copied onto the entity,
 * OriginalIdSysPedido is set from IdSysPedido, AcceptChanges runs and OnDataRequested is raised,
 * in that order, before the affected-row count becomes the returned bool.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PedidosCompraProviderBaseCore
	
	/// <summary>
	/// This class is the Data Access Logic Component for the PedidosCompra business entity.
	/// It inherits from EntityProviderBase that contains common persistence methods.
	/// </summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{
	
		/// <summary>
		/// Adds a new record into the PedidosCompra table.	
		/// Executes the PedidosCompra_Insert stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.PedidosCompra"/> object.</param>
		/// <remarks>After the insert, the PrimaryKey property in the 
		/// entity object is updated with the value from the database.</remarks>
		/// <returns>Bool indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosCompra entity)
		{
		
			// A new SqlDatabase is built from _connectionString on every call. It creates each
			// parameter, executes the command when no transaction manager is passed, and reads the
			// output value back afterwards in both execution paths.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command names the stored procedure, and each parameter added below is passed to
			// that procedure under its @ name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_Insert");
			// Raised before any of the parameters below are added. Handlers receive the command,
			// the "Insert" label and the entity that is about to be written.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Each column is bound with an explicit DbType, and its value is read through the
			// PedidosCompraBase cast. Values bound without a null test, as here, go to
			// AddInParameter exactly as the property returns them, so any handling of null for
			// them comes from that method and not from this code.
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPedido);
			// IdSysPedido is sent only as an input. It is never read back from the procedure, and
			// after execution its value is copied into OriginalIdSysPedido.
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysPedido);
			// Properties compared against null are replaced by DBNull.Value when empty; the
			// (object) cast gives both branches of the conditional a common type. For example, a
			// null EjercicioContrato sends DBNull.Value, while a value of 5 is boxed and sent as
			// 5.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).EjercicioContrato == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).EjercicioContrato);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdContrato);
			// FechaPedido is passed without a null test, unlike the optional dates further down,
			// such as InicioNoPago, FinNoPago and FechaEntrega, which become DBNull.Value when
			// empty.
			database.AddInParameter(commandWrapper, "@FechaPedido", DbType.DateTime, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaPedido);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdProveedor);
			database.AddInParameter(commandWrapper, "@IdPedidoDelProveedor", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPedidoDelProveedor);
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).NumLineas);
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ObservacionesPedido);
			// Amounts such as BaseImponible and ImporteTotal are sent as DbType.Currency, while
			// percentages and rates such as DtoProntoPago, DtoCompras and FactorCambioDivisas are
			// sent as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdMoneda);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).TratamientoIVA);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DtoProntoPago);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).CodigoPostal);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).Provincia);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).Municipio);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FormaPago);
			// NumeroPagos, DiasPrimerPago, DiasSiguientesPagos, DiaPago1 and DiaPago2 are each
			// null-tested, so an unset value reaches the procedure as DBNull.Value rather than as
			// a number.
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).NumeroPagos == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).NumeroPagos);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiasPrimerPago == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiasPrimerPago);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiasSiguientesPagos == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiasSiguientesPagos);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiaPago1 == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiaPago1);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiaPago2 == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).DiaPago2);
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).InicioNoPago == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).InicioNoPago);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FinNoPago == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).FinNoPago);
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).MunicipioIncoterm);
			// VencimientoNatural, like most Boolean flags here, is passed directly.
			// ValidarCentroProductivo, further down, is the only Boolean parameter that is
			// null-tested.
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).VencimientoNatural);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@EstadoPedido", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).EstadoPedido);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaEntrega == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaEntrega);
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteTransporte);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).CCC);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IBAN);
			database.AddInParameter(commandWrapper, "@ObservacionesAlbaran", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ObservacionesAlbaran);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).TipoExpedicion);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ContarPago);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPaisEnvio);
			// IdContacto, IdCheckList and IdDomicilioEnvio follow the same null-to-DBNull.Value
			// rule. The DbType is chosen per column: Int64 for the first two and Int32 for the
			// third.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdContacto == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdContacto);
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdCheckList == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdCheckList);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdDomicilioEnvio == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdDomicilioEnvio);
			database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DtoCompras);
			database.AddInParameter(commandWrapper, "@ImporteDtoComprasLinea", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteDtoComprasLinea);
			database.AddInParameter(commandWrapper, "@ImporteDtoCompras", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteDtoCompras);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdProyecto);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).Bloqueado);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysContrato == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysContrato);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdRepresentante);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).TipoComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ImporteComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FactorComision);
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysImportacion == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysImportacion);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).GastosFletes);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).GastosSeguros);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@GastosAranceles", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).GastosAranceles);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).PorcentajeGastosAranceles);
			database.AddInParameter(commandWrapper, "@SujetoAranceles", DbType.Boolean, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).SujetoAranceles);
			database.AddInParameter(commandWrapper, "@IdContratoDelProveedor", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdContratoDelProveedor);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdIncidencia == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdIncidencia);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPaisProcedencia);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTipoTratamiento == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@IdResponsableAprobacion", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdResponsableAprobacion);
			database.AddInParameter(commandWrapper, "@FechaAprobacion", DbType.DateTime, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaAprobacion == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaAprobacion);
			database.AddInParameter(commandWrapper, "@IdOfertaDelProveedor", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdOfertaDelProveedor);
			database.AddInParameter(commandWrapper, "@EstadoAutorizacion", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).EstadoAutorizacion);
			database.AddInParameter(commandWrapper, "@IdResponsableAutorizacion", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdResponsableAutorizacion);
			database.AddInParameter(commandWrapper, "@FechaAutorizacion", DbType.DateTime, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaAutorizacion == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).FechaAutorizacion);
			// This is the only output parameter, an 8-byte binary @IdSysStamp that the procedure
			// fills. It is read back by name after execution and stored on the entity.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTipoTransaccion == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTipoTransaccion);
			database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).SujetoRPAImport);
			database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).SeguroTransporte);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPlan == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPlan);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTarifa == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdTarifa);
			database.AddInParameter(commandWrapper, "@IdSeriePedidosCompra", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSeriePedidosCompra);
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysFacturaOriginal == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysFacturaOriginal);
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).TipoRectificativa);
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdDomicilioProcedencia == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdDomicilioProcedencia);
			database.AddInParameter(commandWrapper, "@DireccionProcedencia", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DireccionProcedencia);
			database.AddInParameter(commandWrapper, "@CodigoPostalProcedencia", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).CodigoPostalProcedencia);
			database.AddInParameter(commandWrapper, "@ProvinciaProcedencia", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ProvinciaProcedencia);
			database.AddInParameter(commandWrapper, "@MunicipioProcedencia", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).MunicipioProcedencia);
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdPaisProcedencia2);
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).GastosVarios);
			// This is the only Boolean parameter with a null test: null sends DBNull.Value, while
			// true or false pass through unchanged.
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ValidarCentroProductivo == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).ValidarCentroProductivo);
			database.AddInParameter(commandWrapper, "@DdsImp", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).DdsImp);
			database.AddInParameter(commandWrapper, "@CodigoVerificacion", DbType.String, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).CodigoVerificacion);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysCentroProductivo == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysCentroProductivo);
			// This is the last fixed parameter. Any custom fields registered for PedidosCompra are
			// appended after it.
			database.AddInParameter(commandWrapper, "@ConformeEUDR", DbType.Boolean, ((Obvobex.Altrix.Model.PedidosCompraBase)entity).ConformeEUDR);
			// CUSTOM FIELDS
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> items = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PedidosCompra));
			// When GetCustomFields returns null, no custom parameters are added and the insert
			// uses only the fixed columns. An empty list has the same effect, because the loop
			// body never runs.
			if (items != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in items)
				{
					// Each custom field becomes a parameter named "@" plus its Campo. Its DbType
					// comes from Utility.GetDbType applied to IdCampoSource, and its value is
					// taken from entity.CustomFields under the same Campo key. For example, a
					// field whose Campo is "Ref" is sent as "@Ref" with the value stored under
					// "Ref".
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			// CUSTOM FIELDS
			int results = 0;
			// With a TransactionManager the command is executed through that manager; with null it
			// is executed on the SqlDatabase created above. Either way, results holds the count
			// returned by Utility.ExecuteNonQuery. If execution throws, nothing below runs: the
			// entity keeps its old IdSysStamp, AcceptChanges is not called and OnDataRequested is
			// not raised.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After execution, the @IdSysStamp output is looked up on the command by name and cast
			// to byte[], replacing the entity's IdSysStamp. The cast requires the returned value
			// to be a byte array.
			object pkIdNombre;
			pkIdNombre = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysStamp = (byte[])pkIdNombre;
			
			((Obvobex.Altrix.Model.PedidosCompraBase)entity).OriginalIdSysPedido = ((Obvobex.Altrix.Model.PedidosCompraBase)entity).IdSysPedido;
			
			// By this point OriginalIdSysPedido has been set to the IdSysPedido that was sent as
			// input, and IdSysPedido itself keeps the caller's value. AcceptChanges runs only
			// after both the stamp and the original key are written, so whatever state it records
			// already includes them.
			entity.AcceptChanges();
			// Raised after AcceptChanges with the same command, whose output parameter is now
			// filled, so handlers see the entity in its post-insert state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean maps any nonzero count to true and zero to false: 1 gives true, 0
			// gives false, and a negative count such as -1 also gives true.
			return (System.Convert.ToBoolean(results));
		}
	}
	#endregion
}
