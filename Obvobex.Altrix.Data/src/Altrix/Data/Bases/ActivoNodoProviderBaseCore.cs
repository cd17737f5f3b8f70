using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ActivoNodoProviderBase"/> implementation.
	/// It exposes predefined search methods which access the database directly.
	/// To get all the search methods please see the ActivoNodoProviderBaseCore Class
	///</summary>
	public class ActivoNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ActivoNodo, Obvobex.Altrix.Model.ActivoNodoKey>
	{
		#region Constructors
		
		private string _connectionString;
		
		///<summary>
		/// Creates a new instance using the given connection string.
		///</summary>
		///<param name="connectionString">The connection string to the database.</param>
		public ActivoNodoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Replacing the connection string affects only calls made after the change, because no
			// connection is kept between calls.
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region "Helper Functions"
		///<summary>
		/// Retrieves all <see cref="Obvobex.Altrix.Model.ActivoNodo"/> objects
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ActivoNodo"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<ActivoNodo> GetAll(TransactionManager transactionManager)
		{
			
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			// A new SqlDatabase is built on every call from the current connection string, so a
			// change to ConnectionString applies to the next call.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_Get_List");
			
			IDataReader reader = null;
 			Obvobex.Altrix.Model.TList<ActivoNodo> rows = new Obvobex.Altrix.Model.TList<ActivoNodo>();
			
			// Read all records
			 try
				{
					// Handlers receive the command before it runs, together with the still empty
					// result list.
					OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
					// With a transaction manager the command joins the caller's transaction.
					// Otherwise it runs directly against the database built from the connection
					// string.
					if(transactionManager != null)
					{
					 	reader = Utility.ExecuteReader(transactionManager, dbCommand);
					}
					else
					{
					 	reader = Utility.ExecuteReader(database, dbCommand);
					}
					Fill(reader, rows);
					OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
				}
				finally
				{
					// The reader is closed even when Fill or an event handler throws.
					if (reader != null) reader.Close();
					dbCommand = null;
				}
		
			
			return rows;
		}
		
		#endregion
		
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoNodoKey key)
		{
			// The composite key is split into its two parts and handled by the overload that takes
			// both ids.
			return Delete(transactionManager, key.IdActivo, key.IdNode);
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idActivo"> Key Field of row to Delete. </param>
		/// <param name="_idNode"> Key Field of row to Delete. </param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public bool Delete(int _idActivo, int _idNode)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// caller transaction.
			return Delete(null, _idActivo, _idNode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idActivo"> Key Field of row to Delete. </param>
		/// <param name="_idNode"> Key Field of row to Delete. </param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object</param>
		/// <returns>Returns a flag indicating success or failure.</returns>		
		public bool Delete(TransactionManager transactionManager, int _idActivo, int _idNode)
		{	
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_Delete");

			database.AddInParameter(dbCommand, "@IdActivo", DbType.Int32, _idActivo);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			// Execute command
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
		
			// Zero affected rows means no link with this asset and node pair existed, and the
			// method reports false.
			if (results == 0)
			{
				return false;
			}
			
			dbCommand = null;
			
			// Any nonzero row count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions

		///<summary>
		/// Gets rows from the datasource based on the key.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns the row corresponding to the key.</returns>
		public override Obvobex.Altrix.Model.ActivoNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoNodoKey key)
		{
			// Lookup by the full key returns at most one entity, or null when no row matches.
			return GetByIdActivoIdNode(transactionManager, key.IdActivo, key.IdNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ActivoNodo_IdActivo index.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList&lt;ActivoNodo&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ActivoNodo> GetByIdActivo(TransactionManager transactionManager, System.Int32 _idActivo)
		{
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Several links can share one asset, so the result is a list, possibly empty.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_GetByIdActivo");
			
			Obvobex.Altrix.Model.TList<ActivoNodo> rows = new Obvobex.Altrix.Model.TList<ActivoNodo>();
			
			database.AddInParameter(dbCommand, "@IdActivo", DbType.Int32, _idActivo);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdActivo", rows));

			
		
			IDataReader reader = null;
			
			try
			{
				
				if(transactionManager != null)
				{
				 	reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
				 	reader = Utility.ExecuteReader(database, dbCommand);
				}

				
 				Fill(reader, rows);
 				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdActivo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

		
			return rows;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ActivoNodo_IdNode index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList&lt;ActivoNodo&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ActivoNodo> GetByIdNode(TransactionManager transactionManager, System.Int32 _idNode)
		{
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Several links can share one node, so the result is a list, possibly empty.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_GetByIdNode");
			
			Obvobex.Altrix.Model.TList<ActivoNodo> rows = new Obvobex.Altrix.Model.TList<ActivoNodo>();
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNode", rows));

			
		
			IDataReader reader = null;
			
			try
			{
				
				if(transactionManager != null)
				{
				 	reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
				 	reader = Utility.ExecuteReader(database, dbCommand);
				}

				
 				Fill(reader, rows);
 				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

		
			return rows;
		}
		
		
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key (PK_ActivoNodo index).
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <param name="_idNode"></param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.ActivoNodo"/> class.</returns>
		public Obvobex.Altrix.Model.ActivoNodo GetByIdActivoIdNode(TransactionManager transactionManager, System.Int32 _idActivo, System.Int32 _idNode)
		{
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_GetByIdActivoIdNode");
			
			Obvobex.Altrix.Model.TList<ActivoNodo> rows = new Obvobex.Altrix.Model.TList<ActivoNodo>();
			
			database.AddInParameter(dbCommand, "@IdActivo", DbType.Int32, _idActivo);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdActivoIdNode", rows));

			
		
			IDataReader reader = null;
			
			try
			{
				
				if(transactionManager != null)
				{
				 	reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
				 	reader = Utility.ExecuteReader(database, dbCommand);
				}

				
 				Fill(reader, rows);
 				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdActivoIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

		
			// One row is the expected result for a full key. Zero rows falls through to return
			// null, so callers must check for null.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;
			
			// More than one row for a single primary key pair cannot be mapped to one entity, so
			// it is reported as a DataException instead of picking a row.
			throw new DataException("Cannot find the unique instance of the class.");

		}

		
		#endregion "Get By Foreign Key Functions"
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;ActivoNodo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<ActivoNodo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ActivoNodo> rows)
		{
			// Custom field definitions are fetched once per fill and applied to every row. A null
			// result means only the two key columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ActivoNodo));
			
			// List change notifications are switched off for the whole read loop, so bound
			// consumers are not notified once per added row. They are switched back on after the
			// last row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				ActivoNodo c = new ActivoNodo();
				// Entity events are held back while the key and original key are set one by one.
				// They are switched on again only after AcceptChanges at the end of the row.
				c.SuppressEntityEvents = true;
				c.IdActivo = (System.Int32)reader[0];
				// The Original key copies are what Update sends as @OriginalIdActivo and
				// @OriginalIdNode, so they must match the stored row and not any later edit.
				c.OriginalIdActivo = c.IdActivo;
				c.IdNode = (System.Int32)reader[1];
				c.OriginalIdNode = c.IdNode;
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Each custom field is read by column name, so the result set must contain
						// a column named exactly like field.Campo. GetOrdinal throws if that
						// column is missing.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the freshly read entity as unchanged, so a later Save does not treat it as
				// Added and insert it again.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ActivoNodo"/> object from the <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">IDisposable entity.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ActivoNodo entity)
		{
			// When the reader has no row, the entity is left exactly as it was, including its
			// change state.
			if (!reader.Read()) return;
			
			entity.IdActivo = (System.Int32)reader[0];
			entity.OriginalIdActivo = (System.Int32)reader["IdActivo"];
			entity.IdNode = (System.Int32)reader[1];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="ActivoNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">Entity.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ActivoNodo entity)
		{
			// The DataSet must hold at least one table with at least one row. Only the first row
			// is read.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdActivo = (System.Int32)row["IdActivo"];
			entity.OriginalIdActivo = (System.Int32)row["IdActivo"];
			entity.IdNode = (System.Int32)row["IdNode"];
			entity.OriginalIdNode = (System.Int32)row["IdNode"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods		
	
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ActivoNodo"/> object to load.</param>
		/// <param name="deep">Boolean. True to use deep loading. False to use shallow loading.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Type array of child types to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if (entity == null)
				return;
			
			#region IdActivoSource			
			// The asset is fetched only when the deep load rules allow this property and the
			// entity does not already hold one, so an already attached asset is not overwritten.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) 
				&& entity.IdActivoSource == null)
			{
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo);
				
				if (deep && entity.IdActivoSource != null)
				{
					// Children are skipped while the related asset is loaded deeply, and the flag
					// is reset right after the call, so this entity's own load is not affected.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdNodeSource			
			// Same rule for the node: it is loaded only when allowed and not already present.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				
				if (deep && entity.IdNodeSource != null)
				{
					// Same skip and reset around the nested load of the node.
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
				
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
		}
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// 	Finds rows from the datasource with the filter expression.
		/// </summary>
		/// <remarks>
		/// 	Filter is Equivalent to SQL Where Clause
		/// </remarks>
		/// <param name="parameters">Stores parameters in a name value pair collection.</param>
		/// <param name="orderBy">OrderBy parameters.</param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList&lt;ActivoNodo&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ActivoNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		
			SqlFilterParameterCollection sqlParams = null;
			// Convert Parameter Collection to a SQL Filter Based.
			if (parameters == null)
			{
				// A null parameter collection becomes an empty one, so Find then applies no
				// filter.
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}

			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, 
				"ActivoNodo_Find_Dynamic", 
				typeof(Obvobex.Altrix.Model.ActivoNodoColumn),
				sqlParams, 
				orderBy);
			
			Obvobex.Altrix.Model.TList<ActivoNodo> rows = new Obvobex.Altrix.Model.TList<ActivoNodo>();
			
			// Set Input Values
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Every filter parameter is added under the name the filter built, so the names in
				// the generated condition and the command parameters line up.
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
		
		#endregion
		
			
		#region BulkInsert 
		
		/// <summary>
		/// Save a collection of entities
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Entity list to save</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ActivoNodo> entities)
		{

			#region Declare DataTables and DataRows
			
			// Create the SqlBulkCopy object using Connection String.
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is supplied, the bulk copy runs on that transaction's
			// connection, so the copied rows commit or roll back with the rest of that work.
			// Otherwise it opens its own connection and commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy. For
				// example, a link to a missing asset or node fails instead of being stored.
				bulkCopy = new SqlBulkCopy(connection, 
					SqlBulkCopyOptions.CheckConstraints, 
					transaction);
			}
			else			
			{
				bulkCopy = new SqlBulkCopy(_connectionString, 
					SqlBulkCopyOptions.CheckConstraints);
			}			
			
			// Set the Timeout to max
			bulkCopy.BulkCopyTimeout = 360;

						
			// The destination is the base table itself, so the insert stored procedure and its
			// custom field parameters are not used by a bulk insert.
			bulkCopy.DestinationTableName = "ActivoNodo";
			
			
			
			// Create a new DataTable.
			DataTable table = new DataTable();
			
			// Declare DataColumns and add them to the DataTable.
			DataColumn colIdActivo = new DataColumn("IdActivo", typeof(System.Int32));
			colIdActivo.AllowDBNull = false;
			table.Columns.Add(colIdActivo);
	
			DataColumn colIdNode = new DataColumn("IdNode", typeof(System.Int32));
			// Null keys are rejected by the DataTable while the row is being built, before
			// anything is sent to the server.
			colIdNode.AllowDBNull = false;
			table.Columns.Add(colIdNode);
				
			#endregion
			
			#region Fill DataTable, Insert from Source DataReader and Cleanup
			
			// Create column mappings
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			// Mappings go by column name, so the DataTable column order does not have to match the
			// table's column order.
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");

			
		
			foreach (ActivoNodo entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entries in the list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
		
					row["IdActivo"] = entity.IdActivo;
					row["IdNode"] = entity.IdNode;
				
					table.Rows.Add(row);
				}
			}
		
			// Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
				
			
			// State is accepted only after WriteToServer returns. If the copy throws, the entities
			// stay Added and can be saved again.
			foreach (ActivoNodo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdActivo = entity.IdActivo;
					entity.OriginalIdNode = entity.IdNode;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		#endregion

		#region Insert Methods

		
		///<summary>
		/// Inserts a ActivoNodo object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">ActivoNodo object to insert</param>
		///<returns>True if the operation was successful.</returns>
		///<remarks>
		/// After the operation is successful, the client will be unaware of the changes made to the entity by the stored procedure.
		/// To get those changes, Select from the entity afterwards or use the Find() API to return a new instance of the entity.
		///</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoNodo entity)
		{
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_Insert");
			// Set Stored Procedure parameters and fill them with data from the Entity
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			database.AddInParameter(dbCommand, "@IdActivo", DbType.Int32, entity.IdActivo);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ActivoNodo));
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, with
					// its type taken from IdCampoSource. The stored procedure must declare a
					// parameter with that name.
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			// Execute command
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After an insert, the original key is set to the current key, so a following Update
			// finds the row by the key it was stored under.
			entity.OriginalIdActivo = entity.IdActivo;
			entity.OriginalIdNode = entity.IdNode;
			// State is accepted whatever the affected row count was. The boolean result is the
			// only sign of a zero row insert.
			entity.AcceptChanges();	
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
						
			// Any nonzero row count gives true, and zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing row in the datasource from an entity w/ supplemental optimistic concurrency parameters using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">ActivoNodo object to update</param>
		///<remarks>
		///	Optimistic Concurrency via the WHERE Clause is implemented 
		///	in the underlying stored procedure.  
		///</remarks>
		///<returns>True if the operation was successful.</returns>
		///<remarks>
		/// After the operation is successful, the client will be unaware of the changes made to the entity by the stored procedure.
		/// To get those changes, Select from the entity afterwards or use the Find() API to return a new instance of the entity.
		///</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoNodo entity)
		{
			// Create Instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ActivoNodo_Update");
			// Set Stored Procedure parameters and fill them with data from the Entity
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			database.AddInParameter(dbCommand, "@IdActivo", DbType.Int32, entity.IdActivo);
			// The original key goes to the stored procedure alongside the new key, so the row can
			// be found and its key columns changed in the same call.
			database.AddInParameter(dbCommand, "@OriginalIdActivo", DbType.Int32, entity.OriginalIdActivo);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(dbCommand, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ActivoNodo));
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;

			// Execute command
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// The original key moves to the new key only after the command has run. From then on,
			// the entity refers to the row as it is now stored.
			entity.OriginalIdActivo = entity.IdActivo;
			entity.OriginalIdNode = entity.IdNode;
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			// Here AcceptChanges runs after OnDataRequested, so handlers still see the entity as
			// changed. In Insert it runs before the handlers.
			entity.AcceptChanges();
						
			// A zero row count means no row matched the original key.
			return Convert.ToBoolean(results);
		}
		#endregion
	
		#region DeepSave Methods

		/// <summary>
		/// Saves the <see cref="IEntity"/> and all child collections. It only deep saves child collections that are n-level deep.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ActivoNodo"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Type array of child types to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if the entity was saved.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved, and the method reports false.
			if (entity == null)
				return false;
				
			#region IdActivoSource
			// The related asset is saved first, so the link can take its id. For example, a new
			// asset gets its IdActivo here before the link row is written.
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) 
				&& entity.IdActivoSource != null)
			{
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				// The link's asset key is copied from the saved asset, so both refer to the same
				// row.
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}
			#endregion 
			
			#region IdNodeSource
			// The related node is saved before the link for the same reason.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// The link's node key is copied from the saved node.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// Save Root Entity through Provider, All changes to Roots are discarded
			// when updating a tree structure.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//We'll save the other stuff after the tree is updated
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

				

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// If this instance is deleted, pass the Save at the end of the function so
			// it doesn't attempt to reinsert. 
			if(entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepHandles = null;
			// True is returned whenever the entity is not null. Failures inside the saves show up
			// only as exceptions.
			return true;
		}
		#endregion
	} // end class
	
	#region ActivoNodoFilterBuilder

	///<summary>
	///Class to filter, sort and group ad hoc queries.
	///</summary>
	[CLSCompliant(true)]
	public class ActivoNodoFilterBuilder : SqlFilterBuilder<ActivoNodoColumn>
	{
		#region Constructors
		///<summary>
		///Initalizes an empty FilterBuilder class.
		public ActivoNodoFilterBuilder() : base() { }
		
		///<summary>
		///Initalizes an empty FilterBuilder class with turning on or off caseSensative Searching
		///</summary>
		///<param name="ignoreCase">Boolean value to ignore case while searching.</param>
		///<remarks>
		///  Setting ignoreCase to false would result in StartsWith filters to use indexes and to be very fast. 
		///  But due to culture sensitivity of indexes created on any nonbinary database, 
		///  String comparisons are almost 6 times slower. 
		/// </remarks>
		public ActivoNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initalizes underlying parameterized filter collection and allows specifying useAnd option
		///</summary>
		///<param name="ignoreCase">Indicates whether to ignore case while comparison</param>
		///<param name="useAnd">boolean value indicating to use AND clause if true, OR clause if false.</param>
		public ActivoNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
	#region ActivoNodoParameterBuilder

	///<summary>
	///Class to filter, sort and group ad hoc queries.
	///</summary>
	[CLSCompliant(true)]
	public class ActivoNodoParameterBuilder : ParameterizedSqlFilterBuilder<ActivoNodoColumn>
	{
		#region Constructors
		///<summary>
		///Initalizes an empty FilterBuilder class.
		public ActivoNodoParameterBuilder() : base() { }
		
		///<summary>
		///Initalizes an empty FilterBuilder class with turning on or off caseSensative Searching
		///</summary>
		///<param name="ignoreCase">Boolean value to ignore case while searching.</param>
		///<remarks>
		///  Setting ignoreCase to false would result in StartsWith filters to use indexes and to be very fast. 
		///  But due to culture sensitivity of indexes created on any nonbinary database, 
		///  String comparisons are almost 6 times slower. 
		/// </remarks>
		public ActivoNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initalizes underlying parameterized filter collection and allows specifying useAnd option
		///</summary>
		///<param name="ignoreCase">Indicates whether to ignore case while comparison</param>
		///<param name="useAnd">boolean value indicating to use AND clause if true, OR clause if false.</param>
		public ActivoNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
} // end namespace
