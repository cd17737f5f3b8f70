/*
 * Copies the AlbaranCompra entities that are in the Added state into the AlbaranCompra table in
 * one SqlBulkCopy operation instead of inserting them row by row. BulkInsert first picks its
 * connection: it joins the caller's open transaction when there is one, and otherwise lets
 * SqlBulkCopy work from _connectionString. It then builds an in-memory DataTable whose columns
 * mirror the table, maps each column by name, adds one row per Added entity and streams the table
 * to the server. Only after the write succeeds does it walk the list again, store each key as the
 * original key and call AcceptChanges.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve data source entities specifics to that provider.
	///</summary>
	public abstract partial class AlbaranCompraProviderBaseCore : EntityProviderBase<AlbaranCompra, AlbaranCompraKey>
	{	
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a list of entities.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>AlbaranCompra</c> instances to be inserted in the database.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<AlbaranCompra> entities)
		{
			// If we have a transaction, use that; otherwise create new connection
			SqlBulkCopy bulkCopy = null;
			
			// Both checks are needed. A manager that exists but is not open has no live
			// transaction to join, so it falls through to the else branch. There SqlBulkCopy opens
			// and owns its own connection built from _connectionString, and the rows are committed
			// on their own as soon as the copy finishes.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// we have a transaction so use it
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				// The `as` casts yield null rather than throwing when the manager's objects are
				// not the SqlClient types, so this path expects the manager to hold a
				// SqlTransaction. Its Connection is the one the transaction was started on, and
				// SQL Server requires that connection when a transaction is passed in.
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// Passing the caller's transaction makes the inserted rows part of that unit of
				// work: they become permanent only when the caller commits, and they disappear on
				// rollback. CheckConstraints has the server check the table's constraints during
				// the copy, which a bulk load otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// no transaction, create new connection
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a single WriteToServer call may run for up to 360 s
			// (six minutes) before it is abandoned with an exception. A list that takes longer
			// than that to load would need to be sent in smaller calls.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows are written to the table with this exact name in the connection's current
			// database, and the column mappings below are resolved against that table's columns.
			bulkCopy.DestinationTableName = "AlbaranCompra";
			
			// The DataTable is a staging buffer that lives only for this call. Its column names
			// are the source side of the mappings and the keys used when filling rows, so each
			// name must be spelled the same way in all three places.
			DataTable dataTable = new DataTable();
			// One variable is reused for every column because each Add call returns the new
			// column, which the following line then configures.
			DataColumn dataColumn;
			
			// EjercicioAlbaran, IdAlbaran and IdSysAlbaran are all non-nullable. IdSysAlbaran is
			// also the value copied into OriginalIdSysAlbaran after a successful write, so it must
			// already be set on each entity at this point.
			dataColumn = dataTable.Columns.Add("EjercicioAlbaran", typeof(System.Int32));
			// AllowDBNull = false makes the DataTable refuse a row whose value in this column is
			// DBNull. Such an entity stops the whole call with an exception before anything is
			// sent to the server.
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdAlbaran", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysAlbaran", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			// Each nullable numeric or date column is paired with a Nullable<T> entity property.
			// The row-filling code turns an empty value into DBNull, so these AllowDBNull = true
			// columns receive SQL NULL.
			dataColumn = dataTable.Columns.Add("EjercicioContrato", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			// String columns such as this one receive the entity's property directly, without the
			// HasValue test used for value types.
			dataColumn = dataTable.Columns.Add("IdContrato", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EjercicioPedido", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPedido", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EjercicioFactura", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdFactura", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// FechaAlbaran is declared non-nullable and is filled without a HasValue test.
			// InicioNoPago, FinNoPago and the other nullable DateTime columns go through that test
			// instead.
			dataColumn = dataTable.Columns.Add("FechaAlbaran", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("EstadoAlbaranCompra", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdProveedor", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdAlbaranDelProveedor", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// NumLineas is a required Int32 copied straight from the entity; this method does not
			// count any lines itself.
			dataColumn = dataTable.Columns.Add("NumLineas", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ObservacionesAlbaran", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// Monetary and rate columns use System.Decimal, so amounts reach the server without
			// the rounding a floating-point type would introduce. Most of them are required, while
			// ImporteRetencion and ImporteRetencionEuro near the end of the list accept null.
			dataColumn = dataTable.Columns.Add("BaseImponible", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteIVA", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("TratamientoIVA", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Direccion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Provincia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Municipio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPais", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdFormaPago", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FormaPago", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NumeroPagos", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiaPago1", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiaPago2", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("InicioNoPago", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FinNoPago", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("TipoPortes", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdIncoterm", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MunicipioIncoterm", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// VencimientoNatural, MantenerCambioDivisa, Bloqueado, SujetoAranceles and
			// SeguroTransporte are required Boolean columns. ValidarCentroProductivo, further
			// down, is the only Boolean column that allows null.
			dataColumn = dataTable.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ObservacionesFactura", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTransportista", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteTransporte", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdBanco", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdOficinaBanco", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DC", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CCC", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IBAN", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("TipoExpedicion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaHoraDescarga", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ObservacionesExpedicion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MatriculaVehiculo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("HoraLlegadaVehiculo", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("HoraSalidaVehiculo", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("MantenerCambioDivisa", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("DireccionEnvio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CodigoPostalEnvio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ProvinciaEnvio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MunicipioEnvio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPaisEnvio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// Int64 columns such as IdCheckList hold the long identifiers. The nullable ones are
			// filled through the same HasValue-or-DBNull test as the Int32 columns.
			dataColumn = dataTable.Columns.Add("IdCheckList", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdResponsableDescarga", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DtoCompras", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteDtoComprasLinea", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteDtoCompras", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdUsuarioSolicita", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysContrato", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysPedido", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysFactura", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdRepresentante", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// TipoComision, ImporteComision and FactorComision are all required, while
			// IdMonedaComision further down may be null.
			dataColumn = dataTable.Columns.Add("TipoComision", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteComision", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FactorComision", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysImportacion", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			// The Euro amount columns are required and are copied exactly as the entity holds
			// them. BulkInsert does not derive them from FactorCambioDivisas or from any other
			// column.
			dataColumn = dataTable.Columns.Add("BaseImponibleEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteTotalEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteIVAEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("MuelleDescarga", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("GastosTransporte", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("GastosSeguros", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("GastosFletes", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("PorcentajeGastosSeguros", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("GastosAranceles", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("PorcentajeGastosAranceles", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("SujetoAranceles", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdPaisProcedencia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdMonedaComision", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			// SujetoRPAImport is typed Int32 rather than Boolean, and it is required.
			dataColumn = dataTable.Columns.Add("SujetoRPAImport", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("SeguroTransporte", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysAlbaranTransporte", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPlan", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("BaseRetencion", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("BaseRetencionEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			// IdSerieAlbaranCompra is a required string, so it must hold a value on every Added
			// entity for the row to be accepted.
			dataColumn = dataTable.Columns.Add("IdSerieAlbaranCompra", typeof(System.String));
			dataColumn.AllowDBNull = false;
			// IdSysStamp is the only byte-array column. It is required and mapped like the others,
			// so each entity's stamp bytes are sent to the server as part of its row.
			dataColumn = dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Conductor", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysFacturaOriginal", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			// TipoRectificativa is a required Int32, unlike IdSysFacturaOriginal just above, which
			// may be null.
			dataColumn = dataTable.Columns.Add("TipoRectificativa", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdDomicilioProcedencia", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DireccionProcedencia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CodigoPostalProcedencia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ProvinciaProcedencia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MunicipioProcedencia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// IdPaisProcedencia2 is a separate column from IdPaisProcedencia above. Both are
			// nullable strings, and each has its own mapping and row assignment.
			dataColumn = dataTable.Columns.Add("IdPaisProcedencia2", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("GastosVarios", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("CodigoPrecintoContainer", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Procedencia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysConductor", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MatriculaRemolque", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CIFDNI", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Transportista", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// All of the last columns allow null, including a nullable Boolean and two nullable
			// decimals. Each is filled through the HasValue test, so an empty value arrives as
			// DBNull.
			dataColumn = dataTable.Columns.Add("ValidarCentroProductivo", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteRetencion", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteRetencionEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			// IdSysCentroProductivo is the last column. Adding a column means adding it here, in
			// the mapping list and in the row-filling loop, with the same name in all three
			// places.
			dataColumn = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			// Setup column mapping - this maps them based on the column name
			bulkCopy.ColumnMappings.Add("EjercicioAlbaran", "EjercicioAlbaran");
			// Every column is mapped from its source name to its destination name, so the
			// DataTable's column order need not match the table's. A destination column left out
			// of this list receives its server default or NULL instead of a value.
			bulkCopy.ColumnMappings.Add("IdAlbaran", "IdAlbaran");
			bulkCopy.ColumnMappings.Add("IdSysAlbaran", "IdSysAlbaran");
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato");
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato");
			bulkCopy.ColumnMappings.Add("EjercicioPedido", "EjercicioPedido");
			bulkCopy.ColumnMappings.Add("IdPedido", "IdPedido");
			bulkCopy.ColumnMappings.Add("EjercicioFactura", "EjercicioFactura");
			bulkCopy.ColumnMappings.Add("IdFactura", "IdFactura");
			bulkCopy.ColumnMappings.Add("FechaAlbaran", "FechaAlbaran");
			bulkCopy.ColumnMappings.Add("EstadoAlbaranCompra", "EstadoAlbaranCompra");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("IdAlbaranDelProveedor", "IdAlbaranDelProveedor");
			bulkCopy.ColumnMappings.Add("NumLineas", "NumLineas");
			bulkCopy.ColumnMappings.Add("ObservacionesAlbaran", "ObservacionesAlbaran");
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			bulkCopy.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA");
			bulkCopy.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago");
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion");
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio");
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago");
			bulkCopy.ColumnMappings.Add("FormaPago", "FormaPago");
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos");
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos");
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1");
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2");
			bulkCopy.ColumnMappings.Add("InicioNoPago", "InicioNoPago");
			bulkCopy.ColumnMappings.Add("FinNoPago", "FinNoPago");
			bulkCopy.ColumnMappings.Add("TipoPortes", "TipoPortes");
			bulkCopy.ColumnMappings.Add("IdIncoterm", "IdIncoterm");
			bulkCopy.ColumnMappings.Add("MunicipioIncoterm", "MunicipioIncoterm");
			bulkCopy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural");
			bulkCopy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura");
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista");
			bulkCopy.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte");
			bulkCopy.ColumnMappings.Add("IdBanco", "IdBanco");
			bulkCopy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco");
			bulkCopy.ColumnMappings.Add("DC", "DC");
			bulkCopy.ColumnMappings.Add("CCC", "CCC");
			bulkCopy.ColumnMappings.Add("IBAN", "IBAN");
			bulkCopy.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion");
			bulkCopy.ColumnMappings.Add("FechaHoraDescarga", "FechaHoraDescarga");
			bulkCopy.ColumnMappings.Add("ObservacionesExpedicion", "ObservacionesExpedicion");
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			bulkCopy.ColumnMappings.Add("HoraLlegadaVehiculo", "HoraLlegadaVehiculo");
			bulkCopy.ColumnMappings.Add("HoraSalidaVehiculo", "HoraSalidaVehiculo");
			bulkCopy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas");
			bulkCopy.ColumnMappings.Add("MantenerCambioDivisa", "MantenerCambioDivisa");
			bulkCopy.ColumnMappings.Add("DireccionEnvio", "DireccionEnvio");
			bulkCopy.ColumnMappings.Add("CodigoPostalEnvio", "CodigoPostalEnvio");
			bulkCopy.ColumnMappings.Add("ProvinciaEnvio", "ProvinciaEnvio");
			bulkCopy.ColumnMappings.Add("MunicipioEnvio", "MunicipioEnvio");
			bulkCopy.ColumnMappings.Add("IdPaisEnvio", "IdPaisEnvio");
			bulkCopy.ColumnMappings.Add("IdCheckList", "IdCheckList");
			bulkCopy.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio");
			bulkCopy.ColumnMappings.Add("IdResponsableDescarga", "IdResponsableDescarga");
			bulkCopy.ColumnMappings.Add("DtoCompras", "DtoCompras");
			bulkCopy.ColumnMappings.Add("ImporteDtoComprasLinea", "ImporteDtoComprasLinea");
			bulkCopy.ColumnMappings.Add("ImporteDtoCompras", "ImporteDtoCompras");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("IdUsuarioSolicita", "IdUsuarioSolicita");
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido");
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura");
			bulkCopy.ColumnMappings.Add("IdRepresentante", "IdRepresentante");
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision");
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision");
			bulkCopy.ColumnMappings.Add("FactorComision", "FactorComision");
			bulkCopy.ColumnMappings.Add("IdSysImportacion", "IdSysImportacion");
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");
			bulkCopy.ColumnMappings.Add("BaseImponibleEuro", "BaseImponibleEuro");
			bulkCopy.ColumnMappings.Add("ImporteTotalEuro", "ImporteTotalEuro");
			bulkCopy.ColumnMappings.Add("ImporteIVAEuro", "ImporteIVAEuro");
			bulkCopy.ColumnMappings.Add("MuelleDescarga", "MuelleDescarga");
			bulkCopy.ColumnMappings.Add("GastosTransporte", "GastosTransporte");
			bulkCopy.ColumnMappings.Add("GastosSeguros", "GastosSeguros");
			bulkCopy.ColumnMappings.Add("GastosFletes", "GastosFletes");
			bulkCopy.ColumnMappings.Add("PorcentajeGastosSeguros", "PorcentajeGastosSeguros");
			bulkCopy.ColumnMappings.Add("GastosAranceles", "GastosAranceles");
			bulkCopy.ColumnMappings.Add("PorcentajeGastosAranceles", "PorcentajeGastosAranceles");
			bulkCopy.ColumnMappings.Add("SujetoAranceles", "SujetoAranceles");
			bulkCopy.ColumnMappings.Add("IdPaisProcedencia", "IdPaisProcedencia");
			bulkCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento");
			bulkCopy.ColumnMappings.Add("IdMonedaComision", "IdMonedaComision");
			bulkCopy.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion");
			bulkCopy.ColumnMappings.Add("SujetoRPAImport", "SujetoRPAImport");
			bulkCopy.ColumnMappings.Add("SeguroTransporte", "SeguroTransporte");
			bulkCopy.ColumnMappings.Add("IdSysAlbaranTransporte", "IdSysAlbaranTransporte");
			bulkCopy.ColumnMappings.Add("IdPlan", "IdPlan");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("BaseRetencion", "BaseRetencion");
			bulkCopy.ColumnMappings.Add("BaseRetencionEuro", "BaseRetencionEuro");
			bulkCopy.ColumnMappings.Add("IdSerieAlbaranCompra", "IdSerieAlbaranCompra");
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			bulkCopy.ColumnMappings.Add("Conductor", "Conductor");
			bulkCopy.ColumnMappings.Add("IdSysFacturaOriginal", "IdSysFacturaOriginal");
			bulkCopy.ColumnMappings.Add("TipoRectificativa", "TipoRectificativa");
			bulkCopy.ColumnMappings.Add("IdDomicilioProcedencia", "IdDomicilioProcedencia");
			bulkCopy.ColumnMappings.Add("DireccionProcedencia", "DireccionProcedencia");
			bulkCopy.ColumnMappings.Add("CodigoPostalProcedencia", "CodigoPostalProcedencia");
			bulkCopy.ColumnMappings.Add("ProvinciaProcedencia", "ProvinciaProcedencia");
			bulkCopy.ColumnMappings.Add("MunicipioProcedencia", "MunicipioProcedencia");
			bulkCopy.ColumnMappings.Add("IdPaisProcedencia2", "IdPaisProcedencia2");
			bulkCopy.ColumnMappings.Add("GastosVarios", "GastosVarios");
			bulkCopy.ColumnMappings.Add("CodigoPrecintoContainer", "CodigoPrecintoContainer");
			bulkCopy.ColumnMappings.Add("Procedencia", "Procedencia");
			bulkCopy.ColumnMappings.Add("IdSysConductor", "IdSysConductor");
			bulkCopy.ColumnMappings.Add("MatriculaRemolque", "MatriculaRemolque");
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI");
			bulkCopy.ColumnMappings.Add("Transportista", "Transportista");
			bulkCopy.ColumnMappings.Add("ValidarCentroProductivo", "ValidarCentroProductivo");
			bulkCopy.ColumnMappings.Add("ImporteRetencion", "ImporteRetencion");
			bulkCopy.ColumnMappings.Add("ImporteRetencionEuro", "ImporteRetencionEuro");
			// The mapping list ends here. It must hold only names that exist in the DataTable,
			// because a mapping to a missing source column makes WriteToServer fail.
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			
			// The loop runs over the caller's list in order, so rows are added to the table, and
			// sent, in the list's order.
			foreach (AlbaranCompra entity in entities)
			{
				// Only entities in the Added state become rows. Entities in any other state are
				// skipped here and again in the accept loop, so one list can mix states without
				// any of those entities being inserted.
				if (entity.EntityState != EntityState.Added) continue;
				// NewRow builds a detached row with the table's column schema. The row joins the
				// table at Rows.Add at the end of the loop body, and the AllowDBNull rules are
				// enforced no later than that call.
				DataRow row = dataTable.NewRow();
				
				// Properties that need no null handling are assigned directly, and their boxed
				// value is stored in the column declared with the matching .NET type.
				row["EjercicioAlbaran"] = entity.EjercicioAlbaran;
				row["IdAlbaran"] = entity.IdAlbaran;
				row["IdSysAlbaran"] = entity.IdSysAlbaran;
				// Both branches of a C# conditional must share a type, so the nullable value is
				// cast to object to sit beside DBNull.Value. If EjercicioContrato holds 5, the
				// cell gets a boxed 5; if it has no value, the cell gets DBNull, which SqlBulkCopy
				// sends as SQL NULL.
				row["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object) entity.EjercicioContrato : System.DBNull.Value;
				// IdContrato is a string and is assigned without the HasValue test; this line does
				// no null conversion of its own.
				row["IdContrato"] = entity.IdContrato;
				row["EjercicioPedido"] = entity.EjercicioPedido.HasValue ? (object) entity.EjercicioPedido : System.DBNull.Value;
				row["IdPedido"] = entity.IdPedido;
				row["EjercicioFactura"] = entity.EjercicioFactura.HasValue ? (object) entity.EjercicioFactura : System.DBNull.Value;
				row["IdFactura"] = entity.IdFactura;
				row["FechaAlbaran"] = entity.FechaAlbaran;
				row["EstadoAlbaranCompra"] = entity.EstadoAlbaranCompra;
				row["IdProveedor"] = entity.IdProveedor;
				row["IdAlbaranDelProveedor"] = entity.IdAlbaranDelProveedor;
				row["NumLineas"] = entity.NumLineas;
				row["ObservacionesAlbaran"] = entity.ObservacionesAlbaran;
				row["BaseImponible"] = entity.BaseImponible;
				row["ImporteTotal"] = entity.ImporteTotal;
				row["ImporteIVA"] = entity.ImporteIVA;
				row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
				row["IdMoneda"] = entity.IdMoneda;
				row["TratamientoIVA"] = entity.TratamientoIVA;
				row["DtoProntoPago"] = entity.DtoProntoPago;
				row["Direccion"] = entity.Direccion;
				row["CodigoPostal"] = entity.CodigoPostal;
				row["Provincia"] = entity.Provincia;
				row["Municipio"] = entity.Municipio;
				row["IdPais"] = entity.IdPais;
				row["IdFormaPago"] = entity.IdFormaPago;
				row["FormaPago"] = entity.FormaPago;
				// The payment-term integers and the two dates after them follow the same nullable
				// pattern. An entity with NumeroPagos empty and DiasPrimerPago at 30 yields DBNull
				// and a boxed 30 respectively.
				row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value;
				row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value;
				row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value;
				row["DiaPago1"] = entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value;
				row["DiaPago2"] = entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value;
				row["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value;
				row["FinNoPago"] = entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value;
				row["TipoPortes"] = entity.TipoPortes;
				row["IdIncoterm"] = entity.IdIncoterm;
				row["MunicipioIncoterm"] = entity.MunicipioIncoterm;
				// VencimientoNatural is copied without a HasValue test into a required Boolean
				// column.
				row["VencimientoNatural"] = entity.VencimientoNatural;
				row["ObservacionesFactura"] = entity.ObservacionesFactura;
				row["IdTransportista"] = entity.IdTransportista;
				row["ImporteTransporte"] = entity.ImporteTransporte;
				row["IdBanco"] = entity.IdBanco;
				row["IdOficinaBanco"] = entity.IdOficinaBanco;
				row["DC"] = entity.DC;
				row["CCC"] = entity.CCC;
				row["IBAN"] = entity.IBAN;
				row["TipoExpedicion"] = entity.TipoExpedicion;
				// FechaHoraDescarga and the two vehicle times below are nullable DateTime values.
				// An empty one becomes DBNull rather than any placeholder date.
				row["FechaHoraDescarga"] = entity.FechaHoraDescarga.HasValue ? (object) entity.FechaHoraDescarga : System.DBNull.Value;
				row["ObservacionesExpedicion"] = entity.ObservacionesExpedicion;
				row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
				row["HoraLlegadaVehiculo"] = entity.HoraLlegadaVehiculo.HasValue ? (object) entity.HoraLlegadaVehiculo : System.DBNull.Value;
				row["HoraSalidaVehiculo"] = entity.HoraSalidaVehiculo.HasValue ? (object) entity.HoraSalidaVehiculo : System.DBNull.Value;
				row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
				row["MantenerCambioDivisa"] = entity.MantenerCambioDivisa;
				row["DireccionEnvio"] = entity.DireccionEnvio;
				row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
				row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
				row["MunicipioEnvio"] = entity.MunicipioEnvio;
				row["IdPaisEnvio"] = entity.IdPaisEnvio;
				row["IdCheckList"] = entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value;
				row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio : System.DBNull.Value;
				row["IdResponsableDescarga"] = entity.IdResponsableDescarga;
				// The three discount amounts are copied as stored on the entity. This method does
				// no arithmetic on any column, so whatever the entity holds is what lands in the
				// table.
				row["DtoCompras"] = entity.DtoCompras;
				row["ImporteDtoComprasLinea"] = entity.ImporteDtoComprasLinea;
				row["ImporteDtoCompras"] = entity.ImporteDtoCompras;
				row["IdDepartamento"] = entity.IdDepartamento;
				row["IdUsuarioSolicita"] = entity.IdUsuarioSolicita;
				row["IdProyecto"] = entity.IdProyecto;
				row["Bloqueado"] = entity.Bloqueado;
				// IdSysContrato, IdSysPedido and IdSysFactura are nullable long references. Each
				// is tested on its own, so a row can carry any combination of them.
				row["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : System.DBNull.Value;
				row["IdSysPedido"] = entity.IdSysPedido.HasValue ? (object) entity.IdSysPedido : System.DBNull.Value;
				row["IdSysFactura"] = entity.IdSysFactura.HasValue ? (object) entity.IdSysFactura : System.DBNull.Value;
				row["IdRepresentante"] = entity.IdRepresentante;
				row["TipoComision"] = entity.TipoComision;
				row["ImporteComision"] = entity.ImporteComision;
				row["FactorComision"] = entity.FactorComision;
				row["IdSysImportacion"] = entity.IdSysImportacion.HasValue ? (object) entity.IdSysImportacion : System.DBNull.Value;
				row["IdIncidencia"] = entity.IdIncidencia.HasValue ? (object) entity.IdIncidencia : System.DBNull.Value;
				row["BaseImponibleEuro"] = entity.BaseImponibleEuro;
				row["ImporteTotalEuro"] = entity.ImporteTotalEuro;
				row["ImporteIVAEuro"] = entity.ImporteIVAEuro;
				row["MuelleDescarga"] = entity.MuelleDescarga;
				row["GastosTransporte"] = entity.GastosTransporte;
				row["GastosSeguros"] = entity.GastosSeguros;
				row["GastosFletes"] = entity.GastosFletes;
				row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
				row["GastosAranceles"] = entity.GastosAranceles;
				row["PorcentajeGastosAranceles"] = entity.PorcentajeGastosAranceles;
				row["SujetoAranceles"] = entity.SujetoAranceles;
				row["IdPaisProcedencia"] = entity.IdPaisProcedencia;
				row["IdTipoTratamiento"] = entity.IdTipoTratamiento.HasValue ? (object) entity.IdTipoTratamiento : System.DBNull.Value;
				row["IdMonedaComision"] = entity.IdMonedaComision;
				row["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion : System.DBNull.Value;
				row["SujetoRPAImport"] = entity.SujetoRPAImport;
				row["SeguroTransporte"] = entity.SeguroTransporte;
				row["IdSysAlbaranTransporte"] = entity.IdSysAlbaranTransporte.HasValue ? (object) entity.IdSysAlbaranTransporte : System.DBNull.Value;
				row["IdPlan"] = entity.IdPlan.HasValue ? (object) entity.IdPlan : System.DBNull.Value;
				row["IdTarifa"] = entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value;
				row["BaseRetencion"] = entity.BaseRetencion;
				row["BaseRetencionEuro"] = entity.BaseRetencionEuro;
				row["IdSerieAlbaranCompra"] = entity.IdSerieAlbaranCompra;
				row["IdSysStamp"] = entity.IdSysStamp;
				row["Conductor"] = entity.Conductor;
				row["IdSysFacturaOriginal"] = entity.IdSysFacturaOriginal.HasValue ? (object) entity.IdSysFacturaOriginal : System.DBNull.Value;
				row["TipoRectificativa"] = entity.TipoRectificativa;
				row["IdDomicilioProcedencia"] = entity.IdDomicilioProcedencia.HasValue ? (object) entity.IdDomicilioProcedencia : System.DBNull.Value;
				row["DireccionProcedencia"] = entity.DireccionProcedencia;
				row["CodigoPostalProcedencia"] = entity.CodigoPostalProcedencia;
				row["ProvinciaProcedencia"] = entity.ProvinciaProcedencia;
				row["MunicipioProcedencia"] = entity.MunicipioProcedencia;
				row["IdPaisProcedencia2"] = entity.IdPaisProcedencia2;
				row["GastosVarios"] = entity.GastosVarios;
				row["CodigoPrecintoContainer"] = entity.CodigoPrecintoContainer;
				row["Procedencia"] = entity.Procedencia;
				row["IdSysConductor"] = entity.IdSysConductor.HasValue ? (object) entity.IdSysConductor : System.DBNull.Value;
				row["MatriculaRemolque"] = entity.MatriculaRemolque;
				row["CIFDNI"] = entity.CIFDNI;
				row["Transportista"] = entity.Transportista;
				// ValidarCentroProductivo is the only nullable Boolean. A bool? without a value
				// becomes DBNull, and true or false are boxed as they are.
				row["ValidarCentroProductivo"] = entity.ValidarCentroProductivo.HasValue ? (object) entity.ValidarCentroProductivo : System.DBNull.Value;
				row["ImporteRetencion"] = entity.ImporteRetencion.HasValue ? (object) entity.ImporteRetencion : System.DBNull.Value;
				row["ImporteRetencionEuro"] = entity.ImporteRetencionEuro.HasValue ? (object) entity.ImporteRetencionEuro : System.DBNull.Value;
				// This is the last assignment. A column not assigned here would keep the new row's
				// DBNull default, which Rows.Add rejects for a non-nullable column.
				row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value;
				// Rows.Add attaches the row and enforces the table's constraints. An exception
				// here leaves nothing written to the server and every entity still in the Added
				// state.
				dataTable.Rows.Add(row);
			}
			
			// write the data in the table to server
			try
			{
				// WriteToServer sends every staged row in one bulk operation; with no Added
				// entities, the table is empty and no rows are inserted. If it throws, control
				// leaves through the finally below and the accept loop never runs, so the entities
				// keep their Added state and can be submitted again.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs whether or not the write succeeded. It closes a connection that
				// SqlBulkCopy opened itself from the connection string, but leaves a connection
				// supplied through the transaction manager open for the caller's transaction.
				bulkCopy.Close();
			}
			
			// accept changes
			foreach (AlbaranCompra entity in entities)
			{
				// This is the same state test as in the first loop. Nothing between the two loops
				// changes entity state, so it picks out exactly the entities that were turned into
				// rows.
				if (entity.EntityState == EntityState.Added) 
				{
					// The key that was just written is recorded as the original key. For example,
					// an entity with IdSysAlbaran 1200 ends with OriginalIdSysAlbaran 1200 as
					// well.
					entity.OriginalIdSysAlbaran = entity.IdSysAlbaran;
					// AcceptChanges is reached only after a successful write, so an entity is
					// marked as accepted only once its row has been sent.
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
	}
}
