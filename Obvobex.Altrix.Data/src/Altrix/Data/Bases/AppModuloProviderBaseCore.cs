using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AppModuloProviderBase"/> implementation.
	/// It exposes methods to manage (add,update,delete,find) <see cref="AppModuloProviderBase"/>'s.
	///</summary>
	public class AppModuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AppModulo, Obvobex.Altrix.Model.AppModuloKey>
	{		
		#region Declarations
		private string _connectionString;
		
		#endregion
		
		public AppModuloProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		#region Properties
		
		///<summary>
		/// Gets or sets the connectionString used to connect.
		///</summary>		
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region Methods
		
		#region GetAll
		
		///<summary>
		///	Gets All rows from the data source and fill a collection.
		///</summary>	
		///<param name="transactionManager"><see cref="TransactionManager"/></param>
		///<remarks>
		///<code>
		///int count = -1;
		///int start = 0, pageLength = 0;//getting all records
		///TList&lt;AppModulo&gt; entitiesTemp = DataRepository.AppModuloProvider.GetAll(transactionManager, start, pageLength, out count);
		///EmployeeDataSource.Collection = entitiesTemp;
		///rptEmployee.DataBind();
		/// </code> 
		///</remarks>
		///<returns>A <see cref="TList&lt;AppModulo&gt;"/> class.</returns>
		override public TList<AppModulo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppModulo_Get_List");
			
			IDataReader reader = null;
			TList<AppModulo> tmp = new TList<AppModulo>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				if (transactionManager != null)				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				return tmp;
			}
			finally
			{	// Close the reader
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
				database = null;
			}
		}
		
		#endregion
		
		#region Delete
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/></param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation is successful.</returns>
		override public bool Delete(TransactionManager transactionManager, AppModuloKey key)
		{
			return Delete(transactionManager, key.IdModulo);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="_idModulo">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idModulo)
		{
			return Delete(null, _idModulo);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/></param>
		///<param name="_idModulo">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idModulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppModulo_Delete");

			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, _idModulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A result of zero means no row matched the key. In that case the method returns false
			// before the "Requested" event's follow-up steps run.
			if (results == 0)
				return false;

			commandWrapper = null;

			// Any nonzero count, including more than one row, becomes true.
			return System.Convert.ToBoolean(results);			
		}
		#endregion

		#region Get
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/></param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AppModulo Get(TransactionManager transactionManager, AppModuloKey key)
		{
			return GetByIdModulo(transactionManager, key.IdModulo);
		}
		
		#endregion

		#region GetByIdModulo
		
		///<summary>
		///	Select records from the database. 
		///</summary>
		///<param name="_idModulo">.</param>
		///<param name="transactionManager"><see cref="TransactionManager"/></param>
		///<remarks></remarks>
		///<returns>Returns an instance of <see cref="AppModulo"/> class.</returns> 
		public AppModulo GetByIdModulo(TransactionManager transactionManager, int _idModulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppModulo_GetByIdModulo");
			
			TList<AppModulo> tmp = new TList<AppModulo>();

			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, _idModulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdModulo", tmp));
			
			IDataReader reader = null;

			try
			{						
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdModulo", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
				database = null;
			}
			// A key lookup should give at most one row: zero rows returns null, and more than one
			// row means the key is not unique, so it throws.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}		

		#endregion

		#region Fill Collection
		
		///<summary>
		/// Gets All rows from the data source and fill a <see cref="TList&lt;AppModulo&gt;"/> class.
		///</summary>
		///<param name="reader">A <see cref="IDataReader"/> instance which we want to fill.</param>
		///<param name="rows">The collection to fill.</param>
		///<remarks>Fill a TList&lt;AppModulo&gt; class with the records from a DataSource.</remarks>
		///<returns> <see cref="TList&lt;AppModulo&gt;"/> class.</returns>		
		/// <example> 
		/// <code>
		///	int count = -1;
		///	IDataReader reader = DataRepository.Provider.GetAll(null, 0, 10, out count);
		///	TList&lt;Employee&gt; employees = new TList&lt;AppModulo&gt;();
		///	DataRepository.DataProvider.Fill(reader, employees);
		/// </code>
		/// </example>
		public static TList<AppModulo> Fill(IDataReader reader, TList<AppModulo> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AppModulo));
			
			// List-change events are turned off while rows are added so bound listeners are not
			// notified once per row; they are turned back on only after the loop ends.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.AppModulo c = new Obvobex.Altrix.Model.AppModulo();
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, not by name, so the stored procedure's column
				// order must match AppModuloColumn, whose values start at 1; for example, a column
				// value of 1 reads reader index 0.
				c.IdModulo = (System.Int32)reader[((int)AppModuloColumn.IdModulo - 1)];
				// The original key is set to the value just loaded so that a later Update can find
				// the row even if IdModulo is changed in memory first.
				c.OriginalIdModulo = c.IdModulo;
				c.Modulo = (reader.IsDBNull(((int)AppModuloColumn.Modulo - 1)))?null:(System.String)reader[((int)AppModuloColumn.Modulo - 1)];
				c.Activo = (System.Boolean)reader[((int)AppModuloColumn.Activo - 1)];

				if (customFields != null)
				{
					foreach (LineaTabla linea in customFields)
					{
						// Each admin-defined field is looked up by column name, so GetOrdinal
						// throws if the result set does not have a column with that name.
						c.CustomFields[linea.Campo] = reader.GetValue(reader.GetOrdinal(linea.Campo));
					}
				}

				// AcceptChanges marks the freshly read entity as unchanged, so a newly loaded row
				// is not treated as added or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			// If reading throws partway through, this line is never reached and the list stays
			// silent.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion
		
		#region Refresh
		
		///<summary>
		/// Refreshes the <see cref="AppModulo"/> object from the <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The <see cref="IDataReader"/> to pull values in from.</param>
		///<param name="entity">The <see cref="AppModulo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AppModulo entity)
		{
			// If the reader has no rows, the entity is left as it is and is not marked as
			// accepted.
			if (!reader.Read())
				return;
				
			entity.IdModulo = (System.Int32)reader[((int)AppModuloColumn.IdModulo - 1)];
			// This reads the column by name, while the line above reads it by position; both must
			// name the same column.
			entity.OriginalIdModulo = (System.Int32)reader["IdModulo"];
			entity.Modulo = (reader.IsDBNull(((int)AppModuloColumn.Modulo - 1)))?null:(System.String)reader[((int)AppModuloColumn.Modulo - 1)];
			entity.Activo = (System.Boolean)reader[((int)AppModuloColumn.Activo - 1)];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="AppModulo"/> object from the first row of a <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="DataSet"/> to pull values in from.</param>
		///<param name="entity">The <see cref="AppModulo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AppModulo entity)
		{
			// Only the first row of the first table is used. An empty table throws here rather
			// than leaving the entity alone.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdModulo = (System.Int32)dataRow["IdModulo"];
			entity.OriginalIdModulo = (System.Int32)dataRow["IdModulo"];
			entity.Modulo = Convert.IsDBNull(dataRow["Modulo"]) ? null : (System.String)dataRow["Modulo"];
			entity.Activo = (System.Boolean)dataRow["Activo"];
			entity.AcceptChanges();
		}
		
		#endregion
				
		#region DeepLoad
        
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child 
		/// property collections in the <see cref="IEntity"/> object for a single entity. 
        /// If the child collection(s) are already loaded then calling DeepLoad again will 
        /// refresh the child collection(s).
		/// </remarks>	
		/// <param name="transactionManager"><see cref="TransactionManager"/></param>		
		/// <param name="entity">Entity that is the Parent.</param>
		/// <param name="deep">Reference to the hierachy tree of Entity and its parent's.</param>
		/// <param name="deepLoadType">Type of deep load method we wish to perform i.e. Exclude or Include TypeArrays.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList"><see cref="DeepSession"/> class.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AppModulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// No child relations are registered, so the loop below never runs, and loading is a
			// no-op apart from the null check.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion
		
		#region Find By Dynamic WHERE clause
		
		///<summary>
		///	Gets All rows from the data source filtered by dynamic parameters and fill a collection.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/></param>		
		///<param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		///<param name="orderBy">A string that contains the order by clause.</param>
		///<returns>A <see cref="TList&lt;AppModulo&gt;"/> class.</returns> 
		public override TList<AppModulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			//declare the exact SqlFilterParameterCollection class so we can access the exact enumerator
			SqlFilterParameterCollection myParams = null;
			if (parameters == null)
			{
				myParams = new SqlFilterParameterCollection();
			}
			else
			{
				// Passing no filters gives an empty collection, which leads to an unfiltered
				// search.
				myParams = parameters.GetParameters();
			}	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppModulo_Find_Dynamic", typeof(AppModuloColumn), myParams, orderBy);
			SqlFilterParameter myParam;
			TList<Obvobex.Altrix.Model.AppModulo> tmp = new TList<Obvobex.Altrix.Model.AppModulo>();
			
			for (int i = 0; i < myParams.Count; i++)
			{
				myParam = myParams[i];
				// Parameters are added in the same order as the filter collection that was used to
				// build the command text, so each placeholder gets its value.
				database.AddInParameter(commandWrapper, myParam.Name, myParam.DbType, myParam.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else	
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return tmp;
		}

		#endregion
		
		#region BulkInsert
		
		/// <summary>
        /// This method uses the SqlBulkCopy object to insert large set of entities in a single operation.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/></param>		
		/// <param name="entities">The collection of entities to bulk insert. Entities cannot be null.</param>
        public override void BulkInsert(TransactionManager transactionManager, TList<AppModulo> entities)
        {
			SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open falls through to a separate connection, so
			// those rows are written outside its transaction.
			if( transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy; by
				// default the bulk copy does not check them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else // otherwise return non-transactioned insert
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
            
			// Timeout is 360 seconds, which is six minutes, for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;//seconds
			bulkCopy.DestinationTableName = "AppModulo";
            DataTable dataTable = new DataTable();
			DataColumn dataColumn;
								
			// Create Column Schema			
			// IdModulo - PK - int - not null
			dataColumn = dataTable.Columns.Add("IdModulo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			// Modulo - System.String - null
			dataColumn = dataTable.Columns.Add("Modulo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// Activo - System.Boolean - bit - not null
			dataColumn = dataTable.Columns.Add("Activo", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdModulo","IdModulo");
			bulkCopy.ColumnMappings.Add("Modulo","Modulo");
			bulkCopy.ColumnMappings.Add("Activo","Activo");

			foreach (AppModulo entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged ones are
				// skipped, and Update must be used for them.
				if (entity.EntityState != EntityState.Added)//if its old skip to next
					continue;

				DataRow row = dataTable.NewRow();
				
				// IdModulo - PK - int - not null			
				row["IdModulo"] = entity.IdModulo;
				
				// Modulo - System.String - null
				row["Modulo"] = entity.Modulo;
				
				// Activo - System.Boolean - bit - not null			
				row["Activo"] = entity.Activo;
				
				dataTable.Rows.Add(row);

			}
            // write the data in the "dataTable"
            try
            {
                bulkCopy.WriteToServer(dataTable);			
            }
            finally
            {
                bulkCopy.Close();
            }

			// The state is accepted only after WriteToServer succeeds. If the copy throws, the
			// entities stay Added, so they can be retried.
			foreach (AppModulo entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.OriginalIdModulo = entity.IdModulo;
				entity.AcceptChanges();
			}
		
        }		
		
		#endregion
		
		#region Insert Methods

		///<summary>
		///	Inserts a <see cref="AppModulo"/> object into the database.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/></param> 
		///<param name="entity">The <see cref="AppModulo"/> object to  insert.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AppModulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppModulo_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, entity.IdModulo);
			database.AddInParameter(commandWrapper, "@Modulo", DbType.String, entity.Modulo);
			database.AddInParameter(commandWrapper, "@Activo", DbType.Boolean, entity.Activo);
			
			// Custom Parameters
			{
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AppModulo));
				if (customFields != null)
				{
					foreach (LineaTabla linea in customFields)
					{
						// Each admin-defined field becomes a parameter named after its column,
						// with its type taken from the field's source. The stored procedure must
						// declare the same names.
						database.AddInParameter(commandWrapper, "@" + linea.Campo, Utility.GetDbType(linea.IdCampoSource), entity.CustomFields[linea.Campo]);
					}
				}
			}
			
			int rowsAffected = 0;
			if (transactionManager != null)
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After an insert, the stored key matches the current key, so later updates look up
			// the row by that key.
			entity.OriginalIdModulo = entity.IdModulo;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(rowsAffected);
		}		
		#endregion

		#region Update Methods
		
		///<summary>
		///	Updates a <see cref="AppModulo"/> object into the database.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/></param> 
		///<param name="entity">The <see cref="AppModulo"/> object to update.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AppModulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppModulo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, entity.IdModulo);
			// The original key finds the row, and @IdModulo carries the new value, which allows
			// the primary key to be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdModulo", DbType.Int32, entity.OriginalIdModulo);
			database.AddInParameter(commandWrapper, "@Modulo", DbType.String, entity.Modulo);
			database.AddInParameter(commandWrapper, "@Activo", DbType.Boolean, entity.Activo);
			
			// Custom Parameters
			{
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AppModulo));
				if (customFields != null)
				{
					foreach (LineaTabla linea in customFields)
					{
						database.AddInParameter(commandWrapper, "@" + linea.Campo, Utility.GetDbType(linea.IdCampoSource), entity.CustomFields[linea.Campo]);
					}
				}
			}
			
			int rowsAffected = 0;
			if (transactionManager != null)
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The original key is moved forward only after the command runs, so if execution
			// throws it still points to the row in the database.
			entity.OriginalIdModulo = entity.IdModulo;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
						
			return System.Convert.ToBoolean(rowsAffected);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AppModulo"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Includes all one-to-many collections (temporal excluded), but not the many-to-many relationships.
		/// Use this method to Save the child property collections in the <see cref="IEntity"/> object.
		/// </remarks>	
		/// <param name="transactionManager"><see cref="TransactionManager"/></param> 
		/// <param name="entity">The <see cref="AppModulo"/> instance to save.</param>
		/// <param name="deepSaveType">Type of deep Save method we wish to perform i.e. Exclude or Include TypeArrays.</param>
		/// <param name="childTypes">System Type Array.</param>
		///  <param name="innerList"><see cref="DeepSession"/> class.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AppModulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A deleted entity is saved after its children and any other entity is saved before
			// them, so parent rows exist when children are written and are removed last.
			if (!entity.IsDeleted)
				Save(transactionManager,entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager,entity);
				
			deepHandles = null;
						
			return true;
		}
		
		#endregion
		#endregion
		

	} // End Class
	
	#region AppModuloFilterBuilder
	
	[CLSCompliant(true)]
	public class AppModuloFilterBuilder : SqlFilterBuilder<AppModuloColumn>
	{
		#region Constructors
		
		public AppModuloFilterBuilder() : base() { }
		
		public AppModuloFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		public AppModuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
	#region AppModuloParameterBuilder
	
	[CLSCompliant(true)]
	public class AppModuloParameterBuilder : ParameterizedSqlFilterBuilder<AppModuloColumn>
	{
		#region Constructors
		
		public AppModuloParameterBuilder() : base() { }

		public AppModuloParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		public AppModuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
} // End Namespace
