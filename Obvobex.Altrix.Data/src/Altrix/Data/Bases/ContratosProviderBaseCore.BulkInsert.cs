/*
 * Writes every entity in a Contratos collection whose EntityState is Added into the SQL Server
 * table "Contratos" with one SqlBulkCopy operation, instead of one insert per entity. The method
 * first picks the connection: it joins an open TransactionManager's connection and transaction, or
 * otherwise lets SqlBulkCopy open its own from _connectionString. It then builds an in-memory
 * DataTable whose columns copy the entity's properties, maps each column by name to the
 * destination column, and fills one row per Added entity. The rows are sent in one WriteToServer
 * call. Only if that call returns normally does a second pass record each inserted entity's key as
 * its original key and call AcceptChanges on it.
 */
using System;
using System.Data.SqlClient;
using Microsoft.SqlServer;
using System.Data;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	/// It exposes predefined Load, Insert, Update and Delete operations.
	/// The only reason this class is not marked as abstract is because the <see cref="ContratosProvider"/> class.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{		
		#region BulkInsert (Over-Used)
		
		/// <summary>
		/// 	 Insert a collection of records using the SQLBulkCopy class
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="Obvobex.Altrix.Model.TList<Contratos>"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos> entities)
		{
			// Declared outside the branch so both construction paths assign the same variable,
			// which the finally block below later closes.
			SqlBulkCopy bulkCopy = null;
			// IsOpen is checked along with null, so a manager that exists but has no open
			// transaction falls through to the private-connection branch. The rows then commit at
			// once instead of with the manager's work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy must run on the same connection object as the transaction it
				// joins. The connection is therefore taken from the transaction, not from the
				// connection string.
				var sqlCon = transactionManager.TransactionObject.Connection as SqlConnection;
				//if the TM is using transactions, set the con and trans in the bulkcopy instance
				var sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// Passing the external transaction enlists the bulk insert in it, so a later
				// rollback through the manager also removes these rows. CheckConstraints makes the
				// server check table constraints during the load, which SqlBulkCopy skips by
				// default. Without FireTriggers in the options, insert triggers on the table do
				// not run.
				bulkCopy = new SqlBulkCopy(sqlCon, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// With only a connection string, SqlBulkCopy opens and closes its own connection
				// for the write. Each batch then commits on its own, outside any caller
				// transaction. CheckConstraints is kept here too, so both paths check constraints
				// the same way.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}			
			// BulkCopyTimeout is in seconds, so a single WriteToServer call may run up to six
			// minutes before it fails with a timeout. This is well above the 30-second default,
			// which suits large collections.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is given as a bare table name, so it resolves against the default
			// schema of the connection's login.
			bulkCopy.DestinationTableName = "Contratos";
			
			// The DataTable serves only as a row buffer for WriteToServer. Its column names must
			// match the mapping source names below exactly, or adding the mappings or writing will
			// fail.
			DataTable table = new DataTable();
			// Each column is typed to the CLR type of the matching entity property. AllowDBNull
			// mirrors whether the property can hold null: value-type properties that are nullable
			// in the entity get true, and required ones get false. Table.Rows.Add rejects a row
			// with DBNull in a column whose AllowDBNull is false, so the load fails before
			// anything is sent to the server.
			table.Columns.Add("EjercicioContrato", typeof(System.Int32));
			table.Columns["EjercicioContrato"].AllowDBNull = false;
			// String columns get no MaxLength here, so over-long text is not caught in memory. Any
			// length limit is enforced only by the server during the write.
			table.Columns.Add("IdContrato", typeof(System.String));
			table.Columns["IdContrato"].AllowDBNull = false;
			table.Columns.Add("IdSysContrato", typeof(System.Int64));
			table.Columns["IdSysContrato"].AllowDBNull = false;
			table.Columns.Add("EjercicioOferta", typeof(System.Int32));
			table.Columns["EjercicioOferta"].AllowDBNull = true;
			table.Columns.Add("IdOferta", typeof(System.String));
			table.Columns["IdOferta"].AllowDBNull = true;
			// DateTime columns receive the entity's DateTime values as they are, with no
			// conversion of time zone or kind.
			table.Columns.Add("FechaContrato", typeof(System.DateTime));
			table.Columns["FechaContrato"].AllowDBNull = false;
			table.Columns.Add("IdCliente", typeof(System.String));
			table.Columns["IdCliente"].AllowDBNull = false;
			table.Columns.Add("IdContratoDelCliente", typeof(System.String));
			table.Columns["IdContratoDelCliente"].AllowDBNull = true;
			table.Columns.Add("Bloqueado", typeof(System.Boolean));
			table.Columns["Bloqueado"].AllowDBNull = false;
			table.Columns.Add("FechaInicioContrato", typeof(System.DateTime));
			table.Columns["FechaInicioContrato"].AllowDBNull = true;
			table.Columns.Add("FechaFinContrato", typeof(System.DateTime));
			table.Columns["FechaFinContrato"].AllowDBNull = true;
			table.Columns.Add("AcuerdoEntrega", typeof(System.Int32));
			table.Columns["AcuerdoEntrega"].AllowDBNull = false;
			table.Columns.Add("NumLineas", typeof(System.Int32));
			table.Columns["NumLineas"].AllowDBNull = false;
			table.Columns.Add("NumEntregasEstimadas", typeof(System.Int32));
			table.Columns["NumEntregasEstimadas"].AllowDBNull = true;
			table.Columns.Add("TextoIntroductorioContrato", typeof(System.String));
			table.Columns["TextoIntroductorioContrato"].AllowDBNull = true;
			table.Columns.Add("TextoCierreContrato", typeof(System.String));
			table.Columns["TextoCierreContrato"].AllowDBNull = true;
			table.Columns.Add("ObservacionesContrato", typeof(System.String));
			table.Columns["ObservacionesContrato"].AllowDBNull = true;
			table.Columns.Add("IdMoneda", typeof(System.String));
			table.Columns["IdMoneda"].AllowDBNull = false;
			table.Columns.Add("EstadoContrato", typeof(System.Int32));
			table.Columns["EstadoContrato"].AllowDBNull = false;
			// Decimal columns carry the amounts at full System.Decimal precision. The server's
			// precision and scale on the destination column decide what is stored.
			table.Columns.Add("BaseImponible", typeof(System.Decimal));
			table.Columns["BaseImponible"].AllowDBNull = false;
			table.Columns.Add("ImporteIVA", typeof(System.Decimal));
			table.Columns["ImporteIVA"].AllowDBNull = false;
			table.Columns.Add("ImporteTotal", typeof(System.Decimal));
			table.Columns["ImporteTotal"].AllowDBNull = false;
			table.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			table.Columns["ImporteDtoProntoPago"].AllowDBNull = false;
			table.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			table.Columns["DtoProntoPago"].AllowDBNull = false;
			table.Columns.Add("TratamientoIVA", typeof(System.Int32));
			table.Columns["TratamientoIVA"].AllowDBNull = false;
			table.Columns.Add("TipoPortes", typeof(System.String));
			table.Columns["TipoPortes"].AllowDBNull = true;
			table.Columns.Add("IdIncoterm", typeof(System.String));
			table.Columns["IdIncoterm"].AllowDBNull = true;
			table.Columns.Add("MunicipioIncoterm", typeof(System.String));
			table.Columns["MunicipioIncoterm"].AllowDBNull = true;
			table.Columns.Add("IdRepresentante", typeof(System.String));
			table.Columns["IdRepresentante"].AllowDBNull = true;
			table.Columns.Add("IdRepresentante2", typeof(System.String));
			table.Columns["IdRepresentante2"].AllowDBNull = true;
			table.Columns.Add("Direccion", typeof(System.String));
			table.Columns["Direccion"].AllowDBNull = true;
			table.Columns.Add("CodigoPostal", typeof(System.String));
			table.Columns["CodigoPostal"].AllowDBNull = true;
			table.Columns.Add("Municipio", typeof(System.String));
			table.Columns["Municipio"].AllowDBNull = true;
			table.Columns.Add("Provincia", typeof(System.String));
			table.Columns["Provincia"].AllowDBNull = true;
			table.Columns.Add("IdPais", typeof(System.String));
			table.Columns["IdPais"].AllowDBNull = true;
			table.Columns.Add("IdFormaPago", typeof(System.String));
			table.Columns["IdFormaPago"].AllowDBNull = true;
			table.Columns.Add("FormaPago", typeof(System.String));
			table.Columns["FormaPago"].AllowDBNull = true;
			table.Columns.Add("NumeroPagos", typeof(System.Int32));
			table.Columns["NumeroPagos"].AllowDBNull = true;
			table.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			table.Columns["DiasPrimerPago"].AllowDBNull = true;
			table.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			table.Columns["DiasSiguientesPagos"].AllowDBNull = true;
			table.Columns.Add("DiaPago1", typeof(System.Int32));
			table.Columns["DiaPago1"].AllowDBNull = true;
			table.Columns.Add("DiaPago2", typeof(System.Int32));
			table.Columns["DiaPago2"].AllowDBNull = true;
			table.Columns.Add("InicioNoPago", typeof(System.DateTime));
			table.Columns["InicioNoPago"].AllowDBNull = true;
			table.Columns.Add("FinNoPago", typeof(System.DateTime));
			table.Columns["FinNoPago"].AllowDBNull = true;
			table.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			table.Columns["VencimientoNatural"].AllowDBNull = false;
			table.Columns.Add("IdClienteDestino", typeof(System.String));
			table.Columns["IdClienteDestino"].AllowDBNull = true;
			table.Columns.Add("IdCuentaBancaria", typeof(System.String));
			table.Columns["IdCuentaBancaria"].AllowDBNull = true;
			table.Columns.Add("IdBanco", typeof(System.String));
			table.Columns["IdBanco"].AllowDBNull = true;
			table.Columns.Add("IdOficinaBanco", typeof(System.String));
			table.Columns["IdOficinaBanco"].AllowDBNull = true;
			table.Columns.Add("DC", typeof(System.String));
			table.Columns["DC"].AllowDBNull = true;
			table.Columns.Add("CCC", typeof(System.String));
			table.Columns["CCC"].AllowDBNull = true;
			table.Columns.Add("IBAN", typeof(System.String));
			table.Columns["IBAN"].AllowDBNull = true;
			table.Columns.Add("IdTransportista", typeof(System.String));
			table.Columns["IdTransportista"].AllowDBNull = true;
			table.Columns.Add("IdContacto", typeof(System.Int64));
			table.Columns["IdContacto"].AllowDBNull = true;
			table.Columns.Add("AtencionDe", typeof(System.String));
			table.Columns["AtencionDe"].AllowDBNull = true;
			table.Columns.Add("ConCopia", typeof(System.String));
			table.Columns["ConCopia"].AllowDBNull = true;
			table.Columns.Add("ImporteComision", typeof(System.Decimal));
			table.Columns["ImporteComision"].AllowDBNull = false;
			table.Columns.Add("TipoComision", typeof(System.Int32));
			table.Columns["TipoComision"].AllowDBNull = false;
			table.Columns.Add("FactorComision", typeof(System.Decimal));
			table.Columns["FactorComision"].AllowDBNull = false;
			table.Columns.Add("EntregaUnica", typeof(System.Boolean));
			table.Columns["EntregaUnica"].AllowDBNull = false;
			table.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			table.Columns["FactorCambioDivisas"].AllowDBNull = false;
			table.Columns.Add("ContarPago", typeof(System.Int32));
			table.Columns["ContarPago"].AllowDBNull = false;
			table.Columns.Add("NumPedidos", typeof(System.Int32));
			table.Columns["NumPedidos"].AllowDBNull = false;
			table.Columns.Add("NumAlbaranes", typeof(System.Int32));
			table.Columns["NumAlbaranes"].AllowDBNull = false;
			table.Columns.Add("TipoExpedicion", typeof(System.String));
			table.Columns["TipoExpedicion"].AllowDBNull = true;
			table.Columns.Add("GastosFletes", typeof(System.Decimal));
			table.Columns["GastosFletes"].AllowDBNull = false;
			table.Columns.Add("GastosSeguros", typeof(System.Decimal));
			table.Columns["GastosSeguros"].AllowDBNull = false;
			table.Columns.Add("ImporteTransporte", typeof(System.Decimal));
			table.Columns["ImporteTransporte"].AllowDBNull = false;
			table.Columns.Add("DocumentoPara", typeof(System.Int32));
			table.Columns["DocumentoPara"].AllowDBNull = false;
			table.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
			table.Columns["IdDomicilioEnvio"].AllowDBNull = true;
			table.Columns.Add("DireccionEnvio", typeof(System.String));
			table.Columns["DireccionEnvio"].AllowDBNull = true;
			table.Columns.Add("CodigoPostalEnvio", typeof(System.String));
			table.Columns["CodigoPostalEnvio"].AllowDBNull = true;
			table.Columns.Add("ProvinciaEnvio", typeof(System.String));
			table.Columns["ProvinciaEnvio"].AllowDBNull = true;
			table.Columns.Add("MunicipioEnvio", typeof(System.String));
			table.Columns["MunicipioEnvio"].AllowDBNull = true;
			table.Columns.Add("IdPaisEnvio", typeof(System.String));
			table.Columns["IdPaisEnvio"].AllowDBNull = true;
			// Binary column holding a byte array, declared not null, so each Added entity must
			// carry a non-null IdSysStamp array before the row can be added.
			table.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			table.Columns["IdSysStamp"].AllowDBNull = false;
			table.Columns.Add("SujetoAtradius", typeof(System.Boolean));
			table.Columns["SujetoAtradius"].AllowDBNull = false;
			table.Columns.Add("IdSysOferta", typeof(System.Int64));
			table.Columns["IdSysOferta"].AllowDBNull = true;
			table.Columns.Add("IdProyecto", typeof(System.String));
			table.Columns["IdProyecto"].AllowDBNull = true;
			table.Columns.Add("GastosTransporte", typeof(System.Decimal));
			table.Columns["GastosTransporte"].AllowDBNull = false;
			table.Columns.Add("PorcentajeGastosSeguros", typeof(System.Decimal));
			table.Columns["PorcentajeGastosSeguros"].AllowDBNull = false;
			table.Columns.Add("SeguroTransporte", typeof(System.Boolean));
			table.Columns["SeguroTransporte"].AllowDBNull = false;
			table.Columns.Add("SujetoRPA", typeof(System.Boolean));
			table.Columns["SujetoRPA"].AllowDBNull = false;
			table.Columns.Add("IdDomicilioConsignado", typeof(System.Int32));
			table.Columns["IdDomicilioConsignado"].AllowDBNull = true;
			table.Columns.Add("EstadoEstimacion", typeof(System.Int32));
			table.Columns["EstadoEstimacion"].AllowDBNull = false;
			table.Columns.Add("IdSysSeguroDivisa", typeof(System.Int64));
			table.Columns["IdSysSeguroDivisa"].AllowDBNull = true;
			table.Columns.Add("ImporteAsignado", typeof(System.Decimal));
			table.Columns["ImporteAsignado"].AllowDBNull = true;
			table.Columns.Add("IdMonedaComision", typeof(System.String));
			table.Columns["IdMonedaComision"].AllowDBNull = true;
			table.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
			table.Columns["IdTipoTransaccion"].AllowDBNull = true;
			// Typed Int32 and not nullable even though its name resembles the Boolean SujetoRPA
			// column. The entity property must therefore supply an integer value.
			table.Columns.Add("SujetoRPAExport", typeof(System.Int32));
			table.Columns["SujetoRPAExport"].AllowDBNull = false;
			table.Columns.Add("Nombre", typeof(System.String));
			table.Columns["Nombre"].AllowDBNull = true;
			table.Columns.Add("TipoComision2", typeof(System.Int32));
			table.Columns["TipoComision2"].AllowDBNull = true;
			table.Columns.Add("FactorComision2", typeof(System.Decimal));
			table.Columns["FactorComision2"].AllowDBNull = true;
			table.Columns.Add("ImporteComision2", typeof(System.Decimal));
			table.Columns["ImporteComision2"].AllowDBNull = true;
			table.Columns.Add("IdMonedaComision2", typeof(System.String));
			table.Columns["IdMonedaComision2"].AllowDBNull = true;
			table.Columns.Add("PorcentajePropiedad", typeof(System.Decimal));
			table.Columns["PorcentajePropiedad"].AllowDBNull = true;
			table.Columns.Add("PorcentajePropiedad2", typeof(System.Decimal));
			table.Columns["PorcentajePropiedad2"].AllowDBNull = true;
			table.Columns.Add("DtoVentas", typeof(System.Decimal));
			table.Columns["DtoVentas"].AllowDBNull = false;
			table.Columns.Add("ImporteDtoVentas", typeof(System.Decimal));
			table.Columns["ImporteDtoVentas"].AllowDBNull = false;
			table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			table.Columns["IdSysAlmacen"].AllowDBNull = true;
			table.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			table.Columns["IdSysAlmacenDestino"].AllowDBNull = true;
			table.Columns.Add("IdTarifa", typeof(System.Int64));
			table.Columns["IdTarifa"].AllowDBNull = true;
			table.Columns.Add("PorcentajeGastosFinanciacion", typeof(System.Decimal));
			table.Columns["PorcentajeGastosFinanciacion"].AllowDBNull = true;
			table.Columns.Add("GastosFinanciacion", typeof(System.Decimal));
			table.Columns["GastosFinanciacion"].AllowDBNull = false;
			table.Columns.Add("GastosVarios", typeof(System.Decimal));
			table.Columns["GastosVarios"].AllowDBNull = false;
			table.Columns.Add("EsRatio", typeof(System.Boolean));
			table.Columns["EsRatio"].AllowDBNull = false;
			table.Columns.Add("TipoFijacion", typeof(System.Int32));
			table.Columns["TipoFijacion"].AllowDBNull = true;
			table.Columns.Add("Mercado", typeof(System.Int32));
			table.Columns["Mercado"].AllowDBNull = true;
			table.Columns.Add("ValidarCentroProductivo", typeof(System.Boolean));
			table.Columns["ValidarCentroProductivo"].AllowDBNull = true;
			table.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			table.Columns["IdSysCentroProductivo"].AllowDBNull = true;
			table.Columns.Add("CantidadMinimaPedido", typeof(System.Decimal));
			table.Columns["CantidadMinimaPedido"].AllowDBNull = true;
			// Last column of the buffer. Adding a property to the entity means adding a column
			// here, a mapping below and a row assignment in the loop, all with the same name
			// string.
			table.Columns.Add("IdTipoPrecio", typeof(System.Int32));
			table.Columns["IdTipoPrecio"].AllowDBNull = false;
			
			// Mappings pair source and destination by name, not position, so the order of the
			// DataTable columns need not match the physical column order of the table. Once any
			// mapping is added, only mapped columns are copied. A destination column left unmapped
			// receives its default or NULL.
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato" );
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato" );
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add("EjercicioOferta", "EjercicioOferta" );
			bulkCopy.ColumnMappings.Add("IdOferta", "IdOferta" );
			bulkCopy.ColumnMappings.Add("FechaContrato", "FechaContrato" );
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente" );
			bulkCopy.ColumnMappings.Add("IdContratoDelCliente", "IdContratoDelCliente" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			bulkCopy.ColumnMappings.Add("FechaInicioContrato", "FechaInicioContrato" );
			bulkCopy.ColumnMappings.Add("FechaFinContrato", "FechaFinContrato" );
			bulkCopy.ColumnMappings.Add("AcuerdoEntrega", "AcuerdoEntrega" );
			bulkCopy.ColumnMappings.Add("NumLineas", "NumLineas" );
			bulkCopy.ColumnMappings.Add("NumEntregasEstimadas", "NumEntregasEstimadas" );
			bulkCopy.ColumnMappings.Add("TextoIntroductorioContrato", "TextoIntroductorioContrato" );
			bulkCopy.ColumnMappings.Add("TextoCierreContrato", "TextoCierreContrato" );
			bulkCopy.ColumnMappings.Add("ObservacionesContrato", "ObservacionesContrato" );
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			bulkCopy.ColumnMappings.Add("EstadoContrato", "EstadoContrato" );
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible" );
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago" );
			bulkCopy.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago" );
			bulkCopy.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA" );
			bulkCopy.ColumnMappings.Add("TipoPortes", "TipoPortes" );
			bulkCopy.ColumnMappings.Add("IdIncoterm", "IdIncoterm" );
			bulkCopy.ColumnMappings.Add("MunicipioIncoterm", "MunicipioIncoterm" );
			bulkCopy.ColumnMappings.Add("IdRepresentante", "IdRepresentante" );
			bulkCopy.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2" );
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion" );
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal" );
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio" );
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia" );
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
			bulkCopy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural" );
			bulkCopy.ColumnMappings.Add("IdClienteDestino", "IdClienteDestino" );
			bulkCopy.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria" );
			bulkCopy.ColumnMappings.Add("IdBanco", "IdBanco" );
			bulkCopy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco" );
			bulkCopy.ColumnMappings.Add("DC", "DC" );
			bulkCopy.ColumnMappings.Add("CCC", "CCC" );
			bulkCopy.ColumnMappings.Add("IBAN", "IBAN" );
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista" );
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto" );
			bulkCopy.ColumnMappings.Add("AtencionDe", "AtencionDe" );
			bulkCopy.ColumnMappings.Add("ConCopia", "ConCopia" );
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision" );
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision" );
			bulkCopy.ColumnMappings.Add("FactorComision", "FactorComision" );
			bulkCopy.ColumnMappings.Add("EntregaUnica", "EntregaUnica" );
			bulkCopy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas" );
			bulkCopy.ColumnMappings.Add("ContarPago", "ContarPago" );
			bulkCopy.ColumnMappings.Add("NumPedidos", "NumPedidos" );
			bulkCopy.ColumnMappings.Add("NumAlbaranes", "NumAlbaranes" );
			bulkCopy.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion" );
			bulkCopy.ColumnMappings.Add("GastosFletes", "GastosFletes" );
			bulkCopy.ColumnMappings.Add("GastosSeguros", "GastosSeguros" );
			bulkCopy.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte" );
			bulkCopy.ColumnMappings.Add("DocumentoPara", "DocumentoPara" );
			bulkCopy.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio" );
			bulkCopy.ColumnMappings.Add("DireccionEnvio", "DireccionEnvio" );
			bulkCopy.ColumnMappings.Add("CodigoPostalEnvio", "CodigoPostalEnvio" );
			bulkCopy.ColumnMappings.Add("ProvinciaEnvio", "ProvinciaEnvio" );
			bulkCopy.ColumnMappings.Add("MunicipioEnvio", "MunicipioEnvio" );
			bulkCopy.ColumnMappings.Add("IdPaisEnvio", "IdPaisEnvio" );
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			bulkCopy.ColumnMappings.Add("SujetoAtradius", "SujetoAtradius" );
			bulkCopy.ColumnMappings.Add("IdSysOferta", "IdSysOferta" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("GastosTransporte", "GastosTransporte" );
			bulkCopy.ColumnMappings.Add("PorcentajeGastosSeguros", "PorcentajeGastosSeguros" );
			bulkCopy.ColumnMappings.Add("SeguroTransporte", "SeguroTransporte" );
			bulkCopy.ColumnMappings.Add("SujetoRPA", "SujetoRPA" );
			bulkCopy.ColumnMappings.Add("IdDomicilioConsignado", "IdDomicilioConsignado" );
			bulkCopy.ColumnMappings.Add("EstadoEstimacion", "EstadoEstimacion" );
			bulkCopy.ColumnMappings.Add("IdSysSeguroDivisa", "IdSysSeguroDivisa" );
			bulkCopy.ColumnMappings.Add("ImporteAsignado", "ImporteAsignado" );
			bulkCopy.ColumnMappings.Add("IdMonedaComision", "IdMonedaComision" );
			bulkCopy.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion" );
			bulkCopy.ColumnMappings.Add("SujetoRPAExport", "SujetoRPAExport" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("TipoComision2", "TipoComision2" );
			bulkCopy.ColumnMappings.Add("FactorComision2", "FactorComision2" );
			bulkCopy.ColumnMappings.Add("ImporteComision2", "ImporteComision2" );
			bulkCopy.ColumnMappings.Add("IdMonedaComision2", "IdMonedaComision2" );
			bulkCopy.ColumnMappings.Add("PorcentajePropiedad", "PorcentajePropiedad" );
			bulkCopy.ColumnMappings.Add("PorcentajePropiedad2", "PorcentajePropiedad2" );
			bulkCopy.ColumnMappings.Add("DtoVentas", "DtoVentas" );
			bulkCopy.ColumnMappings.Add("ImporteDtoVentas", "ImporteDtoVentas" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino" );
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa" );
			bulkCopy.ColumnMappings.Add("PorcentajeGastosFinanciacion", "PorcentajeGastosFinanciacion" );
			bulkCopy.ColumnMappings.Add("GastosFinanciacion", "GastosFinanciacion" );
			bulkCopy.ColumnMappings.Add("GastosVarios", "GastosVarios" );
			bulkCopy.ColumnMappings.Add("EsRatio", "EsRatio" );
			bulkCopy.ColumnMappings.Add("TipoFijacion", "TipoFijacion" );
			bulkCopy.ColumnMappings.Add("Mercado", "Mercado" );
			bulkCopy.ColumnMappings.Add("ValidarCentroProductivo", "ValidarCentroProductivo" );
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo" );
			bulkCopy.ColumnMappings.Add("CantidadMinimaPedido", "CantidadMinimaPedido" );
			// The mapping list covers the same column set as the DataTable above, one entry per
			// column, with identical source and destination names.
			bulkCopy.ColumnMappings.Add("IdTipoPrecio", "IdTipoPrecio" );

			// Iterates the whole collection, but the state check below selects rows. For an empty
			// collection, or one with no Added entities, the table stays empty and the write below
			// sends no rows.
			foreach (Contratos entity in entities)
			{
				// Entities in any other state are skipped, so entities already loaded, modified or
				// marked deleted are not inserted again. The same test is repeated after the
				// write, so only these entities are accepted.
				if (entity.EntityState == EntityState.Added)
				{		
					// NewRow builds a row with the table's schema but does not attach it. The row
					// joins the table only at Rows.Add, where the column constraints are checked.
					DataRow row = table.NewRow();
					row["EjercicioContrato"] = entity.EjercicioContrato;
					row["IdContrato"] = entity.IdContrato;
					// The key value is copied from the entity, so the caller must assign
					// IdSysContrato before the call. The second pass reuses this same value as the
					// original key.
					row["IdSysContrato"] = entity.IdSysContrato;
					// Nullable value-type properties are tested for null and written as
					// DBNull.Value, which is how a DataRow represents a database NULL. For
					// example, EjercicioOferta null stores DBNull, while a value such as 5 stores
					// the boxed Int32 5.
					if(entity.EjercicioOferta != null)
						row["EjercicioOferta"] = entity.EjercicioOferta;
					else
						row["EjercicioOferta"] = DBNull.Value;
					// Reference-type properties such as strings are assigned directly, with no
					// null test, unlike the nullable value-type properties handled with explicit
					// branches.
					row["IdOferta"] = entity.IdOferta;
					row["FechaContrato"] = entity.FechaContrato;
					row["IdCliente"] = entity.IdCliente;
					row["IdContratoDelCliente"] = entity.IdContratoDelCliente;
					row["Bloqueado"] = entity.Bloqueado;
					// Same pattern for nullable dates. A FechaInicioContrato of null becomes
					// DBNull, so the contract row is stored with no start date, while a set date
					// is copied unchanged.
					if(entity.FechaInicioContrato != null)
						row["FechaInicioContrato"] = entity.FechaInicioContrato;
					else
						row["FechaInicioContrato"] = DBNull.Value;
					if(entity.FechaFinContrato != null)
						row["FechaFinContrato"] = entity.FechaFinContrato;
					else
						row["FechaFinContrato"] = DBNull.Value;
					row["AcuerdoEntrega"] = entity.AcuerdoEntrega;
					row["NumLineas"] = entity.NumLineas;
					// Each nullable field gets its own test, so a null in one does not affect the
					// others. For example, NumEntregasEstimadas null with NumLineas 4 stores NULL
					// and 4.
					if(entity.NumEntregasEstimadas != null)
						row["NumEntregasEstimadas"] = entity.NumEntregasEstimadas;
					else
						row["NumEntregasEstimadas"] = DBNull.Value;
					row["TextoIntroductorioContrato"] = entity.TextoIntroductorioContrato;
					row["TextoCierreContrato"] = entity.TextoCierreContrato;
					row["ObservacionesContrato"] = entity.ObservacionesContrato;
					row["IdMoneda"] = entity.IdMoneda;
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
					row["IdRepresentante"] = entity.IdRepresentante;
					row["IdRepresentante2"] = entity.IdRepresentante2;
					row["Direccion"] = entity.Direccion;
					row["CodigoPostal"] = entity.CodigoPostal;
					row["Municipio"] = entity.Municipio;
					row["Provincia"] = entity.Provincia;
					row["IdPais"] = entity.IdPais;
					row["IdFormaPago"] = entity.IdFormaPago;
					row["FormaPago"] = entity.FormaPago;
					// The five payment-schedule fields below are nullable independently of each
					// other. An entity with NumeroPagos 3 but DiaPago1 and DiaPago2 null stores 3,
					// NULL and NULL.
					if(entity.NumeroPagos != null)
						row["NumeroPagos"] = entity.NumeroPagos;
					else
						row["NumeroPagos"] = DBNull.Value;
					if(entity.DiasPrimerPago != null)
						row["DiasPrimerPago"] = entity.DiasPrimerPago;
					else
						row["DiasPrimerPago"] = DBNull.Value;
					if(entity.DiasSiguientesPagos != null)
						row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos;
					else
						row["DiasSiguientesPagos"] = DBNull.Value;
					if(entity.DiaPago1 != null)
						row["DiaPago1"] = entity.DiaPago1;
					else
						row["DiaPago1"] = DBNull.Value;
					if(entity.DiaPago2 != null)
						row["DiaPago2"] = entity.DiaPago2;
					else
						row["DiaPago2"] = DBNull.Value;
					if(entity.InicioNoPago != null)
						row["InicioNoPago"] = entity.InicioNoPago;
					else
						row["InicioNoPago"] = DBNull.Value;
					if(entity.FinNoPago != null)
						row["FinNoPago"] = entity.FinNoPago;
					else
						row["FinNoPago"] = DBNull.Value;
					// Non-nullable Boolean property written directly. Its column rejects DBNull,
					// and a value type can never supply null here anyway.
					row["VencimientoNatural"] = entity.VencimientoNatural;
					row["IdClienteDestino"] = entity.IdClienteDestino;
					row["IdCuentaBancaria"] = entity.IdCuentaBancaria;
					row["IdBanco"] = entity.IdBanco;
					row["IdOficinaBanco"] = entity.IdOficinaBanco;
					row["DC"] = entity.DC;
					row["CCC"] = entity.CCC;
					row["IBAN"] = entity.IBAN;
					row["IdTransportista"] = entity.IdTransportista;
					// IdContacto is a nullable Int64, so the branch writes either the boxed long
					// or DBNull into its Int64 column.
					if(entity.IdContacto != null)
						row["IdContacto"] = entity.IdContacto;
					else
						row["IdContacto"] = DBNull.Value;
					row["AtencionDe"] = entity.AtencionDe;
					row["ConCopia"] = entity.ConCopia;
					row["ImporteComision"] = entity.ImporteComision;
					row["TipoComision"] = entity.TipoComision;
					row["FactorComision"] = entity.FactorComision;
					row["EntregaUnica"] = entity.EntregaUnica;
					row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
					row["ContarPago"] = entity.ContarPago;
					row["NumPedidos"] = entity.NumPedidos;
					row["NumAlbaranes"] = entity.NumAlbaranes;
					row["TipoExpedicion"] = entity.TipoExpedicion;
					row["GastosFletes"] = entity.GastosFletes;
					row["GastosSeguros"] = entity.GastosSeguros;
					row["ImporteTransporte"] = entity.ImporteTransporte;
					row["DocumentoPara"] = entity.DocumentoPara;
					if(entity.IdDomicilioEnvio != null)
						row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio;
					else
						row["IdDomicilioEnvio"] = DBNull.Value;
					row["DireccionEnvio"] = entity.DireccionEnvio;
					row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
					row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
					row["MunicipioEnvio"] = entity.MunicipioEnvio;
					row["IdPaisEnvio"] = entity.IdPaisEnvio;
					// The byte array is stored in the row as given, and its column disallows
					// DBNull, so this entity property must already be populated before the bulk
					// insert.
					row["IdSysStamp"] = entity.IdSysStamp;
					row["SujetoAtradius"] = entity.SujetoAtradius;
					if(entity.IdSysOferta != null)
						row["IdSysOferta"] = entity.IdSysOferta;
					else
						row["IdSysOferta"] = DBNull.Value;
					row["IdProyecto"] = entity.IdProyecto;
					row["GastosTransporte"] = entity.GastosTransporte;
					row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
					row["SeguroTransporte"] = entity.SeguroTransporte;
					row["SujetoRPA"] = entity.SujetoRPA;
					if(entity.IdDomicilioConsignado != null)
						row["IdDomicilioConsignado"] = entity.IdDomicilioConsignado;
					else
						row["IdDomicilioConsignado"] = DBNull.Value;
					// EstadoEstimacion is a required integer, while the neighbouring
					// IdSysSeguroDivisa and ImporteAsignado go through null checks because their
					// columns accept NULL.
					row["EstadoEstimacion"] = entity.EstadoEstimacion;
					if(entity.IdSysSeguroDivisa != null)
						row["IdSysSeguroDivisa"] = entity.IdSysSeguroDivisa;
					else
						row["IdSysSeguroDivisa"] = DBNull.Value;
					if(entity.ImporteAsignado != null)
						row["ImporteAsignado"] = entity.ImporteAsignado;
					else
						row["ImporteAsignado"] = DBNull.Value;
					row["IdMonedaComision"] = entity.IdMonedaComision;
					if(entity.IdTipoTransaccion != null)
						row["IdTipoTransaccion"] = entity.IdTipoTransaccion;
					else
						row["IdTipoTransaccion"] = DBNull.Value;
					// Required Int32 column, assigned straight from the entity like the other
					// non-nullable values.
					row["SujetoRPAExport"] = entity.SujetoRPAExport;
					row["Nombre"] = entity.Nombre;
					if(entity.TipoComision2 != null)
						row["TipoComision2"] = entity.TipoComision2;
					else
						row["TipoComision2"] = DBNull.Value;
					if(entity.FactorComision2 != null)
						row["FactorComision2"] = entity.FactorComision2;
					else
						row["FactorComision2"] = DBNull.Value;
					if(entity.ImporteComision2 != null)
						row["ImporteComision2"] = entity.ImporteComision2;
					else
						row["ImporteComision2"] = DBNull.Value;
					row["IdMonedaComision2"] = entity.IdMonedaComision2;
					if(entity.PorcentajePropiedad != null)
						row["PorcentajePropiedad"] = entity.PorcentajePropiedad;
					else
						row["PorcentajePropiedad"] = DBNull.Value;
					if(entity.PorcentajePropiedad2 != null)
						row["PorcentajePropiedad2"] = entity.PorcentajePropiedad2;
					else
						row["PorcentajePropiedad2"] = DBNull.Value;
					// Both sales-discount fields are required decimals. The surrounding storage
					// and financing percentages, by contrast, are nullable and tested first.
					row["DtoVentas"] = entity.DtoVentas;
					row["ImporteDtoVentas"] = entity.ImporteDtoVentas;
					if(entity.IdSysAlmacen != null)
						row["IdSysAlmacen"] = entity.IdSysAlmacen;
					else
						row["IdSysAlmacen"] = DBNull.Value;
					if(entity.IdSysAlmacenDestino != null)
						row["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino;
					else
						row["IdSysAlmacenDestino"] = DBNull.Value;
					if(entity.IdTarifa != null)
						row["IdTarifa"] = entity.IdTarifa;
					else
						row["IdTarifa"] = DBNull.Value;
					if(entity.PorcentajeGastosFinanciacion != null)
						row["PorcentajeGastosFinanciacion"] = entity.PorcentajeGastosFinanciacion;
					else
						row["PorcentajeGastosFinanciacion"] = DBNull.Value;
					row["GastosFinanciacion"] = entity.GastosFinanciacion;
					row["GastosVarios"] = entity.GastosVarios;
					row["EsRatio"] = entity.EsRatio;
					if(entity.TipoFijacion != null)
						row["TipoFijacion"] = entity.TipoFijacion;
					else
						row["TipoFijacion"] = DBNull.Value;
					if(entity.Mercado != null)
						row["Mercado"] = entity.Mercado;
					else
						row["Mercado"] = DBNull.Value;
					// A nullable Boolean, so this column can hold true, false or NULL. That is
					// unlike the other Boolean columns in this table, which all disallow NULL.
					if(entity.ValidarCentroProductivo != null)
						row["ValidarCentroProductivo"] = entity.ValidarCentroProductivo;
					else
						row["ValidarCentroProductivo"] = DBNull.Value;
					if(entity.IdSysCentroProductivo != null)
						row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo;
					else
						row["IdSysCentroProductivo"] = DBNull.Value;
					if(entity.CantidadMinimaPedido != null)
						row["CantidadMinimaPedido"] = entity.CantidadMinimaPedido;
					else
						row["CantidadMinimaPedido"] = DBNull.Value;
					// The final assignment fills the last mapped column. Every column defined
					// above receives a value for each Added entity before the row is added.
					row["IdTipoPrecio"] = entity.IdTipoPrecio;
					// Attaching the row enforces AllowDBNull and the column types. A violation
					// throws here, before any data reaches the server, and leaves every entity
					// untouched.
					table.Rows.Add(row);
				}				
				
			}		
			
			// The finally block releases the bulk copy whether or not the write succeeds. Any
			// exception still propagates to the caller, which skips the acceptance pass below.
			try
			{
				// Sends all buffered rows in one operation. With no BatchSize set, the rows go as
				// a single batch, so on the private-connection path a failure partway leaves no
				// partial batch committed.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Closing the bulk copy closes only a connection that SqlBulkCopy opened from the
				// connection string. A connection supplied through the TransactionManager stays
				// open for the manager's remaining work.
				bulkCopy.Close();
			}

			// Reached only after WriteToServer returns without an exception. If the write fails,
			// every entity keeps its Added state and its original key, so the caller can retry the
			// same collection.
			foreach (Contratos entity in entities)
			{
				// Repeats the first loop's filter, so exactly the entities that produced rows are
				// accepted. Each entity is tested before its own AcceptChanges runs, so accepting
				// one does not alter the selection of the others.
				if (entity.EntityState == EntityState.Added)
				{
					// Copies the key just written into the original-key property, so later
					// operations that look the row up by its original key will find the inserted
					// record.
					entity.OriginalIdSysContrato = entity.IdSysContrato;
					// Called only after the original key is set, so the accepted entity already
					// carries both the current and original key of its stored row.
					entity.AcceptChanges();
				}
			}			
		}
		#endregion
	} // end class
} // end namespace
