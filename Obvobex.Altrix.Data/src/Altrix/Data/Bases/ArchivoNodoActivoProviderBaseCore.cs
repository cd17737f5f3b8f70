using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Obvobex.Altrix.Model;

#region Altrix Namespaces
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="ArchivoNodoActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the ArchivoNodoActivo_Get_List stored procedure. 
	/// Use the <see cref="DataRepository.ArchivoNodoActivoProvider"/> to access all ArchivoNodoActivo's.
	///	</summary>	
	public class ArchivoNodoActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ArchivoNodoActivo, Obvobex.Altrix.Model.ArchivoNodoActivoKey>
	{
		#region Private Declarations
		private string _connectionString;
		#endregion
		
		#region Constructor
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ArchivoNodoActivoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public ArchivoNodoActivoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Get/Set ConnectionString
		/// </summary>			
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}
		#endregion
		
		#region Get By ForeignKey Functions
		
		/// <summary>
		/// 	Gets a list of ArchivoNodoActivo objects from the database. 
		/// </summary>
		/// <returns>Returns a typed collection of ArchivoNodoActivo objects.</returns>
		/// <remarks>Returns all rows from the table</remarks>
		public override TList<ArchivoNodoActivo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_Get_List");
			IDataReader reader = null;
			
			TList<ArchivoNodoActivo> list = new TList<ArchivoNodoActivo>();
			try
			{
				// Handlers get the command before it runs and can inspect or change it; the same
				// list object is later filled and passed to the Requested event.
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", list));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, list);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", list));
			}
			finally
			{ 
				// The reader is closed even if Fill or an event handler throws, so its connection
				// is released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return list;
		}

		#endregion	
		
		#region Delete Functions
		
		/// <summary>
		/// 	Deletes a ArchivoNodoActivo object from the database using a ArchivoNodoActivo object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ArchivoNodoActivoKey key)
		{
			return Delete(transactionManager, key.IdArchivo, key.IdNode);
		}
		
		/// <summary>
		/// 	Deletes a ArchivoNodoActivo object from the database using a unique key.
		/// 	Use the following Primary Key(s) to delete: [IdArchivo], [IdNode]
		/// </summary>
		/// <param name="_idArchivo">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idArchivo, int _idNode)
		{
			return Delete(null, _idArchivo, _idNode);
		}
		
		/// <summary>
		/// 	Deletes a ArchivoNodoActivo object from the database using a unique key.
		/// 	Use the following Primary Key(s) to delete: [IdArchivo], [IdNode]
		/// </summary>
		/// <remarks>
		///  Use this overloaded method while bulk deleting from a transaction
		/// </remarks>
		/// <param name="_idArchivo">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idArchivo, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_Delete");
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
					
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows returns false before the command reference is cleared; any
			// positive count converts to true, so a procedure that deletes several rows still
			// reports success.
			if ( results == 0 )
				return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Functions

		#region Get By Functions
		
		/// <summary>
		/// 	Gets a TList of ArchivoNodoActivo objects from the database.
		/// </summary>
		/// <param name="_idArchivo">. Primary Key.</param>
		/// <returns>Returns a typed collection of ArchivoNodoActivo objects.</returns>
		public TList<Obvobex.Altrix.Model.ArchivoNodoActivo> GetByIdArchivo(long _idArchivo)
		{
			return GetByIdArchivo(null, _idArchivo);
		}
		
		/// <summary>
		/// 	Gets a TList of ArchivoNodoActivo objects from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArchivo">. Primary Key.</param>
		/// <returns>Returns a typed collection of ArchivoNodoActivo objects.</returns>
		public TList<Obvobex.Altrix.Model.ArchivoNodoActivo> GetByIdArchivo(TransactionManager transactionManager, long _idArchivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_GetByIdArchivo");
			TList<Obvobex.Altrix.Model.ArchivoNodoActivo> list = new TList<Obvobex.Altrix.Model.ArchivoNodoActivo>();
			
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdArchivo", list));
				IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, list);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdArchivo", list));
			}
			finally
			{ 
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return list;
			
		}
		
		/// <summary>
		/// 	Gets a TList of ArchivoNodoActivo objects from the database.
		/// </summary>
		/// <param name="_idNode">. Primary Key.</param>
		/// <returns>Returns a typed collection of ArchivoNodoActivo objects.</returns>
		public TList<Obvobex.Altrix.Model.ArchivoNodoActivo> GetByIdNode(int _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets a TList of ArchivoNodoActivo objects from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <returns>Returns a typed collection of ArchivoNodoActivo objects.</returns>
		public TList<Obvobex.Altrix.Model.ArchivoNodoActivo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_GetByIdNode");
			TList<Obvobex.Altrix.Model.ArchivoNodoActivo> list = new TList<Obvobex.Altrix.Model.ArchivoNodoActivo>();
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdNode", list));
				IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, list);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdNode", list));
			}
			finally
			{ 
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return list;
			
		}
		
		#endregion
		
		#region Custom Get By Query Functions
		/// <summary>
		/// 	Gets a ArchivoNodoActivo object from the database using the Unique Key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ArchivoNodoActivo Get(TransactionManager transactionManager, ArchivoNodoActivoKey key)
		{
			return GetByIdArchivoIdNode(transactionManager, key.IdArchivo, key.IdNode);
		}
		
		/// <summary>
		/// 	Gets a ArchivoNodoActivo object from the database using the Unique Key.
		/// </summary>
		/// <remarks>
		///		Return uniquely-identified row as specified by PK fields.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArchivo">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ArchivoNodoActivo GetByIdArchivoIdNode(TransactionManager transactionManager, long _idArchivo, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_GetByIdArchivoIdNode");
			TList<Obvobex.Altrix.Model.ArchivoNodoActivo> list = new TList<Obvobex.Altrix.Model.ArchivoNodoActivo>();
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdArchivoIdNode", list));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, list);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdArchivoIdNode", list));
			}
			finally
			{ 
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A composite-key lookup should match at most one row; more than one means the table
			// or procedure breaks that rule, so it throws rather than picking one arbitrarily.
			// Zero rows gives null, not an exception.
			if ( list.Count == 1 )
				return list[0];
			else if ( list.Count == 0 )
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
			
		}
		
		#endregion GetByQuery Functions
		
		#region Helper Functions
		
		/// <summary>
		///		Fill a TList&lt;ArchivoNodoActivo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">System.Data.IDataReader</param>
		/// <returns>TList&lt;ArchivoNodoActivo&gt;</returns>
		public static TList<ArchivoNodoActivo> Fill(IDataReader reader, TList<ArchivoNodoActivo> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArchivoNodoActivo));
					
			// List change notifications stay off while rows are added so bound controls are not
			// refreshed once per row; they are switched back on only after the whole reader is
			// consumed.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				ArchivoNodoActivo c = new ArchivoNodoActivo();
				// Entity events are suppressed while fields are set so that loading does not look
				// like user edits; AcceptChanges then marks the entity as unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdArchivo
				// first and IdNode second, as bigint and int; a different order or type makes
				// these casts throw InvalidCastException, and a DBNull value throws too.
				c.IdArchivo = (long)reader[0];
				// Copying the loaded key into the Original fields lets Update later locate the row
				// by its old key even after the key properties are changed.
				c.OriginalIdArchivo = c.IdArchivo;
				c.IdNode = (int)reader[1];
				c.OriginalIdNode = c.IdNode;
				if(customFields != null)
				{
					foreach(LineaTabla lt in customFields)
					{ 					
						// Each custom field must exist as a column in the result set, otherwise
						// GetOrdinal throws IndexOutOfRangeException for the whole fill.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
            return rows;
		}

		/// <summary>
		///		Refreshes the <see cref="ArchivoNodoActivo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to be used for refresh</param>		
		/// <param name="entity">ArchivoNodoActivo</param>
		public static void RefreshEntity(IDataReader reader, ArchivoNodoActivo entity)
		{
			// An empty reader leaves the entity untouched; only the first row is read.
			if (!reader.Read()) return;
			
			entity.IdArchivo = (System.Int64)reader[0];
			entity.OriginalIdArchivo = (System.Int64)reader["IdArchivo"];
			entity.IdNode = (System.Int32)reader[1];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="ArchivoNodoActivo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used for refresh</param>		
		/// <param name="entity">ArchivoNodoActivo</param>
		public static void RefreshEntity(DataSet dataSet, ArchivoNodoActivo entity) 
		{
			// Assumes the first table has at least one row; an empty DataSet throws here rather
			// than returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdArchivo = (System.Int64)dataRow["IdArchivo"];
			entity.OriginalIdArchivo = (System.Int64)dataRow["IdArchivo"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="IArchivoNodoActivo"/> object with criteria based on the child 
		/// properties collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>		
		///<remarks>
		///	Use this method to load the immediate child Entity collections of the current entity.
		///	To automatically load all related child collections N levels deep, use DeepLoad(bool).
		///</remarks>
		public override void DeepLoad(TransactionManager transactionManager, ArchivoNodoActivo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes,  DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Archivo
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Archivo|IdArchivoSource", deepLoadType, innerList) && entity.IdArchivoSource == null)
			{
				entity.IdArchivoSource = DataRepository.ArchivoProvider.GetByIdArchivo(transactionManager, entity.IdArchivo);
				
				if (deep && entity.IdArchivoSource != null)
				{
					// SkipChildren is raised around the nested load and cleared afterwards; if the
					// nested DeepLoad throws, the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArchivoProvider.DeepLoad(transactionManager, entity.IdArchivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}				
			}
			#endregion
				
			#region OrganizacionActivo
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}				
			}
			#endregion
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the SQL filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An array of zero or more objects to use as parameters. Use null if there are no unbound parameters.</param>
		/// <param name="orderBy">A string containing the column names to sort by.</param>
		/// <returns>Returns a typed collection of ArchivoNodoActivo objects.</returns>
		public override TList<ArchivoNodoActivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myCollection = null;
				
			if (parameters == null)
			{
				myCollection = new SqlFilterParameterCollection();
			}
			else
			{
				// A null filter becomes an empty collection, so the dynamic find runs with no
				// conditions and returns every row in orderBy order.
				myCollection = parameters.GetParameters();
			}						
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_Find_Dynamic", typeof(ArchivoNodoActivoColumn), myCollection, orderBy);

			// Parameters are added in collection order under the names the filter produced, so
			// they must match the placeholders the command wrapper built from the same collection.
			for (int i = 0; i < myCollection.Count; i++)
			{
				// get the current parameter
				SqlFilterParameter param = myCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}	
			
			TList<ArchivoNodoActivo> list = new TList<ArchivoNodoActivo>();
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", list));
			IDataReader reader = null;
			
			try
			{
				// execute and fill underlying storage

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, list);
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return list;
		}
				
		#endregion
		
		#region BulkInsert using SqlBulkCopy
		
		/// <summary>
		/// 	Bulk Inserts all <c>ArchivoNodoActivo</c> records using SqlBulkCopy into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">TList of <c>ArchivoNodoActivo</c> records to insert.</param>		
        /// <remarks>This method leverages the SqlBulkCopy to rapidly import a large number of records </remarks>
        /// <remarks>into a database with a single IO operation.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ArchivoNodoActivo> entities)
		{
			  System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
            
			  // With an open transaction the bulk copy reuses its connection and transaction, so
			  // the rows commit or roll back with the rest of the work; otherwise a separate
			  // connection commits on its own.
			  if (transactionManager != null && transactionManager.IsOpen )
			  {
                  System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                  System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;

                  // CheckConstraints makes the server enforce table constraints during the copy,
                  // so a link to a missing file or node fails the copy instead of being written.
                  bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			  }
			  else
			  {
                  bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			  }

			  
			  // Timeout in seconds: 360 is six minutes for the whole copy.
			  bulkCopy.BulkCopyTimeout = 360;			  
              bulkCopy.DestinationTableName = "ArchivoNodoActivo";
             
              DataTable myDataTable = new DataTable();
             
              DataColumn IdArchivo;
			  IdArchivo = myDataTable.Columns.Add("IdArchivo", typeof(System.Int64));
			  IdArchivo.AllowDBNull = false;
                    
              DataColumn IdNode;
			  IdNode = myDataTable.Columns.Add("IdNode", typeof(System.Int32));
			  IdNode.AllowDBNull = false;
			                  
              bulkCopy.ColumnMappings.Add("IdArchivo", "IdArchivo" );
              bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
              
              foreach (ArchivoNodoActivo entity in entities)
			  {
			  	// Only entities in the Added state are copied; unchanged, modified or deleted ones
			  	// in the list are skipped, and an empty list writes an empty table.
			  	if(entity.EntityState == EntityState.Added)
			  	{
					DataRow row;
					row = myDataTable.NewRow();
					
					row["IdArchivo"] = entity.IdArchivo;
					row["IdNode"] = entity.IdNode;
                    
					myDataTable.Rows.Add(row);
			  	}
			  }

			  try
			  {
			  	bulkCopy.WriteToServer(myDataTable);
			  }
			  finally
			  {
			  	bulkCopy.Close();
			  }

			  //now that we are finished, iterate thru the entities and 
			  //reset the object states to unchanged by accepting the modifications

			  foreach (ArchivoNodoActivo entity in entities)
			  {
			  	// States are reset only after WriteToServer succeeds; if it throws, every entity
			  	// stays Added so the batch can be retried.
			  	if(entity.EntityState == EntityState.Added)
			  	{
					  entity.OriginalIdArchivo = entity.IdArchivo;
					  entity.OriginalIdNode = entity.IdNode;
					  entity.AcceptChanges();
			  	}
			  }
		}
	
		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a ArchivoNodoActivo object into the database using a Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ArchivoNodoActivo"/> object to insert.</param>		
		/// <returns>Returns a boolean value which indicates whether the record was inserted or not.</returns>
		public override bool Insert(TransactionManager transactionManager, ArchivoNodoActivo entity)
		{		
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_Insert");
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key values come straight from the entity; the database does not generate them,
			// so both must be set before inserting.
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, (object)entity.IdArchivo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (object)entity.IdNode);
			// Handle Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArchivoNodoActivo));
			if(customFields != null)
			{
				foreach(LineaTabla lt in customFields)
				{
					// Each custom field is passed as a parameter named after its column, so the
					// insert procedure must declare a matching parameter for every configured
					// field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The Original key fields are set even when no row was affected, so the entity
			// reflects the new key regardless of the result.
			entity.OriginalIdArchivo = entity.IdArchivo;			
			entity.OriginalIdNode = entity.IdNode;			
			
			entity.AcceptChanges();
			OnDataRequested( new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates a ArchivoNodoActivo object into the database using a Stored Procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ArchivoNodoActivo"/> object to update.</param>
		/// <returns>Returns a boolean value which indicates whether the record was updated or not.</returns>
		public override bool Update(TransactionManager transactionManager, ArchivoNodoActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivoNodoActivo_Update");
			
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity));
			
				
			
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, entity.IdArchivo);
			// Both the new and original key values are sent so the procedure can find the row by
			// its old key while changing the key columns themselves.
			database.AddInParameter(commandWrapper, "@OriginalIdArchivo", DbType.Int64, entity.OriginalIdArchivo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			// Handle Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArchivoNodoActivo));
			if(customFields != null)
			{
				foreach(LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			
			// After the update the current key becomes the original key, so a second Update
			// targets the row as it now stands.
			entity.OriginalIdArchivo = entity.IdArchivo;
			entity.OriginalIdNode = entity.IdNode;
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
		#region DeepSave Methods

		///<summary>
		///  Saves the <see cref="ArchivoNodoActivo"/> object together with its related
		///  <c>Archivo</c> and <c>OrganizacionActivo</c> source objects.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		///	The type of save operation is determined by the current state of the EntityState enumeration.
		///	Related source objects are saved first; a deleted entity is saved last.
		///</remarks>
		public override bool DeepSave(TransactionManager transactionManager, ArchivoNodoActivo entity, DeepSaveType deepSaveType, System.Type[] childTypes,  DeepSession innerList)
		{
			if (entity == null)
				return false;


            #region Archivo
			if (CanDeepSave(entity, "Archivo|IdArchivoSource", deepSaveType, innerList) && entity.IdArchivoSource != null)
			{
				// Related records are saved before this link so their keys exist, and the link's
				// foreign key is then copied from the saved source, which covers keys assigned
				// during that save.
				DataRepository.ArchivoProvider.Save(transactionManager, entity.IdArchivoSource);
				entity.IdArchivo = entity.IdArchivoSource.IdArchivo;
			}
			#endregion 
			
			#region OrganizacionActivo
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// Inserts and updates happen after the sources are saved; a deleted link is removed
			// last. The two checks never both pass for one entity, so Save runs once.
			if (!entity.IsDeleted)
				Save(transactionManager, entity); 
			
			if (entity.IsDeleted)
				Save(transactionManager, entity); 
			
			// Returns true whenever an entity was given, whatever the individual saves reported.
			return true;
				
  		}	
		#endregion
	}
	
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////
	////
	//////////////////////////////		ArchivoNodoActivoFilter	///////////////////////////////////////////////
	
	/// <summary>
	/// Provides a strongly-typed filter object for retrieving ArchivoNodoActivo records.
	/// </summary>
	[CLSCompliant(true)]
    public class ArchivoNodoActivoFilterBuilder : SqlFilterBuilder<ArchivoNodoActivoColumn>
	{
		/// <summary>
		/// Default constructor.
		/// Initializes a new instance of the <see cref="ArchivoNodoActivoFilterBuilder"/> class.
		/// </summary>
		public ArchivoNodoActivoFilterBuilder()
			: base()
		{
		}
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ArchivoNodoActivoFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        public ArchivoNodoActivoFilterBuilder(bool ignoreCase) : base(ignoreCase)
        {
        }
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ArchivoNodoActivoFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        /// <param name="useAnd"></param>
        public ArchivoNodoActivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
        {
        }
	}
	
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////
	////
	//////////////////////////////		ArchivoNodoActivoParameterBuilder	///////////////////////////////////////
	
	/// <summary>
	/// Provides a strongly-typed parameter filter object for retrieving ArchivoNodoActivo records.
	/// </summary>
	[CLSCompliant(true)]
	public class ArchivoNodoActivoParameterBuilder : ParameterizedSqlFilterBuilder<ArchivoNodoActivoColumn>
	{	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ArchivoNodoActivoParameterBuilder"/> class.
		/// </summary>
		public ArchivoNodoActivoParameterBuilder() : base()
		{
		}
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ArchivoNodoActivoParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        public ArchivoNodoActivoParameterBuilder(bool ignoreCase) : base(ignoreCase)
        {
        }
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ArchivoNodoActivoParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        /// <param name="useAnd"></param>
        public ArchivoNodoActivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
        {
        }
	}
	
} // end namespace
