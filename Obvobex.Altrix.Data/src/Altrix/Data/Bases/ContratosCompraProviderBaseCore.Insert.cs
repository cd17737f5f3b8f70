/*
 * Inserts one ContratosCompra entity by running the stored procedure "ContratosCompra_Insert".
 * Insert first raises the requesting event with the command, then binds one input parameter per
 * entity property plus one per registered custom field. It executes either inside the caller's
 * transaction or straight against the database. Afterwards it copies the binary @IdSysStamp output
 * back into the entity, sets the original key to the key just written, accepts the entity's
 * changes and raises the requested event. The result is true whenever the execution reports a
 * nonzero count.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases 
{
	///<summary>
	/// This class is the base class for any <see cref="ContratosCompraProvider"/> implementation.
	/// It exposes methods to get data from the repository based on 
	/// the structure of the table mapping to this business object,
	/// using the DAAB Library from Microsoft. 
	/// See: http://msdn.microsoft.com/library/en-us/dnbda/html/daab-rm.asp
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region Insert Methods
		
		
		/// <summary>
		/// Inserts a ContratosCompra record. 
		/// </summary>
		/// <param name="entity">ContratosCompra object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosCompra entity)
		{
			// A new SqlDatabase is built from the provider's connection string on every call. It
			// is used to create parameters and read the output value even when a
			// TransactionManager is supplied, so the connection string is needed in both paths.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command wrapper targets the named stored procedure. Every "@Name" added below
			// must match a parameter that procedure declares, or execution fails.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_Insert");
			{
				// Raise the Inserting Event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
				// Each value is read through a cast to ContratosCompraBase. If the derived type
				// hides a member with the same name using `new`, the base member is the one sent.
				database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).EjercicioContrato);
				database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdContrato);
				// IdSysContrato is sent as an input, not read back as an output. Its value at this
				// point is the key that is later stored as OriginalIdSysContrato.
				database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdSysContrato);
				database.AddInParameter(commandWrapper, "@FechaContrato", DbType.DateTime, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FechaContrato);
				database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdProveedor);
				database.AddInParameter(commandWrapper, "@IdContratoDelProveedor", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdContratoDelProveedor);
				database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).Bloqueado);
				// For nullable properties, a null is replaced with DBNull.Value. ADO.NET treats a
				// parameter whose Value is null as not supplied, rather than as SQL NULL. The
				// (object) cast gives both branches of the conditional a common type. For example,
				// an unset FechaInicioContrato sends DBNull.Value, while a set one sends the boxed
				// DateTime.
				database.AddInParameter(commandWrapper, "@FechaInicioContrato", DbType.DateTime, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FechaInicioContrato == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).FechaInicioContrato);
				database.AddInParameter(commandWrapper, "@FechaFinContrato", DbType.DateTime, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FechaFinContrato == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).FechaFinContrato);
				// AcuerdoEntrega and NumLineas follow the same rule: null becomes DBNull.Value and
				// any value is sent as Int32.
				database.AddInParameter(commandWrapper, "@AcuerdoEntrega", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).AcuerdoEntrega == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).AcuerdoEntrega);
				database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).NumLineas == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).NumLineas);
				database.AddInParameter(commandWrapper, "@TextoIntroductorioContrato", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TextoIntroductorioContrato);
				database.AddInParameter(commandWrapper, "@TextoCierreContrato", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TextoCierreContrato);
				database.AddInParameter(commandWrapper, "@ObservacionesContrato", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ObservacionesContrato);
				database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdMoneda);
				database.AddInParameter(commandWrapper, "@EstadoContrato", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).EstadoContrato);
				// The amount columns are bound as DbType.Currency, which SqlClient maps to SQL
				// money. The rate-like values, such as DtoProntoPago, use DbType.Decimal instead.
				database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).BaseImponible);
				database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ImporteIVA);
				database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ImporteTotal);
				database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ImporteDtoProntoPago);
				database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DtoProntoPago);
				database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TratamientoIVA);
				database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TipoPortes);
				database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdIncoterm);
				database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).MunicipioIncoterm);
				database.AddInParameter(commandWrapper, "@Direccion", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).Direccion);
				database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).CodigoPostal);
				database.AddInParameter(commandWrapper, "@Municipio", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).Municipio);
				database.AddInParameter(commandWrapper, "@Provincia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).Provincia);
				database.AddInParameter(commandWrapper, "@IdPais", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdPais);
				database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdFormaPago);
				database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FormaPago);
				// The payment-schedule counts and days (NumeroPagos through DiaPago2) and the
				// InicioNoPago/FinNoPago dates are nullable. Each one is sent as DBNull.Value when
				// it has no value.
				database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).NumeroPagos == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).NumeroPagos);
				database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiasPrimerPago == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiasPrimerPago);
				database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiasSiguientesPagos == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiasSiguientesPagos);
				database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiaPago1 == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiaPago1);
				database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiaPago2 == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).DiaPago2);
				database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).InicioNoPago == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).InicioNoPago);
				database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FinNoPago == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).FinNoPago);
				database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).VencimientoNatural);
				database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdBanco);
				database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdOficinaBanco);
				database.AddInParameter(commandWrapper, "@DC", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DC);
				database.AddInParameter(commandWrapper, "@CCC", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).CCC);
				database.AddInParameter(commandWrapper, "@IBAN", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IBAN);
				database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdTransportista);
				// IdContacto is bound as Int64 and EntregaUnica as Boolean. Both go through the
				// same null-to-DBNull conversion.
				database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdContacto == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdContacto);
				database.AddInParameter(commandWrapper, "@EntregaUnica", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).EntregaUnica == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).EntregaUnica);
				database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FactorCambioDivisas);
				database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).MantenerCambioDivisa);
				database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ContarPago);
				database.AddInParameter(commandWrapper, "@NumPedidos", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).NumPedidos);
				database.AddInParameter(commandWrapper, "@NumAlbaranes", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).NumAlbaranes);
				database.AddInParameter(commandWrapper, "@OrigenContrato", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).OrigenContrato);
				database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DireccionEnvio);
				database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).CodigoPostalEnvio);
				database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ProvinciaEnvio);
				database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).MunicipioEnvio);
				database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdPaisEnvio);
				database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TipoExpedicion);
				// IdDomicilioEnvio is the only nullable value in the shipping-address group. The
				// string address fields around it are passed through unchanged.
				database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdDomicilioEnvio == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdDomicilioEnvio);
				database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DtoCompras);
				database.AddInParameter(commandWrapper, "@ImporteDtoComprasLinea", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ImporteDtoComprasLinea);
				database.AddInParameter(commandWrapper, "@ImporteDtoCompras", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ImporteDtoCompras);
				database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdDepartamento);
				database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdUsuarioSolicita);
				database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdProyecto);
				database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdRepresentante);
				database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TipoComision);
				database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ImporteComision);
				database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).FactorComision);
				database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).GastosTransporte);
				database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).GastosFletes);
				database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).GastosSeguros);
				database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).PorcentajeGastosSeguros);
				database.AddInParameter(commandWrapper, "@GastosAranceles", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).GastosAranceles);
				database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).PorcentajeGastosAranceles);
				database.AddInParameter(commandWrapper, "@SujetoAranceles", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).SujetoAranceles);
				database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdPaisProcedencia);
				database.AddInParameter(commandWrapper, "@EstadoEstimacion", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).EstadoEstimacion);
				database.AddInParameter(commandWrapper, "@IdOfertaDelProveedor", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdOfertaDelProveedor);
				// @IdSysStamp is an 8-byte binary output that the procedure fills. SqlClient binds
				// stored-procedure parameters by name, so its position among the inputs does not
				// matter. Its value is readable only after execution, which is why it is read back
				// further down.
				database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
				database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdMonedaComision);
				// IdTipoTransaccion is nullable and is converted to DBNull.Value when unset. The
				// neighbouring IdMonedaComision and SujetoRPAImport are passed directly.
				database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdTipoTransaccion == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdTipoTransaccion);
				database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).SujetoRPAImport);
				database.AddInParameter(commandWrapper, "@Nombre", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).Nombre);
				database.AddInParameter(commandWrapper, "@AtencionDe", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).AtencionDe);
				database.AddInParameter(commandWrapper, "@ConCopia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ConCopia);
				database.AddInParameter(commandWrapper, "@DocumentoPara", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DocumentoPara);
				database.AddInParameter(commandWrapper, "@SeguroTransporte", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).SeguroTransporte);
				// IdPlan (Int32), IdTarifa (Int64) and IdDomicilioProcedencia (Int32) each send
				// DBNull.Value when null. The origin-address strings that follow are passed as
				// they are.
				database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdPlan == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdPlan);
				database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdTarifa == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdTarifa);
				database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdDomicilioProcedencia == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdDomicilioProcedencia);
				database.AddInParameter(commandWrapper, "@DireccionProcedencia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).DireccionProcedencia);
				database.AddInParameter(commandWrapper, "@CodigoPostalProcedencia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).CodigoPostalProcedencia);
				database.AddInParameter(commandWrapper, "@ProvinciaProcedencia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ProvinciaProcedencia);
				database.AddInParameter(commandWrapper, "@MunicipioProcedencia", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).MunicipioProcedencia);
				database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdPaisProcedencia2);
				database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).GastosVarios);
				database.AddInParameter(commandWrapper, "@EsRatio", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).EsRatio);
				// TipoFijacion, Mercado, ValidarCentroProductivo and IdSysCentroProductivo are the
				// last nullable values. Each is sent as DBNull.Value when it has no value.
				database.AddInParameter(commandWrapper, "@TipoFijacion", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).TipoFijacion == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).TipoFijacion);
				database.AddInParameter(commandWrapper, "@Mercado", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).Mercado == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).Mercado);
				database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ValidarCentroProductivo == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).ValidarCentroProductivo);
				database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdSysCentroProductivo == null ? System.DBNull.Value : (object)((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdSysCentroProductivo);
				// ConformeEUDR and IdTipoPrecio close the fixed parameter list. Any parameter
				// added or removed here must be changed in the stored procedure as well.
				database.AddInParameter(commandWrapper, "@ConformeEUDR", DbType.Boolean, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).ConformeEUDR);
				database.AddInParameter(commandWrapper, "@IdTipoPrecio", DbType.Int32, ((Obvobex.Altrix.Model.ContratosCompraBase)entity).IdTipoPrecio);
                
                // Custom fields are looked up by entity type, so the same list applies to every
                // ContratosCompra insert. When no list is returned, the whole block is skipped and
                // only the fixed parameters are sent.
                TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ContratosCompra));
				if (customFields != null)
				{
                    // Each LineaTabla adds a parameter named "@" plus its Campo. Its DbType is
                    // mapped by Utility.GetDbType from IdCampoSource, and its value is read from
                    // entity.CustomFields under the same Campo key. The entity must therefore hold
                    // an entry for every field in the list.
                    foreach (LineaTabla lt in customFields)
                        database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
				
				// Execute the command
				Int32 results = 0;
				// With a TransactionManager, the command runs through it, so the insert becomes
				// part of the caller's transaction. Committing or rolling back stays with the
				// caller.
				if (transactionManager != null)
				{
					// The count comes from Utility.ExecuteNonQuery. It is stored in results and
					// only converted to a boolean at the end.
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				}
				else
				{
					// Without a TransactionManager, the command runs directly against the database
					// built at the top of the method.
					results = Utility.ExecuteNonQuery(database, commandWrapper);
				}
				// The output parameter is read from the same command after execution, on either
				// path.
				Object _IdSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
				// The binary @IdSysStamp value is cast to byte[] and stored on the entity.
				entity.IdSysStamp = (byte[])(_IdSysStamp);
				// Setting OriginalIdSysContrato to the current IdSysContrato makes the entity's
				// original key equal the key value just sent to the procedure.
				entity.OriginalIdSysContrato = entity.IdSysContrato;
				// AcceptChanges runs after the stamp and original key are assigned, so those
				// assignments are accepted together with the inserted values.
				entity.AcceptChanges();
				// Raise the Inserted Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				// Convert.ToBoolean on an Int32 gives false only for zero. A count of 1 returns
				// true, and so does any other nonzero value, including a negative one.
				return Convert.ToBoolean(results);
			}
		}
		#endregion
	}
}
