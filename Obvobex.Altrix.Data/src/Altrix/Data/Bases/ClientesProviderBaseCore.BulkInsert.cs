/*
 * Writes the Clientes entities whose state is Added into the Clientes table with one SqlBulkCopy
 * call, instead of issuing one insert per entity. The method builds an in-memory DataTable whose
 * columns mirror the destination table and maps each column to the table column of the same name.
 * It adds one row per Added entity, sends the whole table with WriteToServer, and then calls
 * AcceptChanges on those same entities. When the caller passes an open TransactionManager, the
 * copy runs on that transaction's connection and transaction; otherwise the copier opens its own
 * connection from _connectionString. The copier is closed in a finally block once the work inside
 * the try ends, whether it succeeds or throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes predefined SQL methods to access and modify data in the 'dbo.Clientes' table.
	///</summary>
	public abstract partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{		
		#region Custom Methods
		/// <summary>
		/// Performs a SQL BulkCopy of a <see cref="Obvobex.Altrix.Model.TList<Clientes>"/> collection depending on the Transaction context.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> the transaction context.</param>
		/// <param name="entities">List of <see cref="Obvobex.Altrix.Model.Clientes"/> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> entities)
		{	
			// Declared before the branch so that the finally block can reach whichever instance
			// the branch creates.
			SqlBulkCopy bc;
						
			// Decides where the rows go. With an open TransactionManager the copy joins the
			// caller's connection and transaction, so the inserted rows commit or roll back with
			// the caller's other work. A null manager, or one that is not open, falls through to a
			// connection the copier opens and owns itself, so the rows are not enlisted in any
			// outer transaction. In both cases CheckConstraints makes the server check the table's
			// constraints during the copy, which a bulk copy skips by default.
			if ( transactionManager != null && transactionManager.IsOpen )
			{					
				// Both casts assume the manager wraps a SqlTransaction on a SqlConnection. Any
				// other ADO.NET provider fails here with an InvalidCastException, before the try
				// block is entered, so nothing is written.
				bc = new SqlBulkCopy((SqlConnection)transactionManager.TransactionObject.Connection, SqlBulkCopyOptions.CheckConstraints, (SqlTransaction)transactionManager.TransactionObject);				
			}
			else
			{
				// This overload takes only the connection string. SqlBulkCopy opens the connection
				// when WriteToServer runs and closes it again when Close is called in the finally
				// block.
				bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Everything from here on runs under the finally block, so the copier, and with it any
			// connection it owns, is released when mapping, row building or the server write
			// throws.
			try
			{
			// The timeout is in seconds and covers the whole write: 360 gives the server six
			// minutes to take every row before SqlBulkCopy throws. A value of 0 would mean no
			// limit.
			bc.BulkCopyTimeout = 360;
			// The name is unqualified, so SQL Server resolves it against the default schema of the
			// connection's login.
			bc.DestinationTableName = "Clientes";
			
			// Create a DataTable to hold the data to insert by the BulkCopy class.
			DataTable dt = new DataTable();
			
			// Each DataColumn type matches the CLR type of the entity property copied into it. A
			// mismatch would make the row assignment below convert the value or throw. AllowDBNull
			// false makes Rows.Add refuse a row that carries DBNull in this column.
			DataColumn cli_IdCliente = dt.Columns.Add("IdCliente", typeof(System.String));
			cli_IdCliente.AllowDBNull = false;

			// IdSysEmpresa is a 64-bit column that is never null. Together with IdCliente it is
			// one of the values every Added entity must supply.
			DataColumn cli_IdSysEmpresa = dt.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			cli_IdSysEmpresa.AllowDBNull = false;

			DataColumn cli_RazonSocial = dt.Columns.Add("RazonSocial", typeof(System.String));
			cli_RazonSocial.AllowDBNull = true;

			DataColumn cli_CIFDNI = dt.Columns.Add("CIFDNI", typeof(System.String));
			cli_CIFDNI.AllowDBNull = true;

			DataColumn cli_Empresa = dt.Columns.Add("Empresa", typeof(System.String));
			cli_Empresa.AllowDBNull = true;

			DataColumn cli_Actividad = dt.Columns.Add("Actividad", typeof(System.String));
			cli_Actividad.AllowDBNull = true;

			DataColumn cli_IdIdioma = dt.Columns.Add("IdIdioma", typeof(System.String));
			cli_IdIdioma.AllowDBNull = true;

			DataColumn cli_IdSector = dt.Columns.Add("IdSector", typeof(System.String));
			cli_IdSector.AllowDBNull = true;

			DataColumn cli_ObservacionesCliente = dt.Columns.Add("ObservacionesCliente", typeof(System.String));
			cli_ObservacionesCliente.AllowDBNull = true;

			// TratamientoIVA is stored as a plain Int32, so whatever numeric value the entity
			// holds goes to the server unchanged.
			DataColumn cli_TratamientoIVA = dt.Columns.Add("TratamientoIVA", typeof(System.Int32));
			cli_TratamientoIVA.AllowDBNull = false;

			DataColumn cli_Bloqueado = dt.Columns.Add("Bloqueado", typeof(System.Boolean));
			cli_Bloqueado.AllowDBNull = false;

			DataColumn cli_DtoProntoPago = dt.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			cli_DtoProntoPago.AllowDBNull = false;

			DataColumn cli_CopiasAlbaran = dt.Columns.Add("CopiasAlbaran", typeof(System.Int32));
			cli_CopiasAlbaran.AllowDBNull = false;

			DataColumn cli_CopiasFactura = dt.Columns.Add("CopiasFactura", typeof(System.Int32));
			cli_CopiasFactura.AllowDBNull = false;

			DataColumn cli_PeriodicidadFacturas = dt.Columns.Add("PeriodicidadFacturas", typeof(System.String));
			cli_PeriodicidadFacturas.AllowDBNull = true;

			DataColumn cli_AgruparAlbaranes = dt.Columns.Add("AgruparAlbaranes", typeof(System.Boolean));
			cli_AgruparAlbaranes.AllowDBNull = false;

			// NumeroPagos and the payment-day columns after it accept DBNull. The row-filling loop
			// turns an empty nullable property into DBNull.Value for each of them.
			DataColumn cli_NumeroPagos = dt.Columns.Add("NumeroPagos", typeof(System.Int32));
			cli_NumeroPagos.AllowDBNull = true;

			DataColumn cli_DiasPrimerPago = dt.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			cli_DiasPrimerPago.AllowDBNull = true;

			DataColumn cli_DiasSiguientesPagos = dt.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			cli_DiasSiguientesPagos.AllowDBNull = true;

			DataColumn cli_DiaPago1 = dt.Columns.Add("DiaPago1", typeof(System.Int32));
			cli_DiaPago1.AllowDBNull = true;

			DataColumn cli_DiaPago2 = dt.Columns.Add("DiaPago2", typeof(System.Int32));
			cli_DiaPago2.AllowDBNull = true;

			// InicioNoPago and FinNoPago are nullable DateTime columns. A missing date becomes
			// DBNull here rather than DateTime.MinValue.
			DataColumn cli_InicioNoPago = dt.Columns.Add("InicioNoPago", typeof(System.DateTime));
			cli_InicioNoPago.AllowDBNull = true;

			DataColumn cli_FinNoPago = dt.Columns.Add("FinNoPago", typeof(System.DateTime));
			cli_FinNoPago.AllowDBNull = true;

			DataColumn cli_MantenerCambioDivisa = dt.Columns.Add("MantenerCambioDivisa", typeof(System.Boolean));
			cli_MantenerCambioDivisa.AllowDBNull = false;

			DataColumn cli_IdFormaPago = dt.Columns.Add("IdFormaPago", typeof(System.String));
			cli_IdFormaPago.AllowDBNull = true;

			DataColumn cli_IdBanco = dt.Columns.Add("IdBanco", typeof(System.String));
			cli_IdBanco.AllowDBNull = true;

			DataColumn cli_IdOficinaBanco = dt.Columns.Add("IdOficinaBanco", typeof(System.String));
			cli_IdOficinaBanco.AllowDBNull = true;

			DataColumn cli_DC = dt.Columns.Add("DC", typeof(System.String));
			cli_DC.AllowDBNull = true;

			DataColumn cli_CCC = dt.Columns.Add("CCC", typeof(System.String));
			cli_CCC.AllowDBNull = true;

			DataColumn cli_IdRepresentante = dt.Columns.Add("IdRepresentante", typeof(System.String));
			cli_IdRepresentante.AllowDBNull = true;

			DataColumn cli_IdRepresentante2 = dt.Columns.Add("IdRepresentante2", typeof(System.String));
			cli_IdRepresentante2.AllowDBNull = true;

			DataColumn cli_IdTransportista = dt.Columns.Add("IdTransportista", typeof(System.String));
			cli_IdTransportista.AllowDBNull = true;

			DataColumn cli_IBAN = dt.Columns.Add("IBAN", typeof(System.String));
			cli_IBAN.AllowDBNull = true;

			DataColumn cli_IdIncoterm = dt.Columns.Add("IdIncoterm", typeof(System.String));
			cli_IdIncoterm.AllowDBNull = true;

			DataColumn cli_TipoPortes = dt.Columns.Add("TipoPortes", typeof(System.String));
			cli_TipoPortes.AllowDBNull = true;

			DataColumn cli_MunicipioIncoterm = dt.Columns.Add("MunicipioIncoterm", typeof(System.String));
			cli_MunicipioIncoterm.AllowDBNull = true;

			DataColumn cli_VencimientoNatural = dt.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			cli_VencimientoNatural.AllowDBNull = false;

			// CuentaContable is a nullable 64-bit column, unlike the non-null Int64 IdSysEmpresa
			// above.
			DataColumn cli_CuentaContable = dt.Columns.Add("CuentaContable", typeof(System.Int64));
			cli_CuentaContable.AllowDBNull = true;

			// Both of these decimal columns refuse DBNull. They are filled straight from
			// non-nullable properties, so a zero amount is sent as 0 rather than NULL.
			DataColumn cli_LimiteCESCESolicitado = dt.Columns.Add("LimiteCESCESolicitado", typeof(System.Decimal));
			cli_LimiteCESCESolicitado.AllowDBNull = false;

			DataColumn cli_LimiteCESCEConcedido = dt.Columns.Add("LimiteCESCEConcedido", typeof(System.Decimal));
			cli_LimiteCESCEConcedido.AllowDBNull = false;

			DataColumn cli_Telefono = dt.Columns.Add("Telefono", typeof(System.String));
			cli_Telefono.AllowDBNull = true;

			DataColumn cli_Telefono2 = dt.Columns.Add("Telefono2", typeof(System.String));
			cli_Telefono2.AllowDBNull = true;

			DataColumn cli_FAX = dt.Columns.Add("FAX", typeof(System.String));
			cli_FAX.AllowDBNull = true;

			DataColumn cli_EMail = dt.Columns.Add("EMail", typeof(System.String));
			cli_EMail.AllowDBNull = true;

			DataColumn cli_Web = dt.Columns.Add("Web", typeof(System.String));
			cli_Web.AllowDBNull = true;

			DataColumn cli_IdRegion = dt.Columns.Add("IdRegion", typeof(System.String));
			cli_IdRegion.AllowDBNull = true;

			DataColumn cli_IdClasificacionCliente = dt.Columns.Add("IdClasificacionCliente", typeof(System.String));
			cli_IdClasificacionCliente.AllowDBNull = true;

			DataColumn cli_Direccion = dt.Columns.Add("Direccion", typeof(System.String));
			cli_Direccion.AllowDBNull = true;

			DataColumn cli_CodigoPostal = dt.Columns.Add("CodigoPostal", typeof(System.String));
			cli_CodigoPostal.AllowDBNull = true;

			DataColumn cli_Municipio = dt.Columns.Add("Municipio", typeof(System.String));
			cli_Municipio.AllowDBNull = true;

			DataColumn cli_Provincia = dt.Columns.Add("Provincia", typeof(System.String));
			cli_Provincia.AllowDBNull = true;

			DataColumn cli_IdPais = dt.Columns.Add("IdPais", typeof(System.String));
			cli_IdPais.AllowDBNull = true;

			DataColumn cli_DireccionFactura = dt.Columns.Add("DireccionFactura", typeof(System.String));
			cli_DireccionFactura.AllowDBNull = true;

			DataColumn cli_CodigoPostalFactura = dt.Columns.Add("CodigoPostalFactura", typeof(System.String));
			cli_CodigoPostalFactura.AllowDBNull = true;

			DataColumn cli_MunicipioFactura = dt.Columns.Add("MunicipioFactura", typeof(System.String));
			cli_MunicipioFactura.AllowDBNull = true;

			DataColumn cli_ProvinciaFactura = dt.Columns.Add("ProvinciaFactura", typeof(System.String));
			cli_ProvinciaFactura.AllowDBNull = true;

			DataColumn cli_IdPaisFactura = dt.Columns.Add("IdPaisFactura", typeof(System.String));
			cli_IdPaisFactura.AllowDBNull = true;

			DataColumn cli_IdMoneda = dt.Columns.Add("IdMoneda", typeof(System.String));
			cli_IdMoneda.AllowDBNull = true;

			DataColumn cli_AlbaranValorado = dt.Columns.Add("AlbaranValorado", typeof(System.Boolean));
			cli_AlbaranValorado.AllowDBNull = false;

			DataColumn cli_IdCuentaBancaria = dt.Columns.Add("IdCuentaBancaria", typeof(System.String));
			cli_IdCuentaBancaria.AllowDBNull = true;

			DataColumn cli_TipoExpedicion = dt.Columns.Add("TipoExpedicion", typeof(System.String));
			cli_TipoExpedicion.AllowDBNull = true;

			DataColumn cli_FormaPago = dt.Columns.Add("FormaPago", typeof(System.String));
			cli_FormaPago.AllowDBNull = true;

			DataColumn cli_IdGrupoEmpresarial = dt.Columns.Add("IdGrupoEmpresarial", typeof(System.String));
			cli_IdGrupoEmpresarial.AllowDBNull = true;

			DataColumn cli_ContarPago = dt.Columns.Add("ContarPago", typeof(System.Int32));
			cli_ContarPago.AllowDBNull = false;

			DataColumn cli_RazonSocialFactura = dt.Columns.Add("RazonSocialFactura", typeof(System.String));
			cli_RazonSocialFactura.AllowDBNull = true;

			DataColumn cli_ExtensionTelefono = dt.Columns.Add("ExtensionTelefono", typeof(System.String));
			cli_ExtensionTelefono.AllowDBNull = true;

			DataColumn cli_RefCliente = dt.Columns.Add("RefCliente", typeof(System.String));
			cli_RefCliente.AllowDBNull = true;

			DataColumn cli_FactorComision = dt.Columns.Add("FactorComision", typeof(System.Decimal));
			cli_FactorComision.AllowDBNull = false;

			DataColumn cli_TipoComision = dt.Columns.Add("TipoComision", typeof(System.Int32));
			cli_TipoComision.AllowDBNull = false;

			DataColumn cli_IdContinente = dt.Columns.Add("IdContinente", typeof(System.Int32));
			cli_IdContinente.AllowDBNull = true;

			DataColumn cli_IdDomicilioEnvio = dt.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
			cli_IdDomicilioEnvio.AllowDBNull = true;

			// IdSysStamp holds a byte array and refuses DBNull. The entity's array is placed in
			// the row as it is, with no HasValue check.
			DataColumn cli_IdSysStamp = dt.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			cli_IdSysStamp.AllowDBNull = false;

			DataColumn cli_IdAtradius = dt.Columns.Add("IdAtradius", typeof(System.String));
			cli_IdAtradius.AllowDBNull = true;

			DataColumn cli_SujetoAtradius = dt.Columns.Add("SujetoAtradius", typeof(System.Boolean));
			cli_SujetoAtradius.AllowDBNull = false;

			DataColumn cli_OcultarEnPlanning = dt.Columns.Add("OcultarEnPlanning", typeof(System.Boolean));
			cli_OcultarEnPlanning.AllowDBNull = false;

			DataColumn cli_DestinatariosEnPlanning = dt.Columns.Add("DestinatariosEnPlanning", typeof(System.Boolean));
			cli_DestinatariosEnPlanning.AllowDBNull = false;

			DataColumn cli_CriticoPago = dt.Columns.Add("CriticoPago", typeof(System.Boolean));
			cli_CriticoPago.AllowDBNull = false;

			DataColumn cli_ReclamacionPara = dt.Columns.Add("ReclamacionPara", typeof(System.String));
			cli_ReclamacionPara.AllowDBNull = true;

			DataColumn cli_ReclamacionCopia = dt.Columns.Add("ReclamacionCopia", typeof(System.String));
			cli_ReclamacionCopia.AllowDBNull = true;

			DataColumn cli_SujetoRPA = dt.Columns.Add("SujetoRPA", typeof(System.Boolean));
			cli_SujetoRPA.AllowDBNull = false;

			DataColumn cli_IdDomicilioConsignado = dt.Columns.Add("IdDomicilioConsignado", typeof(System.Int32));
			cli_IdDomicilioConsignado.AllowDBNull = true;

			DataColumn cli_IdMonedaComision = dt.Columns.Add("IdMonedaComision", typeof(System.String));
			cli_IdMonedaComision.AllowDBNull = true;

			DataColumn cli_IdTipoTransaccion = dt.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
			cli_IdTipoTransaccion.AllowDBNull = true;

			// SujetoRPAExport is typed as Int32, unlike the Boolean SujetoRPA column above. Its
			// value is passed through as a number, with no conversion to true or false.
			DataColumn cli_SujetoRPAExport = dt.Columns.Add("SujetoRPAExport", typeof(System.Int32));
			cli_SujetoRPAExport.AllowDBNull = false;

			DataColumn cli_DtoVentas = dt.Columns.Add("DtoVentas", typeof(System.Decimal));
			cli_DtoVentas.AllowDBNull = true;

			DataColumn cli_LimiteCreditoInterno = dt.Columns.Add("LimiteCreditoInterno", typeof(System.Decimal));
			cli_LimiteCreditoInterno.AllowDBNull = true;

			DataColumn cli_IdTarifa = dt.Columns.Add("IdTarifa", typeof(System.Int64));
			cli_IdTarifa.AllowDBNull = true;

			DataColumn cli_TipoAgrupacionAlbaran = dt.Columns.Add("TipoAgrupacionAlbaran", typeof(System.Int32));
			cli_TipoAgrupacionAlbaran.AllowDBNull = false;

			DataColumn cli_ValidarTickets = dt.Columns.Add("ValidarTickets", typeof(System.Boolean));
			cli_ValidarTickets.AllowDBNull = false;

			// The three VM columns are decimals. Only LimiteCreditoInternoVM accepts DBNull; the
			// two CESCE VM columns must always carry a value.
			DataColumn cli_LimiteCreditoInternoVM = dt.Columns.Add("LimiteCreditoInternoVM", typeof(System.Decimal));
			cli_LimiteCreditoInternoVM.AllowDBNull = true;

			DataColumn cli_LimiteCESCESolicitadoVM = dt.Columns.Add("LimiteCESCESolicitadoVM", typeof(System.Decimal));
			cli_LimiteCESCESolicitadoVM.AllowDBNull = false;

			DataColumn cli_LimiteCESCEConcedidoVM = dt.Columns.Add("LimiteCESCEConcedidoVM", typeof(System.Decimal));
			cli_LimiteCESCEConcedidoVM.AllowDBNull = false;

			DataColumn cli_IdTipoPlanificacion = dt.Columns.Add("IdTipoPlanificacion", typeof(System.Int32));
			cli_IdTipoPlanificacion.AllowDBNull = true;
			
			// Create the column mappings.
			bc.ColumnMappings.Add("IdCliente", "IdCliente");
			// Mappings pair columns by name, not by position, so the order of the DataTable
			// columns above does not have to match the table's column order. Once any mapping
			// exists, only mapped columns are copied: a table column left out here gets its
			// default or NULL. A name that matches no column makes WriteToServer throw. A new
			// table column therefore needs three matching edits: a DataColumn, a mapping and a row
			// assignment.
			bc.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bc.ColumnMappings.Add("RazonSocial", "RazonSocial");
			bc.ColumnMappings.Add("CIFDNI", "CIFDNI");
			bc.ColumnMappings.Add("Empresa", "Empresa");
			bc.ColumnMappings.Add("Actividad", "Actividad");
			bc.ColumnMappings.Add("IdIdioma", "IdIdioma");
			bc.ColumnMappings.Add("IdSector", "IdSector");
			bc.ColumnMappings.Add("ObservacionesCliente", "ObservacionesCliente");
			bc.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA");
			bc.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bc.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago");
			bc.ColumnMappings.Add("CopiasAlbaran", "CopiasAlbaran");
			bc.ColumnMappings.Add("CopiasFactura", "CopiasFactura");
			bc.ColumnMappings.Add("PeriodicidadFacturas", "PeriodicidadFacturas");
			bc.ColumnMappings.Add("AgruparAlbaranes", "AgruparAlbaranes");
			bc.ColumnMappings.Add("NumeroPagos", "NumeroPagos");
			bc.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			bc.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos");
			bc.ColumnMappings.Add("DiaPago1", "DiaPago1");
			bc.ColumnMappings.Add("DiaPago2", "DiaPago2");
			bc.ColumnMappings.Add("InicioNoPago", "InicioNoPago");
			bc.ColumnMappings.Add("FinNoPago", "FinNoPago");
			bc.ColumnMappings.Add("MantenerCambioDivisa", "MantenerCambioDivisa");
			bc.ColumnMappings.Add("IdFormaPago", "IdFormaPago");
			bc.ColumnMappings.Add("IdBanco", "IdBanco");
			bc.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco");
			bc.ColumnMappings.Add("DC", "DC");
			bc.ColumnMappings.Add("CCC", "CCC");
			bc.ColumnMappings.Add("IdRepresentante", "IdRepresentante");
			bc.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2");
			bc.ColumnMappings.Add("IdTransportista", "IdTransportista");
			bc.ColumnMappings.Add("IBAN", "IBAN");
			bc.ColumnMappings.Add("IdIncoterm", "IdIncoterm");
			bc.ColumnMappings.Add("TipoPortes", "TipoPortes");
			bc.ColumnMappings.Add("MunicipioIncoterm", "MunicipioIncoterm");
			bc.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural");
			// CuentaContable is mapped like every other column. Its DBNull values reach the server
			// as NULL because the DataColumn allows them.
			bc.ColumnMappings.Add("CuentaContable", "CuentaContable");
			bc.ColumnMappings.Add("LimiteCESCESolicitado", "LimiteCESCESolicitado");
			bc.ColumnMappings.Add("LimiteCESCEConcedido", "LimiteCESCEConcedido");
			bc.ColumnMappings.Add("Telefono", "Telefono");
			bc.ColumnMappings.Add("Telefono2", "Telefono2");
			bc.ColumnMappings.Add("FAX", "FAX");
			bc.ColumnMappings.Add("EMail", "EMail");
			bc.ColumnMappings.Add("Web", "Web");
			bc.ColumnMappings.Add("IdRegion", "IdRegion");
			bc.ColumnMappings.Add("IdClasificacionCliente", "IdClasificacionCliente");
			bc.ColumnMappings.Add("Direccion", "Direccion");
			bc.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bc.ColumnMappings.Add("Municipio", "Municipio");
			bc.ColumnMappings.Add("Provincia", "Provincia");
			bc.ColumnMappings.Add("IdPais", "IdPais");
			bc.ColumnMappings.Add("DireccionFactura", "DireccionFactura");
			bc.ColumnMappings.Add("CodigoPostalFactura", "CodigoPostalFactura");
			bc.ColumnMappings.Add("MunicipioFactura", "MunicipioFactura");
			bc.ColumnMappings.Add("ProvinciaFactura", "ProvinciaFactura");
			bc.ColumnMappings.Add("IdPaisFactura", "IdPaisFactura");
			bc.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bc.ColumnMappings.Add("AlbaranValorado", "AlbaranValorado");
			bc.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria");
			bc.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion");
			bc.ColumnMappings.Add("FormaPago", "FormaPago");
			bc.ColumnMappings.Add("IdGrupoEmpresarial", "IdGrupoEmpresarial");
			bc.ColumnMappings.Add("ContarPago", "ContarPago");
			bc.ColumnMappings.Add("RazonSocialFactura", "RazonSocialFactura");
			bc.ColumnMappings.Add("ExtensionTelefono", "ExtensionTelefono");
			bc.ColumnMappings.Add("RefCliente", "RefCliente");
			bc.ColumnMappings.Add("FactorComision", "FactorComision");
			bc.ColumnMappings.Add("TipoComision", "TipoComision");
			bc.ColumnMappings.Add("IdContinente", "IdContinente");
			bc.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio");
			// IdSysStamp is copied into the table's own IdSysStamp column along with the other
			// values, so the server receives the stamp the entity carries.
			bc.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			bc.ColumnMappings.Add("IdAtradius", "IdAtradius");
			bc.ColumnMappings.Add("SujetoAtradius", "SujetoAtradius");
			bc.ColumnMappings.Add("OcultarEnPlanning", "OcultarEnPlanning");
			bc.ColumnMappings.Add("DestinatariosEnPlanning", "DestinatariosEnPlanning");
			bc.ColumnMappings.Add("CriticoPago", "CriticoPago");
			bc.ColumnMappings.Add("ReclamacionPara", "ReclamacionPara");
			bc.ColumnMappings.Add("ReclamacionCopia", "ReclamacionCopia");
			bc.ColumnMappings.Add("SujetoRPA", "SujetoRPA");
			bc.ColumnMappings.Add("IdDomicilioConsignado", "IdDomicilioConsignado");
			bc.ColumnMappings.Add("IdMonedaComision", "IdMonedaComision");
			bc.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion");
			bc.ColumnMappings.Add("SujetoRPAExport", "SujetoRPAExport");
			bc.ColumnMappings.Add("DtoVentas", "DtoVentas");
			bc.ColumnMappings.Add("LimiteCreditoInterno", "LimiteCreditoInterno");
			bc.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bc.ColumnMappings.Add("TipoAgrupacionAlbaran", "TipoAgrupacionAlbaran");
			bc.ColumnMappings.Add("ValidarTickets", "ValidarTickets");
			bc.ColumnMappings.Add("LimiteCreditoInternoVM", "LimiteCreditoInternoVM");
			bc.ColumnMappings.Add("LimiteCESCESolicitadoVM", "LimiteCESCESolicitadoVM");
			bc.ColumnMappings.Add("LimiteCESCEConcedidoVM", "LimiteCESCEConcedidoVM");
			bc.ColumnMappings.Add("IdTipoPlanificacion", "IdTipoPlanificacion");
			
			// Iterate through the Clientes collection and add entities to BulkInsert collection.
			foreach(Obvobex.Altrix.Model.Clientes entity in entities)
			{
				// Only entities in the Added state become rows; every other state is skipped. An
				// empty collection, or one with no Added entities, leaves the DataTable empty.
				// WriteToServer then sends no rows and the clean-up loop does nothing.
				if(entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// NewRow gives a detached row with the table's schema, so the values below are
					// set by column name. The row joins the table only at Rows.Add.
					DataRow dr = dt.NewRow();
					// Properties that are not nullable value types are assigned directly. Their
					// column types above were chosen to match.
					dr["IdCliente"] = entity.IdCliente;
					dr["IdSysEmpresa"] = entity.IdSysEmpresa;
					dr["RazonSocial"] = entity.RazonSocial;
					dr["CIFDNI"] = entity.CIFDNI;
					dr["Empresa"] = entity.Empresa;
					dr["Actividad"] = entity.Actividad;
					dr["IdIdioma"] = entity.IdIdioma;
					dr["IdSector"] = entity.IdSector;
					dr["ObservacionesCliente"] = entity.ObservacionesCliente;
					dr["TratamientoIVA"] = entity.TratamientoIVA;
					dr["Bloqueado"] = entity.Bloqueado;
					dr["DtoProntoPago"] = entity.DtoProntoPago;
					dr["CopiasAlbaran"] = entity.CopiasAlbaran;
					dr["CopiasFactura"] = entity.CopiasFactura;
					dr["PeriodicidadFacturas"] = entity.PeriodicidadFacturas;
					dr["AgruparAlbaranes"] = entity.AgruparAlbaranes;
					// For nullable properties, a present value is boxed as its underlying type and
					// an empty one becomes DBNull.Value, which the server stores as NULL. For
					// example, NumeroPagos = 3 yields a boxed Int32 3, while NumeroPagos = null
					// yields DBNull. The cast to object is needed because the conditional operator
					// has no common type between int? and DBNull.
					dr["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value;
					dr["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value;
					dr["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value;
					dr["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value;
					dr["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value;
					dr["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value;
					dr["FinNoPago"] = entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value;
					dr["MantenerCambioDivisa"] = entity.MantenerCambioDivisa;
					dr["IdFormaPago"] = entity.IdFormaPago;
					dr["IdBanco"] = entity.IdBanco;
					dr["IdOficinaBanco"] = entity.IdOficinaBanco;
					dr["DC"] = entity.DC;
					dr["CCC"] = entity.CCC;
					dr["IdRepresentante"] = entity.IdRepresentante;
					dr["IdRepresentante2"] = entity.IdRepresentante2;
					dr["IdTransportista"] = entity.IdTransportista;
					dr["IBAN"] = entity.IBAN;
					dr["IdIncoterm"] = entity.IdIncoterm;
					dr["TipoPortes"] = entity.TipoPortes;
					dr["MunicipioIncoterm"] = entity.MunicipioIncoterm;
					dr["VencimientoNatural"] = entity.VencimientoNatural;
					// Same pattern for the 64-bit account number. A missing CuentaContable reaches
					// the table as NULL rather than 0.
					dr["CuentaContable"] = entity.CuentaContable.HasValue ? (object)entity.CuentaContable : System.DBNull.Value;
					dr["LimiteCESCESolicitado"] = entity.LimiteCESCESolicitado;
					dr["LimiteCESCEConcedido"] = entity.LimiteCESCEConcedido;
					dr["Telefono"] = entity.Telefono;
					dr["Telefono2"] = entity.Telefono2;
					dr["FAX"] = entity.FAX;
					dr["EMail"] = entity.EMail;
					dr["Web"] = entity.Web;
					dr["IdRegion"] = entity.IdRegion;
					dr["IdClasificacionCliente"] = entity.IdClasificacionCliente;
					dr["Direccion"] = entity.Direccion;
					dr["CodigoPostal"] = entity.CodigoPostal;
					dr["Municipio"] = entity.Municipio;
					dr["Provincia"] = entity.Provincia;
					dr["IdPais"] = entity.IdPais;
					dr["DireccionFactura"] = entity.DireccionFactura;
					dr["CodigoPostalFactura"] = entity.CodigoPostalFactura;
					dr["MunicipioFactura"] = entity.MunicipioFactura;
					dr["ProvinciaFactura"] = entity.ProvinciaFactura;
					dr["IdPaisFactura"] = entity.IdPaisFactura;
					dr["IdMoneda"] = entity.IdMoneda;
					dr["AlbaranValorado"] = entity.AlbaranValorado;
					dr["IdCuentaBancaria"] = entity.IdCuentaBancaria;
					dr["TipoExpedicion"] = entity.TipoExpedicion;
					dr["FormaPago"] = entity.FormaPago;
					dr["IdGrupoEmpresarial"] = entity.IdGrupoEmpresarial;
					dr["ContarPago"] = entity.ContarPago;
					dr["RazonSocialFactura"] = entity.RazonSocialFactura;
					dr["ExtensionTelefono"] = entity.ExtensionTelefono;
					dr["RefCliente"] = entity.RefCliente;
					dr["FactorComision"] = entity.FactorComision;
					dr["TipoComision"] = entity.TipoComision;
					// IdContinente and IdDomicilioEnvio follow the nullable pattern. An empty
					// value becomes DBNull, which the DataColumns above accept.
					dr["IdContinente"] = entity.IdContinente.HasValue ? (object)entity.IdContinente : System.DBNull.Value;
					dr["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : System.DBNull.Value;
					// The byte array goes into the row as it is. The DataColumn is typed byte[],
					// so no conversion happens here.
					dr["IdSysStamp"] = entity.IdSysStamp;
					dr["IdAtradius"] = entity.IdAtradius;
					dr["SujetoAtradius"] = entity.SujetoAtradius;
					dr["OcultarEnPlanning"] = entity.OcultarEnPlanning;
					dr["DestinatariosEnPlanning"] = entity.DestinatariosEnPlanning;
					dr["CriticoPago"] = entity.CriticoPago;
					dr["ReclamacionPara"] = entity.ReclamacionPara;
					dr["ReclamacionCopia"] = entity.ReclamacionCopia;
					dr["SujetoRPA"] = entity.SujetoRPA;
					// IdDomicilioConsignado and IdTipoTransaccion also follow the nullable
					// pattern. Both columns accept DBNull.
					dr["IdDomicilioConsignado"] = entity.IdDomicilioConsignado.HasValue ? (object)entity.IdDomicilioConsignado : System.DBNull.Value;
					dr["IdMonedaComision"] = entity.IdMonedaComision;
					dr["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value;
					// SujetoRPAExport is assigned straight into its Int32 column, with no HasValue
					// check, because its column refuses DBNull.
					dr["SujetoRPAExport"] = entity.SujetoRPAExport;
					// DtoVentas, LimiteCreditoInterno and IdTarifa are nullable, so each is either
					// boxed or replaced by DBNull before it reaches its column.
					dr["DtoVentas"] = entity.DtoVentas.HasValue ? (object)entity.DtoVentas : System.DBNull.Value;
					dr["LimiteCreditoInterno"] = entity.LimiteCreditoInterno.HasValue ? (object)entity.LimiteCreditoInterno : System.DBNull.Value;
					dr["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
					dr["TipoAgrupacionAlbaran"] = entity.TipoAgrupacionAlbaran;
					dr["ValidarTickets"] = entity.ValidarTickets;
					// LimiteCreditoInternoVM is the only nullable VM value. The two CESCE VM
					// decimals that follow are copied directly.
					dr["LimiteCreditoInternoVM"] = entity.LimiteCreditoInternoVM.HasValue ? (object)entity.LimiteCreditoInternoVM : System.DBNull.Value;
					dr["LimiteCESCESolicitadoVM"] = entity.LimiteCESCESolicitadoVM;
					dr["LimiteCESCEConcedidoVM"] = entity.LimiteCESCEConcedidoVM;
					// IdTipoPlanificacion is the last nullable column. An empty value becomes
					// DBNull in the row.
					dr["IdTipoPlanificacion"] = entity.IdTipoPlanificacion.HasValue ? (object)entity.IdTipoPlanificacion : System.DBNull.Value;
					// Rows.Add checks the AllowDBNull rules. If it throws, the method leaves
					// before WriteToServer, so no row of the batch is sent and no entity is
					// accepted; the finally block still closes the copier.
					dt.Rows.Add(dr);
				}
			}
						
			// Perform the BulkInsert for any rows added to the DataTable.
			bc.WriteToServer(dt);
			
			// Clean up and remove added rows on success.
			foreach(Obvobex.Altrix.Model.Clientes entity in entities)
			{
				// The loop runs only after WriteToServer has returned without throwing. It tests
				// the same Added state as the first loop, so it reaches the entities that were
				// just turned into rows. If the write throws, this loop is never reached and the
				// entities keep their Added state.
				if(entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// AcceptChanges is called only for the entities that went into the DataTable.
					// Entities in any other state are left as they were.
					entity.AcceptChanges();
				}
			}
			}
			finally
			{
				// Close releases the copier. If the copier opened its own connection, that
				// connection is closed too. A connection and transaction supplied through the
				// TransactionManager stay open for the caller to commit or roll back.
				bc.Close();
			}
		}
		#endregion
	} // end class
} // end namespace
