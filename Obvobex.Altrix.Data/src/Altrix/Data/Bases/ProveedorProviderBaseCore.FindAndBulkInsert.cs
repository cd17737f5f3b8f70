/*
 * Reads Proveedor rows through a dynamically filtered stored procedure, and writes new Proveedor
 * entities to the Proveedor table in one SqlBulkCopy batch. Find turns an optional filter
 * collection into command parameters and raises the requesting and requested events around
 * execution. It then fills a TList from the data reader, running inside the caller's transaction
 * when a TransactionManager is given. BulkInsert builds an in-memory DataTable whose columns
 * mirror the Proveedor table and copies in only the entities whose EntityState is Added. It
 * streams those rows to the server and then accepts changes on the same entities. Both methods
 * fall back to the provider's _connectionString when they have no transaction manager to use.
 */
#region using

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes methods to query the datasource as well as
	/// enabling batch updates and the use of transactions.
	///</summary>
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{		
		#region Custom Find Methods
		
		/// <summary>
		/// 	Find rows using dynamically generated parameters.
		/// </summary>		
		public override Obvobex.Altrix.Model.TList<Proveedor> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection is replaced by an empty one, so the command is built with
			// no filter parameters and the binding loop below adds nothing; otherwise the
			// collection supplies its own SQL parameter set.
			SqlFilterParameterCollection sqlParams = null;
			if(parameters==null) {
				sqlParams = new SqlFilterParameterCollection();
			} else {
				sqlParams = parameters.GetParameters();
			}		
			// A fresh SqlDatabase is created from the provider's connection string on every call;
			// it is used to build the command and, when no transaction manager is passed, to run
			// it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command targets the Proveedor_Find_Dynamic procedure; the ProveedorColumn type,
			// the filter parameters and the orderBy text are all handed to the wrapper that builds
			// it.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_Find_Dynamic", typeof(Obvobex.Altrix.Model.ProveedorColumn), sqlParams, orderBy);
			// Each filter is then bound as an input parameter by its own name, DbType and value,
			// read from the same collection the command was just built from.
			foreach(SqlFilterParameter param in sqlParams)
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			// The result list is created before execution, so the same instance can be carried by
			// both event arguments and filled in place.
			Obvobex.Altrix.Model.TList<Proveedor> tmp = new TList<Obvobex.Altrix.Model.Proveedor>();
			// OnDataRequesting fires before the reader is opened and carries the still-empty list;
			// OnDataRequested below fires only after Fill returns, so a failed read raises the
			// first event but not the second.
			OnDataRequesting( new CommandEventArgs(cmd, "Find", tmp ));
			IDataReader dataReader = null;
			try{
				// With a transaction manager, the reader runs through it so the query takes part
				// in the caller's transaction; unlike BulkInsert, this branch tests only that the
				// manager is not null, not whether it is open.
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else {
					// Without a manager, the reader runs through the SqlDatabase created above.
					dataReader = Utility.ExecuteReader(database, cmd);
				}
				// Fill loads the reader's results into tmp, which is the same list that is
				// returned below.
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally{
				// The finally block closes the reader whether Fill or an event handler threw, and
				// the null check covers a failure inside ExecuteReader before any reader exists.
				if (dataReader != null)
					dataReader.Close();
				cmd = null;
			}
			// The list is returned even when no rows matched; exceptions from execution reach the
			// caller only after the reader has been closed.
			return tmp;
		}
		
		#endregion
		 
		
		#region BulkInsert 
		
		///<summary>
		/// //Uses SqlBulkCopy to enable fast bulk inserts.
		///</summary>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proveedor> entities)
		{
            // The SqlBulkCopy instance is set up per call: it either joins the caller's open
            // transaction or opens its own connection from the connection string.
            SqlBulkCopy bulkCopy;

            // A transaction manager that exists but is not open is treated like no manager at all,
            // so the copy then runs on a separate connection outside that transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {

                // The connection and transaction both come from the manager's TransactionObject,
                // so the rows are written on the caller's connection and commit or roll back with
                // the rest of that transaction.
                SqlConnection connect = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transact = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes SQL Server enforce the table's CHECK and foreign key
                // constraints during the copy, which SqlBulkCopy skips by default; a violating row
                // makes WriteToServer throw.
                bulkCopy = new SqlBulkCopy(connect, SqlBulkCopyOptions.CheckConstraints, transact);

            }
            else
            {
                // Given only a connection string, SqlBulkCopy opens and owns its own connection,
                // so this insert is not tied to any caller transaction.
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

			// The timeout is in seconds, so a copy that runs longer than 360 seconds, six minutes,
			// fails with a timeout instead of the default 30-second limit.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go to the Proveedor table of whichever database the chosen connection points
			// at.
			bulkCopy.DestinationTableName = "Proveedor";
			
			// The DataTable is only a staging buffer. Each column is typed to match the
			// corresponding Proveedor property and marked nullable or not, so adding a row that
			// holds DBNull in a non-nullable column, such as IdProveedor, IdSysEmpresa or the
			// Boolean flags, throws before anything is sent.
			System.Data.DataTable dataTable = new System.Data.DataTable();
			///Declare columns
				DataColumn idProveedor = dataTable.Columns.Add("IdProveedor", typeof(System.String));
				idProveedor.AllowDBNull = false;
				DataColumn razonSocial = dataTable.Columns.Add("RazonSocial", typeof(System.String));
				razonSocial.AllowDBNull = true;
				DataColumn cIFDNI = dataTable.Columns.Add("CIFDNI", typeof(System.String));
				cIFDNI.AllowDBNull = true;
				DataColumn idSysEmpresa = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
				idSysEmpresa.AllowDBNull = false;
				DataColumn empresa = dataTable.Columns.Add("Empresa", typeof(System.String));
				empresa.AllowDBNull = true;
				DataColumn actividad = dataTable.Columns.Add("Actividad", typeof(System.String));
				actividad.AllowDBNull = true;
				DataColumn homologado = dataTable.Columns.Add("Homologado", typeof(System.Boolean));
				homologado.AllowDBNull = false;
				DataColumn idDepartamento = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
				idDepartamento.AllowDBNull = true;
				DataColumn idClasificacionProveedor = dataTable.Columns.Add("IdClasificacionProveedor", typeof(System.String));
				idClasificacionProveedor.AllowDBNull = true;
				DataColumn idClienteDelProveedor = dataTable.Columns.Add("IdClienteDelProveedor", typeof(System.String));
				idClienteDelProveedor.AllowDBNull = true;
				DataColumn idIdioma = dataTable.Columns.Add("IdIdioma", typeof(System.String));
				idIdioma.AllowDBNull = true;
				DataColumn idSector = dataTable.Columns.Add("IdSector", typeof(System.String));
				idSector.AllowDBNull = true;
				DataColumn observacionesProveedor = dataTable.Columns.Add("ObservacionesProveedor", typeof(System.String));
				observacionesProveedor.AllowDBNull = true;
				DataColumn tratamientoIVA = dataTable.Columns.Add("TratamientoIVA", typeof(System.Int32));
				tratamientoIVA.AllowDBNull = false;
				DataColumn bloqueado = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
				bloqueado.AllowDBNull = false;
				DataColumn dtoProntoPago = dataTable.Columns.Add("DtoProntoPago", typeof(System.Decimal));
				dtoProntoPago.AllowDBNull = true;
				DataColumn numeroPagos = dataTable.Columns.Add("NumeroPagos", typeof(System.Int32));
				numeroPagos.AllowDBNull = true;
				DataColumn diasPrimerPago = dataTable.Columns.Add("DiasPrimerPago", typeof(System.Int32));
				diasPrimerPago.AllowDBNull = true;
				DataColumn diasSiguientesPagos = dataTable.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
				diasSiguientesPagos.AllowDBNull = true;
				DataColumn diaPago1 = dataTable.Columns.Add("DiaPago1", typeof(System.Int32));
				diaPago1.AllowDBNull = true;
				DataColumn diaPago2 = dataTable.Columns.Add("DiaPago2", typeof(System.Int32));
				diaPago2.AllowDBNull = true;
				DataColumn inicioNoPago = dataTable.Columns.Add("InicioNoPago", typeof(System.DateTime));
				inicioNoPago.AllowDBNull = true;
				DataColumn finNoPago = dataTable.Columns.Add("FinNoPago", typeof(System.DateTime));
				finNoPago.AllowDBNull = true;
				DataColumn mantenerCambioDivisa = dataTable.Columns.Add("MantenerCambioDivisa", typeof(System.Boolean));
				mantenerCambioDivisa.AllowDBNull = false;
				DataColumn idFormaPago = dataTable.Columns.Add("IdFormaPago", typeof(System.String));
				idFormaPago.AllowDBNull = true;
				DataColumn idBanco = dataTable.Columns.Add("IdBanco", typeof(System.String));
				idBanco.AllowDBNull = true;
				DataColumn idOficinaBanco = dataTable.Columns.Add("IdOficinaBanco", typeof(System.String));
				idOficinaBanco.AllowDBNull = true;
				DataColumn dC = dataTable.Columns.Add("DC", typeof(System.String));
				dC.AllowDBNull = true;
				DataColumn cCC = dataTable.Columns.Add("CCC", typeof(System.String));
				cCC.AllowDBNull = true;
				DataColumn idTransportista = dataTable.Columns.Add("IdTransportista", typeof(System.String));
				idTransportista.AllowDBNull = true;
				DataColumn iBAN = dataTable.Columns.Add("IBAN", typeof(System.String));
				iBAN.AllowDBNull = true;
				DataColumn idIncoterm = dataTable.Columns.Add("IdIncoterm", typeof(System.String));
				idIncoterm.AllowDBNull = true;
				DataColumn tipoPortes = dataTable.Columns.Add("TipoPortes", typeof(System.String));
				tipoPortes.AllowDBNull = true;
				DataColumn municipioIncoterm = dataTable.Columns.Add("MunicipioIncoterm", typeof(System.String));
				municipioIncoterm.AllowDBNull = true;
				DataColumn vencimientoNatural = dataTable.Columns.Add("VencimientoNatural", typeof(System.Boolean));
				vencimientoNatural.AllowDBNull = false;
				DataColumn cuentaContable = dataTable.Columns.Add("CuentaContable", typeof(System.Int64));
				cuentaContable.AllowDBNull = true;
				DataColumn telefono = dataTable.Columns.Add("Telefono", typeof(System.String));
				telefono.AllowDBNull = true;
				DataColumn telefono2 = dataTable.Columns.Add("Telefono2", typeof(System.String));
				telefono2.AllowDBNull = true;
				DataColumn fAX = dataTable.Columns.Add("FAX", typeof(System.String));
				fAX.AllowDBNull = true;
				DataColumn eMail = dataTable.Columns.Add("EMail", typeof(System.String));
				eMail.AllowDBNull = true;
				DataColumn web = dataTable.Columns.Add("Web", typeof(System.String));
				web.AllowDBNull = true;
				DataColumn idRegion = dataTable.Columns.Add("IdRegion", typeof(System.String));
				idRegion.AllowDBNull = true;
				DataColumn direccion = dataTable.Columns.Add("Direccion", typeof(System.String));
				direccion.AllowDBNull = true;
				DataColumn codigoPostal = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
				codigoPostal.AllowDBNull = true;
				DataColumn municipio = dataTable.Columns.Add("Municipio", typeof(System.String));
				municipio.AllowDBNull = true;
				DataColumn provincia = dataTable.Columns.Add("Provincia", typeof(System.String));
				provincia.AllowDBNull = true;
				DataColumn idPais = dataTable.Columns.Add("IdPais", typeof(System.String));
				idPais.AllowDBNull = true;
				DataColumn idMoneda = dataTable.Columns.Add("IdMoneda", typeof(System.String));
				idMoneda.AllowDBNull = true;
				DataColumn tipoExpedicion = dataTable.Columns.Add("TipoExpedicion", typeof(System.String));
				tipoExpedicion.AllowDBNull = true;
				DataColumn formaPago = dataTable.Columns.Add("FormaPago", typeof(System.String));
				formaPago.AllowDBNull = true;
				DataColumn idGrupoEmpresarial = dataTable.Columns.Add("IdGrupoEmpresarial", typeof(System.String));
				idGrupoEmpresarial.AllowDBNull = true;
				DataColumn contarPago = dataTable.Columns.Add("ContarPago", typeof(System.Int32));
				contarPago.AllowDBNull = true;
				DataColumn extensionTelefono = dataTable.Columns.Add("ExtensionTelefono", typeof(System.String));
				extensionTelefono.AllowDBNull = true;
				DataColumn refProveedor = dataTable.Columns.Add("RefProveedor", typeof(System.String));
				refProveedor.AllowDBNull = true;
				DataColumn tiempoEntregaPedido = dataTable.Columns.Add("TiempoEntregaPedido", typeof(System.Int32));
				tiempoEntregaPedido.AllowDBNull = true;
				DataColumn esFabricante = dataTable.Columns.Add("EsFabricante", typeof(System.Boolean));
				esFabricante.AllowDBNull = false;
				DataColumn idDomicilioEnvio = dataTable.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
				idDomicilioEnvio.AllowDBNull = true;
				DataColumn idDomicilioFactura = dataTable.Columns.Add("IdDomicilioFactura", typeof(System.Int32));
				idDomicilioFactura.AllowDBNull = true;
				DataColumn importeTransporte = dataTable.Columns.Add("ImporteTransporte", typeof(System.Decimal));
				importeTransporte.AllowDBNull = false;
				DataColumn dtoCompras = dataTable.Columns.Add("DtoCompras", typeof(System.Decimal));
				dtoCompras.AllowDBNull = true;
				DataColumn idRepresentante = dataTable.Columns.Add("IdRepresentante", typeof(System.String));
				idRepresentante.AllowDBNull = true;
				DataColumn tipoComision = dataTable.Columns.Add("TipoComision", typeof(System.Int32));
				tipoComision.AllowDBNull = false;
				DataColumn factorComision = dataTable.Columns.Add("FactorComision", typeof(System.Decimal));
				factorComision.AllowDBNull = false;
				DataColumn porcentajeRetencion = dataTable.Columns.Add("PorcentajeRetencion", typeof(System.Decimal));
				porcentajeRetencion.AllowDBNull = false;
				DataColumn idSysStamp = dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[]));
				idSysStamp.AllowDBNull = false;
				DataColumn idMonedaComision = dataTable.Columns.Add("IdMonedaComision", typeof(System.String));
				idMonedaComision.AllowDBNull = true;
				DataColumn idTipoTransaccion = dataTable.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
				idTipoTransaccion.AllowDBNull = true;
				DataColumn idContinente = dataTable.Columns.Add("IdContinente", typeof(System.Int32));
				idContinente.AllowDBNull = true;
				DataColumn idTarifa = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
				idTarifa.AllowDBNull = true;
				DataColumn esTrader = dataTable.Columns.Add("EsTrader", typeof(System.Boolean));
				esTrader.AllowDBNull = false;
				DataColumn idDomicilioProcedencia = dataTable.Columns.Add("IdDomicilioProcedencia", typeof(System.Int32));
				idDomicilioProcedencia.AllowDBNull = true;
				DataColumn fechaHomologacion = dataTable.Columns.Add("FechaHomologacion", typeof(System.DateTime));
				fechaHomologacion.AllowDBNull = true;
				DataColumn homologadoEUDR = dataTable.Columns.Add("HomologadoEUDR", typeof(System.Boolean));
				homologadoEUDR.AllowDBNull = false;
				DataColumn fechaHomologacionEUDR = dataTable.Columns.Add("FechaHomologacionEUDR", typeof(System.DateTime));
				fechaHomologacionEUDR.AllowDBNull = true;
		
			///Build ColumnMappings
				bulkCopy.ColumnMappings.Add ("IdProveedor", "IdProveedor");
				// Together with the IdProveedor mapping above, each mapping pairs a staging column
				// with the destination column of the same name. Mapping by name means the staging
				// column order need not follow the server table. Once any mapping exists,
				// SqlBulkCopy copies only mapped columns, so a new table column must be added both
				// here and in the column list above.
				bulkCopy.ColumnMappings.Add ("RazonSocial", "RazonSocial");
				bulkCopy.ColumnMappings.Add ("CIFDNI", "CIFDNI");
				bulkCopy.ColumnMappings.Add ("IdSysEmpresa", "IdSysEmpresa");
				bulkCopy.ColumnMappings.Add ("Empresa", "Empresa");
				bulkCopy.ColumnMappings.Add ("Actividad", "Actividad");
				bulkCopy.ColumnMappings.Add ("Homologado", "Homologado");
				bulkCopy.ColumnMappings.Add ("IdDepartamento", "IdDepartamento");
				bulkCopy.ColumnMappings.Add ("IdClasificacionProveedor", "IdClasificacionProveedor");
				bulkCopy.ColumnMappings.Add ("IdClienteDelProveedor", "IdClienteDelProveedor");
				bulkCopy.ColumnMappings.Add ("IdIdioma", "IdIdioma");
				bulkCopy.ColumnMappings.Add ("IdSector", "IdSector");
				bulkCopy.ColumnMappings.Add ("ObservacionesProveedor", "ObservacionesProveedor");
				bulkCopy.ColumnMappings.Add ("TratamientoIVA", "TratamientoIVA");
				bulkCopy.ColumnMappings.Add ("Bloqueado", "Bloqueado");
				bulkCopy.ColumnMappings.Add ("DtoProntoPago", "DtoProntoPago");
				bulkCopy.ColumnMappings.Add ("NumeroPagos", "NumeroPagos");
				bulkCopy.ColumnMappings.Add ("DiasPrimerPago", "DiasPrimerPago");
				bulkCopy.ColumnMappings.Add ("DiasSiguientesPagos", "DiasSiguientesPagos");
				bulkCopy.ColumnMappings.Add ("DiaPago1", "DiaPago1");
				bulkCopy.ColumnMappings.Add ("DiaPago2", "DiaPago2");
				bulkCopy.ColumnMappings.Add ("InicioNoPago", "InicioNoPago");
				bulkCopy.ColumnMappings.Add ("FinNoPago", "FinNoPago");
				bulkCopy.ColumnMappings.Add ("MantenerCambioDivisa", "MantenerCambioDivisa");
				bulkCopy.ColumnMappings.Add ("IdFormaPago", "IdFormaPago");
				bulkCopy.ColumnMappings.Add ("IdBanco", "IdBanco");
				bulkCopy.ColumnMappings.Add ("IdOficinaBanco", "IdOficinaBanco");
				bulkCopy.ColumnMappings.Add ("DC", "DC");
				bulkCopy.ColumnMappings.Add ("CCC", "CCC");
				bulkCopy.ColumnMappings.Add ("IdTransportista", "IdTransportista");
				bulkCopy.ColumnMappings.Add ("IBAN", "IBAN");
				bulkCopy.ColumnMappings.Add ("IdIncoterm", "IdIncoterm");
				bulkCopy.ColumnMappings.Add ("TipoPortes", "TipoPortes");
				bulkCopy.ColumnMappings.Add ("MunicipioIncoterm", "MunicipioIncoterm");
				bulkCopy.ColumnMappings.Add ("VencimientoNatural", "VencimientoNatural");
				bulkCopy.ColumnMappings.Add ("CuentaContable", "CuentaContable");
				bulkCopy.ColumnMappings.Add ("Telefono", "Telefono");
				bulkCopy.ColumnMappings.Add ("Telefono2", "Telefono2");
				bulkCopy.ColumnMappings.Add ("FAX", "FAX");
				bulkCopy.ColumnMappings.Add ("EMail", "EMail");
				bulkCopy.ColumnMappings.Add ("Web", "Web");
				bulkCopy.ColumnMappings.Add ("IdRegion", "IdRegion");
				bulkCopy.ColumnMappings.Add ("Direccion", "Direccion");
				bulkCopy.ColumnMappings.Add ("CodigoPostal", "CodigoPostal");
				bulkCopy.ColumnMappings.Add ("Municipio", "Municipio");
				bulkCopy.ColumnMappings.Add ("Provincia", "Provincia");
				bulkCopy.ColumnMappings.Add ("IdPais", "IdPais");
				bulkCopy.ColumnMappings.Add ("IdMoneda", "IdMoneda");
				bulkCopy.ColumnMappings.Add ("TipoExpedicion", "TipoExpedicion");
				bulkCopy.ColumnMappings.Add ("FormaPago", "FormaPago");
				bulkCopy.ColumnMappings.Add ("IdGrupoEmpresarial", "IdGrupoEmpresarial");
				bulkCopy.ColumnMappings.Add ("ContarPago", "ContarPago");
				bulkCopy.ColumnMappings.Add ("ExtensionTelefono", "ExtensionTelefono");
				bulkCopy.ColumnMappings.Add ("RefProveedor", "RefProveedor");
				bulkCopy.ColumnMappings.Add ("TiempoEntregaPedido", "TiempoEntregaPedido");
				bulkCopy.ColumnMappings.Add ("EsFabricante", "EsFabricante");
				bulkCopy.ColumnMappings.Add ("IdDomicilioEnvio", "IdDomicilioEnvio");
				bulkCopy.ColumnMappings.Add ("IdDomicilioFactura", "IdDomicilioFactura");
				bulkCopy.ColumnMappings.Add ("ImporteTransporte", "ImporteTransporte");
				bulkCopy.ColumnMappings.Add ("DtoCompras", "DtoCompras");
				bulkCopy.ColumnMappings.Add ("IdRepresentante", "IdRepresentante");
				bulkCopy.ColumnMappings.Add ("TipoComision", "TipoComision");
				bulkCopy.ColumnMappings.Add ("FactorComision", "FactorComision");
				bulkCopy.ColumnMappings.Add ("PorcentajeRetencion", "PorcentajeRetencion");
				bulkCopy.ColumnMappings.Add ("IdSysStamp", "IdSysStamp");
				bulkCopy.ColumnMappings.Add ("IdMonedaComision", "IdMonedaComision");
				bulkCopy.ColumnMappings.Add ("IdTipoTransaccion", "IdTipoTransaccion");
				bulkCopy.ColumnMappings.Add ("IdContinente", "IdContinente");
				bulkCopy.ColumnMappings.Add ("IdTarifa", "IdTarifa");
				bulkCopy.ColumnMappings.Add ("EsTrader", "EsTrader");
				bulkCopy.ColumnMappings.Add ("IdDomicilioProcedencia", "IdDomicilioProcedencia");
				bulkCopy.ColumnMappings.Add ("FechaHomologacion", "FechaHomologacion");
				bulkCopy.ColumnMappings.Add ("HomologadoEUDR", "HomologadoEUDR");
				bulkCopy.ColumnMappings.Add ("FechaHomologacionEUDR", "FechaHomologacionEUDR");
		
			//Add rows
			foreach (Obvobex.Altrix.Model.Proveedor entity in entities)
			{
				// Only entities in the Added state are staged, and others in the list are left
				// untouched by both loops. An empty list, or one with no Added entities, yields an
				// empty staging table. entities itself must not be null, since the foreach would
				// throw.
				if(entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// NewRow gives a row with the table's schema but does not add it; the row
					// joins the table only at Rows.Add below, which is where the AllowDBNull rules
					// are checked.
					System.Data.DataRow row1 = dataTable.NewRow();
						// Properties of plain value types, such as Homologado or TratamientoIVA,
						// and the string properties are assigned straight in, with no DBNull
						// substitution.
						row1["IdProveedor"] = entity.IdProveedor;
						row1["RazonSocial"] = entity.RazonSocial;
						row1["CIFDNI"] = entity.CIFDNI;
						row1["IdSysEmpresa"] = entity.IdSysEmpresa;
						row1["Empresa"] = entity.Empresa;
						row1["Actividad"] = entity.Actividad;
						row1["Homologado"] = entity.Homologado;
						row1["IdDepartamento"] = entity.IdDepartamento;
						row1["IdClasificacionProveedor"] = entity.IdClasificacionProveedor;
						row1["IdClienteDelProveedor"] = entity.IdClienteDelProveedor;
						row1["IdIdioma"] = entity.IdIdioma;
						row1["IdSector"] = entity.IdSector;
						row1["ObservacionesProveedor"] = entity.ObservacionesProveedor;
						row1["TratamientoIVA"] = entity.TratamientoIVA;
						row1["Bloqueado"] = entity.Bloqueado;
						// Nullable properties go through a conditional: with a value, the boxed
						// value is stored, and without one, DBNull.Value is stored so the server
						// column becomes NULL. The (object) cast gives both branches a common
						// type. For example, DtoProntoPago = 5.5m stores 5.5, while DtoProntoPago
						// = null stores DBNull.
						row1["DtoProntoPago"] = entity.DtoProntoPago.HasValue ? (object)entity.DtoProntoPago : System.DBNull.Value;
						row1["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value;
						row1["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value;
						row1["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value;
						row1["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value;
						row1["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value;
						// The date columns follow the same pattern, so an unset InicioNoPago or
						// FinNoPago becomes SQL NULL rather than any DateTime value.
						row1["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value;
						row1["FinNoPago"] = entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value;
						row1["MantenerCambioDivisa"] = entity.MantenerCambioDivisa;
						row1["IdFormaPago"] = entity.IdFormaPago;
						row1["IdBanco"] = entity.IdBanco;
						row1["IdOficinaBanco"] = entity.IdOficinaBanco;
						row1["DC"] = entity.DC;
						row1["CCC"] = entity.CCC;
						row1["IdTransportista"] = entity.IdTransportista;
						row1["IBAN"] = entity.IBAN;
						row1["IdIncoterm"] = entity.IdIncoterm;
						row1["TipoPortes"] = entity.TipoPortes;
						row1["MunicipioIncoterm"] = entity.MunicipioIncoterm;
						row1["VencimientoNatural"] = entity.VencimientoNatural;
						row1["CuentaContable"] = entity.CuentaContable.HasValue ? (object)entity.CuentaContable : System.DBNull.Value;
						row1["Telefono"] = entity.Telefono;
						row1["Telefono2"] = entity.Telefono2;
						row1["FAX"] = entity.FAX;
						row1["EMail"] = entity.EMail;
						row1["Web"] = entity.Web;
						row1["IdRegion"] = entity.IdRegion;
						row1["Direccion"] = entity.Direccion;
						row1["CodigoPostal"] = entity.CodigoPostal;
						row1["Municipio"] = entity.Municipio;
						row1["Provincia"] = entity.Provincia;
						row1["IdPais"] = entity.IdPais;
						row1["IdMoneda"] = entity.IdMoneda;
						row1["TipoExpedicion"] = entity.TipoExpedicion;
						row1["FormaPago"] = entity.FormaPago;
						row1["IdGrupoEmpresarial"] = entity.IdGrupoEmpresarial;
						row1["ContarPago"] = entity.ContarPago.HasValue ? (object)entity.ContarPago : System.DBNull.Value;
						row1["ExtensionTelefono"] = entity.ExtensionTelefono;
						row1["RefProveedor"] = entity.RefProveedor;
						row1["TiempoEntregaPedido"] = entity.TiempoEntregaPedido.HasValue ? (object)entity.TiempoEntregaPedido : System.DBNull.Value;
						row1["EsFabricante"] = entity.EsFabricante;
						row1["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : System.DBNull.Value;
						row1["IdDomicilioFactura"] = entity.IdDomicilioFactura.HasValue ? (object)entity.IdDomicilioFactura : System.DBNull.Value;
						row1["ImporteTransporte"] = entity.ImporteTransporte;
						row1["DtoCompras"] = entity.DtoCompras.HasValue ? (object)entity.DtoCompras : System.DBNull.Value;
						row1["IdRepresentante"] = entity.IdRepresentante;
						row1["TipoComision"] = entity.TipoComision;
						row1["FactorComision"] = entity.FactorComision;
						row1["PorcentajeRetencion"] = entity.PorcentajeRetencion;
						// IdSysStamp is the only byte-array column, and it rejects DBNull, so an
						// Added entity needs a value in it.
						row1["IdSysStamp"] = entity.IdSysStamp;
						row1["IdMonedaComision"] = entity.IdMonedaComision;
						row1["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value;
						row1["IdContinente"] = entity.IdContinente.HasValue ? (object)entity.IdContinente : System.DBNull.Value;
						row1["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
						row1["EsTrader"] = entity.EsTrader;
						row1["IdDomicilioProcedencia"] = entity.IdDomicilioProcedencia.HasValue ? (object)entity.IdDomicilioProcedencia : System.DBNull.Value;
						row1["FechaHomologacion"] = entity.FechaHomologacion.HasValue ? (object)entity.FechaHomologacion : System.DBNull.Value;
						row1["HomologadoEUDR"] = entity.HomologadoEUDR;
						row1["FechaHomologacionEUDR"] = entity.FechaHomologacionEUDR.HasValue ? (object)entity.FechaHomologacionEUDR : System.DBNull.Value;
					// Rows.Add is where a DBNull in a column declared non-nullable surfaces as an
					// exception, stopping the method before any row reaches the server.
					dataTable.Rows.Add(row1);
				}
			}
			
			//Perform the BulkInsert
			try
			{
				// WriteToServer sends every row in the staging table in one operation. If it
				// throws, the exception propagates after the finally block and the accepting loop
				// below is never reached, so no entity is marked accepted.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs on success and failure alike. It releases the bulk copy and, in the
				// connection-string case, the connection it opened, while a connection borrowed
				// from the transaction manager stays with the manager.
				bulkCopy.Close();
			}
				
			//Mark all as being clean
			foreach (Obvobex.Altrix.Model.Proveedor entity in entities)
			{
				// The second loop selects entities by the same Added test as the first, so it
				// reaches exactly the entities that were staged, as long as nothing changed their
				// state in between.
				if(entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// OriginalIdProveedor is set before AcceptChanges, so the entity's recorded
					// original key matches the key just written to the table.
					entity.OriginalIdProveedor = entity.IdProveedor;
					// AcceptChanges is called on each entity only after the whole copy has
					// succeeded.
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	}//End class
} // end namespace
