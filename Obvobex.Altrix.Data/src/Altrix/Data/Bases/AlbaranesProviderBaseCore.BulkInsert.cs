/*
 * Inserts the new entities of a TList<Albaranes> into the Albaranes table with one SqlBulkCopy
 * pass instead of one command per row. BulkInsert first picks a connection: the open transaction
 * of the given TransactionManager, or a new connection built from _connectionString. It then
 * builds an in-memory DataTable whose columns mirror the table and maps each column to the
 * destination column with the same name. Next it copies every entity whose EntityState is Added
 * into a row and streams the table to the server. Only after WriteToServer returns are those same
 * entities given their original key and accepted, so a failed copy leaves them in the Added state.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	/// It exposes methods for performing basic operations with the database
	/// such as Insert, Update, Select and Delete records.
	///</summary>
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{		
		#region BulkInsert Method

		///<summary>
		/// Bulk Inserts <see cref="Obvobex.Altrix.Model.AlbaranesBase"/> records in the data source.
		///</summary>
		///<param name="entities">List&lt;Albaranes&gt; to be saved.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes> entities)
		{
			// Declared before the branch so that the one copy object built on either path is
			// configured, filled and closed by the shared code below.
			SqlBulkCopy copy = null; 
			
			// Both checks are needed. A null manager, or one without an open transaction, falls
			// through to the else branch, so a caller passing a closed manager gets rows inserted
			// outside any transaction of theirs rather than an error.
			if(transactionManager !=null  && transactionManager.IsOpen)
			{
				// The connection is taken from the transaction itself so the copy runs on the same
				// session, because SqlBulkCopy requires the transaction it is given to belong to
				// the connection it is given. The as casts expect the manager's transaction object
				// to be a SQL Server transaction.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// Passing the transaction enlists the bulk insert in it, so the rows are kept or
				// discarded by the caller's later commit or rollback on the manager.
				// CheckConstraints makes the server check the table's constraints on the copied
				// rows; every other SqlBulkCopyOptions flag, such as FireTriggers or KeepIdentity,
				// stays off.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction); 
			}
			else
			{
				// With no open transaction the copy opens its own connection from
				// _connectionString and owns it, so the Close in the finally block below is what
				// releases it. The same CheckConstraints option applies here as in the
				// transactional branch.
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}

			// The timeout is in seconds and covers the whole WriteToServer call, so 360 allows six
			// minutes before the copy is aborted with an exception.
			copy.BulkCopyTimeout = 360;
			// The name is not schema-qualified, so the server resolves it against the default
			// schema of whichever connection was chosen above.
			copy.DestinationTableName = "Albaranes";
			// The DataTable is only a transport buffer for WriteToServer. Its column types must be
			// convertible to the destination column types, and its AllowDBNull flags are checked
			// on the client when each row is added in the fill loop, before anything reaches the
			// server.
			DataTable table = new DataTable();
			DataColumn column;
			
			// Each column gets the CLR type of the entity property that fills it, plus a
			// nullability flag. Every column filled through a HasValue test in the loop below is
			// declared with AllowDBNull true, so the DBNull it may receive is accepted; the
			// required ones are declared false.
			column = table.Columns.Add("EjercicioAlbaran", typeof(System.Int32));
			column.AllowDBNull = false;
			
			// Strings are copied into rows as they are, with no DBNull substitution, so IdAlbaran
			// and the other strings marked AllowDBNull false (IdCliente, IdMoneda,
			// IdSerieAlbaranes) must be set on every Added entity.
			column = table.Columns.Add("IdAlbaran", typeof(System.String));
			column.AllowDBNull = false;
			
			// IdSysAlbaran is sent from the entity, not generated by the copy, and the accept loop
			// at the end copies this same value into OriginalIdSysAlbaran.
			column = table.Columns.Add("IdSysAlbaran", typeof(System.Int64));
			column.AllowDBNull = false;
			
			// From here on the contract, order and invoice references are nullable pairs: each
			// year column is an int and each Id column a string, and either half may be absent on
			// a new record.
			column = table.Columns.Add("EjercicioContrato", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdContrato", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("EjercicioPedido", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdPedido", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("EjercicioFactura", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdFactura", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FechaDocumento", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			// FechaAlbaran is the only required DateTime column in this table; every other date or
			// time column allows DBNull and is filled through a HasValue test.
			column = table.Columns.Add("FechaAlbaran", typeof(System.DateTime));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("EstadoAlbaran", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdCliente", typeof(System.String));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdPedidoDelCliente", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("NumLineas", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ObservacionesAlbaran", typeof(System.String));
			column.AllowDBNull = true;
			
			// All the decimal columns here, amounts, discounts, factors and percentages alike, are
			// declared AllowDBNull false and take the entity value directly with no null handling.
			column = table.Columns.Add("BaseImponible", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ImporteTotal", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ImporteIVA", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdMoneda", typeof(System.String));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("TratamientoIVA", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdRepresentante", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdRepresentante2", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Direccion", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CodigoPostal", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Provincia", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Municipio", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdPais", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdFormaPago", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FormaPago", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("NumeroPagos", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DiaPago1", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DiaPago2", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("InicioNoPago", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FinNoPago", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("TipoPortes", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdIncoterm", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MunicipioIncoterm", typeof(System.String));
			column.AllowDBNull = true;
			
			// VencimientoNatural, Bloqueado, SujetoAtradius and SeguroTransporte are required
			// booleans; ValidarCentroProductivo, further down, is the only boolean column that
			// allows DBNull.
			column = table.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdClienteDestino", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ObservacionesFactura", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdTransportista", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FechaEntrega", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ImporteTransporte", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdCuentaBancaria", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdBanco", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdOficinaBanco", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DC", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CCC", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IBAN", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("TipoExpedicion", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DireccionEnvio", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CodigoPostalEnvio", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProvinciaEnvio", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MunicipioEnvio", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdPaisEnvio", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FechaHoraCarga", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ObservacionesExpedicion", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MatriculaVehiculo", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CodigoContainer", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CodigoPrecintoContainer", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("HoraLlegadaVehiculo", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("HoraSalidaVehiculo", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ImporteComision", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("TipoComision", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("FactorComision", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ContarPago", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("AgenteAduana", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FechaBillOfLading", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("BillOfLading", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AcuerdoEntrega", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("NombreBarco", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Bloqueado", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			// PrecioTransporte is declared as a string column, so the value is passed as text and
			// the server column decides how it is stored.
			column = table.Columns.Add("PrecioTransporte", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("BaseImponibleEuro", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ImporteTotalEuro", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ImporteIVAEuro", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdProyecto", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SujetoAtradius", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			// Of the Int64 columns only IdSysAlbaran is required; IdSysContrato and the other
			// Int64 references are nullable and get DBNull when the entity has no value.
			column = table.Columns.Add("IdSysContrato", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdSysPedido", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdSysFactura", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("GastosFletes", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("GastosSeguros", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("GastosTransporte", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("PorcentajeGastosSeguros", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("SeguroTransporte", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdIncidencia", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdMonedaComision", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SujetoRPAExport", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdRPA", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DUA", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FechaDUA", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("RegistroEstadoLiquidacion", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FechaRegistroEstadoLiquidacion", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DtoVentas", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ImporteDtoVentas", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdTarifa", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdSerieAlbaranes", typeof(System.String));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("BaseRetencion", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("BaseRetencionEuro", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			// IdSysStamp is the only byte-array column and is declared AllowDBNull false, so every
			// Added entity must carry a stamp value for its row to be accepted.
			column = table.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("EstadoEntrega", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("Conductor", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdSysFacturaOriginal", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("TipoRectificativa", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("GastosVarios", typeof(System.Decimal));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("ValidarCentroProductivo", typeof(System.Boolean));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			// This is the last column declared; the DataTable now holds exactly the columns that
			// the mappings below and the row assignments in the fill loop refer to by name.
			column.AllowDBNull = true;
			
			// Create Column Mapping
			// -----------------------------------------------------
			
			copy.ColumnMappings.Add("EjercicioAlbaran", "EjercicioAlbaran");
			// Once any mapping is added, SqlBulkCopy copies only the mapped columns, matched by
			// name, so the DataTable's column order need not follow the table's. Every source name
			// here equals its destination name. Adding a column to the insert takes three matching
			// edits: the Columns.Add above, a mapping here and a row assignment below. A mapping
			// whose source name is missing from the DataTable makes WriteToServer fail.
			copy.ColumnMappings.Add("IdAlbaran", "IdAlbaran");
			copy.ColumnMappings.Add("IdSysAlbaran", "IdSysAlbaran");
			copy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato");
			copy.ColumnMappings.Add("IdContrato", "IdContrato");
			copy.ColumnMappings.Add("EjercicioPedido", "EjercicioPedido");
			copy.ColumnMappings.Add("IdPedido", "IdPedido");
			copy.ColumnMappings.Add("EjercicioFactura", "EjercicioFactura");
			copy.ColumnMappings.Add("IdFactura", "IdFactura");
			copy.ColumnMappings.Add("FechaDocumento", "FechaDocumento");
			copy.ColumnMappings.Add("FechaAlbaran", "FechaAlbaran");
			copy.ColumnMappings.Add("EstadoAlbaran", "EstadoAlbaran");
			copy.ColumnMappings.Add("IdCliente", "IdCliente");
			copy.ColumnMappings.Add("IdPedidoDelCliente", "IdPedidoDelCliente");
			copy.ColumnMappings.Add("NumLineas", "NumLineas");
			copy.ColumnMappings.Add("ObservacionesAlbaran", "ObservacionesAlbaran");
			copy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			copy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			copy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			copy.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago");
			copy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			copy.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA");
			copy.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago");
			copy.ColumnMappings.Add("IdRepresentante", "IdRepresentante");
			copy.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2");
			copy.ColumnMappings.Add("Direccion", "Direccion");
			copy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			copy.ColumnMappings.Add("Provincia", "Provincia");
			copy.ColumnMappings.Add("Municipio", "Municipio");
			copy.ColumnMappings.Add("IdPais", "IdPais");
			copy.ColumnMappings.Add("IdFormaPago", "IdFormaPago");
			copy.ColumnMappings.Add("FormaPago", "FormaPago");
			copy.ColumnMappings.Add("NumeroPagos", "NumeroPagos");
			copy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			copy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos");
			copy.ColumnMappings.Add("DiaPago1", "DiaPago1");
			copy.ColumnMappings.Add("DiaPago2", "DiaPago2");
			copy.ColumnMappings.Add("InicioNoPago", "InicioNoPago");
			copy.ColumnMappings.Add("FinNoPago", "FinNoPago");
			copy.ColumnMappings.Add("TipoPortes", "TipoPortes");
			copy.ColumnMappings.Add("IdIncoterm", "IdIncoterm");
			copy.ColumnMappings.Add("MunicipioIncoterm", "MunicipioIncoterm");
			copy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural");
			copy.ColumnMappings.Add("IdClienteDestino", "IdClienteDestino");
			copy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura");
			copy.ColumnMappings.Add("IdTransportista", "IdTransportista");
			copy.ColumnMappings.Add("FechaEntrega", "FechaEntrega");
			copy.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte");
			copy.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria");
			copy.ColumnMappings.Add("IdBanco", "IdBanco");
			copy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco");
			copy.ColumnMappings.Add("DC", "DC");
			copy.ColumnMappings.Add("CCC", "CCC");
			copy.ColumnMappings.Add("IBAN", "IBAN");
			copy.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion");
			copy.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio");
			copy.ColumnMappings.Add("DireccionEnvio", "DireccionEnvio");
			copy.ColumnMappings.Add("CodigoPostalEnvio", "CodigoPostalEnvio");
			copy.ColumnMappings.Add("ProvinciaEnvio", "ProvinciaEnvio");
			copy.ColumnMappings.Add("MunicipioEnvio", "MunicipioEnvio");
			copy.ColumnMappings.Add("IdPaisEnvio", "IdPaisEnvio");
			copy.ColumnMappings.Add("FechaHoraCarga", "FechaHoraCarga");
			copy.ColumnMappings.Add("ObservacionesExpedicion", "ObservacionesExpedicion");
			copy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			copy.ColumnMappings.Add("CodigoContainer", "CodigoContainer");
			copy.ColumnMappings.Add("CodigoPrecintoContainer", "CodigoPrecintoContainer");
			copy.ColumnMappings.Add("HoraLlegadaVehiculo", "HoraLlegadaVehiculo");
			copy.ColumnMappings.Add("HoraSalidaVehiculo", "HoraSalidaVehiculo");
			copy.ColumnMappings.Add("ImporteComision", "ImporteComision");
			copy.ColumnMappings.Add("TipoComision", "TipoComision");
			copy.ColumnMappings.Add("FactorComision", "FactorComision");
			copy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas");
			copy.ColumnMappings.Add("ContarPago", "ContarPago");
			copy.ColumnMappings.Add("AgenteAduana", "AgenteAduana");
			copy.ColumnMappings.Add("FechaBillOfLading", "FechaBillOfLading");
			copy.ColumnMappings.Add("BillOfLading", "BillOfLading");
			copy.ColumnMappings.Add("AcuerdoEntrega", "AcuerdoEntrega");
			copy.ColumnMappings.Add("NombreBarco", "NombreBarco");
			copy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			copy.ColumnMappings.Add("PrecioTransporte", "PrecioTransporte");
			copy.ColumnMappings.Add("BaseImponibleEuro", "BaseImponibleEuro");
			copy.ColumnMappings.Add("ImporteTotalEuro", "ImporteTotalEuro");
			copy.ColumnMappings.Add("ImporteIVAEuro", "ImporteIVAEuro");
			copy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			copy.ColumnMappings.Add("SujetoAtradius", "SujetoAtradius");
			copy.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
			copy.ColumnMappings.Add("IdSysPedido", "IdSysPedido");
			copy.ColumnMappings.Add("IdSysFactura", "IdSysFactura");
			copy.ColumnMappings.Add("GastosFletes", "GastosFletes");
			copy.ColumnMappings.Add("GastosSeguros", "GastosSeguros");
			copy.ColumnMappings.Add("GastosTransporte", "GastosTransporte");
			copy.ColumnMappings.Add("PorcentajeGastosSeguros", "PorcentajeGastosSeguros");
			copy.ColumnMappings.Add("SeguroTransporte", "SeguroTransporte");
			copy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");
			copy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento");
			copy.ColumnMappings.Add("IdMonedaComision", "IdMonedaComision");
			copy.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion");
			copy.ColumnMappings.Add("SujetoRPAExport", "SujetoRPAExport");
			copy.ColumnMappings.Add("IdRPA", "IdRPA");
			copy.ColumnMappings.Add("DUA", "DUA");
			copy.ColumnMappings.Add("FechaDUA", "FechaDUA");
			copy.ColumnMappings.Add("RegistroEstadoLiquidacion", "RegistroEstadoLiquidacion");
			copy.ColumnMappings.Add("FechaRegistroEstadoLiquidacion", "FechaRegistroEstadoLiquidacion");
			copy.ColumnMappings.Add("DtoVentas", "DtoVentas");
			copy.ColumnMappings.Add("ImporteDtoVentas", "ImporteDtoVentas");
			copy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			copy.ColumnMappings.Add("IdSerieAlbaranes", "IdSerieAlbaranes");
			copy.ColumnMappings.Add("BaseRetencion", "BaseRetencion");
			copy.ColumnMappings.Add("BaseRetencionEuro", "BaseRetencionEuro");
			// The stamp column is mapped like every other, so the bytes held by the entity are
			// sent as an ordinary value.
			copy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			copy.ColumnMappings.Add("EstadoEntrega", "EstadoEntrega");
			copy.ColumnMappings.Add("Conductor", "Conductor");
			copy.ColumnMappings.Add("IdSysFacturaOriginal", "IdSysFacturaOriginal");
			copy.ColumnMappings.Add("TipoRectificativa", "TipoRectificativa");
			copy.ColumnMappings.Add("GastosVarios", "GastosVarios");
			copy.ColumnMappings.Add("ValidarCentroProductivo", "ValidarCentroProductivo");
			// With this last mapping every DataTable column is mapped. Destination columns left
			// unmapped would get their server defaults, so this list must stay in step with the
			// Columns.Add calls above.
			copy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			
			// Fill DataTable
			// -----------------------------------------------------
			foreach (Obvobex.Altrix.Model.Albaranes entity in entities)
			{
				// Only Added entities are copied. Entities in any other state in the same list are
				// skipped and are neither updated nor removed by this method. An empty list, or
				// one with no Added entities, leaves the table empty, and the copy is still
				// called.
				if (entity.EntityState == EntityState.Added)
				{
					// NewRow returns a detached row with this table's schema. It joins the table
					// only at table.Rows.Add at the end of this block, and that is where the
					// AllowDBNull checks run.
					System.Data.DataRow row = table.NewRow();
					
					row["EjercicioAlbaran"] = entity.EjercicioAlbaran;
					row["IdAlbaran"] = entity.IdAlbaran;
					row["IdSysAlbaran"] = entity.IdSysAlbaran;
					// Nullable properties go through a HasValue test. A present value is boxed by
					// the (object) cast, which the conditional operator needs so that both
					// branches share the type object, and an absent one becomes DBNull.Value. For
					// example EjercicioContrato 7 stores the int 7, while a null EjercicioContrato
					// stores DBNull and the server column receives NULL.
					row["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : DBNull.Value;
					// Reference-type values such as the string IdContrato are assigned directly,
					// without a HasValue test, unlike the nullable value types on the neighbouring
					// lines.
					row["IdContrato"] = entity.IdContrato;
					row["EjercicioPedido"] = entity.EjercicioPedido.HasValue ? (object)entity.EjercicioPedido : DBNull.Value;
					row["IdPedido"] = entity.IdPedido;
					row["EjercicioFactura"] = entity.EjercicioFactura.HasValue ? (object)entity.EjercicioFactura : DBNull.Value;
					row["IdFactura"] = entity.IdFactura;
					row["FechaDocumento"] = entity.FechaDocumento.HasValue ? (object)entity.FechaDocumento : DBNull.Value;
					row["FechaAlbaran"] = entity.FechaAlbaran;
					row["EstadoAlbaran"] = entity.EstadoAlbaran;
					row["IdCliente"] = entity.IdCliente;
					row["IdPedidoDelCliente"] = entity.IdPedidoDelCliente;
					row["NumLineas"] = entity.NumLineas;
					row["ObservacionesAlbaran"] = entity.ObservacionesAlbaran;
					row["BaseImponible"] = entity.BaseImponible;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["ImporteIVA"] = entity.ImporteIVA;
					row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
					row["IdMoneda"] = entity.IdMoneda;
					row["TratamientoIVA"] = entity.TratamientoIVA;
					row["DtoProntoPago"] = entity.DtoProntoPago;
					row["IdRepresentante"] = entity.IdRepresentante;
					row["IdRepresentante2"] = entity.IdRepresentante2;
					row["Direccion"] = entity.Direccion;
					row["CodigoPostal"] = entity.CodigoPostal;
					row["Provincia"] = entity.Provincia;
					row["Municipio"] = entity.Municipio;
					row["IdPais"] = entity.IdPais;
					row["IdFormaPago"] = entity.IdFormaPago;
					row["FormaPago"] = entity.FormaPago;
					// The payment-term fields from NumeroPagos to FinNoPago are all nullable and
					// follow the same HasValue-or-DBNull pattern, so a new record may leave any of
					// them unset.
					row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : DBNull.Value;
					row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : DBNull.Value;
					row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : DBNull.Value;
					row["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : DBNull.Value;
					row["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : DBNull.Value;
					row["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : DBNull.Value;
					row["FinNoPago"] = entity.FinNoPago.HasValue ? (object)entity.FinNoPago : DBNull.Value;
					row["TipoPortes"] = entity.TipoPortes;
					row["IdIncoterm"] = entity.IdIncoterm;
					row["MunicipioIncoterm"] = entity.MunicipioIncoterm;
					row["VencimientoNatural"] = entity.VencimientoNatural;
					row["IdClienteDestino"] = entity.IdClienteDestino;
					row["ObservacionesFactura"] = entity.ObservacionesFactura;
					row["IdTransportista"] = entity.IdTransportista;
					row["FechaEntrega"] = entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : DBNull.Value;
					row["ImporteTransporte"] = entity.ImporteTransporte;
					row["IdCuentaBancaria"] = entity.IdCuentaBancaria;
					row["IdBanco"] = entity.IdBanco;
					row["IdOficinaBanco"] = entity.IdOficinaBanco;
					row["DC"] = entity.DC;
					row["CCC"] = entity.CCC;
					row["IBAN"] = entity.IBAN;
					row["TipoExpedicion"] = entity.TipoExpedicion;
					row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : DBNull.Value;
					row["DireccionEnvio"] = entity.DireccionEnvio;
					row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
					row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
					row["MunicipioEnvio"] = entity.MunicipioEnvio;
					row["IdPaisEnvio"] = entity.IdPaisEnvio;
					row["FechaHoraCarga"] = entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : DBNull.Value;
					row["ObservacionesExpedicion"] = entity.ObservacionesExpedicion;
					row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
					row["CodigoContainer"] = entity.CodigoContainer;
					row["CodigoPrecintoContainer"] = entity.CodigoPrecintoContainer;
					row["HoraLlegadaVehiculo"] = entity.HoraLlegadaVehiculo.HasValue ? (object)entity.HoraLlegadaVehiculo : DBNull.Value;
					row["HoraSalidaVehiculo"] = entity.HoraSalidaVehiculo.HasValue ? (object)entity.HoraSalidaVehiculo : DBNull.Value;
					row["ImporteComision"] = entity.ImporteComision;
					row["TipoComision"] = entity.TipoComision;
					row["FactorComision"] = entity.FactorComision;
					row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
					row["ContarPago"] = entity.ContarPago;
					row["AgenteAduana"] = entity.AgenteAduana;
					row["FechaBillOfLading"] = entity.FechaBillOfLading.HasValue ? (object)entity.FechaBillOfLading : DBNull.Value;
					row["BillOfLading"] = entity.BillOfLading;
					row["AcuerdoEntrega"] = entity.AcuerdoEntrega;
					row["NombreBarco"] = entity.NombreBarco;
					row["Bloqueado"] = entity.Bloqueado;
					row["PrecioTransporte"] = entity.PrecioTransporte;
					row["BaseImponibleEuro"] = entity.BaseImponibleEuro;
					row["ImporteTotalEuro"] = entity.ImporteTotalEuro;
					row["ImporteIVAEuro"] = entity.ImporteIVAEuro;
					row["IdProyecto"] = entity.IdProyecto;
					// Booleans and the other required value types are assigned directly because
					// the property cannot be null, which matches their AllowDBNull false columns.
					row["SujetoAtradius"] = entity.SujetoAtradius;
					row["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : DBNull.Value;
					row["IdSysPedido"] = entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : DBNull.Value;
					row["IdSysFactura"] = entity.IdSysFactura.HasValue ? (object)entity.IdSysFactura : DBNull.Value;
					row["GastosFletes"] = entity.GastosFletes;
					row["GastosSeguros"] = entity.GastosSeguros;
					row["GastosTransporte"] = entity.GastosTransporte;
					row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
					row["SeguroTransporte"] = entity.SeguroTransporte;
					row["IdIncidencia"] = entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : DBNull.Value;
					row["IdTipoTratamiento"] = entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : DBNull.Value;
					row["IdMonedaComision"] = entity.IdMonedaComision;
					row["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : DBNull.Value;
					row["SujetoRPAExport"] = entity.SujetoRPAExport;
					row["IdRPA"] = entity.IdRPA.HasValue ? (object)entity.IdRPA : DBNull.Value;
					row["DUA"] = entity.DUA;
					row["FechaDUA"] = entity.FechaDUA.HasValue ? (object)entity.FechaDUA : DBNull.Value;
					row["RegistroEstadoLiquidacion"] = entity.RegistroEstadoLiquidacion;
					row["FechaRegistroEstadoLiquidacion"] = entity.FechaRegistroEstadoLiquidacion.HasValue ? (object)entity.FechaRegistroEstadoLiquidacion : DBNull.Value;
					row["DtoVentas"] = entity.DtoVentas;
					row["ImporteDtoVentas"] = entity.ImporteDtoVentas;
					row["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : DBNull.Value;
					row["IdSerieAlbaranes"] = entity.IdSerieAlbaranes;
					row["BaseRetencion"] = entity.BaseRetencion;
					row["BaseRetencionEuro"] = entity.BaseRetencionEuro;
					row["IdSysStamp"] = entity.IdSysStamp;
					row["EstadoEntrega"] = entity.EstadoEntrega;
					row["Conductor"] = entity.Conductor;
					row["IdSysFacturaOriginal"] = entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : DBNull.Value;
					row["TipoRectificativa"] = entity.TipoRectificativa;
					row["GastosVarios"] = entity.GastosVarios;
					// ValidarCentroProductivo is a nullable boolean, so unlike the other boolean
					// columns it can reach the server as NULL.
					row["ValidarCentroProductivo"] = entity.ValidarCentroProductivo.HasValue ? (object)entity.ValidarCentroProductivo : DBNull.Value;
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : DBNull.Value;
					// Adding the row is where the DataTable enforces AllowDBNull. A failure here
					// throws out of the loop before WriteToServer is called, so none of the rows
					// is sent and no entity is accepted.
					table.Rows.Add(row);
				}
			}

			// Perform The Bulk Copy
			// -----------------------------------------------------
			try
			{
				// Sends every row of the table in one call. With BatchSize left at its default the
				// rows travel as a single batch, and the call blocks until the server finishes or
				// BulkCopyTimeout expires.
				copy.WriteToServer(table); 
			}
			finally
			{
				// Close runs whether or not WriteToServer threw. In the connection-string branch
				// it releases the copy's own connection. In the transactional branch the
				// connection and transaction stay with the TransactionManager, which still decides
				// between commit and rollback.
				copy.Close();
			}
			
			// AcceptChanges
			// -----------------------------------------------------
			foreach (Obvobex.Altrix.Model.Albaranes entity in entities)
			{
				// This pass is reached only after WriteToServer returned, so an exception above
				// leaves every entity in the Added state. It selects the same entities as the fill
				// loop, because nothing between the two loops changes their state.
				if (entity.EntityState == EntityState.Added)
				{
					// The inserted key is copied into OriginalIdSysAlbaran before AcceptChanges,
					// so the entity's original key matches the value just written to the table.
					// For example an entity inserted with IdSysAlbaran 42 ends with
					// OriginalIdSysAlbaran 42.
					entity.OriginalIdSysAlbaran = entity.IdSysAlbaran;
					// In the transactional branch this runs before the caller commits. The
					// entities are accepted here while their rows are still subject to the
					// manager's later commit or rollback.
					entity.AcceptChanges();
				}
			}
		}
		#endregion	
	} // End Class
} // End Namespace
