/*
 * Finds and bulk-inserts employee records for this partial piece of the provider. Find turns the
 * filter parameters into a dynamic stored-procedure command and binds each filter as an input
 * parameter. It runs the command in the caller's transaction or on a new connection, fills a list
 * and raises events before and after the query. BulkInsert builds an in-memory table shaped like
 * the destination table and copies into it only the entities in the Added state. It streams that
 * table to the server with SqlBulkCopy and then accepts changes on the same entities. Both methods
 * fall back to the _connectionString field when there is no usable transaction manager.
 */
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using System;
using System.Data;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="EmpleadosProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve (select), insert, update and delete <see cref="Empleados"/> records.
	///</summary>
	public partial class EmpleadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empleados, Obvobex.Altrix.Model.EmpleadosKey>
	{		
		#region Find Methods
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified <paramref name="parameters">parameters</paramref>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="FilterParameter"/> objects.</param>
		/// <param name="orderBy">A string representation of an SQL Order By statement.</param>
		/// <returns>A collection of <see cref="TList&lt;Empleados&gt;"/> class.</returns>
		public override TList<Empleados> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument becomes an empty filter collection, so building the
			// command and binding the filters below work the same way with no filters at all.
			SqlFilterParameterCollection filters = null;
			if(parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The same filter collection goes to the command builder here and to the binding loop
			// below, so the parameter names in the generated command match the ones bound by that
			// loop.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_Find_Dynamic", typeof(EmpleadosColumn), filters, orderBy);		
			
			SqlFilterParameter filter;
			
			TList<Empleados> tmp = new TList<Empleados>();
			
			
			// Each filter becomes one input parameter, using its own name, database type and
			// value; an empty collection adds no parameters and the procedure runs unfiltered.
			for(int i = 0; i < filters.Count; i++)
			{
				filter = filters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			// The requesting event fires before execution, while tmp is still empty, so handlers
			// get the prepared command and the list that will later be filled.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

			IDataReader reader = null;
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// With a transaction manager the reader runs through it, so the query sees
					// uncommitted changes made inside that transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a transaction manager the query runs through the database object
					// built from _connectionString, outside any caller transaction.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill copies every row the reader returns into tmp; when no rows match, tmp stays
				// empty and an empty list is returned rather than null.
				Fill(reader, tmp);
				// The requested event fires only after execution and filling succeed; if either
				// throws, this event is skipped and the exception leaves the method after the
				// finally block runs.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally 
			{
				// The null check covers the case where ExecuteReader threw before a reader
				// existed; otherwise the reader is closed on both success and failure.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region Custom BulkInsert

		/// <summary>
		/// 	Bulk insert all <see cref="Empleados"/> records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="Empleados"/> class.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Empleados> entities)
		{
			System.Data.SqlClient.SqlBulkCopy sqlBulkCopy = null;

			// The caller's transaction is used only when the manager exists and reports itself
			// open; a manager that is not open makes the copy run on its own connection, outside
			// that transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts give null when the transaction or its connection is not a SqlClient
				// type, so only a SqlClient transaction can be joined here.
				System.Data.SqlClient.SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// Passing the caller's transaction ties the inserted rows to that transaction's
				// commit or rollback; CheckConstraints makes the server enforce the table's check
				// and foreign key constraints during the copy.
				sqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// Built from the connection string, the bulk copy opens and owns its own
				// connection, and the copy is not part of any caller transaction.
				sqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints); 
			}
			
			// The timeout is in seconds and covers the whole write, so a large entity list gets up
			// to 360 seconds before the copy fails.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "Empleados"; 

			// The table's column types must match the values assigned from the entity properties
			// below; a mismatch makes the row assignment fail before anything reaches the server.
			DataTable dataTable = new DataTable();
			
			DataColumn dc;
			
			// Columns marked AllowDBNull false cause an error when a row holding a null or DBNull
			// value in them is added to the table, so missing required values fail locally.
			dc = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("Nombre", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("Apellidos", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("RazonSocial", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("CIFDNI", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Sexo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdSeguridadSocial", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdCategoriaProfesional", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("FechaNacimiento", typeof(System.DateTime));
			dc.AllowDBNull = true;
			// The Int64 columns take long values straight from the entity, or DBNull where the
			// property is nullable and empty.
			dc = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("IdProveedor", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdCalendario", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("EMail", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("RequiereFichaje", typeof(System.Boolean));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Direccion", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Municipio", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Provincia", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdPais", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Telefono", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("FAX", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdPuntoTrabajo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Moneda", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("FechaCosteHora", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("TipoContrato", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Observaciones", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Firma", typeof(System.String));
			dc.AllowDBNull = true;
			// Byte array columns hold the binary content as given by the entity; a null array is
			// stored as a missing value.
			dc = dataTable.Columns.Add("ImagenFirma", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Movil", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("EstadoCivil", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Hijos", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdFichaje", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdCargo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("ExtensionTelefono", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("ExtensionTelefono2", typeof(System.String));
			dc.AllowDBNull = true;
			// The three hourly price columns and the status column are required decimals and
			// integers, matching non-nullable entity properties.
			dc = dataTable.Columns.Add("PrecioHoraNormal", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("PrecioHoraExtra", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("PrecioHoraFestivo", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("SituacionEmpleado", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("IdTitulacion", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("FormacionAcademica", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("ExperienciaLaboral", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Idiomas", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("OtrosRequisitos", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("EmailPersonal", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Telefono2", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdCentroCoste", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("Foto", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Discapacidad", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("OtrosCursos", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Carnets", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("RecursoPreventivo", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("ComiteEmpresa", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("DelegadoPrevencion", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Sindicato", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdCliente", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdTipoEmpleado", typeof(System.Int32));
			dc.AllowDBNull = true;
			
			// Mapping by name rather than by position means the order of the columns above does
			// not have to match the destination table. Once any mapping exists, only mapped
			// columns are copied, so a column added above also needs a mapping here.
			sqlBulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			sqlBulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			sqlBulkCopy.ColumnMappings.Add("Apellidos", "Apellidos");
			sqlBulkCopy.ColumnMappings.Add("RazonSocial", "RazonSocial");
			sqlBulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI");
			sqlBulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			sqlBulkCopy.ColumnMappings.Add("Sexo", "Sexo");
			sqlBulkCopy.ColumnMappings.Add("IdSeguridadSocial", "IdSeguridadSocial");
			sqlBulkCopy.ColumnMappings.Add("IdCategoriaProfesional", "IdCategoriaProfesional");
			sqlBulkCopy.ColumnMappings.Add("FechaNacimiento", "FechaNacimiento");
			sqlBulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			sqlBulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			sqlBulkCopy.ColumnMappings.Add("IdCalendario", "IdCalendario");
			sqlBulkCopy.ColumnMappings.Add("EMail", "EMail");
			sqlBulkCopy.ColumnMappings.Add("RequiereFichaje", "RequiereFichaje");
			sqlBulkCopy.ColumnMappings.Add("Direccion", "Direccion");
			sqlBulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			sqlBulkCopy.ColumnMappings.Add("Municipio", "Municipio");
			sqlBulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			sqlBulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			sqlBulkCopy.ColumnMappings.Add("Telefono", "Telefono");
			sqlBulkCopy.ColumnMappings.Add("FAX", "FAX");
			sqlBulkCopy.ColumnMappings.Add("IdPuntoTrabajo", "IdPuntoTrabajo");
			sqlBulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			sqlBulkCopy.ColumnMappings.Add("Moneda", "Moneda");
			sqlBulkCopy.ColumnMappings.Add("FechaCosteHora", "FechaCosteHora");
			sqlBulkCopy.ColumnMappings.Add("TipoContrato", "TipoContrato");
			sqlBulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			sqlBulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			sqlBulkCopy.ColumnMappings.Add("Firma", "Firma");
			sqlBulkCopy.ColumnMappings.Add("ImagenFirma", "ImagenFirma");
			sqlBulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			sqlBulkCopy.ColumnMappings.Add("Movil", "Movil");
			sqlBulkCopy.ColumnMappings.Add("EstadoCivil", "EstadoCivil");
			sqlBulkCopy.ColumnMappings.Add("Hijos", "Hijos");
			sqlBulkCopy.ColumnMappings.Add("IdFichaje", "IdFichaje");
			sqlBulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			sqlBulkCopy.ColumnMappings.Add("ExtensionTelefono", "ExtensionTelefono");
			sqlBulkCopy.ColumnMappings.Add("ExtensionTelefono2", "ExtensionTelefono2");
			sqlBulkCopy.ColumnMappings.Add("PrecioHoraNormal", "PrecioHoraNormal");
			sqlBulkCopy.ColumnMappings.Add("PrecioHoraExtra", "PrecioHoraExtra");
			sqlBulkCopy.ColumnMappings.Add("PrecioHoraFestivo", "PrecioHoraFestivo");
			sqlBulkCopy.ColumnMappings.Add("SituacionEmpleado", "SituacionEmpleado");
			sqlBulkCopy.ColumnMappings.Add("IdTitulacion", "IdTitulacion");
			sqlBulkCopy.ColumnMappings.Add("FormacionAcademica", "FormacionAcademica");
			sqlBulkCopy.ColumnMappings.Add("ExperienciaLaboral", "ExperienciaLaboral");
			sqlBulkCopy.ColumnMappings.Add("Idiomas", "Idiomas");
			sqlBulkCopy.ColumnMappings.Add("OtrosRequisitos", "OtrosRequisitos");
			sqlBulkCopy.ColumnMappings.Add("EmailPersonal", "EmailPersonal");
			sqlBulkCopy.ColumnMappings.Add("Telefono2", "Telefono2");
			sqlBulkCopy.ColumnMappings.Add("IdCentroCoste", "IdCentroCoste");
			sqlBulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			sqlBulkCopy.ColumnMappings.Add("Foto", "Foto");
			sqlBulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			sqlBulkCopy.ColumnMappings.Add("Discapacidad", "Discapacidad");
			sqlBulkCopy.ColumnMappings.Add("OtrosCursos", "OtrosCursos");
			sqlBulkCopy.ColumnMappings.Add("Carnets", "Carnets");
			sqlBulkCopy.ColumnMappings.Add("RecursoPreventivo", "RecursoPreventivo");
			sqlBulkCopy.ColumnMappings.Add("ComiteEmpresa", "ComiteEmpresa");
			sqlBulkCopy.ColumnMappings.Add("DelegadoPrevencion", "DelegadoPrevencion");
			sqlBulkCopy.ColumnMappings.Add("Sindicato", "Sindicato");
			sqlBulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
			sqlBulkCopy.ColumnMappings.Add("IdTipoEmpleado", "IdTipoEmpleado");
			
			// Only entities in the Added state become rows; entities in any other state are
			// ignored. An empty or fully non-Added list gives an empty table, and the write below
			// still runs.
			foreach (Empleados entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
				// NewRow creates a row with this table's schema but does not attach it; it joins
				// the table only at Rows.Add.
				DataRow row = dataTable.NewRow();
				
				// Reference-type properties such as strings are assigned directly. Value-type
				// nullable properties are handled individually below.
				row["IdEmpleado"] = entity.IdEmpleado;
				row["Nombre"] = entity.Nombre;
				row["Apellidos"] = entity.Apellidos;
				row["RazonSocial"] = entity.RazonSocial;
				row["CIFDNI"] = entity.CIFDNI;
				row["IdDepartamento"] = entity.IdDepartamento;
				row["Sexo"] = entity.Sexo;
				row["IdSeguridadSocial"] = entity.IdSeguridadSocial;
				row["IdCategoriaProfesional"] = entity.IdCategoriaProfesional;
				// Nullable values are converted explicitly: HasValue boxes the value, otherwise
				// DBNull.Value is stored. For example, an empty FechaNacimiento becomes DBNull and
				// is inserted as NULL in the nullable column.
				row["FechaNacimiento"] = entity.FechaNacimiento.HasValue ? (object)entity.FechaNacimiento : System.DBNull.Value;
				row["IdSysObject"] = entity.IdSysObject;
				row["IdProveedor"] = entity.IdProveedor;
				row["IdCalendario"] = entity.IdCalendario.HasValue ? (object)entity.IdCalendario : System.DBNull.Value;
				row["EMail"] = entity.EMail;
				row["RequiereFichaje"] = entity.RequiereFichaje.HasValue ? (object)entity.RequiereFichaje : System.DBNull.Value;
				row["Direccion"] = entity.Direccion;
				row["CodigoPostal"] = entity.CodigoPostal;
				row["Municipio"] = entity.Municipio;
				row["Provincia"] = entity.Provincia;
				row["IdPais"] = entity.IdPais;
				row["Telefono"] = entity.Telefono;
				row["FAX"] = entity.FAX;
				row["IdPuntoTrabajo"] = entity.IdPuntoTrabajo;
				row["IdMoneda"] = entity.IdMoneda;
				row["Moneda"] = entity.Moneda;
				row["FechaCosteHora"] = entity.FechaCosteHora.HasValue ? (object)entity.FechaCosteHora : System.DBNull.Value;
				row["TipoContrato"] = entity.TipoContrato.HasValue ? (object)entity.TipoContrato : System.DBNull.Value;
				row["Observaciones"] = entity.Observaciones;
				row["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
				row["Firma"] = entity.Firma;
				row["ImagenFirma"] = entity.ImagenFirma;
				row["IdUsuario"] = entity.IdUsuario;
				row["Movil"] = entity.Movil;
				row["EstadoCivil"] = entity.EstadoCivil;
				row["Hijos"] = entity.Hijos.HasValue ? (object)entity.Hijos : System.DBNull.Value;
				row["IdFichaje"] = entity.IdFichaje.HasValue ? (object)entity.IdFichaje : System.DBNull.Value;
				row["IdCargo"] = entity.IdCargo;
				row["ExtensionTelefono"] = entity.ExtensionTelefono;
				row["ExtensionTelefono2"] = entity.ExtensionTelefono2;
				// Non-nullable properties such as the prices, status, blocked flag and disability
				// value always have a value and are assigned without a null check.
				row["PrecioHoraNormal"] = entity.PrecioHoraNormal;
				row["PrecioHoraExtra"] = entity.PrecioHoraExtra;
				row["PrecioHoraFestivo"] = entity.PrecioHoraFestivo;
				row["SituacionEmpleado"] = entity.SituacionEmpleado;
				row["IdTitulacion"] = entity.IdTitulacion;
				row["FormacionAcademica"] = entity.FormacionAcademica;
				row["ExperienciaLaboral"] = entity.ExperienciaLaboral;
				row["Idiomas"] = entity.Idiomas;
				row["OtrosRequisitos"] = entity.OtrosRequisitos;
				row["EmailPersonal"] = entity.EmailPersonal;
				row["Telefono2"] = entity.Telefono2;
				row["IdCentroCoste"] = entity.IdCentroCoste.HasValue ? (object)entity.IdCentroCoste : System.DBNull.Value;
				row["Bloqueado"] = entity.Bloqueado;
				row["Foto"] = entity.Foto;
				row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : System.DBNull.Value;
				row["Discapacidad"] = entity.Discapacidad;
				row["OtrosCursos"] = entity.OtrosCursos;
				row["Carnets"] = entity.Carnets;
				row["RecursoPreventivo"] = entity.RecursoPreventivo.HasValue ? (object)entity.RecursoPreventivo : System.DBNull.Value;
				row["ComiteEmpresa"] = entity.ComiteEmpresa.HasValue ? (object)entity.ComiteEmpresa : System.DBNull.Value;
				row["DelegadoPrevencion"] = entity.DelegadoPrevencion.HasValue ? (object)entity.DelegadoPrevencion : System.DBNull.Value;
				row["Sindicato"] = entity.Sindicato.HasValue ? (object)entity.Sindicato : System.DBNull.Value;
				row["IdCliente"] = entity.IdCliente;
				row["IdTipoEmpleado"] = entity.IdTipoEmpleado.HasValue ? (object)entity.IdTipoEmpleado : System.DBNull.Value;
				// Adding the row checks the AllowDBNull rules, so a missing required value throws
				// here, before any data has been sent.
				dataTable.Rows.Add(row);
				}
			}

			try
			{
				// All collected rows go to the server in one WriteToServer call; if it throws, the
				// exception propagates and the loop that accepts changes is never reached.
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs whether or not the write succeeded; when the bulk copy opened its own
				// connection from the connection string, closing it releases that connection.
				sqlBulkCopy.Close();
			}

			// MarkAsOld
			foreach (Empleados entity in entities)
			{
		        // The same Added filter as the first loop picks the same entities that were
		        // written, provided no state changed in between.
		        if (entity.EntityState == EntityState.Added)
				{
					// The current key is copied into the original-key property, so later
					// operations that look up the row by its original key find the record just
					// inserted.
					entity.OriginalIdEmpleado = entity.IdEmpleado;
					// AcceptChanges runs only after WriteToServer returned without an exception,
					// so a failed write leaves every entity unchanged for the caller.
					entity.AcceptChanges();
				}
			}
		} // BulkInsert
		#endregion
		
	} // end class

} // end namespace
