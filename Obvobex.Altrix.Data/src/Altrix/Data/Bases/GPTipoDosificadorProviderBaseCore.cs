using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPTipoDosificadorProviderBaseCore

	/// <summary>
	///	This class is the base class for any <see cref="GPTipoDosificadorProviderBase"/> implementation.
	///	It exposes all methods to operate on items in the 'GPTipoDosificador' table.
	///	Custom implementations should inherit from the <see cref="GPTipoDosificadorProviderBase"/> class.
	/// </summary>
	public class GPTipoDosificadorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPTipoDosificador, Obvobex.Altrix.Model.GPTipoDosificadorKey>
	{
		#region Variables
		
		/// <summary>
		/// Current connection string
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="GPTipoDosificadorProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		public GPTipoDosificadorProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string for this instance.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region Custom Methods
		
		#region GetAll

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoDosificador objects.</returns>
		public override TList<GPTipoDosificador> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoDosificador_Get_List");
			
			IDataReader reader = null;
			TList<GPTipoDosificador> rows = new TList<GPTipoDosificador>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
			    commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoDosificadorKey key)
		{
			return Delete(transactionManager, key.IdTipoDosificador);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoDosificador">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idTipoDosificador)
		{
			return Delete(null, _idTipoDosificador);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoDosificador">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoDosificador)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoDosificador_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdTipoDosificador", DbType.Int32, _idTipoDosificador);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			
			// A result of zero means no row matched the key and is reported as false; any non-zero
			// count is reported as true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return (bool) System.Convert.ToBoolean(results);		
		}

		#endregion
		
		#region GetByIdTipoDosificador

		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.GPTipoDosificador class.</returns>
		public override GPTipoDosificador Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoDosificadorKey key)
		{
			return GetByIdTipoDosificador(transactionManager, key.IdTipoDosificador);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.GPTipoDosificador class.</returns>
		public GPTipoDosificador GetByIdTipoDosificador(TransactionManager transactionManager, System.Int32 _idTipoDosificador)
		{
			// get a configured DbCommand object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoDosificador_GetByIdTipoDosificador");
			
			// create the result list
			TList<GPTipoDosificador> rows = new TList<GPTipoDosificador>();
			
			// add parameters that are passed in
			database.AddInParameter(commandWrapper, "@IdTipoDosificador", DbType.Int32, _idTipoDosificador);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoDosificador", rows));
			
			// execute command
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoDosificador", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// get results
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
			
		}
		
		#endregion
		
		#region Fill

		/// <summary>
		/// Fill a TList&lt;GPTipoDosificador&gt; From a DataReader
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoDosificador objects.</returns>
		public static TList<GPTipoDosificador> Fill(IDataReader reader, TList<GPTipoDosificador> rows)
		{
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoDosificador));
			
			// List change events are switched off for the whole read so listeners are not notified
			// once per row; if the reader throws, they stay off.
			rows.RaiseListChangedEvents = false;
			
			// Iterate through the DataReader and populate a list
			//  of entities
			while (reader.Read())
			{
				GPTipoDosificador c = new GPTipoDosificador();
				// Entity events are held back while fields are set, and AcceptChanges marks the
				// loaded row unchanged, so a freshly read entity does not look edited.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position: the procedure must return the id first and the
				// name second, and a null name makes the string cast throw.
				c.IdTipoDosificador = (System.Int32)reader[0];
				c.OriginalIdTipoDosificador = c.IdTipoDosificador;
				c.TipoDosificador = (System.String)reader[1];
				if (customs != null)
				{
					foreach (LineaTabla custom in customs)
					{
						// Each custom field is read by column name, so the procedure's result set
						// must include a column for every custom field; a missing column makes
						// GetOrdinal throw and stops the whole fill.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo)); 
					}
				}
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.IEntity"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to refresh the entity with.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.IEntity"/> Object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPTipoDosificador entity)
		{
			if (!reader.Read()) 
				return;
			
			entity.IdTipoDosificador = (System.Int32)reader[0];
			// The original id is read by column name while the current id is read by position, so
			// the result must have a column named IdTipoDosificador at position zero.
			entity.OriginalIdTipoDosificador = (System.Int32)reader["IdTipoDosificador"];
			entity.TipoDosificador = (System.String)reader[1];
			
			entity.AcceptChanges();
		}
		#endregion

		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.IEntity"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to refresh the entity with.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPTipoDosificador entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoDosificador = (System.Int32)dataRow["IdTipoDosificador"];
			entity.OriginalIdTipoDosificador = (System.Int32)dataRow["IdTipoDosificador"];
			entity.TipoDosificador = (System.String)dataRow["TipoDosificador"];
			
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPTipoDosificador"/> object to load.</param>
		/// <param name="deep">Boolean. true to recursively deep load child objects false for a flat load.</param>
		/// <param name="deepLoadType">Inidicates which sub-collections to deep load</param>
		/// <param name="childTypes">GPTipoDosificador Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object that is used as an internal cache of entities.</param>
		public override void DeepLoad(TransactionManager transactionManager, GPTipoDosificador entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass a reference that may be empty.
			if (entity == null)
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region GPDosificadorCollection
			// The child collection is loaded only when it is still null, so a collection already
			// in memory, including unsaved edits, is never replaced.
			if (CanDeepLoad(entity, "List<GPDosificador>|GPDosificadorCollection", deepLoadType, innerList) 
				&& entity.GPDosificadorCollection == null	)
			{
				entity.GPDosificadorCollection = DataRepository.GPDosificadorProvider.GetByIdTipoDosificador(transactionManager, entity.IdTipoDosificador);

				// Children are queued for a deeper load only when deep is true and at least one
				// child was found, which keeps empty collections from recursing.
				if (deep && entity.GPDosificadorCollection.Count > 0)
				{
					deepHandles.Add("GPDosificadorCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<GPDosificador>) DataRepository.GPDosificadorProvider.DeepLoad,
						new object[] { transactionManager, entity.GPDosificadorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call the delegate methods in the deepHandles collection
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child loads run after this entity's own properties are set, so each child sees
				// the parent already loaded.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			deepHandles = null;
		}
		#endregion

		#region Find

		/// <summary>
		/// 	Retrieve all <see cref="Obvobex.Altrix.Model.GPTipoDosificador"/> objects that match the specified 'dynamic where clause'.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="GPTipoDosificadorColumn"/> objects that will be used as filter parameters.</param>
		/// <param name="orderBy">A expression that contains all parameters that specify the order of objects that are retrieved.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoDosificador objects.</returns>
		public override TList<GPTipoDosificador> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row in the order given.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoDosificador_Find_Dynamic", typeof(GPTipoDosificadorColumn), sqlFilterParameters, orderBy);
			
			// search for individual parameters
			foreach(SqlFilterParameter parameter in sqlFilterParameters)
			{
				// Parameter values are bound separately from the generated command text, matched
				// by the names the filter collection assigned.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<GPTipoDosificador> rows = new TList<GPTipoDosificador>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}	
			
			return rows;
		} 
		#endregion
		
		#region BulkInsert Methods

		/// <summary>
		///		Bulk <see cref="AddNew()"/> for the entity list 'entities'.
		///		It will do direct import to the database from memory.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> which is used as transaction for multiple database save() function.</param>
		/// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.GPTipoDosificador">GPTipoDosificador class</see> instances to save to the datasource</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPTipoDosificador> entities)
		{
            SqlBulkCopy bulkCopy = null;
		
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// When a transaction is open the bulk copy reuses its connection and transaction,
				// so the rows commit or roll back with the other work in it; otherwise it opens
				// its own connection and commits on its own.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

            // The timeout is in seconds, so a single bulk copy may run for up to six minutes
            // before it is cancelled.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "GPTipoDosificador";

            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn[] cols = new System.Data.DataColumn[]{
				new System.Data.DataColumn("IdTipoDosificador", typeof(System.Int32)),
				new System.Data.DataColumn("TipoDosificador", typeof(System.String))
			};
			dt.Columns.Add(cols[0]);
			// Both columns refuse null, so an entity with a null TipoDosificador fails when its
			// row is added to the table, before anything reaches the server.
			cols[0].AllowDBNull = false;
			
			dt.Columns.Add(cols[1]);
			cols[1].AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("IdTipoDosificador", "IdTipoDosificador");
			bulkCopy.ColumnMappings.Add("TipoDosificador", "TipoDosificador");
			foreach (GPTipoDosificador entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged
				// entities in the list are skipped and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dr = dt.NewRow();
					dr["IdTipoDosificador"] = entity.IdTipoDosificador;
					dr["TipoDosificador"] = entity.TipoDosificador;
					dt.Rows.Add(dr);
				}				
			}

			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns, so if the copy throws, every
			// entity stays in the Added state and can be sent again.
			foreach (GPTipoDosificador entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoDosificador = entity.IdTipoDosificador;
					entity.AcceptChanges();
				}
			}
			
		} 
		#endregion
		
		#region Insert

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPTipoDosificador object. 
		/// </summary>		
		/// <remarks>After inserting the entity, the PrimaryKey property(ies) will be updated in the entity instance.</remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.GPTipoDosificador object to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a flag indicating if entity was successfully inserted in the database (true) or not (false).</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoDosificador entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoDosificador_Insert");
						
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Source Properties
			database.AddInParameter (commandWrapper, "@IdTipoDosificador", DbType.Int32, entity.IdTipoDosificador);
			database.AddInParameter (commandWrapper, "@TipoDosificador", DbType.String, entity.TipoDosificador);
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoDosificador));
			
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					// One parameter is added for each custom field, named after the field, so the
					// insert procedure must accept a parameter for every custom field defined.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]); 
				}
			}
			System.Int32 results = 0;
			// run the ExecuteNonQuery to execute the Stored Procedure
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the insert the current id becomes the original id, so a later Update locates
			// the row by the value just written.
			entity.OriginalIdTipoDosificador = entity.IdTipoDosificador;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The affected row count becomes the return value: zero rows gives false, any other
			// count gives true.
			return (bool) System.Convert.ToBoolean(results);
		}

		#endregion

		#region Update

		/// <summary>
		/// Updates the values of the specified <see cref="Obvobex.Altrix.Model.GPTipoDosificador"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPTipoDosificador"/> object to update in the database.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a flag indicating if entity was successfully updated in the datasource (true) or not (false).</returns>
		/// <remarks>Primary Key(s) are handled by the WHERE Clause.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoDosificador entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoDosificador_Update");
						
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
						
			// Source Properties
			database.AddInParameter (commandWrapper, "@IdTipoDosificador", DbType.Int32, entity.IdTipoDosificador);
			// The original id is passed so the update can find the row even when the id itself was
			// changed in memory.
			database.AddInParameter (commandWrapper, "@OriginalIdTipoDosificador", DbType.Int32, entity.OriginalIdTipoDosificador);
			database.AddInParameter (commandWrapper, "@TipoDosificador", DbType.String, entity.TipoDosificador);
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoDosificador));
			
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]); 
				}
			}
			System.Int32 results = 0;
			// run the ExecuteNonQuery to execute the Stored Procedure
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Resync the original columns with the updated columns
			entity.OriginalIdTipoDosificador = entity.IdTipoDosificador;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return (bool) System.Convert.ToBoolean(results);
		} 
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPTipoDosificador object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPTipoDosificador instance</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> to perform.</param>
		/// <param name="childTypes">Type Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object that is used as an internal cache of entities.</param>		
		/// <returns>A boolean indicating success of the deep save operation.</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPTipoDosificador entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as a failed save rather than throwing.
			if (entity == null)
				return false;
				
			// If we're not deleted...
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepSaveHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep Save <GPDosificadorCollection> with a Dictionary of <PropertyName, MethodNameToExecute>
			if (CanDeepSave(entity.GPDosificadorCollection, "List<GPDosificador>|GPDosificadorCollection", deepSaveType, innerList))
			{
				foreach (GPDosificador tmpEntity in entity.GPDosificadorCollection)
				{
					// Each child takes its parent id from its own linked parent object when it has
					// one, otherwise from this entity, so children follow a key set during the
					// save.
					if (tmpEntity.IdTipoDosificadorSource != null)
					{
						tmpEntity.IdTipoDosificador = tmpEntity.IdTipoDosificadorSource.IdTipoDosificador;
					}
					else
					{
						tmpEntity.IdTipoDosificador = entity.IdTipoDosificador;
					}
				}

				// The children are handed on when there are live items or deleted items, so
				// removals from the collection are also written.
				if (entity.GPDosificadorCollection.Count > 0 || entity.GPDosificadorCollection.DeletedItems.Count > 0)
				{
					deepSaveHandles.Add("GPDosificadorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<GPDosificador>) DataRepository.GPDosificadorProvider.DeepSave,
						new object[] { transactionManager, entity.GPDosificadorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Call the delegate methods in the deepSaveHandles collection
			foreach (KeyValuePair<Delegate, object> pair in deepSaveHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// If we're deleted...
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepSaveHandles = null;
			
			return true;
		}
		#endregion
		#endregion
	} // end class
	#endregion
} // end namespace
