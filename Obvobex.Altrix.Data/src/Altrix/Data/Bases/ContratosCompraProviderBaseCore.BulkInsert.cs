/*
 * Inserts new ContratosCompra entities into the ContratosCompra table in a single SqlBulkCopy
 * operation. The method picks a connection, either the caller's open transaction or a fresh one
 * from the connection string, and builds an in-memory DataTable with one typed column per entity
 * field. It maps each column by name to the server column of the same name and fills one row for
 * each entity in the Added state. All rows are sent with one WriteToServer call, and only after it
 * returns are those entities marked as saved. Any change to the table or the entity needs a
 * matching column, mapping and row assignment.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for the data access logic and encapsulates all data access functionality for the <see cref="ContratosCompra"/> object.
	/// </summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region BulkInsert Methods

		///<summary>
		/// Bulk inserts a collection <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>Obvobex.Altrix.Model.ContratosCompra</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> entities)
		{
			// Assigned in exactly one of the two branches below, so it is never null when
			// configured after them.
			SqlBulkCopy bulkCopy = null;
			// When the caller has an open transaction, the copy borrows its connection and
			// transaction so the inserted rows commit or roll back with the rest of the caller's
			// work. Otherwise the copy opens its own connection from the connection string, and
			// the rows are not tied to any other operation.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				// The connection and transaction are both taken from the same transaction object,
				// so the transaction passed to SqlBulkCopy always belongs to the connection it
				// runs on.
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				// Both casts come from the same TransactionObject, so the copy runs inside the
				// caller's transaction on that transaction's own connection.
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce the table's check and foreign key
				// constraints during the copy. A single violating row makes WriteToServer throw
				// instead of the row being loaded.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else 
			{
			// Without a transaction, SqlBulkCopy opens and closes this connection itself around
			// WriteToServer.
			bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds: 360 gives the whole copy six minutes before it is
			// abandoned with an exception.
			bulkCopy.BulkCopyTimeout = 360;
			// This must name the server table the mappings below refer to. Every destination
			// column name in the mappings is looked up in this table.
			bulkCopy.DestinationTableName = @"ContratosCompra";
			
			// The in-memory table mirrors the server schema one column per entity field. Each
			// column name here must match a source name in the mappings below, or WriteToServer
			// fails.
			DataTable dt = new DataTable();

			// AllowDBNull = false on a column makes the DataTable itself reject a DBNull value
			// when the row is added, before anything reaches the server. The flags below follow
			// the nullability of the entity fields.
			DataColumn colEjercicioContrato = dt.Columns.Add("EjercicioContrato",typeof(Int32));
			// DataColumn.Add with a name and type builds a typed column. Values stored later must
			// convert to that type, or the assignment throws.
			colEjercicioContrato.AllowDBNull = false;
			
			DataColumn colIdContrato = dt.Columns.Add("IdContrato",typeof(String));
			colIdContrato.AllowDBNull = false;
			
			// Int64 column. The value copied here is also written back to OriginalIdSysContrato
			// after the insert.
			DataColumn colIdSysContrato = dt.Columns.Add("IdSysContrato",typeof(Int64));
			colIdSysContrato.AllowDBNull = false;
			
			// DateTime columns such as this one carry the entity's value as is. Their conversion
			// to the server column type happens inside SqlBulkCopy.
			DataColumn colFechaContrato = dt.Columns.Add("FechaContrato",typeof(DateTime));
			colFechaContrato.AllowDBNull = false;
			
			DataColumn colIdProveedor = dt.Columns.Add("IdProveedor",typeof(String));
			colIdProveedor.AllowDBNull = false;
			
			DataColumn colIdContratoDelProveedor = dt.Columns.Add("IdContratoDelProveedor",typeof(String));
			// The only nullable column in the first group, so an entity can leave this id empty
			// while the fields around it are required.
			colIdContratoDelProveedor.AllowDBNull = true;
			
			DataColumn colBloqueado = dt.Columns.Add("Bloqueado",typeof(Boolean));
			colBloqueado.AllowDBNull = false;
			
			DataColumn colFechaInicioContrato = dt.Columns.Add("FechaInicioContrato",typeof(DateTime));
			colFechaInicioContrato.AllowDBNull = true;
			
			DataColumn colFechaFinContrato = dt.Columns.Add("FechaFinContrato",typeof(DateTime));
			colFechaFinContrato.AllowDBNull = true;
			
			DataColumn colAcuerdoEntrega = dt.Columns.Add("AcuerdoEntrega",typeof(System.Int32));
			colAcuerdoEntrega.AllowDBNull = true;
			
			DataColumn colNumLineas = dt.Columns.Add("NumLineas",typeof(System.Int32));
			colNumLineas.AllowDBNull = true;
			
			DataColumn colTextoIntroductorioContrato = dt.Columns.Add("TextoIntroductorioContrato",typeof(String));
			colTextoIntroductorioContrato.AllowDBNull = true;
			
			DataColumn colTextoCierreContrato = dt.Columns.Add("TextoCierreContrato",typeof(String));
			colTextoCierreContrato.AllowDBNull = true;
			
			DataColumn colObservacionesContrato = dt.Columns.Add("ObservacionesContrato",typeof(String));
			colObservacionesContrato.AllowDBNull = true;
			
			DataColumn colIdMoneda = dt.Columns.Add("IdMoneda",typeof(String));
			colIdMoneda.AllowDBNull = false;
			
			DataColumn colEstadoContrato = dt.Columns.Add("EstadoContrato",typeof(Int32));
			colEstadoContrato.AllowDBNull = false;
			
			// BaseImponible, ImporteIVA, ImporteTotal and the discount amounts that follow are
			// required decimals, copied as given. Nothing here recomputes them. For example, an
			// ImporteTotal that differs from BaseImponible plus ImporteIVA is stored unchanged.
			DataColumn colBaseImponible = dt.Columns.Add("BaseImponible",typeof(Decimal));
			colBaseImponible.AllowDBNull = false;
			
			DataColumn colImporteIVA = dt.Columns.Add("ImporteIVA",typeof(Decimal));
			colImporteIVA.AllowDBNull = false;
			
			DataColumn colImporteTotal = dt.Columns.Add("ImporteTotal",typeof(Decimal));
			colImporteTotal.AllowDBNull = false;
			
			DataColumn colImporteDtoProntoPago = dt.Columns.Add("ImporteDtoProntoPago",typeof(Decimal));
			colImporteDtoProntoPago.AllowDBNull = false;
			
			DataColumn colDtoProntoPago = dt.Columns.Add("DtoProntoPago",typeof(Decimal));
			colDtoProntoPago.AllowDBNull = false;
			
			// Status and type fields such as this one are stored as Int32. Whatever the entity
			// holds must convert to an int for the row assignment to succeed.
			DataColumn colTratamientoIVA = dt.Columns.Add("TratamientoIVA",typeof(Int32));
			colTratamientoIVA.AllowDBNull = false;
			
			DataColumn colTipoPortes = dt.Columns.Add("TipoPortes",typeof(String));
			colTipoPortes.AllowDBNull = true;
			
			DataColumn colIdIncoterm = dt.Columns.Add("IdIncoterm",typeof(String));
			colIdIncoterm.AllowDBNull = true;
			
			DataColumn colMunicipioIncoterm = dt.Columns.Add("MunicipioIncoterm",typeof(String));
			colMunicipioIncoterm.AllowDBNull = true;
			
			DataColumn colDireccion = dt.Columns.Add("Direccion",typeof(String));
			colDireccion.AllowDBNull = true;
			
			DataColumn colCodigoPostal = dt.Columns.Add("CodigoPostal",typeof(String));
			colCodigoPostal.AllowDBNull = true;
			
			DataColumn colMunicipio = dt.Columns.Add("Municipio",typeof(String));
			colMunicipio.AllowDBNull = true;
			
			DataColumn colProvincia = dt.Columns.Add("Provincia",typeof(String));
			colProvincia.AllowDBNull = true;
			
			DataColumn colIdPais = dt.Columns.Add("IdPais",typeof(String));
			colIdPais.AllowDBNull = true;
			
			DataColumn colIdFormaPago = dt.Columns.Add("IdFormaPago",typeof(String));
			colIdFormaPago.AllowDBNull = true;
			
			DataColumn colFormaPago = dt.Columns.Add("FormaPago",typeof(String));
			colFormaPago.AllowDBNull = true;
			
			// The payment-term counts and days in this group are all nullable ints, so an entity
			// without payment terms sends NULL for each of them.
			DataColumn colNumeroPagos = dt.Columns.Add("NumeroPagos",typeof(System.Int32));
			colNumeroPagos.AllowDBNull = true;
			
			DataColumn colDiasPrimerPago = dt.Columns.Add("DiasPrimerPago",typeof(System.Int32));
			colDiasPrimerPago.AllowDBNull = true;
			
			DataColumn colDiasSiguientesPagos = dt.Columns.Add("DiasSiguientesPagos",typeof(System.Int32));
			colDiasSiguientesPagos.AllowDBNull = true;
			
			DataColumn colDiaPago1 = dt.Columns.Add("DiaPago1",typeof(System.Int32));
			colDiaPago1.AllowDBNull = true;
			
			DataColumn colDiaPago2 = dt.Columns.Add("DiaPago2",typeof(System.Int32));
			colDiaPago2.AllowDBNull = true;
			
			DataColumn colInicioNoPago = dt.Columns.Add("InicioNoPago",typeof(DateTime));
			colInicioNoPago.AllowDBNull = true;
			
			DataColumn colFinNoPago = dt.Columns.Add("FinNoPago",typeof(DateTime));
			colFinNoPago.AllowDBNull = true;
			
			// A required boolean placed among nullable payment fields, so every Added entity must
			// carry it.
			DataColumn colVencimientoNatural = dt.Columns.Add("VencimientoNatural",typeof(Boolean));
			colVencimientoNatural.AllowDBNull = false;
			
			DataColumn colIdBanco = dt.Columns.Add("IdBanco",typeof(String));
			colIdBanco.AllowDBNull = true;
			
			DataColumn colIdOficinaBanco = dt.Columns.Add("IdOficinaBanco",typeof(String));
			colIdOficinaBanco.AllowDBNull = true;
			
			DataColumn colDC = dt.Columns.Add("DC",typeof(String));
			colDC.AllowDBNull = true;
			
			DataColumn colCCC = dt.Columns.Add("CCC",typeof(String));
			colCCC.AllowDBNull = true;
			
			DataColumn colIBAN = dt.Columns.Add("IBAN",typeof(String));
			colIBAN.AllowDBNull = true;
			
			DataColumn colIdTransportista = dt.Columns.Add("IdTransportista",typeof(String));
			colIdTransportista.AllowDBNull = true;
			
			// Nullable Int64. It takes the HasValue pattern in the row loop like the other
			// nullable value columns.
			DataColumn colIdContacto = dt.Columns.Add("IdContacto",typeof(Int64));
			colIdContacto.AllowDBNull = true;
			
			// One of the few nullable booleans. It is filled through HasValue, so a missing value
			// stays NULL instead of becoming false.
			DataColumn colEntregaUnica = dt.Columns.Add("EntregaUnica",typeof(System.Boolean));
			colEntregaUnica.AllowDBNull = true;
			
			// Required decimal, so an entity with no exchange factor set still sends its current
			// value rather than NULL.
			DataColumn colFactorCambioDivisas = dt.Columns.Add("FactorCambioDivisas",typeof(Decimal));
			colFactorCambioDivisas.AllowDBNull = false;
			
			DataColumn colMantenerCambioDivisa = dt.Columns.Add("MantenerCambioDivisa",typeof(Boolean));
			colMantenerCambioDivisa.AllowDBNull = false;
			
			DataColumn colContarPago = dt.Columns.Add("ContarPago",typeof(Int32));
			colContarPago.AllowDBNull = false;
			
			DataColumn colNumPedidos = dt.Columns.Add("NumPedidos",typeof(Int32));
			colNumPedidos.AllowDBNull = false;
			
			DataColumn colNumAlbaranes = dt.Columns.Add("NumAlbaranes",typeof(Int32));
			colNumAlbaranes.AllowDBNull = false;
			
			DataColumn colOrigenContrato = dt.Columns.Add("OrigenContrato",typeof(Int32));
			colOrigenContrato.AllowDBNull = false;
			
			DataColumn colDireccionEnvio = dt.Columns.Add("DireccionEnvio",typeof(String));
			colDireccionEnvio.AllowDBNull = true;
			
			DataColumn colCodigoPostalEnvio = dt.Columns.Add("CodigoPostalEnvio",typeof(String));
			colCodigoPostalEnvio.AllowDBNull = true;
			
			DataColumn colProvinciaEnvio = dt.Columns.Add("ProvinciaEnvio",typeof(String));
			colProvinciaEnvio.AllowDBNull = true;
			
			DataColumn colMunicipioEnvio = dt.Columns.Add("MunicipioEnvio",typeof(String));
			colMunicipioEnvio.AllowDBNull = true;
			
			DataColumn colIdPaisEnvio = dt.Columns.Add("IdPaisEnvio",typeof(String));
			colIdPaisEnvio.AllowDBNull = true;
			
			DataColumn colTipoExpedicion = dt.Columns.Add("TipoExpedicion",typeof(String));
			colTipoExpedicion.AllowDBNull = true;
			
			DataColumn colIdDomicilioEnvio = dt.Columns.Add("IdDomicilioEnvio",typeof(Int32));
			colIdDomicilioEnvio.AllowDBNull = true;
			
			DataColumn colDtoCompras = dt.Columns.Add("DtoCompras",typeof(Decimal));
			colDtoCompras.AllowDBNull = false;
			
			DataColumn colImporteDtoComprasLinea = dt.Columns.Add("ImporteDtoComprasLinea",typeof(Decimal));
			colImporteDtoComprasLinea.AllowDBNull = false;
			
			DataColumn colImporteDtoCompras = dt.Columns.Add("ImporteDtoCompras",typeof(Decimal));
			colImporteDtoCompras.AllowDBNull = false;
			
			DataColumn colIdDepartamento = dt.Columns.Add("IdDepartamento",typeof(String));
			colIdDepartamento.AllowDBNull = true;
			
			DataColumn colIdUsuarioSolicita = dt.Columns.Add("IdUsuarioSolicita",typeof(String));
			colIdUsuarioSolicita.AllowDBNull = true;
			
			DataColumn colIdProyecto = dt.Columns.Add("IdProyecto",typeof(String));
			colIdProyecto.AllowDBNull = true;
			
			DataColumn colIdRepresentante = dt.Columns.Add("IdRepresentante",typeof(String));
			colIdRepresentante.AllowDBNull = true;
			
			// The commission type, amount and factor are all required, so they must be set even on
			// contracts without a commission.
			DataColumn colTipoComision = dt.Columns.Add("TipoComision",typeof(Int32));
			colTipoComision.AllowDBNull = false;
			
			DataColumn colImporteComision = dt.Columns.Add("ImporteComision",typeof(Decimal));
			colImporteComision.AllowDBNull = false;
			
			DataColumn colFactorComision = dt.Columns.Add("FactorComision",typeof(Decimal));
			colFactorComision.AllowDBNull = false;
			
			DataColumn colGastosTransporte = dt.Columns.Add("GastosTransporte",typeof(Decimal));
			colGastosTransporte.AllowDBNull = false;
			
			DataColumn colGastosFletes = dt.Columns.Add("GastosFletes",typeof(Decimal));
			colGastosFletes.AllowDBNull = false;
			
			// The expense amounts and their percentages are separate required columns. This method
			// never derives one from the other.
			DataColumn colGastosSeguros = dt.Columns.Add("GastosSeguros",typeof(Decimal));
			colGastosSeguros.AllowDBNull = false;
			
			DataColumn colPorcentajeGastosSeguros = dt.Columns.Add("PorcentajeGastosSeguros",typeof(Decimal));
			colPorcentajeGastosSeguros.AllowDBNull = false;
			
			DataColumn colGastosAranceles = dt.Columns.Add("GastosAranceles",typeof(Decimal));
			colGastosAranceles.AllowDBNull = false;
			
			DataColumn colPorcentajeGastosAranceles = dt.Columns.Add("PorcentajeGastosAranceles",typeof(Decimal));
			colPorcentajeGastosAranceles.AllowDBNull = false;
			
			DataColumn colSujetoAranceles = dt.Columns.Add("SujetoAranceles",typeof(Boolean));
			colSujetoAranceles.AllowDBNull = false;
			
			DataColumn colIdPaisProcedencia = dt.Columns.Add("IdPaisProcedencia",typeof(String));
			colIdPaisProcedencia.AllowDBNull = true;
			
			DataColumn colEstadoEstimacion = dt.Columns.Add("EstadoEstimacion",typeof(Int32));
			colEstadoEstimacion.AllowDBNull = false;
			
			DataColumn colIdOfertaDelProveedor = dt.Columns.Add("IdOfertaDelProveedor",typeof(String));
			colIdOfertaDelProveedor.AllowDBNull = true;
			
			// The stamp is carried as a byte array and may not be null in the table, so every
			// added entity must already hold a value for it.
			DataColumn colIdSysStamp = dt.Columns.Add("IdSysStamp",typeof(Byte[]));
			colIdSysStamp.AllowDBNull = false;
			
			DataColumn colIdMonedaComision = dt.Columns.Add("IdMonedaComision",typeof(String));
			colIdMonedaComision.AllowDBNull = true;
			
			DataColumn colIdTipoTransaccion = dt.Columns.Add("IdTipoTransaccion",typeof(Int32));
			colIdTipoTransaccion.AllowDBNull = true;
			
			// Required Int32 even though it sits among nullable fields. Every entity supplies a
			// value.
			DataColumn colSujetoRPAImport = dt.Columns.Add("SujetoRPAImport",typeof(Int32));
			colSujetoRPAImport.AllowDBNull = false;
			
			DataColumn colNombre = dt.Columns.Add("Nombre",typeof(String));
			colNombre.AllowDBNull = true;
			
			DataColumn colAtencionDe = dt.Columns.Add("AtencionDe",typeof(String));
			colAtencionDe.AllowDBNull = true;
			
			DataColumn colConCopia = dt.Columns.Add("ConCopia",typeof(String));
			colConCopia.AllowDBNull = true;
			
			DataColumn colDocumentoPara = dt.Columns.Add("DocumentoPara",typeof(Int32));
			colDocumentoPara.AllowDBNull = false;
			
			DataColumn colSeguroTransporte = dt.Columns.Add("SeguroTransporte",typeof(Boolean));
			colSeguroTransporte.AllowDBNull = false;
			
			DataColumn colIdPlan = dt.Columns.Add("IdPlan",typeof(Int32));
			colIdPlan.AllowDBNull = true;
			
			DataColumn colIdTarifa = dt.Columns.Add("IdTarifa",typeof(Int64));
			colIdTarifa.AllowDBNull = true;
			
			DataColumn colIdDomicilioProcedencia = dt.Columns.Add("IdDomicilioProcedencia",typeof(Int32));
			colIdDomicilioProcedencia.AllowDBNull = true;
			
			DataColumn colDireccionProcedencia = dt.Columns.Add("DireccionProcedencia",typeof(String));
			colDireccionProcedencia.AllowDBNull = true;
			
			DataColumn colCodigoPostalProcedencia = dt.Columns.Add("CodigoPostalProcedencia",typeof(String));
			colCodigoPostalProcedencia.AllowDBNull = true;
			
			DataColumn colProvinciaProcedencia = dt.Columns.Add("ProvinciaProcedencia",typeof(String));
			colProvinciaProcedencia.AllowDBNull = true;
			
			DataColumn colMunicipioProcedencia = dt.Columns.Add("MunicipioProcedencia",typeof(String));
			colMunicipioProcedencia.AllowDBNull = true;
			
			DataColumn colIdPaisProcedencia2 = dt.Columns.Add("IdPaisProcedencia2",typeof(String));
			colIdPaisProcedencia2.AllowDBNull = true;
			
			DataColumn colGastosVarios = dt.Columns.Add("GastosVarios",typeof(Decimal));
			colGastosVarios.AllowDBNull = false;
			
			DataColumn colEsRatio = dt.Columns.Add("EsRatio",typeof(Boolean));
			colEsRatio.AllowDBNull = false;
			
			DataColumn colTipoFijacion = dt.Columns.Add("TipoFijacion",typeof(System.Int32));
			colTipoFijacion.AllowDBNull = true;
			
			DataColumn colMercado = dt.Columns.Add("Mercado",typeof(System.Int32));
			colMercado.AllowDBNull = true;
			
			// Nullable boolean and nullable int, both filled through HasValue in the row loop.
			DataColumn colValidarCentroProductivo = dt.Columns.Add("ValidarCentroProductivo",typeof(System.Boolean));
			colValidarCentroProductivo.AllowDBNull = true;
			
			DataColumn colIdSysCentroProductivo = dt.Columns.Add("IdSysCentroProductivo",typeof(System.Int32));
			colIdSysCentroProductivo.AllowDBNull = true;
			
			DataColumn colConformeEUDR = dt.Columns.Add("ConformeEUDR",typeof(Boolean));
			colConformeEUDR.AllowDBNull = false;
			
			// Last column defined. A new field must be added here, in the mappings and in the row
			// loop, and its name must match in all three places.
			DataColumn colIdTipoPrecio = dt.Columns.Add("IdTipoPrecio",typeof(Int32));
			colIdTipoPrecio.AllowDBNull = false;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add(@"EjercicioContrato", @"EjercicioContrato");
			bulkCopy.ColumnMappings.Add(@"IdContrato", @"IdContrato");
			bulkCopy.ColumnMappings.Add(@"IdSysContrato", @"IdSysContrato");
			bulkCopy.ColumnMappings.Add(@"FechaContrato", @"FechaContrato");
			bulkCopy.ColumnMappings.Add(@"IdProveedor", @"IdProveedor");
			bulkCopy.ColumnMappings.Add(@"IdContratoDelProveedor", @"IdContratoDelProveedor");
			bulkCopy.ColumnMappings.Add(@"Bloqueado", @"Bloqueado");
			bulkCopy.ColumnMappings.Add(@"FechaInicioContrato", @"FechaInicioContrato");
			bulkCopy.ColumnMappings.Add(@"FechaFinContrato", @"FechaFinContrato");
			bulkCopy.ColumnMappings.Add(@"AcuerdoEntrega", @"AcuerdoEntrega");
			bulkCopy.ColumnMappings.Add(@"NumLineas", @"NumLineas");
			bulkCopy.ColumnMappings.Add(@"TextoIntroductorioContrato", @"TextoIntroductorioContrato");
			bulkCopy.ColumnMappings.Add(@"TextoCierreContrato", @"TextoCierreContrato");
			bulkCopy.ColumnMappings.Add(@"ObservacionesContrato", @"ObservacionesContrato");
			bulkCopy.ColumnMappings.Add(@"IdMoneda", @"IdMoneda");
			bulkCopy.ColumnMappings.Add(@"EstadoContrato", @"EstadoContrato");
			bulkCopy.ColumnMappings.Add(@"BaseImponible", @"BaseImponible");
			bulkCopy.ColumnMappings.Add(@"ImporteIVA", @"ImporteIVA");
			bulkCopy.ColumnMappings.Add(@"ImporteTotal", @"ImporteTotal");
			bulkCopy.ColumnMappings.Add(@"ImporteDtoProntoPago", @"ImporteDtoProntoPago");
			bulkCopy.ColumnMappings.Add(@"DtoProntoPago", @"DtoProntoPago");
			bulkCopy.ColumnMappings.Add(@"TratamientoIVA", @"TratamientoIVA");
			bulkCopy.ColumnMappings.Add(@"TipoPortes", @"TipoPortes");
			bulkCopy.ColumnMappings.Add(@"IdIncoterm", @"IdIncoterm");
			bulkCopy.ColumnMappings.Add(@"MunicipioIncoterm", @"MunicipioIncoterm");
			bulkCopy.ColumnMappings.Add(@"Direccion", @"Direccion");
			bulkCopy.ColumnMappings.Add(@"CodigoPostal", @"CodigoPostal");
			bulkCopy.ColumnMappings.Add(@"Municipio", @"Municipio");
			bulkCopy.ColumnMappings.Add(@"Provincia", @"Provincia");
			bulkCopy.ColumnMappings.Add(@"IdPais", @"IdPais");
			bulkCopy.ColumnMappings.Add(@"IdFormaPago", @"IdFormaPago");
			bulkCopy.ColumnMappings.Add(@"FormaPago", @"FormaPago");
			bulkCopy.ColumnMappings.Add(@"NumeroPagos", @"NumeroPagos");
			bulkCopy.ColumnMappings.Add(@"DiasPrimerPago", @"DiasPrimerPago");
			bulkCopy.ColumnMappings.Add(@"DiasSiguientesPagos", @"DiasSiguientesPagos");
			bulkCopy.ColumnMappings.Add(@"DiaPago1", @"DiaPago1");
			bulkCopy.ColumnMappings.Add(@"DiaPago2", @"DiaPago2");
			bulkCopy.ColumnMappings.Add(@"InicioNoPago", @"InicioNoPago");
			bulkCopy.ColumnMappings.Add(@"FinNoPago", @"FinNoPago");
			bulkCopy.ColumnMappings.Add(@"VencimientoNatural", @"VencimientoNatural");
			bulkCopy.ColumnMappings.Add(@"IdBanco", @"IdBanco");
			bulkCopy.ColumnMappings.Add(@"IdOficinaBanco", @"IdOficinaBanco");
			bulkCopy.ColumnMappings.Add(@"DC", @"DC");
			bulkCopy.ColumnMappings.Add(@"CCC", @"CCC");
			bulkCopy.ColumnMappings.Add(@"IBAN", @"IBAN");
			bulkCopy.ColumnMappings.Add(@"IdTransportista", @"IdTransportista");
			bulkCopy.ColumnMappings.Add(@"IdContacto", @"IdContacto");
			bulkCopy.ColumnMappings.Add(@"EntregaUnica", @"EntregaUnica");
			bulkCopy.ColumnMappings.Add(@"FactorCambioDivisas", @"FactorCambioDivisas");
			bulkCopy.ColumnMappings.Add(@"MantenerCambioDivisa", @"MantenerCambioDivisa");
			bulkCopy.ColumnMappings.Add(@"ContarPago", @"ContarPago");
			bulkCopy.ColumnMappings.Add(@"NumPedidos", @"NumPedidos");
			bulkCopy.ColumnMappings.Add(@"NumAlbaranes", @"NumAlbaranes");
			bulkCopy.ColumnMappings.Add(@"OrigenContrato", @"OrigenContrato");
			bulkCopy.ColumnMappings.Add(@"DireccionEnvio", @"DireccionEnvio");
			bulkCopy.ColumnMappings.Add(@"CodigoPostalEnvio", @"CodigoPostalEnvio");
			bulkCopy.ColumnMappings.Add(@"ProvinciaEnvio", @"ProvinciaEnvio");
			bulkCopy.ColumnMappings.Add(@"MunicipioEnvio", @"MunicipioEnvio");
			bulkCopy.ColumnMappings.Add(@"IdPaisEnvio", @"IdPaisEnvio");
			bulkCopy.ColumnMappings.Add(@"TipoExpedicion", @"TipoExpedicion");
			bulkCopy.ColumnMappings.Add(@"IdDomicilioEnvio", @"IdDomicilioEnvio");
			bulkCopy.ColumnMappings.Add(@"DtoCompras", @"DtoCompras");
			bulkCopy.ColumnMappings.Add(@"ImporteDtoComprasLinea", @"ImporteDtoComprasLinea");
			bulkCopy.ColumnMappings.Add(@"ImporteDtoCompras", @"ImporteDtoCompras");
			bulkCopy.ColumnMappings.Add(@"IdDepartamento", @"IdDepartamento");
			bulkCopy.ColumnMappings.Add(@"IdUsuarioSolicita", @"IdUsuarioSolicita");
			bulkCopy.ColumnMappings.Add(@"IdProyecto", @"IdProyecto");
			bulkCopy.ColumnMappings.Add(@"IdRepresentante", @"IdRepresentante");
			bulkCopy.ColumnMappings.Add(@"TipoComision", @"TipoComision");
			bulkCopy.ColumnMappings.Add(@"ImporteComision", @"ImporteComision");
			bulkCopy.ColumnMappings.Add(@"FactorComision", @"FactorComision");
			bulkCopy.ColumnMappings.Add(@"GastosTransporte", @"GastosTransporte");
			bulkCopy.ColumnMappings.Add(@"GastosFletes", @"GastosFletes");
			bulkCopy.ColumnMappings.Add(@"GastosSeguros", @"GastosSeguros");
			bulkCopy.ColumnMappings.Add(@"PorcentajeGastosSeguros", @"PorcentajeGastosSeguros");
			bulkCopy.ColumnMappings.Add(@"GastosAranceles", @"GastosAranceles");
			bulkCopy.ColumnMappings.Add(@"PorcentajeGastosAranceles", @"PorcentajeGastosAranceles");
			bulkCopy.ColumnMappings.Add(@"SujetoAranceles", @"SujetoAranceles");
			bulkCopy.ColumnMappings.Add(@"IdPaisProcedencia", @"IdPaisProcedencia");
			bulkCopy.ColumnMappings.Add(@"EstadoEstimacion", @"EstadoEstimacion");
			bulkCopy.ColumnMappings.Add(@"IdOfertaDelProveedor", @"IdOfertaDelProveedor");
			bulkCopy.ColumnMappings.Add(@"IdSysStamp", @"IdSysStamp");
			bulkCopy.ColumnMappings.Add(@"IdMonedaComision", @"IdMonedaComision");
			bulkCopy.ColumnMappings.Add(@"IdTipoTransaccion", @"IdTipoTransaccion");
			bulkCopy.ColumnMappings.Add(@"SujetoRPAImport", @"SujetoRPAImport");
			bulkCopy.ColumnMappings.Add(@"Nombre", @"Nombre");
			bulkCopy.ColumnMappings.Add(@"AtencionDe", @"AtencionDe");
			bulkCopy.ColumnMappings.Add(@"ConCopia", @"ConCopia");
			bulkCopy.ColumnMappings.Add(@"DocumentoPara", @"DocumentoPara");
			bulkCopy.ColumnMappings.Add(@"SeguroTransporte", @"SeguroTransporte");
			bulkCopy.ColumnMappings.Add(@"IdPlan", @"IdPlan");
			bulkCopy.ColumnMappings.Add(@"IdTarifa", @"IdTarifa");
			bulkCopy.ColumnMappings.Add(@"IdDomicilioProcedencia", @"IdDomicilioProcedencia");
			bulkCopy.ColumnMappings.Add(@"DireccionProcedencia", @"DireccionProcedencia");
			bulkCopy.ColumnMappings.Add(@"CodigoPostalProcedencia", @"CodigoPostalProcedencia");
			bulkCopy.ColumnMappings.Add(@"ProvinciaProcedencia", @"ProvinciaProcedencia");
			bulkCopy.ColumnMappings.Add(@"MunicipioProcedencia", @"MunicipioProcedencia");
			bulkCopy.ColumnMappings.Add(@"IdPaisProcedencia2", @"IdPaisProcedencia2");
			bulkCopy.ColumnMappings.Add(@"GastosVarios", @"GastosVarios");
			bulkCopy.ColumnMappings.Add(@"EsRatio", @"EsRatio");
			bulkCopy.ColumnMappings.Add(@"TipoFijacion", @"TipoFijacion");
			bulkCopy.ColumnMappings.Add(@"Mercado", @"Mercado");
			bulkCopy.ColumnMappings.Add(@"ValidarCentroProductivo", @"ValidarCentroProductivo");
			bulkCopy.ColumnMappings.Add(@"IdSysCentroProductivo", @"IdSysCentroProductivo");
			bulkCopy.ColumnMappings.Add(@"ConformeEUDR", @"ConformeEUDR");
			// Last mapping. It must stay in step with the final column defined above.
			bulkCopy.ColumnMappings.Add(@"IdTipoPrecio", @"IdTipoPrecio");

			// Only entities in the Added state are copied. Unchanged, modified or deleted entities
			// in the same list are skipped and keep their state. If none are Added, the table
			// stays empty and WriteToServer sends no rows.
			foreach (Obvobex.Altrix.Model.ContratosCompra entity in entities)
			{
				// The same state test is repeated after the write, and nothing in between changes
				// entity state, so the rows sent and the entities accepted are the same set.
				if (entity.EntityState == EntityState.Added)
				{
				// Each row is created from this table so it already has every column defined
				// above.
				DataRow row = dt.NewRow();
				 // Non-nullable entity fields are assigned directly. The column type converts the
				 // boxed value, so a type change on the entity must keep a value the column type
				 // can hold.
				 row["EjercicioContrato"] = entity.EjercicioContrato;
				 // Assignments index the row by column name. A misspelt name throws
				 // ArgumentException at that line rather than at the server.
				 row["IdContrato"] = entity.IdContrato;
				 row["IdSysContrato"] = entity.IdSysContrato;
				 row["FechaContrato"] = entity.FechaContrato;
				 row["IdProveedor"] = entity.IdProveedor;
				 // A nullable string column assigned directly, like the other strings.
				 row["IdContratoDelProveedor"] = entity.IdContratoDelProveedor;
				 row["Bloqueado"] = entity.Bloqueado;
				 // Nullable fields are turned into DBNull explicitly when they have no value. The
				 // cast to object lets both branches of the conditional share one type. For
				 // example, a missing FechaInicioContrato is stored as DBNull and reaches the
				 // server as NULL.
				 row["FechaInicioContrato"] = entity.FechaInicioContrato.HasValue ? ( object ) entity.FechaInicioContrato : System.DBNull.Value;
				 row["FechaFinContrato"] = entity.FechaFinContrato.HasValue ? ( object ) entity.FechaFinContrato : System.DBNull.Value;
				 row["AcuerdoEntrega"] = entity.AcuerdoEntrega.HasValue ? ( object ) entity.AcuerdoEntrega : System.DBNull.Value;
				 row["NumLineas"] = entity.NumLineas.HasValue ? ( object ) entity.NumLineas : System.DBNull.Value;
				 // String fields are assigned without the HasValue pattern because they are
				 // reference types. Their columns allow nulls except where the flag above is
				 // false.
				 row["TextoIntroductorioContrato"] = entity.TextoIntroductorioContrato;
				 row["TextoCierreContrato"] = entity.TextoCierreContrato;
				 row["ObservacionesContrato"] = entity.ObservacionesContrato;
				 row["IdMoneda"] = entity.IdMoneda;
				 // Written to an Int32 column, so the entity value must convert to an int.
				 row["EstadoContrato"] = entity.EstadoContrato;
				 row["BaseImponible"] = entity.BaseImponible;
				 row["ImporteIVA"] = entity.ImporteIVA;
				 row["ImporteTotal"] = entity.ImporteTotal;
				 row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
				 row["DtoProntoPago"] = entity.DtoProntoPago;
				 row["TratamientoIVA"] = entity.TratamientoIVA;
				 row["TipoPortes"] = entity.TipoPortes;
				 row["IdIncoterm"] = entity.IdIncoterm;
				 row["MunicipioIncoterm"] = entity.MunicipioIncoterm;
				 row["Direccion"] = entity.Direccion;
				 row["CodigoPostal"] = entity.CodigoPostal;
				 row["Municipio"] = entity.Municipio;
				 row["Provincia"] = entity.Provincia;
				 row["IdPais"] = entity.IdPais;
				 row["IdFormaPago"] = entity.IdFormaPago;
				 row["FormaPago"] = entity.FormaPago;
				 // NumeroPagos through DiaPago2 each become DBNull independently, so an entity can
				 // give the number of payments without fixed payment days.
				 row["NumeroPagos"] = entity.NumeroPagos.HasValue ? ( object ) entity.NumeroPagos : System.DBNull.Value;
				 row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? ( object ) entity.DiasPrimerPago : System.DBNull.Value;
				 row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? ( object ) entity.DiasSiguientesPagos : System.DBNull.Value;
				 row["DiaPago1"] = entity.DiaPago1.HasValue ? ( object ) entity.DiaPago1 : System.DBNull.Value;
				 row["DiaPago2"] = entity.DiaPago2.HasValue ? ( object ) entity.DiaPago2 : System.DBNull.Value;
				 // The non-payment period dates are independent. A start without an end sends the
				 // end as NULL.
				 row["InicioNoPago"] = entity.InicioNoPago.HasValue ? ( object ) entity.InicioNoPago : System.DBNull.Value;
				 row["FinNoPago"] = entity.FinNoPago.HasValue ? ( object ) entity.FinNoPago : System.DBNull.Value;
				 row["VencimientoNatural"] = entity.VencimientoNatural;
				 row["IdBanco"] = entity.IdBanco;
				 row["IdOficinaBanco"] = entity.IdOficinaBanco;
				 row["DC"] = entity.DC;
				 row["CCC"] = entity.CCC;
				 row["IBAN"] = entity.IBAN;
				 row["IdTransportista"] = entity.IdTransportista;
				 // Nullable Int64 sent through HasValue. An absent contact reaches the server as
				 // NULL rather than 0.
				 row["IdContacto"] = entity.IdContacto.HasValue ? ( object ) entity.IdContacto : System.DBNull.Value;
				 // A nullable boolean. Without HasValue, a missing value could not be told apart
				 // from false once stored.
				 row["EntregaUnica"] = entity.EntregaUnica.HasValue ? ( object ) entity.EntregaUnica : System.DBNull.Value;
				 // Required decimal assigned directly. Its column rejects DBNull, so the entity
				 // always supplies a number here.
				 row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
				 row["MantenerCambioDivisa"] = entity.MantenerCambioDivisa;
				 row["ContarPago"] = entity.ContarPago;
				 row["NumPedidos"] = entity.NumPedidos;
				 row["NumAlbaranes"] = entity.NumAlbaranes;
				 row["OrigenContrato"] = entity.OrigenContrato;
				 row["DireccionEnvio"] = entity.DireccionEnvio;
				 row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
				 row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
				 row["MunicipioEnvio"] = entity.MunicipioEnvio;
				 row["IdPaisEnvio"] = entity.IdPaisEnvio;
				 row["TipoExpedicion"] = entity.TipoExpedicion;
				 row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? ( object ) entity.IdDomicilioEnvio : System.DBNull.Value;
				 // The purchase discount percentage and its two amounts are copied independently.
				 // Nothing here checks that they agree.
				 row["DtoCompras"] = entity.DtoCompras;
				 row["ImporteDtoComprasLinea"] = entity.ImporteDtoComprasLinea;
				 row["ImporteDtoCompras"] = entity.ImporteDtoCompras;
				 row["IdDepartamento"] = entity.IdDepartamento;
				 row["IdUsuarioSolicita"] = entity.IdUsuarioSolicita;
				 row["IdProyecto"] = entity.IdProyecto;
				 row["IdRepresentante"] = entity.IdRepresentante;
				 row["TipoComision"] = entity.TipoComision;
				 row["ImporteComision"] = entity.ImporteComision;
				 row["FactorComision"] = entity.FactorComision;
				 row["GastosTransporte"] = entity.GastosTransporte;
				 row["GastosFletes"] = entity.GastosFletes;
				 row["GastosSeguros"] = entity.GastosSeguros;
				 row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
				 row["GastosAranceles"] = entity.GastosAranceles;
				 row["PorcentajeGastosAranceles"] = entity.PorcentajeGastosAranceles;
				 row["SujetoAranceles"] = entity.SujetoAranceles;
				 row["IdPaisProcedencia"] = entity.IdPaisProcedencia;
				 row["EstadoEstimacion"] = entity.EstadoEstimacion;
				 row["IdOfertaDelProveedor"] = entity.IdOfertaDelProveedor;
				 // The array reference itself is stored in the row, not a separate buffer.
				 row["IdSysStamp"] = entity.IdSysStamp;
				 row["IdMonedaComision"] = entity.IdMonedaComision;
				 // Nullable int sent through HasValue.
				 row["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? ( object ) entity.IdTipoTransaccion : System.DBNull.Value;
				 row["SujetoRPAImport"] = entity.SujetoRPAImport;
				 row["Nombre"] = entity.Nombre;
				 row["AtencionDe"] = entity.AtencionDe;
				 row["ConCopia"] = entity.ConCopia;
				 row["DocumentoPara"] = entity.DocumentoPara;
				 row["SeguroTransporte"] = entity.SeguroTransporte;
				 // IdPlan, IdTarifa and IdDomicilioProcedencia are nullable keys of different
				 // widths (Int32, Int64 and Int32). Each must match its column type above.
				 row["IdPlan"] = entity.IdPlan.HasValue ? ( object ) entity.IdPlan : System.DBNull.Value;
				 row["IdTarifa"] = entity.IdTarifa.HasValue ? ( object ) entity.IdTarifa : System.DBNull.Value;
				 row["IdDomicilioProcedencia"] = entity.IdDomicilioProcedencia.HasValue ? ( object ) entity.IdDomicilioProcedencia : System.DBNull.Value;
				 row["DireccionProcedencia"] = entity.DireccionProcedencia;
				 row["CodigoPostalProcedencia"] = entity.CodigoPostalProcedencia;
				 row["ProvinciaProcedencia"] = entity.ProvinciaProcedencia;
				 row["MunicipioProcedencia"] = entity.MunicipioProcedencia;
				 row["IdPaisProcedencia2"] = entity.IdPaisProcedencia2;
				 row["GastosVarios"] = entity.GastosVarios;
				 row["EsRatio"] = entity.EsRatio;
				 row["TipoFijacion"] = entity.TipoFijacion.HasValue ? ( object ) entity.TipoFijacion : System.DBNull.Value;
				 row["Mercado"] = entity.Mercado.HasValue ? ( object ) entity.Mercado : System.DBNull.Value;
				 // Nullable boolean sent through HasValue, like EntregaUnica.
				 row["ValidarCentroProductivo"] = entity.ValidarCentroProductivo.HasValue ? ( object ) entity.ValidarCentroProductivo : System.DBNull.Value;
				 row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? ( object ) entity.IdSysCentroProductivo : System.DBNull.Value;
				 row["ConformeEUDR"] = entity.ConformeEUDR;
				 // Last field. Every column defined above must get a value or DBNull here,
				 // otherwise the row keeps the column default.
				 row["IdTipoPrecio"] = entity.IdTipoPrecio;
				// Adding the row is where the AllowDBNull rules are checked, so a missing required
				// value surfaces here rather than at the server.
				dt.Rows.Add(row);
				}
			}
			
			// All collected rows go to the server in one bulk operation. If it throws, the loop
			// below never runs, so every entity stays in the Added state and the same list can be
			// passed in again.
			try
			{
				// The DataTable is the only source of rows. Entities are not read again during the
				// copy.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				// Close runs even when the write throws. With a connection string it releases the
				// connection the copy opened, and with the caller's connection it leaves that
				// connection open for the caller's transaction.
				bulkCopy.Close();
			}
			
			// Entities are marked saved only after WriteToServer returns, and only those that were
			// Added, which are exactly the ones copied above. Inside a caller's transaction this
			// happens before the caller commits.
			foreach (Obvobex.Altrix.Model.ContratosCompra entity in entities)
			{
				// Entities that were not Added, for example Unchanged ones in a mixed list, are
				// left as they are.
				if (entity.EntityState == EntityState.Added)
				{
					// AcceptChanges moves the entity out of the Added state, so a later call with
					// the same list skips it instead of inserting it twice.
					entity.OriginalIdSysContrato = entity.IdSysContrato;
					entity.AcceptChanges();
				}
			}
		} // end method
		#endregion BulkInsert Methods
	}
}
