/*
 * Reads and writes rows of the Empresas table for the Empresas entity. Most methods follow one
 * pattern: build a SqlDatabase from the stored connection string, get a named command from
 * StoredProcedureProvider, bind parameters, raise OnDataRequesting, run the command on the given
 * TransactionManager or, when that is null, on the database, then raise OnDataRequested. All reads
 * go through the static Fill, which maps result columns by position into new entities. Single-row
 * lookups turn zero, one or several rows into null, the entity or a DataException. BulkInsert
 * stages Added entities in a DataTable for SqlBulkCopy, and DeepLoad and DeepSave walk related
 * parents and child collections through DataRepository providers, queuing child work as delegates.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EmpresasProviderBase"/> implementation.
	/// It exposes methods to retrieve and manipulate items of type <see cref="Empresas"/> that are stored in the 
	/// Empresas table of the defined datasource.
	/// </summary>
	/// <remarks>
	/// The custom provider must inherit from <c>EmpresasProviderBase</c> and
	/// override any needed methods.
	/// </remarks>
	public class EmpresasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empresas, Obvobex.Altrix.Model.EmpresasKey>
	{			
		#region Constructors
       
		/// <summary>
		///  Instantiate the Provider
		/// </summary>
		/// <param name="connectionString">ConnectionString</param>
		public EmpresasProviderBaseCore(string connectionString) { _connectionString = connectionString; }
	
		#endregion
       
		#region Properties
       
		/// <summary>
		/// Backing field for ConnectionString and the only field this class declares. The
		/// stored-procedure methods read it through the property when they build their SqlDatabase,
		/// and BulkInsert reads it directly. A value set later applies to the next call, never to a
		/// call already running, because each method reads it once at its start.
		/// </summary>
		private string _connectionString;
		
		///<summary>
		///The ConnectionString
		///</summary>
		public string ConnectionString { get { return _connectionString; } set { _connectionString = value; } }
		
		#endregion

		#region GetAll

		/// <summary>
		///		<para>Gets all rows from the data store.</para>
		/// </summary>
		/// <remarks>
		///		<para>Operation Filters: None</para>
		///		<par>This function does not allow filtering of returned data values. </par>
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <returns>A collection containing the data values (row data) from the data store</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call from the current ConnectionString. It
			// creates the command below and also runs it whenever no transaction manager is
			// supplied.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// GetAll binds no parameters to this command, so nothing in this method narrows the
			// result; whatever Empresas_Get_List returns is mapped in full.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_Get_List");
			
			IDataReader reader = null;
			// The list exists before OnDataRequesting fires, so handlers of both events receive
			// the same instance that Fill populates and that the method returns.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			try
			{
				// Raised inside the try block. If a handler throws, the finally still runs with
				// reader still null, so no Close is attempted.
				this.OnDataRequesting(new CommandEventArgs( commandWrapper, "GetAll", rows));
				// A non-null manager routes execution through it so the read joins that
				// transaction; null falls back to the standalone database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends one new entity per row in reader order. An empty result leaves rows
				// empty, so callers get an empty list, never null.
				Fill(reader, rows);
				// Raised only after Fill has returned. An exception from execution or from Fill
				// skips this event and goes straight to the finally.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// reader remains null when ExecuteReader threw, so this check closes only a reader
				// that was actually opened, including one whose Fill failed partway.
				if (reader!= null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
    		// Callers test Count on the result rather than null, because an empty result still
    		// returns the list.
    		return rows;
		}
		
        #endregion

		#region Delete Methods

		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EmpresasKey key)
		{
			// Unpacks the key type into its single IdSysEmpresa value and delegates to the
			// transactional overload. key must be non-null, because its property is read without a
			// check.
			return Delete(transactionManager, key.IdSysEmpresa);
		}
		
		/// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
		/// <param name="_idSysEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysEmpresa)
		{
			// Passing null as the manager makes the overload below run the delete on its own
			// database, outside any transaction.
			return Delete(null, _idSysEmpresa);
		}
		
		/// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="_idSysEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysEmpresa)
		{
			// The database serves both to create the command and, when no manager is given, to
			// execute it.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Empresas_Delete receives only the primary key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_Delete");
					
			// Bound as Int64, the same type Fill casts IdSysEmpresa to when reading rows back.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			// Unlike Insert and Update, this event fires after the parameter is bound, so handlers
			// see @IdSysEmpresa on the command. No try/finally surrounds execution, so an
			// exception from ExecuteNonQuery propagates and OnDataRequested is not raised.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Holds the affected-row count returned by whichever ExecuteNonQuery branch runs.
			int results = 0;
			// Same routing rule as the reads: a non-null manager executes inside its transaction,
			// null uses the database built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised once the delete has run, whatever the count, before the count is turned into
			// the result.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A count of zero returns false straight away. For example, deleting an IdSysEmpresa
			// that matches no row gives false rather than an exception.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Convert.ToBoolean maps any nonzero count to true. A count of 1 gives true, and so
			// does the -1 that SQL Server reports for a command whose row counting is switched
			// off.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Find

		/// <summary>
		///		<para>Returns rows meeting the whereclause condition from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name='parameters'>Parameters to filter by.  <see cref="SqlFilterParameter"/></param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource Lets the user to specify a sort expression and sort direction for the returned data rows.</param>
		/// <returns>Returns a typed collection of Empresas objects.</returns>
		public override Obvobex.Altrix.Model.TList<Empresas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Starts null and is always assigned by one of the two branches below, so the Count
			// loop can rely on a non-null collection.
			SqlFilterParameterCollection sqlFilters = null;
			// A null filter collection becomes an empty SqlFilterParameterCollection. The binding
			// loop then adds nothing, and only orderBy shapes the query.
			if (parameters == null)
			{
				sqlFilters = new SqlFilterParameterCollection();
			}
			else
			{
				// Otherwise GetParameters converts the caller's filters into the SQL-specific
				// collection that the command builder and the loop both consume.
				sqlFilters = parameters.GetParameters();
			}
			// Built after the filters are resolved, because the command builder below needs both
			// the database and the filter collection.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// The command is built from the EmpresasColumn enum type, the filters and the sort
			// text together. orderBy is passed through unchanged, and null or empty values are
			// left for the provider to handle.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_Find_Dynamic", typeof(Obvobex.Altrix.Model.EmpresasColumn), sqlFilters, orderBy);
			SqlFilterParameter filter;
			// Each filter is bound in collection order as an input parameter under its own Name
			// and DbType, with its value taken from GetValue. For example, two filters produce two
			// parameters, in that order.
			for (int index = 0; index < sqlFilters.Count; index++)
			{
				// The cast requires every element to be a SqlFilterParameter; any other element
				// type throws InvalidCastException before the query runs.
				filter = (SqlFilterParameter)sqlFilters[index];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			// Created before the event so handlers and Fill share one list instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			// Raised here outside the try block and after the filters are bound, so handlers see
			// the complete command. A handler exception therefore leaves no reader to close.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				// A non-null manager keeps the search inside its transaction; null runs it on the
				// standalone database.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends rows in the order the reader returns them, so any ordering the
				// command applies through orderBy is preserved in the list.
				Fill(reader, rows);
				// Raised only after a successful Fill, carrying the populated list.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Closes the reader on both success and failure, as long as it was opened.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// An empty list, not null, means no row matched the filters.
			return rows;
		}
		
		#endregion

		#region BulkInsert

		/// <summary>
		/// A very fast bulk save operation for <see cref="Empresas"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name="entities">A TList object containing the list of rows to be saved to database in a single bulk operation.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> entities)
		{			
			// Declared before the branch because each path below constructs the bulk copy
			// differently, and both must leave it ready before the columns are mapped.
			System.Data.SqlClient.SqlBulkCopy bulkCopy= null;
		
			// The transactional path needs both a manager and IsOpen. A manager that exists but is
			// not open falls to the standalone path, and the copy then runs outside that manager's
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// TransactionObject must be a SqlTransaction. The as-cast yields null for any
				// other type, and reading Connection from null throws NullReferenceException.
				System.Data.SqlClient.SqlConnection connection = (transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction).Connection;
				System.Data.SqlClient.SqlTransaction transaction = (transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction);
				// Passing both the transaction's own connection and the transaction enlists the
				// copy in it, so rolling that transaction back also removes the copied rows.
				// CheckConstraints makes the server enforce check constraints during the load.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the bulk copy opens its own connection from the
				// connection string and still checks constraints.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is measured in seconds, so 360 gives WriteToServer six minutes
			// before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			// Every ColumnMappings entry below maps a staging column to a destination column of
			// the same name, so the order of columns in the DataTable need not match the table on
			// the server.
			bulkCopy.DestinationTableName = "Empresas";

			// Staging table for the rows to copy. Its AllowDBNull flags mirror the columns Fill
			// reads without a null check: ClaseEmpresa, IdEmpresa, NumTrabajadores, IdSysEmpresa,
			// and the five flags from EsCliente to EsCompetencia.
			DataTable table = new DataTable();
			DataColumn dataColumn;
			DataRow dataRow;
			
			//Create Columns and Column Mappings.
			dataColumn = table.Columns.Add("ClaseEmpresa", typeof(System.String));
			// With AllowDBNull false, the DataTable rejects a row whose ClaseEmpresa is missing
			// when the row is added, before any data reaches the server.
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("ClaseEmpresa", "ClaseEmpresa");
				
			// IdEmpresa is the second required text column. Together with ClaseEmpresa it forms
			// the pair that GetByClaseEmpresaIdEmpresa looks up.
			dataColumn = table.Columns.Add("IdEmpresa", typeof(System.String));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdEmpresa", "IdEmpresa");
				
			// CIFDNI and the text columns that follow accept DBNull, which matches the IsDBNull
			// checks Fill applies to the same columns when reading.
			dataColumn = table.Columns.Add("CIFDNI", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI");
				
			dataColumn = table.Columns.Add("Empresa", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Empresa", "Empresa");
				
			dataColumn = table.Columns.Add("IdTipoEmpresa", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdTipoEmpresa", "IdTipoEmpresa");
				
			dataColumn = table.Columns.Add("IdClaseEmpresa", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdClaseEmpresa", "IdClaseEmpresa");
				
			dataColumn = table.Columns.Add("Actividad", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Actividad", "Actividad");
				
			// NumTrabajadores is a required Int32. The entity's value is copied as is, so zero is
			// accepted as a count.
			dataColumn = table.Columns.Add("NumTrabajadores", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("NumTrabajadores", "NumTrabajadores");
				
			dataColumn = table.Columns.Add("IdIdioma", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdIdioma", "IdIdioma");
				
			dataColumn = table.Columns.Add("IdSector", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSector", "IdSector");
				
			dataColumn = table.Columns.Add("Observaciones", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
				
			dataColumn = table.Columns.Add("RazonSocial", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("RazonSocial", "RazonSocial");
				
			dataColumn = table.Columns.Add("Direccion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion");
				
			dataColumn = table.Columns.Add("CodigoPostal", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
				
			dataColumn = table.Columns.Add("Municipio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio");
				
			dataColumn = table.Columns.Add("IdMoneda", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
				
			dataColumn = table.Columns.Add("Provincia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
				
			dataColumn = table.Columns.Add("IdPais", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
				
			dataColumn = table.Columns.Add("Telefono", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Telefono", "Telefono");
				
			dataColumn = table.Columns.Add("Telefono2", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Telefono2", "Telefono2");
				
			dataColumn = table.Columns.Add("FAX", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("FAX", "FAX");
				
			dataColumn = table.Columns.Add("EMail", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("EMail", "EMail");
				
			dataColumn = table.Columns.Add("Web", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Web", "Web");
				
			dataColumn = table.Columns.Add("IdGrupoEmpresarial", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdGrupoEmpresarial", "IdGrupoEmpresarial");
				
			dataColumn = table.Columns.Add("IdRegion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdRegion", "IdRegion");
				
			dataColumn = table.Columns.Add("BaseDeDatos", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("BaseDeDatos", "BaseDeDatos");
				
			// IdSysEmpresa is required and is taken from the entity. Each Added entity must
			// therefore carry its key before the call, because nothing in this method reads keys
			// back from the server.
			dataColumn = table.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
				
			// EsCliente, EsProveedor, EsRepresentante, EsTransportista and EsCompetencia are
			// required booleans. Bloqueado and EsPropietario, further down, are nullable.
			dataColumn = table.Columns.Add("EsCliente", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EsCliente", "EsCliente");
				
			dataColumn = table.Columns.Add("EsProveedor", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EsProveedor", "EsProveedor");
				
			dataColumn = table.Columns.Add("EsRepresentante", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EsRepresentante", "EsRepresentante");
				
			dataColumn = table.Columns.Add("EsTransportista", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EsTransportista", "EsTransportista");
				
			dataColumn = table.Columns.Add("EsCompetencia", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EsCompetencia", "EsCompetencia");
				
			// Bloqueado accepts DBNull because the entity holds it as a nullable bool, which is
			// converted when the row is filled below.
			dataColumn = table.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
				
			// Byte-array column for LogoEmpresa. A null logo is allowed.
			dataColumn = table.Columns.Add("LogoEmpresa", typeof(System.Byte[]));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("LogoEmpresa", "LogoEmpresa");
				
			// EsPropietario is the second nullable boolean and gets the same DBNull substitution
			// as Bloqueado when rows are filled.
			dataColumn = table.Columns.Add("EsPropietario", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("EsPropietario", "EsPropietario");
				
			//Add Rows in Table.
			foreach (Empresas entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// NewRow returns a row shaped by the columns defined above. The row joins the
					// table only when Rows.Add is called at the end of the block.
					dataRow = table.NewRow();
					// Values are copied property by property under the same names used for the
					// columns and mappings.
					dataRow["ClaseEmpresa"] = entity.ClaseEmpresa;
					dataRow["IdEmpresa"] = entity.IdEmpresa;
					dataRow["CIFDNI"] = entity.CIFDNI;
					dataRow["Empresa"] = entity.Empresa;
					dataRow["IdTipoEmpresa"] = entity.IdTipoEmpresa;
					dataRow["IdClaseEmpresa"] = entity.IdClaseEmpresa;
					dataRow["Actividad"] = entity.Actividad;
					dataRow["NumTrabajadores"] = entity.NumTrabajadores;
					dataRow["IdIdioma"] = entity.IdIdioma;
					dataRow["IdSector"] = entity.IdSector;
					dataRow["Observaciones"] = entity.Observaciones;
					dataRow["RazonSocial"] = entity.RazonSocial;
					dataRow["Direccion"] = entity.Direccion;
					dataRow["CodigoPostal"] = entity.CodigoPostal;
					dataRow["Municipio"] = entity.Municipio;
					dataRow["IdMoneda"] = entity.IdMoneda;
					dataRow["Provincia"] = entity.Provincia;
					dataRow["IdPais"] = entity.IdPais;
					dataRow["Telefono"] = entity.Telefono;
					dataRow["Telefono2"] = entity.Telefono2;
					dataRow["FAX"] = entity.FAX;
					dataRow["EMail"] = entity.EMail;
					dataRow["Web"] = entity.Web;
					dataRow["IdGrupoEmpresarial"] = entity.IdGrupoEmpresarial;
					dataRow["IdRegion"] = entity.IdRegion;
					dataRow["BaseDeDatos"] = entity.BaseDeDatos;
					// The entity's key is written directly, so a duplicate key among the staged
					// rows, or one already in the table, surfaces as a server error during
					// WriteToServer.
					dataRow["IdSysEmpresa"] = entity.IdSysEmpresa;
					dataRow["EsCliente"] = entity.EsCliente;
					dataRow["EsProveedor"] = entity.EsProveedor;
					dataRow["EsRepresentante"] = entity.EsRepresentante;
					dataRow["EsTransportista"] = entity.EsTransportista;
					dataRow["EsCompetencia"] = entity.EsCompetencia;
					// Boxing a null bool? gives a null object, which ?? replaces with
					// DBNull.Value. For example, Bloqueado = null stores DBNull, while Bloqueado =
					// true stores true.
					dataRow["Bloqueado"] = (object)entity.Bloqueado ?? DBNull.Value;
					dataRow["LogoEmpresa"] = entity.LogoEmpresa;
					// Same boxing rule as Bloqueado: EsPropietario = null becomes DBNull, and
					// false stays false.
					dataRow["EsPropietario"] = (object)entity.EsPropietario ?? DBNull.Value;
					// Rows.Add is the point where the AllowDBNull rules are checked, so an entity
					// missing a required value stops the method before anything is sent.
					table.Rows.Add(dataRow);
				}
			}
			
			// The write is wrapped so that the bulk copy is closed whatever happens.
			try
			{
				// Sends every staged row in one operation. When the list holds no Added entities,
				// the table is empty and no rows are written.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Runs even when the write throws. It releases the bulk copy and, on the
				// standalone path, the connection the bulk copy opened itself.
				bulkCopy.Close();
			}
			
			// Reached only when WriteToServer returned normally. After a failure the entities keep
			// their Added state, so a retry with the same list includes them again.
			foreach (Empresas entity in entities)
			{
				// The same Added test as the staging loop, so exactly the entities that were
				// copied are updated here.
				if (entity.EntityState == EntityState.Added)
				{
					// Setting OriginalIdSysEmpresa to the key just written lets a later Update
					// send that key as @OriginalIdSysEmpresa. AcceptChanges follows, as it does
					// after Insert.
					entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
					entity.AcceptChanges();
				}
			}
		}

	
		#endregion	
		
		#region Insert Methods

		/// <summary>
		///	Inserts a Empresas record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name="entity"><see cref="Empresas"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Empresas entity)
		{
			// Built per call from ConnectionString, like every stored-procedure method here.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Empresas_Insert receives one input parameter per table column, bound below in the
			// same column order Fill reads.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_Insert");
			// Raised before this method binds any parameter, so handlers receive the command and
			// the entity before the values are attached.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Text columns are bound as DbType.String straight from the entity properties. A null
			// property is passed on to AddInParameter as is.
			database.AddInParameter(commandWrapper, "@ClaseEmpresa", DbType.String, entity.ClaseEmpresa);
	
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
	
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
	
			database.AddInParameter(commandWrapper, "@Empresa", DbType.String, entity.Empresa);
	
			database.AddInParameter(commandWrapper, "@IdTipoEmpresa", DbType.String, entity.IdTipoEmpresa);
	
			database.AddInParameter(commandWrapper, "@IdClaseEmpresa", DbType.String, entity.IdClaseEmpresa);
	
			database.AddInParameter(commandWrapper, "@Actividad", DbType.String, entity.Actividad);
	
			// NumTrabajadores is bound as Int32 and IdSysEmpresa further down as Int64, matching
			// the casts Fill uses when reading them back.
			database.AddInParameter(commandWrapper, "@NumTrabajadores", DbType.Int32, entity.NumTrabajadores);
	
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
	
			database.AddInParameter(commandWrapper, "@IdSector", DbType.String, entity.IdSector);
	
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
	
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
	
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
	
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
	
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
	
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
	
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
	
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
	
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
	
			database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, entity.Telefono2);
	
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
	
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
	
			database.AddInParameter(commandWrapper, "@Web", DbType.String, entity.Web);
	
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, entity.IdGrupoEmpresarial);
	
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
	
			database.AddInParameter(commandWrapper, "@BaseDeDatos", DbType.String, entity.BaseDeDatos);
	
			// The key is an input value taken from the entity and no output parameter is read
			// back, so the caller must set IdSysEmpresa before inserting.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
	
			// The five required flags are bound directly as Boolean, with no DBNull substitution,
			// because the entity holds them as non-nullable values.
			database.AddInParameter(commandWrapper, "@EsCliente", DbType.Boolean, entity.EsCliente);
	
			database.AddInParameter(commandWrapper, "@EsProveedor", DbType.Boolean, entity.EsProveedor);
	
			database.AddInParameter(commandWrapper, "@EsRepresentante", DbType.Boolean, entity.EsRepresentante);
	
			database.AddInParameter(commandWrapper, "@EsTransportista", DbType.Boolean, entity.EsTransportista);
	
			database.AddInParameter(commandWrapper, "@EsCompetencia", DbType.Boolean, entity.EsCompetencia);
	
			// Nullable booleans are boxed, and an empty one is replaced by DBNull.Value. Bloqueado
			// = null binds DBNull, and Bloqueado = false binds false.
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (object)entity.Bloqueado ?? DBNull.Value);
	
			// The logo is bound as Binary directly from the entity's byte array.
			database.AddInParameter(commandWrapper, "@LogoEmpresa", DbType.Binary, entity.LogoEmpresa);
	
			// EsPropietario gets the same null-to-DBNull conversion as Bloqueado.
			database.AddInParameter(commandWrapper, "@EsPropietario", DbType.Boolean, (object)entity.EsPropietario ?? DBNull.Value);
			// Custom fields are looked up on each call for the Empresas type. A null result means
			// there are none, and only the fixed parameters are sent.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Empresas));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo. Its type
					// comes from Utility.GetDbType applied to IdCampoSource, and its value from
					// the entity's CustomFields entry of the same name. For example, a field whose
					// Campo is Zona binds @Zona.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			// Receives the affected-row count from whichever execution branch runs.
			int results = 0;
			// A non-null manager runs the insert inside its transaction; null runs it on the
			// database created above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Setting the original key to the inserted key means a following Update sends the same
			// value as both @IdSysEmpresa and @OriginalIdSysEmpresa.
			entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
			// In Insert, AcceptChanges runs before OnDataRequested, the reverse of Update.
			// Handlers of the completed insert therefore see the entity after AcceptChanges.
			entity.AcceptChanges();		
			// Raised with the entity once the row has been written.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The affected count becomes the result: 1 gives true and 0 gives false. The entity
			// has already been synced and accepted above, whatever the count.
			return Convert.ToBoolean(results);
		}		
		
		#endregion
			
		#region Update Methods
   
		/// <summary>
		/// Updates an existing Empresas record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name="entity"><see cref="Empresas"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Empresas entity)
		{
			// A fresh database per call, as in Insert.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Empresas_Update receives every column plus the key as it stood when the entity was
			// last loaded or saved.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_Update");
			
			// Raised before parameters are bound, the same order Insert uses.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// The column parameters repeat Insert's list with the same names and DbTypes, so a
			// column added to one method must be added to the other.
			database.AddInParameter(commandWrapper, "@ClaseEmpresa", DbType.String, entity.ClaseEmpresa);
	
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
	
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
	
			database.AddInParameter(commandWrapper, "@Empresa", DbType.String, entity.Empresa);
	
			database.AddInParameter(commandWrapper, "@IdTipoEmpresa", DbType.String, entity.IdTipoEmpresa);
	
			database.AddInParameter(commandWrapper, "@IdClaseEmpresa", DbType.String, entity.IdClaseEmpresa);
	
			database.AddInParameter(commandWrapper, "@Actividad", DbType.String, entity.Actividad);
	
			database.AddInParameter(commandWrapper, "@NumTrabajadores", DbType.Int32, entity.NumTrabajadores);
	
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
	
			database.AddInParameter(commandWrapper, "@IdSector", DbType.String, entity.IdSector);
	
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
	
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
	
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
	
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
	
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
	
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
	
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
	
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
	
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
	
			database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, entity.Telefono2);
	
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
	
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
	
			database.AddInParameter(commandWrapper, "@Web", DbType.String, entity.Web);
	
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, entity.IdGrupoEmpresarial);
	
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
	
			database.AddInParameter(commandWrapper, "@BaseDeDatos", DbType.String, entity.BaseDeDatos);
	
			// @IdSysEmpresa carries the current key value, which may differ from the original one
			// bound next.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
	
			// @OriginalIdSysEmpresa carries the key as last loaded or saved, while @IdSysEmpresa
			// carries the current one. For example, a row loaded with key 10 and changed to 12
			// sends 10 and 12.
			database.AddInParameter(commandWrapper, "@OriginalIdSysEmpresa", DbType.Int64, entity.OriginalIdSysEmpresa);
	
			database.AddInParameter(commandWrapper, "@EsCliente", DbType.Boolean, entity.EsCliente);
	
			database.AddInParameter(commandWrapper, "@EsProveedor", DbType.Boolean, entity.EsProveedor);
	
			database.AddInParameter(commandWrapper, "@EsRepresentante", DbType.Boolean, entity.EsRepresentante);
	
			database.AddInParameter(commandWrapper, "@EsTransportista", DbType.Boolean, entity.EsTransportista);
	
			database.AddInParameter(commandWrapper, "@EsCompetencia", DbType.Boolean, entity.EsCompetencia);
	
			// Nullable booleans get the boxing and DBNull substitution used in Insert.
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (object)entity.Bloqueado ?? DBNull.Value);
	
			database.AddInParameter(commandWrapper, "@LogoEmpresa", DbType.Binary, entity.LogoEmpresa);
	
			database.AddInParameter(commandWrapper, "@EsPropietario", DbType.Boolean, (object)entity.EsPropietario ?? DBNull.Value);
			// Same custom-field lookup as Insert. Each field is bound by its Campo name, so custom
			// columns are updated along with the fixed ones.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Empresas));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Parameter naming and typing follow exactly the rule used in Insert.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			// Holds the affected count from the branch that runs.
			int results = 0;
			// A non-null manager keeps the update inside its transaction; null runs it on the
			// database built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After the update, the original key follows the current one. In the example above,
			// both become 12 for the next save.
			entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
			// In Update, OnDataRequested fires before AcceptChanges is called, so handlers receive
			// the entity before acceptance.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();			
			// A nonzero affected count gives true and zero gives false. In both cases the entity
			// has already been synced and accepted.
			return Convert.ToBoolean(results);
		}	
		
		#endregion
		
		#region GetByIdGrupoEmpresarial

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="_idGrupoEmpresarial">Value to search for in the database.
		///<para>Specifies an id of the grupo empresarial.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdGrupoEmpresarial(System.String _idGrupoEmpresarial)
		{
			// Convenience overload. A null manager runs the query outside any transaction.
			return GetByIdGrupoEmpresarial(null, _idGrupoEmpresarial);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="_idGrupoEmpresarial">Value to search for in the database.
		///<para>Specifies an id of the grupo empresarial.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdGrupoEmpresarial(TransactionManager transactionManager, System.String _idGrupoEmpresarial)
		{
			// Runs Empresas_GetByIdGrupoEmpresarial with the group id as its only parameter and
			// returns whatever rows it yields, possibly none.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Like the other foreign-key lookups, this builds its command by procedure name and
			// reads through Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByIdGrupoEmpresarial");
			// Created before the event so handlers and Fill work on one list instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// Bound as String. A null argument is passed on to AddInParameter unchanged.
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, _idGrupoEmpresarial);
			// Raised after the parameter is bound and before execution, outside the try block.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", rows));
			IDataReader reader = null;
			try
			{
				// A non-null manager executes within its transaction; null uses the standalone
				// database.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// One entity per returned row. Zero rows leave the list empty.
				Fill(reader, rows);
				// Raised only when Fill completed without throwing.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", rows));
			}
			finally
			{
				// Closes the reader on every exit path, provided it was opened.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// The list is returned even when empty; no uniqueness check is made, unlike the
			// single-row lookups further down.
			return rows;
		}

		#endregion
		
		#region GetByIdIdioma

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="_idIdioma">Value to search for in the database.
		///<para>Se requiere que la tabla contenga al menos un idioma por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdIdioma(System.String _idIdioma)
		{
			// Delegates with a null manager, so the read runs outside any transaction.
			return GetByIdIdioma(null, _idIdioma);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="_idIdioma">Value to search for in the database.
		///<para>Se requiere que la tabla contenga al menos un idioma por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdIdioma(TransactionManager transactionManager, System.String _idIdioma)
		{
			// Runs Empresas_GetByIdIdioma with the IdIdioma value as its only parameter.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByIdIdioma");
			// Shared between the events and Fill, then returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// Bound as String, as in the other text-key lookups.
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);
			// Handlers see the bound parameter, because the event fires after AddInParameter.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", rows));
			IDataReader reader = null;
			try
			{
				// Transaction routing follows the same null test as every read here.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Maps rows by position through Fill, so this procedure must return columns in
				// Fill's order.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", rows));
			}
			finally
			{
				// The reader is closed on both success and failure once it has been opened.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// Possibly empty, never null.
			return rows;
		}

		#endregion
		
		#region GetByIdMoneda

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="_idMoneda">Value to search for in the database.
		///<para>Se requiere que la tabla contenga al menos una moneda por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdMoneda(System.String _idMoneda)
		{
			// Null manager overload; execution happens on a database created from
			// ConnectionString.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="_idMoneda">Value to search for in the database.
		///<para>Se requiere que la tabla contenga al menos una moneda por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Runs Empresas_GetByIdMoneda with the IdMoneda value as its single parameter.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByIdMoneda");
			// The list handed to both events and to Fill.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// The IdMoneda argument is bound as String.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			// Raised before execution, outside the try, so a handler exception leaves no reader
			// open.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Joins the caller's transaction when a manager is given.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Appends entities in reader order.
				Fill(reader, rows);
				// Raised with the populated list once Fill succeeds.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// Returns every matching row; the count is not checked.
			return rows;
		}

		#endregion
		
		#region GetByIdPais

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="_idPais">Value to search for in the database.
		///<para>Es requieri que la tabla contenga al menos un pais por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdPais(System.String _idPais)
		{
			// Null manager overload for the IdPais lookup.
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="_idPais">Value to search for in the database.
		///<para>Es requieri que la tabla contenga al menos un pais por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			// Runs Empresas_GetByIdPais with the IdPais value as its only parameter.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByIdPais");
			// Created before OnDataRequesting so that the event carries the list Fill will
			// populate.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// Bound as String, passed through unchanged.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Transactional branch, taken whenever transactionManager is non-null.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Positional mapping through Fill, including custom fields read by name.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			}
			finally
			{
				if (reader != null)
				{
					// Closes the reader on every exit path once it exists.
					reader.Close();
				}
				commandWrapper = null;
			}
			// Zero or more rows, never null.
			return rows;
		}

		#endregion
		
		#region GetByIdSector

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="_idSector">Value to search for in the database.
		///<para>Es requiere que la empresa tenga por defecto un Sector. Es necesario un sector por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdSector(System.String _idSector)
		{
			// Null manager overload for the IdSector lookup.
			return GetByIdSector(null, _idSector);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IGuidColumn"/> field.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction that this operation should be part of.</param> 
		/// <param name="_idSector">Value to search for in the database.
		///<para>Es requiere que la empresa tenga por defecto un Sector. Es necesario un sector por defecto.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByIdSector(TransactionManager transactionManager, System.String _idSector)
		{
			// Runs Empresas_GetByIdSector with the IdSector value as its only parameter.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByIdSector");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// The IdSector argument is bound as String.
			database.AddInParameter(commandWrapper, "@IdSector", DbType.String, _idSector);
			// Event fired with the bound command and the still-empty list.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSector", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// A supplied manager keeps the read inside its transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill turns each row into an accepted entity.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSector", rows));
			}
			finally
			{
				if (reader != null)
				{
					// Close runs in the finally, so failures in Fill do not leave the reader open.
					reader.Close();
				}
				commandWrapper = null;
			}
			// The result may hold any number of rows.
			return rows;
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	<para>Gets a row from the DataSource based on its primary key.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		///  <remarks>
		///		<para>Operation Filters: Filter Clause parameter(s) within the passed object.</para>
		///	</remarks>
		/// <returns><see cref="Empresas"/> class object.</returns>
		public override Obvobex.Altrix.Model.Empresas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EmpresasKey key)
		{
			// Delegates to GetByIdSysEmpresa, so a missing key yields null and more than one
			// matching row throws DataException, rather than returning a list. key must be
			// non-null.
			return GetByIdSysEmpresa(transactionManager, key.IdSysEmpresa );
		}

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <see cref="IUniqueIndex"/> field.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name='_cIFDNI'>Value to search for in the database.
		///<para>Puede ser el NIF o CIF de la empresa.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true </para>
		///	</remarks>
		/// <returns><see cref="TList{Empresas}"/> class that is filled with the data taken from the DataSource.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> GetByCIFDNI(TransactionManager transactionManager, System.String _cIFDNI)
		{
			// Although it looks up a single CIFDNI value, this method returns a list and never
			// checks the count, so zero, one or several rows come back as found.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Empresas_GetByCIFDNI is the command, with CIFDNI as its only parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByCIFDNI");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// The CIFDNI argument is bound as String.
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, _cIFDNI);
			// Raised after binding and before execution.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCIFDNI", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// A non-null manager runs the read inside its transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Appends the matches in reader order.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCIFDNI", rows));
			}
			finally
			{
				if (reader != null)
				{
					// The reader is closed in the finally.
					reader.Close();
				}
				commandWrapper = null;
			}
			// A list rather than a single entity, even for one match.
			return rows;
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique index on ClaseEmpresa and IdEmpresa.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name="_claseEmpresa">Value to search for in the database.
		///<para>Es el código del terminal que genera el registro de empresa en la base de datos.</para></param>
		/// <param name="_idEmpresa">Value to search for in the database.
		///<para>Es el código correspondiente de a la empresa en su terminal origen.</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true</para> 
		///	</remarks>
		/// <returns>Returns <see cref="Empresas"/> class object.</returns>
		public Obvobex.Altrix.Model.Empresas GetByClaseEmpresaIdEmpresa(TransactionManager transactionManager, System.String _claseEmpresa, System.String _idEmpresa)
		{
			// Looks up by the pair of ClaseEmpresa and IdEmpresa and then insists on at most one
			// result.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Empresas_GetByClaseEmpresaIdEmpresa receives both parts of the pair.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByClaseEmpresaIdEmpresa");
			// Rows are first collected into a list so the count can be checked after the reader
			// closes.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// Both values are bound as String, and both are sent even when one is null.
			database.AddInParameter(commandWrapper, "@ClaseEmpresa", DbType.String, _claseEmpresa);
			
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, _idEmpresa);
			// Raised once both parameters are bound.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByClaseEmpresaIdEmpresa", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Same transaction routing as the other reads.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill may add several rows; the check below decides what to make of them.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByClaseEmpresaIdEmpresa", rows));
			}
			finally
			{
				if (reader != null)
				{
					// Closed before the count is examined, so the reader is released even when the
					// method then throws.
					reader.Close();
				}
				commandWrapper = null;
			}
			// Exactly one row returns that entity. For example, a pair matching a single row
			// yields rows[0].
			if (rows.Count == 1) 
			{
				return rows[0];
			} 
			else if(rows.Count  == 0) 
			{
				return null;
			} 
			else 
			{
				// Two or more rows mean the pair did not identify a single row, so a DataException
				// is thrown rather than one match being picked arbitrarily.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the PK_Empresas_2000524170 index.<see cref="GetByIdSysEmpresa"/> key.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param> 
		/// <param name="_idSysEmpresa">Value to search for in the database.
		///<para>Identificador unico de la tabla</para></param>
		///  <remarks>
		///		<para>Operation Filters: By virtue of passing in the param given the filter is set to true</para>
		///	</remarks>
		/// <returns>Returns <see cref="Empresas"/> class object.</returns>
		public Obvobex.Altrix.Model.Empresas GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64 _idSysEmpresa)
		{
			// The primary-key lookup. Get also routes through it.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Empresas_GetByIdSysEmpresa takes the key as its only parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empresas_GetByIdSysEmpresa");
			// Collected into a list first so the row count can be checked afterwards.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empresas>();
			
			// Bound as Int64, matching the key's type in Fill and Delete.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			// Raised after binding and before execution.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// A supplied manager keeps the read inside its transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill builds the entity, with OriginalIdSysEmpresa already set to the key that
				// was read.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				if (reader != null)
				{
					// The reader is released before the count check.
					reader.Close();
				}
				commandWrapper = null;
			}
			// One row returns the entity. For example, a lookup of key 5 that matches one row
			// returns that row's entity.
			if (rows.Count == 1) 
			{
				return rows[0];
			} 
			else if(rows.Count  == 0) 
			{
				// No matching row returns null.
				return null;
			} 
			else 
			{
				// More than one row for the key throws DataException rather than returning one of
				// them.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;Empresas&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">The collection to fill.</param>		
		public static Obvobex.Altrix.Model.TList<Empresas> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Empresas> rows)
		{
			// Fetched once per call rather than once per row, so every entity in this result uses
			// the same custom-field list.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Empresas));
			// List-changed notifications are switched off while rows are appended and switched
			// back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			
			// Each Read advances one row. false ends the loop, immediately for an empty result.
			while (reader.Read())
			{
			
				// Every row yields a new entity; existing entities are never reused here.
				Obvobex.Altrix.Model.Empresas entity = new Obvobex.Altrix.Model.Empresas();
				// Entity events are suppressed while values are assigned, and re-enabled only
				// after AcceptChanges.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position, so the result set must list them in exactly this
				// order, from index 0 ClaseEmpresa to index 34 EsPropietario. Index 0 has no
				// DBNull check, so a NULL there throws InvalidCastException.
				entity.ClaseEmpresa = (System.String)reader[0];
				// IdEmpresa at index 1 is also required and is cast without a check.
				entity.IdEmpresa = (System.String)reader[1];
				// Nullable text columns test IsDBNull first, so a database NULL becomes a null
				// string instead of failing the cast.
				entity.CIFDNI = reader.IsDBNull(2) ? null : (System.String)reader[2];
				entity.Empresa = reader.IsDBNull(3) ? null : (System.String)reader[3];
				entity.IdTipoEmpresa = reader.IsDBNull(4) ? null : (System.String)reader[4];
				entity.IdClaseEmpresa = reader.IsDBNull(5) ? null : (System.String)reader[5];
				entity.Actividad = reader.IsDBNull(6) ? null : (System.String)reader[6];
				// NumTrabajadores at index 7 is read without a null check and cast straight to
				// Int32.
				entity.NumTrabajadores = (System.Int32)reader[7];
				entity.IdIdioma = reader.IsDBNull(8) ? null : (System.String)reader[8];
				entity.IdSector = reader.IsDBNull(9) ? null : (System.String)reader[9];
				entity.Observaciones = reader.IsDBNull(10) ? null : (System.String)reader[10];
				entity.RazonSocial = reader.IsDBNull(11) ? null : (System.String)reader[11];
				entity.Direccion = reader.IsDBNull(12) ? null : (System.String)reader[12];
				entity.CodigoPostal = reader.IsDBNull(13) ? null : (System.String)reader[13];
				entity.Municipio = reader.IsDBNull(14) ? null : (System.String)reader[14];
				entity.IdMoneda = reader.IsDBNull(15) ? null : (System.String)reader[15];
				entity.Provincia = reader.IsDBNull(16) ? null : (System.String)reader[16];
				entity.IdPais = reader.IsDBNull(17) ? null : (System.String)reader[17];
				entity.Telefono = reader.IsDBNull(18) ? null : (System.String)reader[18];
				entity.Telefono2 = reader.IsDBNull(19) ? null : (System.String)reader[19];
				entity.FAX = reader.IsDBNull(20) ? null : (System.String)reader[20];
				entity.EMail = reader.IsDBNull(21) ? null : (System.String)reader[21];
				entity.Web = reader.IsDBNull(22) ? null : (System.String)reader[22];
				entity.IdGrupoEmpresarial = reader.IsDBNull(23) ? null : (System.String)reader[23];
				entity.IdRegion = reader.IsDBNull(24) ? null : (System.String)reader[24];
				entity.BaseDeDatos = reader.IsDBNull(25) ? null : (System.String)reader[25];
				// IdSysEmpresa at index 26 is cast to Int64.
				entity.IdSysEmpresa = (System.Int64)reader[26];
				// Copying the key into OriginalIdSysEmpresa means an Update of an unchanged entity
				// sends the same value for both key parameters.
				entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
				// Indexes 27 to 31 are the five required flags, cast directly to bool.
				entity.EsCliente = (System.Boolean)reader[27];
				entity.EsProveedor = (System.Boolean)reader[28];
				entity.EsRepresentante = (System.Boolean)reader[29];
				entity.EsTransportista = (System.Boolean)reader[30];
				entity.EsCompetencia = (System.Boolean)reader[31];
				// DBNull at index 32 becomes a null bool?; any stored value is unboxed through
				// bool?.
				entity.Bloqueado = reader.IsDBNull(32) ? null : (System.Boolean?)reader[32];
				// A NULL logo becomes a null array rather than an empty one.
				entity.LogoEmpresa = reader.IsDBNull(33) ? null : (System.Byte[])reader[33];
				// EsPropietario at index 34 follows the same nullable rule as Bloqueado.
				entity.EsPropietario = reader.IsDBNull(34) ? null : (System.Boolean?)reader[34];
				// Skipped when there are no custom fields, leaving CustomFields untouched.
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						// Custom fields are read by name through GetOrdinal, so each one must be
						// present as a column; a missing name makes GetOrdinal throw
						// IndexOutOfRangeException. The raw value, including DBNull, is stored
						// unchanged.
						entity.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges is called once all values are set, the same step Insert and Update
				// take after saving.
				entity.AcceptChanges();
				// Events come back on only after acceptance, so the loading assignments above stay
				// silent.
				entity.SuppressEntityEvents = false;
			
				// Entities are appended in reader order.
				rows.Add(entity);
			}
			
			// Notifications are restored once every row has been added.
			rows.RaiseListChangedEvents = true;
			// The list passed in is returned, so callers may use either reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Empresas"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to fill the entity from.</param>
		/// <param name="entity"><see cref="Empresas"/> object to refresh from the <see cref="IDataReader"/>.</param>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Empresas entity)
		{
			// Reads at most one row. With an empty reader the method returns and the entity keeps
			// its current values, and any rows after the first are left unread.
			if (!reader.Read()) return;
			
			// Same positional layout as Fill, from index 0 to 34. Entity events are not suppressed
			// here, and only the fixed columns are copied.
			entity.ClaseEmpresa = (System.String)reader[0];
			entity.IdEmpresa = (System.String)reader[1];
			// Nullable columns use the same IsDBNull test as Fill.
			entity.CIFDNI = reader.IsDBNull(2) ? null : (System.String)reader[2];
			entity.Empresa = reader.IsDBNull(3) ? null : (System.String)reader[3];
			entity.IdTipoEmpresa = reader.IsDBNull(4) ? null : (System.String)reader[4];
			entity.IdClaseEmpresa = reader.IsDBNull(5) ? null : (System.String)reader[5];
			entity.Actividad = reader.IsDBNull(6) ? null : (System.String)reader[6];
			// Required Int32 cast without a null check.
			entity.NumTrabajadores = (System.Int32)reader[7];
			entity.IdIdioma = reader.IsDBNull(8) ? null : (System.String)reader[8];
			entity.IdSector = reader.IsDBNull(9) ? null : (System.String)reader[9];
			entity.Observaciones = reader.IsDBNull(10) ? null : (System.String)reader[10];
			entity.RazonSocial = reader.IsDBNull(11) ? null : (System.String)reader[11];
			entity.Direccion = reader.IsDBNull(12) ? null : (System.String)reader[12];
			entity.CodigoPostal = reader.IsDBNull(13) ? null : (System.String)reader[13];
			entity.Municipio = reader.IsDBNull(14) ? null : (System.String)reader[14];
			entity.IdMoneda = reader.IsDBNull(15) ? null : (System.String)reader[15];
			entity.Provincia = reader.IsDBNull(16) ? null : (System.String)reader[16];
			entity.IdPais = reader.IsDBNull(17) ? null : (System.String)reader[17];
			entity.Telefono = reader.IsDBNull(18) ? null : (System.String)reader[18];
			entity.Telefono2 = reader.IsDBNull(19) ? null : (System.String)reader[19];
			entity.FAX = reader.IsDBNull(20) ? null : (System.String)reader[20];
			entity.EMail = reader.IsDBNull(21) ? null : (System.String)reader[21];
			entity.Web = reader.IsDBNull(22) ? null : (System.String)reader[22];
			entity.IdGrupoEmpresarial = reader.IsDBNull(23) ? null : (System.String)reader[23];
			entity.IdRegion = reader.IsDBNull(24) ? null : (System.String)reader[24];
			entity.BaseDeDatos = reader.IsDBNull(25) ? null : (System.String)reader[25];
			// The key is taken from index 26.
			entity.IdSysEmpresa = (System.Int64)reader[26];
			// The original key is read by column name rather than by index, so the result set must
			// also expose a column named IdSysEmpresa.
			entity.OriginalIdSysEmpresa = (System.Int64)reader["IdSysEmpresa"];
			entity.EsCliente = (System.Boolean)reader[27];
			entity.EsProveedor = (System.Boolean)reader[28];
			entity.EsRepresentante = (System.Boolean)reader[29];
			entity.EsTransportista = (System.Boolean)reader[30];
			entity.EsCompetencia = (System.Boolean)reader[31];
			// Nullable booleans map DBNull to null, as in Fill.
			entity.Bloqueado = reader.IsDBNull(32) ? null : (System.Boolean?)reader[32];
			entity.LogoEmpresa = reader.IsDBNull(33) ? null : (System.Byte[])reader[33];
			entity.EsPropietario = reader.IsDBNull(34) ? null : (System.Boolean?)reader[34];
			// AcceptChanges follows the copy, as in Fill.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Empresas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to fill the entity from.</param>
		/// <param name="entity"><see cref="Empresas"/> object to refresh from the <see cref="DataSet"/>.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Empresas entity)
		{
			// Uses only the first row of the first table. The DataSet must hold at least one table
			// with at least one row, otherwise the indexers throw; any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the table does not matter, unlike
			// in the reader-based methods.
			entity.ClaseEmpresa = (System.String)dataRow["ClaseEmpresa"];
			entity.IdEmpresa = (System.String)dataRow["IdEmpresa"];
			// Convert.IsDBNull guards each nullable column, so a DBNull CIFDNI becomes null.
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? null : (System.String)dataRow["CIFDNI"];
			entity.Empresa = Convert.IsDBNull(dataRow["Empresa"]) ? null : (System.String)dataRow["Empresa"];
			entity.IdTipoEmpresa = Convert.IsDBNull(dataRow["IdTipoEmpresa"]) ? null : (System.String)dataRow["IdTipoEmpresa"];
			entity.IdClaseEmpresa = Convert.IsDBNull(dataRow["IdClaseEmpresa"]) ? null : (System.String)dataRow["IdClaseEmpresa"];
			entity.Actividad = Convert.IsDBNull(dataRow["Actividad"]) ? null : (System.String)dataRow["Actividad"];
			// Required column cast directly, with no DBNull check.
			entity.NumTrabajadores = (System.Int32)dataRow["NumTrabajadores"];
			entity.IdIdioma = Convert.IsDBNull(dataRow["IdIdioma"]) ? null : (System.String)dataRow["IdIdioma"];
			entity.IdSector = Convert.IsDBNull(dataRow["IdSector"]) ? null : (System.String)dataRow["IdSector"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? null : (System.String)dataRow["RazonSocial"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String)dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String)dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? null : (System.String)dataRow["Telefono"];
			entity.Telefono2 = Convert.IsDBNull(dataRow["Telefono2"]) ? null : (System.String)dataRow["Telefono2"];
			entity.FAX = Convert.IsDBNull(dataRow["FAX"]) ? null : (System.String)dataRow["FAX"];
			entity.EMail = Convert.IsDBNull(dataRow["EMail"]) ? null : (System.String)dataRow["EMail"];
			entity.Web = Convert.IsDBNull(dataRow["Web"]) ? null : (System.String)dataRow["Web"];
			entity.IdGrupoEmpresarial = Convert.IsDBNull(dataRow["IdGrupoEmpresarial"]) ? null : (System.String)dataRow["IdGrupoEmpresarial"];
			entity.IdRegion = Convert.IsDBNull(dataRow["IdRegion"]) ? null : (System.String)dataRow["IdRegion"];
			entity.BaseDeDatos = Convert.IsDBNull(dataRow["BaseDeDatos"]) ? null : (System.String)dataRow["BaseDeDatos"];
			// The key and the original key below are read from the same IdSysEmpresa column, so
			// both end up equal.
			entity.IdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			entity.OriginalIdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			// The five required flags are cast directly to bool.
			entity.EsCliente = (System.Boolean)dataRow["EsCliente"];
			entity.EsProveedor = (System.Boolean)dataRow["EsProveedor"];
			entity.EsRepresentante = (System.Boolean)dataRow["EsRepresentante"];
			entity.EsTransportista = (System.Boolean)dataRow["EsTransportista"];
			entity.EsCompetencia = (System.Boolean)dataRow["EsCompetencia"];
			// A DBNull Bloqueado becomes null, and any stored value is unboxed through bool?.
			entity.Bloqueado = Convert.IsDBNull(dataRow["Bloqueado"]) ? null : (System.Boolean?)dataRow["Bloqueado"];
			// A DBNull logo becomes a null array.
			entity.LogoEmpresa = Convert.IsDBNull(dataRow["LogoEmpresa"]) ? null : (System.Byte[])dataRow["LogoEmpresa"];
			entity.EsPropietario = Convert.IsDBNull(dataRow["EsPropietario"]) ? null : (System.Boolean?)dataRow["EsPropietario"];
			// The refreshed values are accepted once all have been copied.
			entity.AcceptChanges();
		}
		
		#endregion Helper Functions
	
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the Nested Hierarchy based on the defined
		/// <see cref="DeepLoadType"/> in an override.
		///  
		/// See <see cref="DeepLoadType"/> for more information.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction this operation should be part of.</param>
		/// <param name="entity">The <see cref="Empresas"/> object to load.</param>
		/// <param name="deep">Boolean. True = load the hierarchy down to children. False = only load child keys.</param>
		/// <param name="deepLoadType">Type that defines how the load behaves.</param>
		/// <param name="childTypes">Array of types that are children of type '<see cref="Empresas"/>' that should also be loaded.</param>
		/// <param name="innerList">The deep load session.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Empresas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns at once and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			#region GrupoEmpresarialSource	
			// A parent reference is loaded only when CanDeepLoad permits the named property for
			// this deepLoadType and session, and only while the reference is still null, so a
			// reference that is already set is kept.
			if (CanDeepLoad(entity, "GrupoEmpresarial|IdGrupoEmpresarialSource", deepLoadType, innerList) 
				&& entity.IdGrupoEmpresarialSource == null)
			{
				// A null IdGrupoEmpresarial is passed as an empty string rather than null.
				entity.IdGrupoEmpresarialSource = DataRepository.GrupoEmpresarialProvider.GetByIdGrupoEmpresarial(transactionManager, entity.IdGrupoEmpresarial ?? string.Empty);
				// The load recurses into the parent only when deep is true and a parent was
				// actually found.
				if (deep && entity.IdGrupoEmpresarialSource != null)
				{
					// SkipChildren is set for the parent's own DeepLoad and cleared afterwards, so
					// the flag covers only that nested call.
					innerList.SkipChildren = true;
					DataRepository.GrupoEmpresarialProvider.DeepLoad(transactionManager, entity.IdGrupoEmpresarialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdGrupoEmpresarialSource

			#region IdiomasSource	
			// Same rule for the Idiomas reference: load only when permitted and still unset.
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) 
				&& entity.IdIdiomaSource == null)
			{
				// A null IdIdioma becomes an empty string before the lookup.
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma ?? string.Empty);
				if (deep && entity.IdIdiomaSource != null)
				{
					// The nested load is marked to skip children and then unmarked.
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdIdiomaSource

			#region MonedasSource	
			// Monedas reference, loaded under the same conditions.
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// A null IdMoneda is passed as an empty string.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdMonedaSource

			#region PaisesSource	
			// Paises reference, loaded only while IdPaisSource is null.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				// A null IdPais is passed as an empty string.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdPaisSource

			#region SectoresSource	
			// Sectores reference, last of the five parents.
			if (CanDeepLoad(entity, "Sectores|IdSectorSource", deepLoadType, innerList) 
				&& entity.IdSectorSource == null)
			{
				// A null IdSector becomes an empty string for the lookup.
				entity.IdSectorSource = DataRepository.SectoresProvider.GetByIdSector(transactionManager, entity.IdSector ?? string.Empty);
				if (deep && entity.IdSectorSource != null)
				{
					// SkipChildren is wrapped around the nested call, as for the other parents.
					innerList.SkipChildren = true;
					DataRepository.SectoresProvider.DeepLoad(transactionManager, entity.IdSectorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdSectorSource

			// Child collections are assigned right away, but their own deep loads are queued here
			// under the property name and run only after every collection has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Deep load child collections
			#region List<ReglaParametro>
			if (CanDeepLoad(entity, "List<ReglaParametro>|ReglaParametroCollection", deepLoadType, innerList))
			{
				// Assigned whenever CanDeepLoad allows, replacing any collection the entity
				// already held, unlike the parent references, which load only when null.
				entity.ReglaParametroCollection = DataRepository.ReglaParametroProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				// A collection is queued only when deep is true and it is not empty; an empty
				// collection needs no nested load.
				if (deep && entity.ReglaParametroCollection.Count > 0)
				{
					// The key is the property name, so each queued entry is distinct. The value
					// pairs a DeepLoadHandle delegate with the six arguments it will be invoked
					// with.
					deepHandles.Add("ReglaParametroCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<ReglaParametro>) DataRepository.ReglaParametroProvider.DeepLoad,
						new object[] { transactionManager, entity.ReglaParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<PrecioArticuloEmpresa>
			if (CanDeepLoad(entity, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepLoadType, innerList))
			{
				// Loaded by the company key, like most of the collections here.
				entity.PrecioArticuloEmpresaCollection = DataRepository.PrecioArticuloEmpresaProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.PrecioArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<PrecioArticuloEmpresa>) DataRepository.PrecioArticuloEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Auditoria>
			// Auditoria is loaded twice: this pass by IdEmpresaAuditada, the next by
			// IdEmpresaAuditor. Each pass uses its own property and queue key.
			if (CanDeepLoad(entity, "List<Auditoria>|AuditoriaCollectionGetByIdEmpresaAuditada", deepLoadType, innerList))
			{
				entity.AuditoriaCollectionGetByIdEmpresaAuditada = DataRepository.AuditoriaProvider.GetByIdEmpresaAuditada(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.AuditoriaCollectionGetByIdEmpresaAuditada.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdEmpresaAuditada",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Auditoria>) DataRepository.AuditoriaProvider.DeepLoad,
						new object[] { transactionManager, entity.AuditoriaCollectionGetByIdEmpresaAuditada, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Auditoria>
			// Second Auditoria collection, matched through IdEmpresaAuditor using this entity's
			// IdSysEmpresa.
			if (CanDeepLoad(entity, "List<Auditoria>|AuditoriaCollectionGetByIdEmpresaAuditor", deepLoadType, innerList))
			{
				entity.AuditoriaCollectionGetByIdEmpresaAuditor = DataRepository.AuditoriaProvider.GetByIdEmpresaAuditor(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.AuditoriaCollectionGetByIdEmpresaAuditor.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdEmpresaAuditor",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Auditoria>) DataRepository.AuditoriaProvider.DeepLoad,
						new object[] { transactionManager, entity.AuditoriaCollectionGetByIdEmpresaAuditor, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<MuestraCalidad>
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList))
			{
				// Loaded through GetByIdSysEmpresa on the MuestraCalidad provider.
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<MuestraCalidad>) DataRepository.MuestraCalidadProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SAT>
			if (CanDeepLoad(entity, "List<SAT>|SATCollection", deepLoadType, innerList))
			{
				// SAT rows loaded by the company key.
				entity.SATCollection = DataRepository.SATProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.SATCollection.Count > 0)
				{
					deepHandles.Add("SATCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<SAT>) DataRepository.SATProvider.DeepLoad,
						new object[] { transactionManager, entity.SATCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Formacion>
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollection", deepLoadType, innerList))
			{
				// FormacionCollection is filled through GetByIdEmpresaFormadora, with the entity's
				// IdSysEmpresa passed as that value.
				entity.FormacionCollection = DataRepository.FormacionProvider.GetByIdEmpresaFormadora(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.FormacionCollection.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Formacion>) DataRepository.FormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.FormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Muestra>
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList))
			{
				// Muestra rows loaded by the company key.
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.MuestraCollection.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Muestra>) DataRepository.MuestraProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SeguimientoComercial>
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollectionGetByIdEmpresaCompetencia", deepLoadType, innerList))
			{
				// The first of two SeguimientoComercial collections, matched by
				// IdEmpresaCompetencia.
				entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia = DataRepository.SeguimientoComercialProvider.GetByIdEmpresaCompetencia(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollectionGetByIdEmpresaCompetencia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<SeguimientoComercial>) DataRepository.SeguimientoComercialProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SeguimientoCampanyaEmpresa>
			if (CanDeepLoad(entity, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepLoadType, innerList))
			{
				// Loaded by the company key.
				entity.SeguimientoCampanyaEmpresaCollection = DataRepository.SeguimientoCampanyaEmpresaProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.SeguimientoCampanyaEmpresaCollection.Count > 0)
				{
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<SeguimientoCampanyaEmpresa>) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineasOfertas>
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList))
			{
				// LineasOfertas are matched through IdEmpresaCompetencia, not IdSysEmpresa.
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdEmpresaCompetencia(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineasOfertas>) DataRepository.LineasOfertasProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Usuarios>
			if (CanDeepLoad(entity, "List<Usuarios>|UsuariosCollection", deepLoadType, innerList))
			{
				// Usuarios loaded by the company key.
				entity.UsuariosCollection = DataRepository.UsuariosProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.UsuariosCollection.Count > 0)
				{
					deepHandles.Add("UsuariosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Usuarios>) DataRepository.UsuariosProvider.DeepLoad,
						new object[] { transactionManager, entity.UsuariosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<VisitaContacto>
			if (CanDeepLoad(entity, "List<VisitaContacto>|VisitaContactoCollection", deepLoadType, innerList))
			{
				// VisitaContacto rows loaded by the company key.
				entity.VisitaContactoCollection = DataRepository.VisitaContactoProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.VisitaContactoCollection.Count > 0)
				{
					deepHandles.Add("VisitaContactoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<VisitaContacto>) DataRepository.VisitaContactoProvider.DeepLoad,
						new object[] { transactionManager, entity.VisitaContactoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Domicilios>
			if (CanDeepLoad(entity, "List<Domicilios>|DomiciliosCollection", deepLoadType, innerList))
			{
				// Domicilios loaded by the company key.
				entity.DomiciliosCollection = DataRepository.DomiciliosProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.DomiciliosCollection.Count > 0)
				{
					deepHandles.Add("DomiciliosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Domicilios>) DataRepository.DomiciliosProvider.DeepLoad,
						new object[] { transactionManager, entity.DomiciliosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SeguimientoComercial>
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollectionGetByIdSysEmpresa", deepLoadType, innerList))
			{
				// The second SeguimientoComercial collection, this time matched by IdSysEmpresa,
				// and queued under its own key.
				entity.SeguimientoComercialCollectionGetByIdSysEmpresa = DataRepository.SeguimientoComercialProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.SeguimientoComercialCollectionGetByIdSysEmpresa.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollectionGetByIdSysEmpresa",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<SeguimientoComercial>) DataRepository.SeguimientoComercialProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoComercialCollectionGetByIdSysEmpresa, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Contactos>
			if (CanDeepLoad(entity, "List<Contactos>|ContactosCollection", deepLoadType, innerList))
			{
				// Contactos loaded by the company key.
				entity.ContactosCollection = DataRepository.ContactosProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.ContactosCollection.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Contactos>) DataRepository.ContactosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContactosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Estimacion>
			if (CanDeepLoad(entity, "List<Estimacion>|EstimacionCollection", deepLoadType, innerList))
			{
				// Estimacion rows loaded by the company key.
				entity.EstimacionCollection = DataRepository.EstimacionProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.EstimacionCollection.Count > 0)
				{
					deepHandles.Add("EstimacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Estimacion>) DataRepository.EstimacionProvider.DeepLoad,
						new object[] { transactionManager, entity.EstimacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Tarifa>
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList))
			{
				// Tarifa rows loaded by the company key.
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.TarifaCollection.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Tarifa>) DataRepository.TarifaProvider.DeepLoad,
						new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParteOTM>
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				// ParteOTM rows loaded by the company key.
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ArticuloEmpresaCollection
	        if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepLoadType, innerList))
            {
			    // ArticuloEmpresa rows loaded by the company key.
			    entity.ArticuloEmpresaCollection = DataRepository.ArticuloEmpresaProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.ArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<ArticuloEmpresa>) DataRepository.ArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
		
	        #region List<GastoEmpleado>
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList))
			{
				// GastoEmpleado rows loaded by the company key.
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<GastoEmpleado>) DataRepository.GastoEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
		
			#region RestriccionArticuloEmpresaCollection
	        if (CanDeepLoad(entity, "List<RestriccionArticuloEmpresa>|RestriccionArticuloEmpresaCollection", deepLoadType, innerList))
            {
			    // RestriccionArticuloEmpresa rows loaded by the company key.
			    entity.RestriccionArticuloEmpresaCollection = DataRepository.RestriccionArticuloEmpresaProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.RestriccionArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("RestriccionArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<RestriccionArticuloEmpresa>) DataRepository.RestriccionArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.RestriccionArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaMailing>
			if (CanDeepLoad(entity, "List<LineaMailing>|LineaMailingCollection", deepLoadType, innerList))
			{
				// LineaMailing rows loaded by the company key.
				entity.LineaMailingCollection = DataRepository.LineaMailingProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.LineaMailingCollection.Count > 0)
				{
					deepHandles.Add("LineaMailingCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaMailing>) DataRepository.LineaMailingProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaMailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

	        #region DocumentoOfficeEmpresaCollection
	        if (CanDeepLoad(entity, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepLoadType, innerList))
            {
			    // DocumentoOfficeEmpresa rows, the last collection to be queued.
			    entity.DocumentoOfficeEmpresaCollection = DataRepository.DocumentoOfficeEmpresaProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.DocumentoOfficeEmpresaCollection.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<DocumentoOfficeEmpresa>) DataRepository.DocumentoOfficeEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
		
			// Run the queued deep loads of the child collections.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke unpacks the stored object array into the call's arguments. Each
				// provider receives the same transaction manager and the same DeepSession passed
				// to this call.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Empresas object with criteria based of the child 
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Empresas instance</param>
		/// <param name="deepSaveType">Behaves the same as DeepLoadType.</param>
		/// <param name="childTypes">Array of types that are children of type '<see cref="Empresas"/>' that should also be saved.</param>
		/// <param name="innerList">The deep save session.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Empresas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false at once. Any non-null entity ends with true, because the
			// method reports no failure of its own.
			if (entity == null)
			{
				return false;
			}

			#region GrupoEmpresarialSource
			// Parents are saved before the entity, so their keys exist by the time the entity is
			// written.
			if (CanDeepSave(entity, "GrupoEmpresarial|IdGrupoEmpresarialSource", deepSaveType, innerList) 
				&& entity.IdGrupoEmpresarialSource != null)
			{
				DataRepository.GrupoEmpresarialProvider.Save(transactionManager, entity.IdGrupoEmpresarialSource);
				// The saved parent's key is copied back onto the foreign key; for example,
				// IdGrupoEmpresarial takes IdGrupoEmpresarialSource.IdGrupoEmpresarial after the
				// save.
				entity.IdGrupoEmpresarial = entity.IdGrupoEmpresarialSource.IdGrupoEmpresarial;
			}
			#endregion

			#region IdiomasSource
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) 
				&& entity.IdIdiomaSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				// The language key is refreshed from the saved parent.
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion

			#region MonedasSource
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				// The currency key is refreshed from the saved parent.
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion

			#region PaisesSource
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// The country key is refreshed from the saved parent.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion

			#region SectoresSource
			if (CanDeepSave(entity, "Sectores|IdSectorSource", deepSaveType, innerList) 
				&& entity.IdSectorSource != null)
			{
				DataRepository.SectoresProvider.Save(transactionManager, entity.IdSectorSource);
				// The sector key is refreshed from the saved parent, the last one before the
				// entity is written.
				entity.IdSector = entity.IdSectorSource.IdSector;
			}
			#endregion

			// Save the entity itself first unless it is being deleted.
			if (!entity.IsDeleted)
			{
				// Writing the entity before the children lets each child below take
				// entity.IdSysEmpresa as its foreign key.
				this.Save(transactionManager, entity);
			}

			// Child saves are queued by property name and run only after every foreign key has
			// been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<ReglaParametro>
			// Here CanDeepSave receives the collection itself rather than the entity, together
			// with the property name.
			if (CanDeepSave(entity.ReglaParametroCollection, "List<ReglaParametro>|ReglaParametroCollection", deepSaveType, innerList))
			{
				foreach (ReglaParametro child in entity.ReglaParametroCollection)
				{
					// A child with its own IdSysEmpresaSource keeps that parent's key; otherwise
					// it is attached to this entity. For example, a child whose source is company
					// 7 keeps 7 even inside company 3's collection.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				// Queued when the collection still holds items or has DeletedItems, so a
				// collection emptied by removals still gets its deletions saved.
				if (entity.ReglaParametroCollection.Count > 0 || entity.ReglaParametroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ReglaParametroCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<ReglaParametro>) DataRepository.ReglaParametroProvider.DeepSave,
						new object[] { transactionManager, entity.ReglaParametroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<PrecioArticuloEmpresa>
			if (CanDeepSave(entity.PrecioArticuloEmpresaCollection, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepSaveType, innerList))
			{
				foreach (PrecioArticuloEmpresa child in entity.PrecioArticuloEmpresaCollection)
				{
					// Same key rule: the child's own source wins over this entity.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.PrecioArticuloEmpresaCollection.Count > 0 || entity.PrecioArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<PrecioArticuloEmpresa>) DataRepository.PrecioArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Auditoria>
			if (CanDeepSave(entity.AuditoriaCollectionGetByIdEmpresaAuditada, "List<Auditoria>|AuditoriaCollectionGetByIdEmpresaAuditada", deepSaveType, innerList))
			{
				foreach (Auditoria child in entity.AuditoriaCollectionGetByIdEmpresaAuditada)
				{
					// The Auditoria children use IdEmpresaAuditada as their foreign key and prefer
					// their own IdEmpresaAuditadaSource.
					if (child.IdEmpresaAuditadaSource != null)
					{
						child.IdEmpresaAuditada = child.IdEmpresaAuditadaSource.IdSysEmpresa;
					}
					else
					{
						child.IdEmpresaAuditada = entity.IdSysEmpresa;
					}
				}

				if (entity.AuditoriaCollectionGetByIdEmpresaAuditada.Count > 0 || entity.AuditoriaCollectionGetByIdEmpresaAuditada.DeletedItems.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdEmpresaAuditada",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Auditoria>) DataRepository.AuditoriaProvider.DeepSave,
						new object[] { transactionManager, entity.AuditoriaCollectionGetByIdEmpresaAuditada, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Auditoria>
			if (CanDeepSave(entity.AuditoriaCollectionGetByIdEmpresaAuditor, "List<Auditoria>|AuditoriaCollectionGetByIdEmpresaAuditor", deepSaveType, innerList))
			{
				foreach (Auditoria child in entity.AuditoriaCollectionGetByIdEmpresaAuditor)
				{
					// For the auditor collection the foreign key is IdEmpresaAuditor, taken from
					// IdEmpresaAuditorSource when set.
					if (child.IdEmpresaAuditorSource != null)
					{
						child.IdEmpresaAuditor = child.IdEmpresaAuditorSource.IdSysEmpresa;
					}
					else
					{
						child.IdEmpresaAuditor = entity.IdSysEmpresa;
					}
				}

				if (entity.AuditoriaCollectionGetByIdEmpresaAuditor.Count > 0 || entity.AuditoriaCollectionGetByIdEmpresaAuditor.DeletedItems.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdEmpresaAuditor",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Auditoria>) DataRepository.AuditoriaProvider.DeepSave,
						new object[] { transactionManager, entity.AuditoriaCollectionGetByIdEmpresaAuditor, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<MuestraCalidad>
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList))
			{
				foreach (MuestraCalidad child in entity.MuestraCalidadCollection)
				{
					// MuestraCalidad children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<MuestraCalidad>) DataRepository.MuestraCalidadProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SAT>
			if (CanDeepSave(entity.SATCollection, "List<SAT>|SATCollection", deepSaveType, innerList))
			{
				foreach (SAT child in entity.SATCollection)
				{
					// SAT children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.SATCollection.Count > 0 || entity.SATCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SATCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<SAT>) DataRepository.SATProvider.DeepSave,
						new object[] { transactionManager, entity.SATCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Formacion>
			if (CanDeepSave(entity.FormacionCollection, "List<Formacion>|FormacionCollection", deepSaveType, innerList))
			{
				foreach (Formacion child in entity.FormacionCollection)
				{
					// Formacion children carry IdEmpresaFormadora, filled from
					// IdEmpresaFormadoraSource or else from this entity's key.
					if (child.IdEmpresaFormadoraSource != null)
					{
						child.IdEmpresaFormadora = child.IdEmpresaFormadoraSource.IdSysEmpresa;
					}
					else
					{
						child.IdEmpresaFormadora = entity.IdSysEmpresa;
					}
				}

				if (entity.FormacionCollection.Count > 0 || entity.FormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Formacion>) DataRepository.FormacionProvider.DeepSave,
						new object[] { transactionManager, entity.FormacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Muestra>
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList))
			{
				foreach (Muestra child in entity.MuestraCollection)
				{
					// Muestra children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Muestra>) DataRepository.MuestraProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SeguimientoComercial>
			if (CanDeepSave(entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia, "List<SeguimientoComercial>|SeguimientoComercialCollectionGetByIdEmpresaCompetencia", deepSaveType, innerList))
			{
				foreach (SeguimientoComercial child in entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia)
				{
					// In this collection, SeguimientoComercial children get IdEmpresaCompetencia
					// rather than IdSysEmpresa.
					if (child.IdEmpresaCompetenciaSource != null)
					{
						child.IdEmpresaCompetencia = child.IdEmpresaCompetenciaSource.IdSysEmpresa;
					}
					else
					{
						child.IdEmpresaCompetencia = entity.IdSysEmpresa;
					}
				}

				if (entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia.Count > 0 || entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollectionGetByIdEmpresaCompetencia",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<SeguimientoComercial>) DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollectionGetByIdEmpresaCompetencia, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SeguimientoCampanyaEmpresa>
			if (CanDeepSave(entity.SeguimientoCampanyaEmpresaCollection, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepSaveType, innerList))
			{
				foreach (SeguimientoCampanyaEmpresa child in entity.SeguimientoCampanyaEmpresaCollection)
				{
					// SeguimientoCampanyaEmpresa children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.SeguimientoCampanyaEmpresaCollection.Count > 0 || entity.SeguimientoCampanyaEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<SeguimientoCampanyaEmpresa>) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineasOfertas>
			if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList))
			{
				foreach (LineasOfertas child in entity.LineasOfertasCollection)
				{
					// LineasOfertas children take IdEmpresaCompetencia from their own source when
					// present.
					if (child.IdEmpresaCompetenciaSource != null)
					{
						child.IdEmpresaCompetencia = child.IdEmpresaCompetenciaSource.IdSysEmpresa;
					}
					else
					{
						child.IdEmpresaCompetencia = entity.IdSysEmpresa;
					}
				}

				if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineasOfertas>) DataRepository.LineasOfertasProvider.DeepSave,
						new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Usuarios>
			if (CanDeepSave(entity.UsuariosCollection, "List<Usuarios>|UsuariosCollection", deepSaveType, innerList))
			{
				foreach (Usuarios child in entity.UsuariosCollection)
				{
					// Usuarios children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.UsuariosCollection.Count > 0 || entity.UsuariosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("UsuariosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Usuarios>) DataRepository.UsuariosProvider.DeepSave,
						new object[] { transactionManager, entity.UsuariosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<VisitaContacto>
			if (CanDeepSave(entity.VisitaContactoCollection, "List<VisitaContacto>|VisitaContactoCollection", deepSaveType, innerList))
			{
				foreach (VisitaContacto child in entity.VisitaContactoCollection)
				{
					// VisitaContacto children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.VisitaContactoCollection.Count > 0 || entity.VisitaContactoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("VisitaContactoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<VisitaContacto>) DataRepository.VisitaContactoProvider.DeepSave,
						new object[] { transactionManager, entity.VisitaContactoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Domicilios>
			if (CanDeepSave(entity.DomiciliosCollection, "List<Domicilios>|DomiciliosCollection", deepSaveType, innerList))
			{
				foreach (Domicilios child in entity.DomiciliosCollection)
				{
					// Domicilios children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.DomiciliosCollection.Count > 0 || entity.DomiciliosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DomiciliosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Domicilios>) DataRepository.DomiciliosProvider.DeepSave,
						new object[] { transactionManager, entity.DomiciliosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SeguimientoComercial>
			if (CanDeepSave(entity.SeguimientoComercialCollectionGetByIdSysEmpresa, "List<SeguimientoComercial>|SeguimientoComercialCollectionGetByIdSysEmpresa", deepSaveType, innerList))
			{
				foreach (SeguimientoComercial child in entity.SeguimientoComercialCollectionGetByIdSysEmpresa)
				{
					// The second SeguimientoComercial collection sets IdSysEmpresa, unlike the
					// first, which sets IdEmpresaCompetencia.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.SeguimientoComercialCollectionGetByIdSysEmpresa.Count > 0 || entity.SeguimientoComercialCollectionGetByIdSysEmpresa.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollectionGetByIdSysEmpresa",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<SeguimientoComercial>) DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollectionGetByIdSysEmpresa, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Contactos>
			if (CanDeepSave(entity.ContactosCollection, "List<Contactos>|ContactosCollection", deepSaveType, innerList))
			{
				foreach (Contactos child in entity.ContactosCollection)
				{
					// Contactos children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.ContactosCollection.Count > 0 || entity.ContactosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Contactos>) DataRepository.ContactosProvider.DeepSave,
						new object[] { transactionManager, entity.ContactosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Estimacion>
			if (CanDeepSave(entity.EstimacionCollection, "List<Estimacion>|EstimacionCollection", deepSaveType, innerList))
			{
				foreach (Estimacion child in entity.EstimacionCollection)
				{
					// Estimacion children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.EstimacionCollection.Count > 0 || entity.EstimacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EstimacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Estimacion>) DataRepository.EstimacionProvider.DeepSave,
						new object[] { transactionManager, entity.EstimacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Tarifa>
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList))
			{
				foreach (Tarifa child in entity.TarifaCollection)
				{
					// Tarifa children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Tarifa>) DataRepository.TarifaProvider.DeepSave,
						new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParteOTM>
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach (ParteOTM child in entity.ParteOTMCollection)
				{
					// ParteOTM children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<ParteOTM>) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ArticuloEmpresa>
			if (CanDeepSave(entity.ArticuloEmpresaCollection, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepSaveType, innerList))
			{
				foreach (ArticuloEmpresa child in entity.ArticuloEmpresaCollection)
				{
					// ArticuloEmpresa children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.ArticuloEmpresaCollection.Count > 0 || entity.ArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<ArticuloEmpresa>) DataRepository.ArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GastoEmpleado>
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList))
			{
				foreach (GastoEmpleado child in entity.GastoEmpleadoCollection)
				{
					// GastoEmpleado children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<GastoEmpleado>) DataRepository.GastoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<RestriccionArticuloEmpresa>
			if (CanDeepSave(entity.RestriccionArticuloEmpresaCollection, "List<RestriccionArticuloEmpresa>|RestriccionArticuloEmpresaCollection", deepSaveType, innerList))
			{
				foreach (RestriccionArticuloEmpresa child in entity.RestriccionArticuloEmpresaCollection)
				{
					// RestriccionArticuloEmpresa children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.RestriccionArticuloEmpresaCollection.Count > 0 || entity.RestriccionArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RestriccionArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<RestriccionArticuloEmpresa>) DataRepository.RestriccionArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.RestriccionArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaMailing>
			if (CanDeepSave(entity.LineaMailingCollection, "List<LineaMailing>|LineaMailingCollection", deepSaveType, innerList))
			{
				foreach (LineaMailing child in entity.LineaMailingCollection)
				{
					// LineaMailing children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				if (entity.LineaMailingCollection.Count > 0 || entity.LineaMailingCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaMailingCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaMailing>) DataRepository.LineaMailingProvider.DeepSave,
						new object[] { transactionManager, entity.LineaMailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<DocumentoOfficeEmpresa>
			if (CanDeepSave(entity.DocumentoOfficeEmpresaCollection, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepSaveType, innerList))
			{
				foreach (DocumentoOfficeEmpresa child in entity.DocumentoOfficeEmpresaCollection)
				{
					// DocumentoOfficeEmpresa children follow the IdSysEmpresa rule.
					if (child.IdSysEmpresaSource != null)
					{
						child.IdSysEmpresa = child.IdSysEmpresaSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysEmpresa = entity.IdSysEmpresa;
					}
				}

				// The last queue entry, also made when only deletions are pending.
				if (entity.DocumentoOfficeEmpresaCollection.Count > 0 || entity.DocumentoOfficeEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<DocumentoOfficeEmpresa>) DataRepository.DocumentoOfficeEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Run the queued deep saves of the child collections.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored array supplies the five arguments of a DeepSaveHandle call, so every
				// child provider shares this call's transaction manager and DeepSession.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is removed after its children.
			if (entity.IsDeleted)
			{
				// The second Save call, for an entity marked deleted, comes only after all child
				// saves have run.
				this.Save(transactionManager, entity);
			}

			deepHandles = null;
			// Reached for every non-null entity, whatever the individual saves did.
			return true;
		}

		#endregion
	}
}
