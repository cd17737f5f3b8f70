/*
 * Writes the entities of a PedidosCompra collection to the PedidosCompra table in one SqlBulkCopy
 * pass instead of inserting them row by row. BulkInsert first picks a connection: the open
 * transaction's connection if there is one, or a new one from _connectionString. It then builds an
 * in-memory DataTable whose 111 typed columns are mapped by name to the destination, fills one row
 * per entity in the Added state, and streams the table to the server. The bulk copy object is
 * closed in a finally block whether or not the write succeeds. Entity state is changed only after
 * WriteToServer returns without throwing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.XPath;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region PedidosCompraProviderBaseCore
	
	///<summary>
	/// This class is the base class for any <see cref="PedidosCompraProviderBaseCore"/> implementation.
	/// It exposes methods that return one or more typed Entity objects.
	/// The functionality found here will meet most of your needs, however
	/// you are free to override methods or add your own as necessary.
	///</summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{	
		#region BulkInsert
		/// <summary>
		/// 	Insert a collection of <see cref="Obvobex.Altrix.Model.PedidosCompra"/> as a recordset.
		/// </summary>
		/// <remarks>
		///		Using this method, is the quickest way to insert multiple rows into the <c>PedidosCompra</c>
		///		table managed by <c>Altrix</c> using a bulk insert process. 
		/// </remarks>
		/// <param name="transactionManager">An open <see cref="TransactionManager"/> which can be used to wrap an existing transaction.</param>
		/// <param name="entities">The <see cref="PedidosCompra"/> collection to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> entities)
		{
			// Declared before the branch so both construction paths below assign the same
			// variable, which the rest of the method then configures, fills and closes.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

			// The caller's transaction is used only when a manager is supplied and IsOpen is true.
			// A null manager, or one whose transaction is not open, falls through to the
			// standalone path, so the copy then runs outside any transaction the caller may hold.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The connection is read from the transaction object itself so the bulk copy runs
				// on the session that owns the transaction. SqlBulkCopy requires an external
				// transaction passed to it to belong to the connection it was given.
				System.Data.SqlClient.SqlConnection con = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tx = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;

				// Because the connection is passed in, SqlBulkCopy does not own it: Close at the
				// end releases the bulk copy but leaves the connection open for the transaction
				// manager. Only CheckConstraints is set, so FireTriggers, KeepIdentity and
				// KeepNulls stay off. With KeepNulls off, a DBNull cell takes the destination
				// column's default value where one exists.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(con, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tx);					
			}
			else
			{
				// Built from the connection string, the bulk copy opens its own connection during
				// WriteToServer and closes it on Close, so no separate connection needs disposing
				// here. Both paths pass the same CheckConstraints flag, so check constraints are
				// validated the same way either way.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy( _connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints );
			}

			// BulkCopyTimeout value (in seconds) - set to 6 minutes
			bulkCopy.BulkCopyTimeout = 360;
			// The destination name is unqualified, so SQL Server resolves it in the connection's
			// current database against the default schema of the connection's user.
			bulkCopy.DestinationTableName = @"PedidosCompra";
			
			
			
			//create a datatable to hold the new records
			DataTable dt = new DataTable();
			
			// Column names here must match the mapping names and the row indexer names in the loop
			// exactly; an unknown name makes the row indexer throw ArgumentException. A CLR type
			// the server column cannot accept fails only later, at WriteToServer.
			DataColumn EjercicioPedidoColumn = dt.Columns.Add("EjercicioPedido", typeof(System.Int32));
			// AllowDBNull is set right after each Add because a new DataColumn defaults to true.
			// Columns set to false reject DBNull when the row is added to dt, so a missing
			// required value stops the method before anything reaches the server.
			EjercicioPedidoColumn.AllowDBNull = false;
			
			// String columns are created without MaxLength, so text that is too long for the
			// destination is not caught in the DataTable. It surfaces as an exception from
			// WriteToServer instead.
			DataColumn IdPedidoColumn = dt.Columns.Add("IdPedido", typeof(System.String));
			IdPedidoColumn.AllowDBNull = false;
			
			// IdSysPedido is required here and, after a successful copy, is copied into
			// OriginalIdSysPedido by the final loop. The value written to the table is therefore
			// the value the entity ends up keyed on.
			DataColumn IdSysPedidoColumn = dt.Columns.Add("IdSysPedido", typeof(System.Int64));
			IdSysPedidoColumn.AllowDBNull = false;
			
			// First column that allows DBNull: with AllowDBNull = true the row can hold
			// DBNull.Value, which the filling loop supplies when EjercicioContrato has no value.
			DataColumn EjercicioContratoColumn = dt.Columns.Add("EjercicioContrato", typeof(System.Int32));
			EjercicioContratoColumn.AllowDBNull = true;
			
			DataColumn IdContratoColumn = dt.Columns.Add("IdContrato", typeof(System.String));
			IdContratoColumn.AllowDBNull = true;
			
			DataColumn FechaPedidoColumn = dt.Columns.Add("FechaPedido", typeof(System.DateTime));
			FechaPedidoColumn.AllowDBNull = false;
			
			DataColumn IdProveedorColumn = dt.Columns.Add("IdProveedor", typeof(System.String));
			IdProveedorColumn.AllowDBNull = false;
			
			DataColumn IdPedidoDelProveedorColumn = dt.Columns.Add("IdPedidoDelProveedor", typeof(System.String));
			IdPedidoDelProveedorColumn.AllowDBNull = false;
			
			DataColumn NumLineasColumn = dt.Columns.Add("NumLineas", typeof(System.Int32));
			NumLineasColumn.AllowDBNull = false;
			
			DataColumn ObservacionesPedidoColumn = dt.Columns.Add("ObservacionesPedido", typeof(System.String));
			ObservacionesPedidoColumn.AllowDBNull = true;
			
			// Decimal columns carry no precision or scale in the DataTable. Rounding or overflow
			// against the destination's decimal definition is therefore detected only by
			// SqlBulkCopy or the server during WriteToServer.
			DataColumn BaseImponibleColumn = dt.Columns.Add("BaseImponible", typeof(System.Decimal));
			BaseImponibleColumn.AllowDBNull = false;
			
			DataColumn ImporteTotalColumn = dt.Columns.Add("ImporteTotal", typeof(System.Decimal));
			ImporteTotalColumn.AllowDBNull = false;
			
			DataColumn ImporteIVAColumn = dt.Columns.Add("ImporteIVA", typeof(System.Decimal));
			ImporteIVAColumn.AllowDBNull = false;
			
			DataColumn ImporteDtoProntoPagoColumn = dt.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			ImporteDtoProntoPagoColumn.AllowDBNull = false;
			
			DataColumn IdMonedaColumn = dt.Columns.Add("IdMoneda", typeof(System.String));
			IdMonedaColumn.AllowDBNull = false;
			
			DataColumn TratamientoIVAColumn = dt.Columns.Add("TratamientoIVA", typeof(System.Int32));
			TratamientoIVAColumn.AllowDBNull = false;
			
			DataColumn DtoProntoPagoColumn = dt.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			DtoProntoPagoColumn.AllowDBNull = false;
			
			DataColumn DireccionColumn = dt.Columns.Add("Direccion", typeof(System.String));
			DireccionColumn.AllowDBNull = true;
			
			DataColumn CodigoPostalColumn = dt.Columns.Add("CodigoPostal", typeof(System.String));
			CodigoPostalColumn.AllowDBNull = true;
			
			DataColumn ProvinciaColumn = dt.Columns.Add("Provincia", typeof(System.String));
			ProvinciaColumn.AllowDBNull = true;
			
			DataColumn MunicipioColumn = dt.Columns.Add("Municipio", typeof(System.String));
			MunicipioColumn.AllowDBNull = true;
			
			DataColumn IdPaisColumn = dt.Columns.Add("IdPais", typeof(System.String));
			IdPaisColumn.AllowDBNull = true;
			
			DataColumn IdFormaPagoColumn = dt.Columns.Add("IdFormaPago", typeof(System.String));
			IdFormaPagoColumn.AllowDBNull = true;
			
			DataColumn FormaPagoColumn = dt.Columns.Add("FormaPago", typeof(System.String));
			FormaPagoColumn.AllowDBNull = true;
			
			DataColumn NumeroPagosColumn = dt.Columns.Add("NumeroPagos", typeof(System.Int32));
			NumeroPagosColumn.AllowDBNull = true;
			
			DataColumn DiasPrimerPagoColumn = dt.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			DiasPrimerPagoColumn.AllowDBNull = true;
			
			DataColumn DiasSiguientesPagosColumn = dt.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			DiasSiguientesPagosColumn.AllowDBNull = true;
			
			DataColumn DiaPago1Column = dt.Columns.Add("DiaPago1", typeof(System.Int32));
			DiaPago1Column.AllowDBNull = true;
			
			DataColumn DiaPago2Column = dt.Columns.Add("DiaPago2", typeof(System.Int32));
			DiaPago2Column.AllowDBNull = true;
			
			DataColumn InicioNoPagoColumn = dt.Columns.Add("InicioNoPago", typeof(System.DateTime));
			InicioNoPagoColumn.AllowDBNull = true;
			
			DataColumn FinNoPagoColumn = dt.Columns.Add("FinNoPago", typeof(System.DateTime));
			FinNoPagoColumn.AllowDBNull = true;
			
			DataColumn TipoPortesColumn = dt.Columns.Add("TipoPortes", typeof(System.String));
			TipoPortesColumn.AllowDBNull = true;
			
			DataColumn IdIncotermColumn = dt.Columns.Add("IdIncoterm", typeof(System.String));
			IdIncotermColumn.AllowDBNull = true;
			
			DataColumn MunicipioIncotermColumn = dt.Columns.Add("MunicipioIncoterm", typeof(System.String));
			MunicipioIncotermColumn.AllowDBNull = true;
			
			// Required Boolean columns such as this one receive the entity's bool directly in the
			// loop; there is no DBNull path for them.
			DataColumn VencimientoNaturalColumn = dt.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			VencimientoNaturalColumn.AllowDBNull = false;
			
			DataColumn ObservacionesFacturaColumn = dt.Columns.Add("ObservacionesFactura", typeof(System.String));
			ObservacionesFacturaColumn.AllowDBNull = true;
			
			DataColumn EstadoPedidoColumn = dt.Columns.Add("EstadoPedido", typeof(System.Int32));
			EstadoPedidoColumn.AllowDBNull = false;
			
			DataColumn IdTransportistaColumn = dt.Columns.Add("IdTransportista", typeof(System.String));
			IdTransportistaColumn.AllowDBNull = true;
			
			DataColumn FechaEntregaColumn = dt.Columns.Add("FechaEntrega", typeof(System.DateTime));
			FechaEntregaColumn.AllowDBNull = true;
			
			DataColumn ImporteTransporteColumn = dt.Columns.Add("ImporteTransporte", typeof(System.Decimal));
			ImporteTransporteColumn.AllowDBNull = false;
			
			DataColumn IdBancoColumn = dt.Columns.Add("IdBanco", typeof(System.String));
			IdBancoColumn.AllowDBNull = true;
			
			DataColumn IdOficinaBancoColumn = dt.Columns.Add("IdOficinaBanco", typeof(System.String));
			IdOficinaBancoColumn.AllowDBNull = true;
			
			DataColumn DCColumn = dt.Columns.Add("DC", typeof(System.String));
			DCColumn.AllowDBNull = true;
			
			DataColumn CCCColumn = dt.Columns.Add("CCC", typeof(System.String));
			CCCColumn.AllowDBNull = true;
			
			DataColumn IBANColumn = dt.Columns.Add("IBAN", typeof(System.String));
			IBANColumn.AllowDBNull = true;
			
			DataColumn ObservacionesAlbaranColumn = dt.Columns.Add("ObservacionesAlbaran", typeof(System.String));
			ObservacionesAlbaranColumn.AllowDBNull = true;
			
			DataColumn TipoExpedicionColumn = dt.Columns.Add("TipoExpedicion", typeof(System.String));
			TipoExpedicionColumn.AllowDBNull = true;
			
			DataColumn FactorCambioDivisasColumn = dt.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			FactorCambioDivisasColumn.AllowDBNull = false;
			
			DataColumn ContarPagoColumn = dt.Columns.Add("ContarPago", typeof(System.Int32));
			ContarPagoColumn.AllowDBNull = false;
			
			DataColumn ObservacionesExpedicionColumn = dt.Columns.Add("ObservacionesExpedicion", typeof(System.String));
			ObservacionesExpedicionColumn.AllowDBNull = true;
			
			DataColumn DireccionEnvioColumn = dt.Columns.Add("DireccionEnvio", typeof(System.String));
			DireccionEnvioColumn.AllowDBNull = true;
			
			DataColumn CodigoPostalEnvioColumn = dt.Columns.Add("CodigoPostalEnvio", typeof(System.String));
			CodigoPostalEnvioColumn.AllowDBNull = true;
			
			DataColumn ProvinciaEnvioColumn = dt.Columns.Add("ProvinciaEnvio", typeof(System.String));
			ProvinciaEnvioColumn.AllowDBNull = true;
			
			DataColumn MunicipioEnvioColumn = dt.Columns.Add("MunicipioEnvio", typeof(System.String));
			MunicipioEnvioColumn.AllowDBNull = true;
			
			DataColumn IdPaisEnvioColumn = dt.Columns.Add("IdPaisEnvio", typeof(System.String));
			IdPaisEnvioColumn.AllowDBNull = true;
			
			DataColumn IdContactoColumn = dt.Columns.Add("IdContacto", typeof(System.Int64));
			IdContactoColumn.AllowDBNull = true;
			
			DataColumn IdCheckListColumn = dt.Columns.Add("IdCheckList", typeof(System.Int64));
			IdCheckListColumn.AllowDBNull = true;
			
			DataColumn IdDomicilioEnvioColumn = dt.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
			IdDomicilioEnvioColumn.AllowDBNull = true;
			
			DataColumn DtoComprasColumn = dt.Columns.Add("DtoCompras", typeof(System.Decimal));
			DtoComprasColumn.AllowDBNull = false;
			
			DataColumn ImporteDtoComprasLineaColumn = dt.Columns.Add("ImporteDtoComprasLinea", typeof(System.Decimal));
			ImporteDtoComprasLineaColumn.AllowDBNull = false;
			
			DataColumn ImporteDtoComprasColumn = dt.Columns.Add("ImporteDtoCompras", typeof(System.Decimal));
			ImporteDtoComprasColumn.AllowDBNull = false;
			
			DataColumn IdDepartamentoColumn = dt.Columns.Add("IdDepartamento", typeof(System.String));
			IdDepartamentoColumn.AllowDBNull = true;
			
			DataColumn IdUsuarioSolicitaColumn = dt.Columns.Add("IdUsuarioSolicita", typeof(System.String));
			IdUsuarioSolicitaColumn.AllowDBNull = true;
			
			DataColumn IdProyectoColumn = dt.Columns.Add("IdProyecto", typeof(System.String));
			IdProyectoColumn.AllowDBNull = true;
			
			DataColumn BloqueadoColumn = dt.Columns.Add("Bloqueado", typeof(System.Boolean));
			BloqueadoColumn.AllowDBNull = false;
			
			DataColumn IdSysContratoColumn = dt.Columns.Add("IdSysContrato", typeof(System.Int64));
			IdSysContratoColumn.AllowDBNull = true;
			
			DataColumn IdRepresentanteColumn = dt.Columns.Add("IdRepresentante", typeof(System.String));
			IdRepresentanteColumn.AllowDBNull = true;
			
			DataColumn TipoComisionColumn = dt.Columns.Add("TipoComision", typeof(System.Int32));
			TipoComisionColumn.AllowDBNull = false;
			
			DataColumn ImporteComisionColumn = dt.Columns.Add("ImporteComision", typeof(System.Decimal));
			ImporteComisionColumn.AllowDBNull = false;
			
			DataColumn FactorComisionColumn = dt.Columns.Add("FactorComision", typeof(System.Decimal));
			FactorComisionColumn.AllowDBNull = false;
			
			DataColumn IdSysImportacionColumn = dt.Columns.Add("IdSysImportacion", typeof(System.Int64));
			IdSysImportacionColumn.AllowDBNull = true;
			
			DataColumn GastosTransporteColumn = dt.Columns.Add("GastosTransporte", typeof(System.Decimal));
			GastosTransporteColumn.AllowDBNull = false;
			
			DataColumn GastosFletesColumn = dt.Columns.Add("GastosFletes", typeof(System.Decimal));
			GastosFletesColumn.AllowDBNull = false;
			
			DataColumn GastosSegurosColumn = dt.Columns.Add("GastosSeguros", typeof(System.Decimal));
			GastosSegurosColumn.AllowDBNull = false;
			
			DataColumn PorcentajeGastosSegurosColumn = dt.Columns.Add("PorcentajeGastosSeguros", typeof(System.Decimal));
			PorcentajeGastosSegurosColumn.AllowDBNull = false;
			
			DataColumn GastosArancelesColumn = dt.Columns.Add("GastosAranceles", typeof(System.Decimal));
			GastosArancelesColumn.AllowDBNull = false;
			
			DataColumn PorcentajeGastosArancelesColumn = dt.Columns.Add("PorcentajeGastosAranceles", typeof(System.Decimal));
			PorcentajeGastosArancelesColumn.AllowDBNull = false;
			
			DataColumn SujetoArancelesColumn = dt.Columns.Add("SujetoAranceles", typeof(System.Boolean));
			SujetoArancelesColumn.AllowDBNull = false;
			
			DataColumn IdContratoDelProveedorColumn = dt.Columns.Add("IdContratoDelProveedor", typeof(System.String));
			IdContratoDelProveedorColumn.AllowDBNull = true;
			
			DataColumn MatriculaVehiculoColumn = dt.Columns.Add("MatriculaVehiculo", typeof(System.String));
			MatriculaVehiculoColumn.AllowDBNull = true;
			
			DataColumn IdIncidenciaColumn = dt.Columns.Add("IdIncidencia", typeof(System.Int64));
			IdIncidenciaColumn.AllowDBNull = true;
			
			DataColumn IdPaisProcedenciaColumn = dt.Columns.Add("IdPaisProcedencia", typeof(System.String));
			IdPaisProcedenciaColumn.AllowDBNull = true;
			
			DataColumn IdTipoTratamientoColumn = dt.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
			IdTipoTratamientoColumn.AllowDBNull = true;
			
			DataColumn IdResponsableAprobacionColumn = dt.Columns.Add("IdResponsableAprobacion", typeof(System.String));
			IdResponsableAprobacionColumn.AllowDBNull = true;
			
			DataColumn FechaAprobacionColumn = dt.Columns.Add("FechaAprobacion", typeof(System.DateTime));
			FechaAprobacionColumn.AllowDBNull = true;
			
			DataColumn IdOfertaDelProveedorColumn = dt.Columns.Add("IdOfertaDelProveedor", typeof(System.String));
			IdOfertaDelProveedorColumn.AllowDBNull = true;
			
			DataColumn EstadoAutorizacionColumn = dt.Columns.Add("EstadoAutorizacion", typeof(System.Int32));
			EstadoAutorizacionColumn.AllowDBNull = false;
			
			DataColumn IdResponsableAutorizacionColumn = dt.Columns.Add("IdResponsableAutorizacion", typeof(System.String));
			IdResponsableAutorizacionColumn.AllowDBNull = true;
			
			DataColumn FechaAutorizacionColumn = dt.Columns.Add("FechaAutorizacion", typeof(System.DateTime));
			FechaAutorizacionColumn.AllowDBNull = true;
			
			// IdSysStamp is the only byte-array column and is required, so the row must receive a
			// non-DBNull array for it. Its bytes are sent as binary under the same name.
			DataColumn IdSysStampColumn = dt.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			IdSysStampColumn.AllowDBNull = false;
			
			DataColumn IdMonedaComisionColumn = dt.Columns.Add("IdMonedaComision", typeof(System.String));
			IdMonedaComisionColumn.AllowDBNull = true;
			
			DataColumn IdTipoTransaccionColumn = dt.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
			IdTipoTransaccionColumn.AllowDBNull = true;
			
			DataColumn SujetoRPAImportColumn = dt.Columns.Add("SujetoRPAImport", typeof(System.Int32));
			SujetoRPAImportColumn.AllowDBNull = false;
			
			DataColumn SeguroTransporteColumn = dt.Columns.Add("SeguroTransporte", typeof(System.Boolean));
			SeguroTransporteColumn.AllowDBNull = false;
			
			DataColumn IdPlanColumn = dt.Columns.Add("IdPlan", typeof(System.Int32));
			IdPlanColumn.AllowDBNull = true;
			
			DataColumn IdTarifaColumn = dt.Columns.Add("IdTarifa", typeof(System.Int64));
			IdTarifaColumn.AllowDBNull = true;
			
			// One of five string columns marked AllowDBNull = false, together with IdPedido,
			// IdProveedor, IdPedidoDelProveedor and IdMoneda. The loop assigns their entity values
			// directly, with no DBNull substitution.
			DataColumn IdSeriePedidosCompraColumn = dt.Columns.Add("IdSeriePedidosCompra", typeof(System.String));
			IdSeriePedidosCompraColumn.AllowDBNull = false;
			
			DataColumn IdSysFacturaOriginalColumn = dt.Columns.Add("IdSysFacturaOriginal", typeof(System.Int64));
			IdSysFacturaOriginalColumn.AllowDBNull = true;
			
			DataColumn TipoRectificativaColumn = dt.Columns.Add("TipoRectificativa", typeof(System.Int32));
			TipoRectificativaColumn.AllowDBNull = false;
			
			DataColumn IdDomicilioProcedenciaColumn = dt.Columns.Add("IdDomicilioProcedencia", typeof(System.Int32));
			IdDomicilioProcedenciaColumn.AllowDBNull = true;
			
			DataColumn DireccionProcedenciaColumn = dt.Columns.Add("DireccionProcedencia", typeof(System.String));
			DireccionProcedenciaColumn.AllowDBNull = true;
			
			DataColumn CodigoPostalProcedenciaColumn = dt.Columns.Add("CodigoPostalProcedencia", typeof(System.String));
			CodigoPostalProcedenciaColumn.AllowDBNull = true;
			
			DataColumn ProvinciaProcedenciaColumn = dt.Columns.Add("ProvinciaProcedencia", typeof(System.String));
			ProvinciaProcedenciaColumn.AllowDBNull = true;
			
			DataColumn MunicipioProcedenciaColumn = dt.Columns.Add("MunicipioProcedencia", typeof(System.String));
			MunicipioProcedenciaColumn.AllowDBNull = true;
			
			DataColumn IdPaisProcedencia2Column = dt.Columns.Add("IdPaisProcedencia2", typeof(System.String));
			IdPaisProcedencia2Column.AllowDBNull = true;
			
			DataColumn GastosVariosColumn = dt.Columns.Add("GastosVarios", typeof(System.Decimal));
			GastosVariosColumn.AllowDBNull = false;
			
			// ValidarCentroProductivo is the only Boolean column that allows DBNull, which matches
			// the HasValue test on that property in the filling loop.
			DataColumn ValidarCentroProductivoColumn = dt.Columns.Add("ValidarCentroProductivo", typeof(System.Boolean));
			ValidarCentroProductivoColumn.AllowDBNull = true;
			
			DataColumn DdsImpColumn = dt.Columns.Add("DdsImp", typeof(System.String));
			DdsImpColumn.AllowDBNull = true;
			
			DataColumn CodigoVerificacionColumn = dt.Columns.Add("CodigoVerificacion", typeof(System.String));
			CodigoVerificacionColumn.AllowDBNull = true;
			
			DataColumn IdSysCentroProductivoColumn = dt.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			IdSysCentroProductivoColumn.AllowDBNull = true;
			
			// ConformeEUDR ends the column list. A new table column needs an Add here, a mapping
			// below and an assignment in the loop. Without all three the destination receives
			// nothing for it, or the loop's indexer throws.
			DataColumn ConformeEUDRColumn = dt.Columns.Add("ConformeEUDR", typeof(System.Boolean));
			ConformeEUDRColumn.AllowDBNull = false;
			
			// Create Column Mappings
			bulkCopy.ColumnMappings.Add(@"EjercicioPedido", @"EjercicioPedido");
			// Mapping by name means the column order in dt need not match the column order of the
			// destination table. SqlBulkCopy does not allow name and ordinal mappings to be mixed,
			// so any added mapping must also use names. Once any mapping exists, only mapped
			// columns are copied, and unmapped destination columns get their defaults or NULL.
			bulkCopy.ColumnMappings.Add(@"IdPedido", @"IdPedido");
			bulkCopy.ColumnMappings.Add(@"IdSysPedido", @"IdSysPedido");
			bulkCopy.ColumnMappings.Add(@"EjercicioContrato", @"EjercicioContrato");
			bulkCopy.ColumnMappings.Add(@"IdContrato", @"IdContrato");
			bulkCopy.ColumnMappings.Add(@"FechaPedido", @"FechaPedido");
			bulkCopy.ColumnMappings.Add(@"IdProveedor", @"IdProveedor");
			bulkCopy.ColumnMappings.Add(@"IdPedidoDelProveedor", @"IdPedidoDelProveedor");
			bulkCopy.ColumnMappings.Add(@"NumLineas", @"NumLineas");
			bulkCopy.ColumnMappings.Add(@"ObservacionesPedido", @"ObservacionesPedido");
			bulkCopy.ColumnMappings.Add(@"BaseImponible", @"BaseImponible");
			bulkCopy.ColumnMappings.Add(@"ImporteTotal", @"ImporteTotal");
			bulkCopy.ColumnMappings.Add(@"ImporteIVA", @"ImporteIVA");
			bulkCopy.ColumnMappings.Add(@"ImporteDtoProntoPago", @"ImporteDtoProntoPago");
			bulkCopy.ColumnMappings.Add(@"IdMoneda", @"IdMoneda");
			bulkCopy.ColumnMappings.Add(@"TratamientoIVA", @"TratamientoIVA");
			bulkCopy.ColumnMappings.Add(@"DtoProntoPago", @"DtoProntoPago");
			bulkCopy.ColumnMappings.Add(@"Direccion", @"Direccion");
			bulkCopy.ColumnMappings.Add(@"CodigoPostal", @"CodigoPostal");
			bulkCopy.ColumnMappings.Add(@"Provincia", @"Provincia");
			bulkCopy.ColumnMappings.Add(@"Municipio", @"Municipio");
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
			bulkCopy.ColumnMappings.Add(@"TipoPortes", @"TipoPortes");
			bulkCopy.ColumnMappings.Add(@"IdIncoterm", @"IdIncoterm");
			bulkCopy.ColumnMappings.Add(@"MunicipioIncoterm", @"MunicipioIncoterm");
			bulkCopy.ColumnMappings.Add(@"VencimientoNatural", @"VencimientoNatural");
			bulkCopy.ColumnMappings.Add(@"ObservacionesFactura", @"ObservacionesFactura");
			bulkCopy.ColumnMappings.Add(@"EstadoPedido", @"EstadoPedido");
			bulkCopy.ColumnMappings.Add(@"IdTransportista", @"IdTransportista");
			bulkCopy.ColumnMappings.Add(@"FechaEntrega", @"FechaEntrega");
			bulkCopy.ColumnMappings.Add(@"ImporteTransporte", @"ImporteTransporte");
			bulkCopy.ColumnMappings.Add(@"IdBanco", @"IdBanco");
			bulkCopy.ColumnMappings.Add(@"IdOficinaBanco", @"IdOficinaBanco");
			bulkCopy.ColumnMappings.Add(@"DC", @"DC");
			bulkCopy.ColumnMappings.Add(@"CCC", @"CCC");
			bulkCopy.ColumnMappings.Add(@"IBAN", @"IBAN");
			bulkCopy.ColumnMappings.Add(@"ObservacionesAlbaran", @"ObservacionesAlbaran");
			bulkCopy.ColumnMappings.Add(@"TipoExpedicion", @"TipoExpedicion");
			bulkCopy.ColumnMappings.Add(@"FactorCambioDivisas", @"FactorCambioDivisas");
			bulkCopy.ColumnMappings.Add(@"ContarPago", @"ContarPago");
			bulkCopy.ColumnMappings.Add(@"ObservacionesExpedicion", @"ObservacionesExpedicion");
			bulkCopy.ColumnMappings.Add(@"DireccionEnvio", @"DireccionEnvio");
			bulkCopy.ColumnMappings.Add(@"CodigoPostalEnvio", @"CodigoPostalEnvio");
			bulkCopy.ColumnMappings.Add(@"ProvinciaEnvio", @"ProvinciaEnvio");
			bulkCopy.ColumnMappings.Add(@"MunicipioEnvio", @"MunicipioEnvio");
			bulkCopy.ColumnMappings.Add(@"IdPaisEnvio", @"IdPaisEnvio");
			bulkCopy.ColumnMappings.Add(@"IdContacto", @"IdContacto");
			bulkCopy.ColumnMappings.Add(@"IdCheckList", @"IdCheckList");
			bulkCopy.ColumnMappings.Add(@"IdDomicilioEnvio", @"IdDomicilioEnvio");
			bulkCopy.ColumnMappings.Add(@"DtoCompras", @"DtoCompras");
			bulkCopy.ColumnMappings.Add(@"ImporteDtoComprasLinea", @"ImporteDtoComprasLinea");
			bulkCopy.ColumnMappings.Add(@"ImporteDtoCompras", @"ImporteDtoCompras");
			bulkCopy.ColumnMappings.Add(@"IdDepartamento", @"IdDepartamento");
			bulkCopy.ColumnMappings.Add(@"IdUsuarioSolicita", @"IdUsuarioSolicita");
			bulkCopy.ColumnMappings.Add(@"IdProyecto", @"IdProyecto");
			bulkCopy.ColumnMappings.Add(@"Bloqueado", @"Bloqueado");
			bulkCopy.ColumnMappings.Add(@"IdSysContrato", @"IdSysContrato");
			bulkCopy.ColumnMappings.Add(@"IdRepresentante", @"IdRepresentante");
			bulkCopy.ColumnMappings.Add(@"TipoComision", @"TipoComision");
			bulkCopy.ColumnMappings.Add(@"ImporteComision", @"ImporteComision");
			bulkCopy.ColumnMappings.Add(@"FactorComision", @"FactorComision");
			bulkCopy.ColumnMappings.Add(@"IdSysImportacion", @"IdSysImportacion");
			bulkCopy.ColumnMappings.Add(@"GastosTransporte", @"GastosTransporte");
			bulkCopy.ColumnMappings.Add(@"GastosFletes", @"GastosFletes");
			bulkCopy.ColumnMappings.Add(@"GastosSeguros", @"GastosSeguros");
			bulkCopy.ColumnMappings.Add(@"PorcentajeGastosSeguros", @"PorcentajeGastosSeguros");
			bulkCopy.ColumnMappings.Add(@"GastosAranceles", @"GastosAranceles");
			bulkCopy.ColumnMappings.Add(@"PorcentajeGastosAranceles", @"PorcentajeGastosAranceles");
			bulkCopy.ColumnMappings.Add(@"SujetoAranceles", @"SujetoAranceles");
			bulkCopy.ColumnMappings.Add(@"IdContratoDelProveedor", @"IdContratoDelProveedor");
			bulkCopy.ColumnMappings.Add(@"MatriculaVehiculo", @"MatriculaVehiculo");
			bulkCopy.ColumnMappings.Add(@"IdIncidencia", @"IdIncidencia");
			bulkCopy.ColumnMappings.Add(@"IdPaisProcedencia", @"IdPaisProcedencia");
			bulkCopy.ColumnMappings.Add(@"IdTipoTratamiento", @"IdTipoTratamiento");
			bulkCopy.ColumnMappings.Add(@"IdResponsableAprobacion", @"IdResponsableAprobacion");
			bulkCopy.ColumnMappings.Add(@"FechaAprobacion", @"FechaAprobacion");
			bulkCopy.ColumnMappings.Add(@"IdOfertaDelProveedor", @"IdOfertaDelProveedor");
			bulkCopy.ColumnMappings.Add(@"EstadoAutorizacion", @"EstadoAutorizacion");
			bulkCopy.ColumnMappings.Add(@"IdResponsableAutorizacion", @"IdResponsableAutorizacion");
			bulkCopy.ColumnMappings.Add(@"FechaAutorizacion", @"FechaAutorizacion");
			bulkCopy.ColumnMappings.Add(@"IdSysStamp", @"IdSysStamp");
			bulkCopy.ColumnMappings.Add(@"IdMonedaComision", @"IdMonedaComision");
			bulkCopy.ColumnMappings.Add(@"IdTipoTransaccion", @"IdTipoTransaccion");
			bulkCopy.ColumnMappings.Add(@"SujetoRPAImport", @"SujetoRPAImport");
			bulkCopy.ColumnMappings.Add(@"SeguroTransporte", @"SeguroTransporte");
			bulkCopy.ColumnMappings.Add(@"IdPlan", @"IdPlan");
			bulkCopy.ColumnMappings.Add(@"IdTarifa", @"IdTarifa");
			bulkCopy.ColumnMappings.Add(@"IdSeriePedidosCompra", @"IdSeriePedidosCompra");
			bulkCopy.ColumnMappings.Add(@"IdSysFacturaOriginal", @"IdSysFacturaOriginal");
			bulkCopy.ColumnMappings.Add(@"TipoRectificativa", @"TipoRectificativa");
			bulkCopy.ColumnMappings.Add(@"IdDomicilioProcedencia", @"IdDomicilioProcedencia");
			bulkCopy.ColumnMappings.Add(@"DireccionProcedencia", @"DireccionProcedencia");
			bulkCopy.ColumnMappings.Add(@"CodigoPostalProcedencia", @"CodigoPostalProcedencia");
			bulkCopy.ColumnMappings.Add(@"ProvinciaProcedencia", @"ProvinciaProcedencia");
			bulkCopy.ColumnMappings.Add(@"MunicipioProcedencia", @"MunicipioProcedencia");
			bulkCopy.ColumnMappings.Add(@"IdPaisProcedencia2", @"IdPaisProcedencia2");
			bulkCopy.ColumnMappings.Add(@"GastosVarios", @"GastosVarios");
			bulkCopy.ColumnMappings.Add(@"ValidarCentroProductivo", @"ValidarCentroProductivo");
			bulkCopy.ColumnMappings.Add(@"DdsImp", @"DdsImp");
			bulkCopy.ColumnMappings.Add(@"CodigoVerificacion", @"CodigoVerificacion");
			bulkCopy.ColumnMappings.Add(@"IdSysCentroProductivo", @"IdSysCentroProductivo");
			// Each of the 111 DataTable columns has a mapping with the same name, and every pair
			// uses identical source and destination names.
			bulkCopy.ColumnMappings.Add(@"ConformeEUDR", @"ConformeEUDR");

			// The loop walks the whole collection, but only entities in the Added state become
			// rows; entities in any other state are skipped. A collection with no Added entities
			// leaves dt empty, and WriteToServer is still called with zero rows.
			foreach (Obvobex.Altrix.Model.PedidosCompra entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// NewRow creates a row with dt's schema without attaching it to the table.
					// Column constraints such as AllowDBNull are enforced when the row is added at
					// the end of this block.
					DataRow row = dt.NewRow();
					
					// Non-nullable value-type properties are boxed and assigned directly. They can
					// never produce DBNull, which is what the columns marked AllowDBNull = false
					// require.
					row["EjercicioPedido"] = entity.EjercicioPedido;
					row["IdPedido"] = entity.IdPedido;
					row["IdSysPedido"] = entity.IdSysPedido;
					// Boxing a Nullable<int> that has no value yields null, not DBNull, so the
					// ternary substitutes DBNull.Value explicitly. The (object) cast gives the two
					// branches a common type. For example, EjercicioContrato = null writes
					// DBNull.Value, while EjercicioContrato = 5 writes a boxed int 5.
					row["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value;
					// Reference-type properties such as strings are stored exactly as the entity
					// returns them, with no HasValue-style test.
					row["IdContrato"] = entity.IdContrato;
					row["FechaPedido"] = entity.FechaPedido;
					row["IdProveedor"] = entity.IdProveedor;
					row["IdPedidoDelProveedor"] = entity.IdPedidoDelProveedor;
					row["NumLineas"] = entity.NumLineas;
					row["ObservacionesPedido"] = entity.ObservacionesPedido;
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
					row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value;
					row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value;
					row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value;
					row["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value;
					row["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value;
					// Nullable DateTime properties follow the same HasValue pattern, so an absent
					// InicioNoPago becomes DBNull in the row.
					row["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value;
					row["FinNoPago"] = entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value;
					row["TipoPortes"] = entity.TipoPortes;
					row["IdIncoterm"] = entity.IdIncoterm;
					row["MunicipioIncoterm"] = entity.MunicipioIncoterm;
					row["VencimientoNatural"] = entity.VencimientoNatural;
					row["ObservacionesFactura"] = entity.ObservacionesFactura;
					row["EstadoPedido"] = entity.EstadoPedido;
					row["IdTransportista"] = entity.IdTransportista;
					row["FechaEntrega"] = entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : System.DBNull.Value;
					row["ImporteTransporte"] = entity.ImporteTransporte;
					row["IdBanco"] = entity.IdBanco;
					row["IdOficinaBanco"] = entity.IdOficinaBanco;
					row["DC"] = entity.DC;
					row["CCC"] = entity.CCC;
					row["IBAN"] = entity.IBAN;
					row["ObservacionesAlbaran"] = entity.ObservacionesAlbaran;
					row["TipoExpedicion"] = entity.TipoExpedicion;
					row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
					row["ContarPago"] = entity.ContarPago;
					row["ObservacionesExpedicion"] = entity.ObservacionesExpedicion;
					row["DireccionEnvio"] = entity.DireccionEnvio;
					row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
					row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
					row["MunicipioEnvio"] = entity.MunicipioEnvio;
					row["IdPaisEnvio"] = entity.IdPaisEnvio;
					row["IdContacto"] = entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value;
					row["IdCheckList"] = entity.IdCheckList.HasValue ? (object)entity.IdCheckList : System.DBNull.Value;
					row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : System.DBNull.Value;
					row["DtoCompras"] = entity.DtoCompras;
					row["ImporteDtoComprasLinea"] = entity.ImporteDtoComprasLinea;
					row["ImporteDtoCompras"] = entity.ImporteDtoCompras;
					row["IdDepartamento"] = entity.IdDepartamento;
					row["IdUsuarioSolicita"] = entity.IdUsuarioSolicita;
					row["IdProyecto"] = entity.IdProyecto;
					row["Bloqueado"] = entity.Bloqueado;
					row["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value;
					row["IdRepresentante"] = entity.IdRepresentante;
					row["TipoComision"] = entity.TipoComision;
					row["ImporteComision"] = entity.ImporteComision;
					row["FactorComision"] = entity.FactorComision;
					row["IdSysImportacion"] = entity.IdSysImportacion.HasValue ? (object)entity.IdSysImportacion : System.DBNull.Value;
					row["GastosTransporte"] = entity.GastosTransporte;
					row["GastosFletes"] = entity.GastosFletes;
					row["GastosSeguros"] = entity.GastosSeguros;
					row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
					row["GastosAranceles"] = entity.GastosAranceles;
					row["PorcentajeGastosAranceles"] = entity.PorcentajeGastosAranceles;
					row["SujetoAranceles"] = entity.SujetoAranceles;
					row["IdContratoDelProveedor"] = entity.IdContratoDelProveedor;
					row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
					row["IdIncidencia"] = entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : System.DBNull.Value;
					row["IdPaisProcedencia"] = entity.IdPaisProcedencia;
					row["IdTipoTratamiento"] = entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value;
					row["IdResponsableAprobacion"] = entity.IdResponsableAprobacion;
					row["FechaAprobacion"] = entity.FechaAprobacion.HasValue ? (object)entity.FechaAprobacion : System.DBNull.Value;
					row["IdOfertaDelProveedor"] = entity.IdOfertaDelProveedor;
					row["EstadoAutorizacion"] = entity.EstadoAutorizacion;
					row["IdResponsableAutorizacion"] = entity.IdResponsableAutorizacion;
					row["FechaAutorizacion"] = entity.FechaAutorizacion.HasValue ? (object)entity.FechaAutorizacion : System.DBNull.Value;
					row["IdSysStamp"] = entity.IdSysStamp;
					row["IdMonedaComision"] = entity.IdMonedaComision;
					row["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value;
					row["SujetoRPAImport"] = entity.SujetoRPAImport;
					row["SeguroTransporte"] = entity.SeguroTransporte;
					row["IdPlan"] = entity.IdPlan.HasValue ? (object)entity.IdPlan : System.DBNull.Value;
					row["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
					row["IdSeriePedidosCompra"] = entity.IdSeriePedidosCompra;
					row["IdSysFacturaOriginal"] = entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : System.DBNull.Value;
					row["TipoRectificativa"] = entity.TipoRectificativa;
					row["IdDomicilioProcedencia"] = entity.IdDomicilioProcedencia.HasValue ? (object)entity.IdDomicilioProcedencia : System.DBNull.Value;
					row["DireccionProcedencia"] = entity.DireccionProcedencia;
					row["CodigoPostalProcedencia"] = entity.CodigoPostalProcedencia;
					row["ProvinciaProcedencia"] = entity.ProvinciaProcedencia;
					row["MunicipioProcedencia"] = entity.MunicipioProcedencia;
					row["IdPaisProcedencia2"] = entity.IdPaisProcedencia2;
					row["GastosVarios"] = entity.GastosVarios;
					// Nullable<bool> uses the same pattern as the numeric properties, so no value
					// gives DBNull in the one Boolean column that allows it.
					row["ValidarCentroProductivo"] = entity.ValidarCentroProductivo.HasValue ? (object)entity.ValidarCentroProductivo : System.DBNull.Value;
					row["DdsImp"] = entity.DdsImp;
					row["CodigoVerificacion"] = entity.CodigoVerificacion;
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value;
					row["ConformeEUDR"] = entity.ConformeEUDR;
					// Rows.Add attaches the row and checks column constraints. A DBNull in a
					// column with AllowDBNull = false throws NoNullAllowedException here, before
					// the bulk copy sends anything. Every entity then keeps its current state,
					// because the final loop is never reached.
					dt.Rows.Add(row);
				}
			}
			
			// The try covers only the network write; everything before it works in memory.
			try
			{
				// WriteToServer sends all rows of dt in one operation, since BatchSize is left at
				// its default. The 360-second timeout set above applies to it. Any SqlException or
				// timeout propagates to the caller once the finally block has run.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				// Close runs even when the write throws. On the connection-string path it also
				// closes the bulk copy's own connection. On the transaction path the caller's
				// connection and transaction stay open, so the manager can commit or roll back.
				bulkCopy.Close();
			}
			
			// Mark entities as Unchanged
			foreach (Obvobex.Altrix.Model.PedidosCompra entity in entities)
			{
				// State is tested again so that exactly the entities turned into rows are
				// accepted. This loop is reached only when WriteToServer returned normally, so
				// after a failed copy every entity is still Added and a retry would include it
				// again.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// The written key is recorded as the original key before AcceptChanges, so the
					// entity's original key matches the IdSysPedido value just inserted.
					entity.OriginalIdSysPedido = entity.IdSysPedido;
					// Called last, once the original key is set. If it leaves the entity in a
					// state other than Added, a later BulkInsert over the same collection skips
					// it, because both loops here test for Added.
					entity.AcceptChanges();
				}
			}
			
		}
		#endregion	
		
	
	} // end class
	#endregion
	
} // end namespace
