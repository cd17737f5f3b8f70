/*
 * Copies the new Pedidos entities from a list into the Pedidos table of SQL Server with one
 * SqlBulkCopy operation instead of one insert per entity. BulkInsert builds an in-memory DataTable
 * whose columns mirror the table and maps each column by name to its destination. It fills one row
 * for each entity in the Added state and streams the table to the server. The copy runs inside the
 * caller's open transaction when one is given; otherwise it uses a connection of its own, opened
 * from the provider's _connectionString. The copied entities are marked as saved only after
 * WriteToServer returns, so a failed copy leaves them still pending.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
	/// It exposes predefined Save, Insert and Update methods that can be override in subclasses.
	/// All Custom Data Access Logic for the <see cref="PedidosProvider"/> class should be defined in the <c>PedidosProvider</c> class which also derives from <see cref="PedidosProviderBaseCore"/>.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{		
		#region General purpose methods
		///<summary>
		/// Performs a bulk insert in the context of a specific <see cref="TransactionManager"/>.
		///</summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Pedidos> entities)
		{
			
			
			// Declared before the branch so that both construction paths below assign the same
			// variable, which the rest of the method then configures and closes.
			SqlBulkCopy bulkCopy = null;
			
			// An open TransactionManager makes the copy part of the caller's unit of work. A null
			// manager, or one that is not open, falls through to the standalone connection in the
			// else branch.
			if (transactionManager != null && transactionManager.IsOpen)
			{			
				// The connection is taken from the transaction object itself, so the bulk copy
				// runs on the same connection that owns the transaction, as SqlBulkCopy requires
				// when it is given a transaction.
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				// The caller's transaction is passed in so the inserted rows commit or roll back
				// with whatever else the caller did under that TransactionManager. This method
				// never commits or rolls it back itself.
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// SqlBulkCopy does not check table constraints by default. CheckConstraints asks
				// SQL Server to enforce them during the copy, so a row that breaks one makes the
				// copy fail rather than enter the table.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tran);			
			}
			else
			{
				// Given only a connection string, SqlBulkCopy opens and owns its own connection,
				// and the copied rows are not tied to any transaction the caller may hold.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

            // The timeout is in seconds. A value of 360 gives WriteToServer six minutes, against
            // the SqlBulkCopy default of 30 seconds, before the operation is abandoned with an
            // exception.
            bulkCopy.BulkCopyTimeout = 360;

            // The destination name is used exactly as given, so the table must resolve under this
            // name on the connection that the copy uses.
            bulkCopy.DestinationTableName = "Pedidos";
                        
            #region Create DataTable
			// The DataTable is only a staging buffer for the rows to send. Its column names act as
			// keys three times below: in the column definitions, the ColumnMappings and the row
			// assignments. Renaming a column means changing all three together.
			DataTable dataTable = new DataTable();
			// This variable is reused for every column in turn. Each Add returns the new column,
			// and its AllowDBNull is set before the next Add.
			DataColumn dataColumn;
			DataRow dataRow;
			
			// if PK is not identity
			
				dataColumn = dataTable.Columns.Add("IdSysPedido", typeof(Int64));
				// The key is not generated by the server here, so IdSysPedido is written like any
				// other column. Each entity must already hold its IdSysPedido value before
				// BulkInsert is called.
				dataColumn.AllowDBNull = false;
			// With AllowDBNull false, the DataTable rejects a row that leaves this column as
			// DBNull when the row is added. Such a row fails in memory before anything is sent to
			// the server.
			dataColumn = dataTable.Columns.Add("EjercicioPedido", typeof(Int32));
			dataColumn.AllowDBNull = false;
			// Required string columns such as IdPedido rely on the entity having a value. The
			// row-building loop copies string properties directly, with no DBNull substitution.
			dataColumn = dataTable.Columns.Add("IdPedido", typeof(String));
			dataColumn.AllowDBNull = false;
			// Columns with AllowDBNull true pair with the HasValue checks in the loop. For
			// example, EjercicioContrato receives DBNull.Value when the entity's nullable value is
			// empty.
			dataColumn = dataTable.Columns.Add("EjercicioContrato", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdContrato", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EjercicioOferta", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdOferta", typeof(String));
			dataColumn.AllowDBNull = true;
			// DateTime columns carry the entity value unchanged. FechaPedido is required, while
			// the other date columns in this table accept DBNull.
			dataColumn = dataTable.Columns.Add("FechaPedido", typeof(DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FechaCarga", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdCliente", typeof(String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdPedidoDelCliente", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NumLineas", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ObservacionesPedido", typeof(String));
			dataColumn.AllowDBNull = true;
			// These Decimal columns are all required, so the loop assigns each from the entity
			// directly, without a HasValue check.
			dataColumn = dataTable.Columns.Add("BaseImponible", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteTotal", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteIVA", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteDtoProntoPago", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			// IdMoneda is required, while IdMonedaComision further down accepts DBNull. An entity
			// may leave the second empty but must supply the first.
			dataColumn = dataTable.Columns.Add("IdMoneda", typeof(String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("TratamientoIVA", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("DtoProntoPago", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdRepresentante", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdRepresentante2", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Direccion", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CodigoPostal", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Provincia", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Municipio", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPais", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdFormaPago", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FormaPago", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NumeroPagos", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiasPrimerPago", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiasSiguientesPagos", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiaPago1", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DiaPago2", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("InicioNoPago", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FinNoPago", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("TipoPortes", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdIncoterm", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MunicipioIncoterm", typeof(String));
			dataColumn.AllowDBNull = true;
			// Boolean columns such as VencimientoNatural are required. ValidarCentroProductivo,
			// further down, is the only Boolean column that accepts DBNull.
			dataColumn = dataTable.Columns.Add("VencimientoNatural", typeof(Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdClienteDestino", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ObservacionesFactura", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EstadoPedido", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdTransportista", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaEntrega", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteTransporte", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdCuentaBancaria", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdBanco", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdOficinaBanco", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DC", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CCC", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IBAN", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ObservacionesAlbaran", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdDomicilioEnvio", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DireccionEnvio", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CodigoPostalEnvio", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ProvinciaEnvio", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MunicipioEnvio", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPaisEnvio", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("TipoExpedicion", typeof(String));
			dataColumn.AllowDBNull = true;
			// ImporteComision, FactorComision and TipoComision are all required. The loop copies
			// each one straight from the entity, with no NULL path.
			dataColumn = dataTable.Columns.Add("ImporteComision", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FactorComision", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("TipoComision", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FactorCambioDivisas", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ContarPago", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("AcuerdoEntrega", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ObservacionesExpedicion", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("AgenteAduana", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaBillOfLading", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("BillOfLading", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NombreBarco", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("PrecioTransporte", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MatriculaVehiculo", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Bloqueado", typeof(Boolean));
			dataColumn.AllowDBNull = false;
			// IdSysStamp is a required byte-array column, so each added entity must carry a value
			// for it. The value is sent to the server like any other mapped column.
			dataColumn = dataTable.Columns.Add("IdSysStamp", typeof(Byte[]));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdProyecto", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("SujetoAtradius", typeof(Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysContrato", typeof(Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("GastosFletes", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("GastosSeguros", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("GastosTransporte", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("PorcentajeGastosSeguros", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("SeguroTransporte", typeof(Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdContratoDelCliente", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("SujetoRPA", typeof(Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdDomicilioConsignado", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoTratamiento", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdIncidencia", typeof(Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EstadoAutorizacion", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdResponsableAutorizacion", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaAutorizacion", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdMonedaComision", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoTransaccion", typeof(Int32));
			dataColumn.AllowDBNull = true;
			// SujetoRPAExport is an Int32 column, unlike the Boolean SujetoRPA above, and the loop
			// copies it straight from the entity.
			dataColumn = dataTable.Columns.Add("SujetoRPAExport", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdRPA", typeof(Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaDUA", typeof(DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DtoVentas", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteDtoVentas", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysAlmacenDestino", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTarifa", typeof(Int64));
			dataColumn.AllowDBNull = true;
			// IdSeriePedidos is one of the required String columns, so every added entity must
			// have a value for it.
			dataColumn = dataTable.Columns.Add("IdSeriePedidos", typeof(String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("EstadoProduccion", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysFacturaOriginal", typeof(Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("TipoRectificativa", typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("GastosVarios", typeof(Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ValidarCentroProductivo", typeof(Boolean));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysCentroProductivo", typeof(Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdentificadorConductor", typeof(String));
			dataColumn.AllowDBNull = true;
			// This is the last column definition. Every name the loop writes must be defined here,
			// because the DataRow indexer throws if it is given a column name the table does not
			// have.
			dataColumn = dataTable.Columns.Add("NombreConductor", typeof(String));
			dataColumn.AllowDBNull = true;
					
			#endregion			
			
			#region Create Rows and Add to DataTable

			// Each mapping pairs a DataTable column with the destination column of the same name.
			// SqlBulkCopy then matches columns by name rather than position, so the DataTable's
			// column order need not follow the table's. Once any mapping exists, only mapped
			// columns are copied.
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add("EjercicioPedido", "EjercicioPedido" );
			bulkCopy.ColumnMappings.Add("IdPedido", "IdPedido" );
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato" );
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato" );
			bulkCopy.ColumnMappings.Add("EjercicioOferta", "EjercicioOferta" );
			bulkCopy.ColumnMappings.Add("IdOferta", "IdOferta" );
			bulkCopy.ColumnMappings.Add("FechaPedido", "FechaPedido" );
			bulkCopy.ColumnMappings.Add("FechaCarga", "FechaCarga" );
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente" );
			bulkCopy.ColumnMappings.Add("IdPedidoDelCliente", "IdPedidoDelCliente" );
			bulkCopy.ColumnMappings.Add("NumLineas", "NumLineas" );
			bulkCopy.ColumnMappings.Add("ObservacionesPedido", "ObservacionesPedido" );
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA" );
			bulkCopy.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago" );
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			bulkCopy.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA" );
			bulkCopy.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago" );
			bulkCopy.ColumnMappings.Add("IdRepresentante", "IdRepresentante" );
			bulkCopy.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2" );
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion" );
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal" );
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia" );
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio" );
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais" );
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago" );
			bulkCopy.ColumnMappings.Add("FormaPago", "FormaPago" );
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos" );
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago" );
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos" );
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1" );
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2" );
			bulkCopy.ColumnMappings.Add("InicioNoPago", "InicioNoPago" );
			bulkCopy.ColumnMappings.Add("FinNoPago", "FinNoPago" );
			bulkCopy.ColumnMappings.Add("TipoPortes", "TipoPortes" );
			bulkCopy.ColumnMappings.Add("IdIncoterm", "IdIncoterm" );
			bulkCopy.ColumnMappings.Add("MunicipioIncoterm", "MunicipioIncoterm" );
			bulkCopy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural" );
			bulkCopy.ColumnMappings.Add("IdClienteDestino", "IdClienteDestino" );
			bulkCopy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura" );
			bulkCopy.ColumnMappings.Add("EstadoPedido", "EstadoPedido" );
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista" );
			bulkCopy.ColumnMappings.Add("FechaEntrega", "FechaEntrega" );
			bulkCopy.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte" );
			bulkCopy.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria" );
			bulkCopy.ColumnMappings.Add("IdBanco", "IdBanco" );
			bulkCopy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco" );
			bulkCopy.ColumnMappings.Add("DC", "DC" );
			bulkCopy.ColumnMappings.Add("CCC", "CCC" );
			bulkCopy.ColumnMappings.Add("IBAN", "IBAN" );
			bulkCopy.ColumnMappings.Add("ObservacionesAlbaran", "ObservacionesAlbaran" );
			bulkCopy.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio" );
			bulkCopy.ColumnMappings.Add("DireccionEnvio", "DireccionEnvio" );
			bulkCopy.ColumnMappings.Add("CodigoPostalEnvio", "CodigoPostalEnvio" );
			bulkCopy.ColumnMappings.Add("ProvinciaEnvio", "ProvinciaEnvio" );
			bulkCopy.ColumnMappings.Add("MunicipioEnvio", "MunicipioEnvio" );
			bulkCopy.ColumnMappings.Add("IdPaisEnvio", "IdPaisEnvio" );
			bulkCopy.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion" );
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision" );
			bulkCopy.ColumnMappings.Add("FactorComision", "FactorComision" );
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision" );
			bulkCopy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas" );
			bulkCopy.ColumnMappings.Add("ContarPago", "ContarPago" );
			bulkCopy.ColumnMappings.Add("AcuerdoEntrega", "AcuerdoEntrega" );
			bulkCopy.ColumnMappings.Add("ObservacionesExpedicion", "ObservacionesExpedicion" );
			bulkCopy.ColumnMappings.Add("AgenteAduana", "AgenteAduana" );
			bulkCopy.ColumnMappings.Add("FechaBillOfLading", "FechaBillOfLading" );
			bulkCopy.ColumnMappings.Add("BillOfLading", "BillOfLading" );
			bulkCopy.ColumnMappings.Add("NombreBarco", "NombreBarco" );
			bulkCopy.ColumnMappings.Add("PrecioTransporte", "PrecioTransporte" );
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			// IdSysStamp is mapped like the other columns, so its value from the entity goes to
			// the destination column of that name.
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("SujetoAtradius", "SujetoAtradius" );
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add("GastosFletes", "GastosFletes" );
			bulkCopy.ColumnMappings.Add("GastosSeguros", "GastosSeguros" );
			bulkCopy.ColumnMappings.Add("GastosTransporte", "GastosTransporte" );
			bulkCopy.ColumnMappings.Add("PorcentajeGastosSeguros", "PorcentajeGastosSeguros" );
			bulkCopy.ColumnMappings.Add("SeguroTransporte", "SeguroTransporte" );
			bulkCopy.ColumnMappings.Add("IdContratoDelCliente", "IdContratoDelCliente" );
			bulkCopy.ColumnMappings.Add("SujetoRPA", "SujetoRPA" );
			bulkCopy.ColumnMappings.Add("IdDomicilioConsignado", "IdDomicilioConsignado" );
			bulkCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento" );
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia" );
			bulkCopy.ColumnMappings.Add("EstadoAutorizacion", "EstadoAutorizacion" );
			bulkCopy.ColumnMappings.Add("IdResponsableAutorizacion", "IdResponsableAutorizacion" );
			bulkCopy.ColumnMappings.Add("FechaAutorizacion", "FechaAutorizacion" );
			bulkCopy.ColumnMappings.Add("IdMonedaComision", "IdMonedaComision" );
			bulkCopy.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion" );
			bulkCopy.ColumnMappings.Add("SujetoRPAExport", "SujetoRPAExport" );
			bulkCopy.ColumnMappings.Add("IdRPA", "IdRPA" );
			bulkCopy.ColumnMappings.Add("FechaDUA", "FechaDUA" );
			bulkCopy.ColumnMappings.Add("DtoVentas", "DtoVentas" );
			bulkCopy.ColumnMappings.Add("ImporteDtoVentas", "ImporteDtoVentas" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino" );
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa" );
			bulkCopy.ColumnMappings.Add("IdSeriePedidos", "IdSeriePedidos" );
			bulkCopy.ColumnMappings.Add("EstadoProduccion", "EstadoProduccion" );
			bulkCopy.ColumnMappings.Add("IdSysFacturaOriginal", "IdSysFacturaOriginal" );
			bulkCopy.ColumnMappings.Add("TipoRectificativa", "TipoRectificativa" );
			bulkCopy.ColumnMappings.Add("GastosVarios", "GastosVarios" );
			bulkCopy.ColumnMappings.Add("ValidarCentroProductivo", "ValidarCentroProductivo" );
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo" );
			bulkCopy.ColumnMappings.Add("IdentificadorConductor", "IdentificadorConductor" );
			// All mappings are in place before any rows are built. WriteToServer checks them
			// against the destination table and throws if a mapped name matches no column there.
			bulkCopy.ColumnMappings.Add("NombreConductor", "NombreConductor" );

			
			// The first pass turns entities into rows. An empty list, or one with no Added
			// entities, leaves the table empty, so no rows are inserted.
			foreach (Pedidos entity in entities)
			{
					// Only entities in the Added state are copied, because a bulk copy can only
					// insert. Entities in any other state in the same list are skipped without
					// error.
					if (entity.EntityState == EntityState.Added)
					{
						// NewRow returns a row that has this table's schema but is not yet part of
						// it. The row joins the table only at Rows.Add below.
						dataRow = dataTable.NewRow();						

						// Required value-type properties are assigned directly and stored in the
						// row as boxed values.
						dataRow["IdSysPedido"] = entity.IdSysPedido;
						dataRow["EjercicioPedido"] = entity.EjercicioPedido;
						// IdPedido is a required string column, so a missing value here surfaces
						// only when the row is added.
						dataRow["IdPedido"] = entity.IdPedido;
						// A nullable property with no value becomes DBNull.Value. A property with
						// a value is cast to object, which boxes the underlying Int32: an
						// EjercicioContrato of 7 is stored as 7, while an empty one is sent as
						// NULL.
						dataRow["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value;
						// String properties are assigned without a HasValue check, so whether this
						// column ends up NULL depends on the entity value alone.
						dataRow["IdContrato"] = entity.IdContrato;
						dataRow["EjercicioOferta"] = entity.EjercicioOferta.HasValue ? (object)entity.EjercicioOferta : System.DBNull.Value;
						dataRow["IdOferta"] = entity.IdOferta;
						// FechaPedido is required and non-nullable on the row side, so it is
						// assigned directly.
						dataRow["FechaPedido"] = entity.FechaPedido;
						dataRow["FechaCarga"] = entity.FechaCarga.HasValue ? (object)entity.FechaCarga : System.DBNull.Value;
						dataRow["IdCliente"] = entity.IdCliente;
						dataRow["IdPedidoDelCliente"] = entity.IdPedidoDelCliente;
						dataRow["NumLineas"] = entity.NumLineas;
						dataRow["ObservacionesPedido"] = entity.ObservacionesPedido;
						dataRow["BaseImponible"] = entity.BaseImponible;
						dataRow["ImporteTotal"] = entity.ImporteTotal;
						dataRow["ImporteIVA"] = entity.ImporteIVA;
						dataRow["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
						dataRow["IdMoneda"] = entity.IdMoneda;
						dataRow["TratamientoIVA"] = entity.TratamientoIVA;
						dataRow["DtoProntoPago"] = entity.DtoProntoPago;
						dataRow["IdRepresentante"] = entity.IdRepresentante;
						dataRow["IdRepresentante2"] = entity.IdRepresentante2;
						dataRow["Direccion"] = entity.Direccion;
						dataRow["CodigoPostal"] = entity.CodigoPostal;
						dataRow["Provincia"] = entity.Provincia;
						dataRow["Municipio"] = entity.Municipio;
						dataRow["IdPais"] = entity.IdPais;
						dataRow["IdFormaPago"] = entity.IdFormaPago;
						dataRow["FormaPago"] = entity.FormaPago;
						// In this method, every column that accepts DBNull and is not a string
						// uses this same HasValue pattern, from EjercicioContrato through
						// IdSysCentroProductivo.
						dataRow["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value;
						dataRow["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value;
						dataRow["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value;
						dataRow["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value;
						dataRow["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value;
						dataRow["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value;
						dataRow["FinNoPago"] = entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value;
						dataRow["TipoPortes"] = entity.TipoPortes;
						dataRow["IdIncoterm"] = entity.IdIncoterm;
						dataRow["MunicipioIncoterm"] = entity.MunicipioIncoterm;
						// Required Boolean flags go in as plain true or false values.
						dataRow["VencimientoNatural"] = entity.VencimientoNatural;
						dataRow["IdClienteDestino"] = entity.IdClienteDestino;
						dataRow["ObservacionesFactura"] = entity.ObservacionesFactura;
						dataRow["EstadoPedido"] = entity.EstadoPedido;
						dataRow["IdTransportista"] = entity.IdTransportista;
						dataRow["FechaEntrega"] = entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : System.DBNull.Value;
						dataRow["ImporteTransporte"] = entity.ImporteTransporte;
						dataRow["IdCuentaBancaria"] = entity.IdCuentaBancaria;
						dataRow["IdBanco"] = entity.IdBanco;
						dataRow["IdOficinaBanco"] = entity.IdOficinaBanco;
						dataRow["DC"] = entity.DC;
						dataRow["CCC"] = entity.CCC;
						dataRow["IBAN"] = entity.IBAN;
						dataRow["ObservacionesAlbaran"] = entity.ObservacionesAlbaran;
						dataRow["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : System.DBNull.Value;
						dataRow["DireccionEnvio"] = entity.DireccionEnvio;
						dataRow["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
						dataRow["ProvinciaEnvio"] = entity.ProvinciaEnvio;
						dataRow["MunicipioEnvio"] = entity.MunicipioEnvio;
						dataRow["IdPaisEnvio"] = entity.IdPaisEnvio;
						dataRow["TipoExpedicion"] = entity.TipoExpedicion;
						dataRow["ImporteComision"] = entity.ImporteComision;
						dataRow["FactorComision"] = entity.FactorComision;
						dataRow["TipoComision"] = entity.TipoComision;
						dataRow["FactorCambioDivisas"] = entity.FactorCambioDivisas;
						dataRow["ContarPago"] = entity.ContarPago;
						dataRow["AcuerdoEntrega"] = entity.AcuerdoEntrega;
						dataRow["ObservacionesExpedicion"] = entity.ObservacionesExpedicion;
						dataRow["AgenteAduana"] = entity.AgenteAduana;
						dataRow["FechaBillOfLading"] = entity.FechaBillOfLading.HasValue ? (object)entity.FechaBillOfLading : System.DBNull.Value;
						dataRow["BillOfLading"] = entity.BillOfLading;
						dataRow["NombreBarco"] = entity.NombreBarco;
						dataRow["PrecioTransporte"] = entity.PrecioTransporte;
						dataRow["MatriculaVehiculo"] = entity.MatriculaVehiculo;
						dataRow["Bloqueado"] = entity.Bloqueado;
						// The stamp byte array is stored in the row as a single value.
						dataRow["IdSysStamp"] = entity.IdSysStamp;
						dataRow["IdProyecto"] = entity.IdProyecto;
						dataRow["SujetoAtradius"] = entity.SujetoAtradius;
						dataRow["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value;
						dataRow["GastosFletes"] = entity.GastosFletes;
						dataRow["GastosSeguros"] = entity.GastosSeguros;
						dataRow["GastosTransporte"] = entity.GastosTransporte;
						dataRow["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
						dataRow["SeguroTransporte"] = entity.SeguroTransporte;
						dataRow["IdContratoDelCliente"] = entity.IdContratoDelCliente;
						dataRow["SujetoRPA"] = entity.SujetoRPA;
						dataRow["IdDomicilioConsignado"] = entity.IdDomicilioConsignado.HasValue ? (object)entity.IdDomicilioConsignado : System.DBNull.Value;
						dataRow["IdTipoTratamiento"] = entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value;
						dataRow["IdIncidencia"] = entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : System.DBNull.Value;
						dataRow["EstadoAutorizacion"] = entity.EstadoAutorizacion;
						dataRow["IdResponsableAutorizacion"] = entity.IdResponsableAutorizacion;
						dataRow["FechaAutorizacion"] = entity.FechaAutorizacion.HasValue ? (object)entity.FechaAutorizacion : System.DBNull.Value;
						dataRow["IdMonedaComision"] = entity.IdMonedaComision;
						dataRow["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value;
						dataRow["SujetoRPAExport"] = entity.SujetoRPAExport;
						dataRow["IdRPA"] = entity.IdRPA.HasValue ? (object)entity.IdRPA : System.DBNull.Value;
						dataRow["FechaDUA"] = entity.FechaDUA.HasValue ? (object)entity.FechaDUA : System.DBNull.Value;
						dataRow["DtoVentas"] = entity.DtoVentas;
						dataRow["ImporteDtoVentas"] = entity.ImporteDtoVentas;
						dataRow["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
						dataRow["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value;
						dataRow["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
						dataRow["IdSeriePedidos"] = entity.IdSeriePedidos;
						dataRow["EstadoProduccion"] = entity.EstadoProduccion;
						dataRow["IdSysFacturaOriginal"] = entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : System.DBNull.Value;
						dataRow["TipoRectificativa"] = entity.TipoRectificativa;
						dataRow["GastosVarios"] = entity.GastosVarios;
						// ValidarCentroProductivo is the only optional Boolean. An empty value
						// becomes NULL, not false.
						dataRow["ValidarCentroProductivo"] = entity.ValidarCentroProductivo.HasValue ? (object)entity.ValidarCentroProductivo : System.DBNull.Value;
						dataRow["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value;
						dataRow["IdentificadorConductor"] = entity.IdentificadorConductor;
						dataRow["NombreConductor"] = entity.NombreConductor;
						// The AllowDBNull rules are checked when the row is added. A violation
						// throws here, before WriteToServer, and no rows from this call reach the
						// database.
						dataTable.Rows.Add(dataRow);
					}
			}
			#endregion
			
			// The try/finally makes Close run whether the write succeeds or throws. Any exception
			// still propagates to the caller.
			try
			{
				// All staged rows are sent in a single WriteToServer call. With the default
				// BatchSize, they go to the server as one batch.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close releases the bulk copy and closes a connection it opened from the
				// connection string. The connection taken from the caller's transaction stays open
				// for the TransactionManager.
				bulkCopy.Close();
			}
			
			// This second pass runs only if the write did not throw, so entity state changes
			// happen only after the server has accepted the rows.
			foreach (Pedidos entity in entities)
			{
					// The same Added filter selects exactly the entities copied in the first pass,
					// because nothing between the two loops changes their state.
					if (entity.EntityState == EntityState.Added)
					{
						// accepts chages
						entity.OriginalIdSysPedido = entity.IdSysPedido;
						// This runs after OriginalIdSysPedido has been set, so the entity's
						// original key matches the value just stored in the Pedidos row when its
						// changes are accepted.
						entity.AcceptChanges();
					}
			}
		} // End BulkInsert
		#endregion 
	}
}
