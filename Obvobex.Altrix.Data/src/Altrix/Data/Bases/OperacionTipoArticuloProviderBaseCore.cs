#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OperacionTipoArticuloProviderBase"/> implementation.
	/// It exposes predefined bases to a <see cref="Altrix.Model.OperacionTipoArticulo"/> object.
	///</summary>
	public class OperacionTipoArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OperacionTipoArticulo, Obvobex.Altrix.Model.OperacionTipoArticuloKey>
	{
		private string _connectionString;
		
		///<summary>
		/// Creates a new instance of the <see cref="OperacionTipoArticuloProviderBaseCore"/> class.
		///</summary>
		public OperacionTipoArticuloProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the Connection string.
		///</summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		
		#region GetAll		
		
		/// <summary>
		/// 	Gets All Obvobex.Altrix.Model.OperacionTipoArticulo objects from the database.
		/// </summary>
		/// <returns>A TList of Obvobex.Altrix.Model.OperacionTipoArticulo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built on each call from the current connection string, so a
			// change to ConnectionString takes effect on the next call.
			SqlDatabase provider = new SqlDatabase(this.ConnectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", list));
				// With a transaction manager the command runs on the manager's connection and
				// transaction; with none it runs on the provider's own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(provider, cmd);
				}
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", list));
			}
			finally
			{
				// The reader is closed even when filling throws, while any exception still reaches
				// the caller.
				if (reader != null) reader.Close();
				cmd = null;
			}
				
			return list;
		}

/// <summary>
/// Deletes a row from the DataSource.
/// </summary>
/// <param name="key">The unique identifier of the row to delete.</param>
/// <returns>Returns true if operation suceeded.</returns>
override public bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoArticuloKey key)
{		
	// Deleting by key object forwards both parts of the composite key to the two-value overload.
	return Delete(transactionManager, key.IdOperacion, key.IdTipoArticulo);
}


/// <summary>
/// Deletes a row from the DataSource.
/// </summary>
/// <param name="_idOperacion">. Primary Key.</param>
/// <param name="_idTipoArticulo">. Primary Key.</param>
/// <remarks>Deletes based on table PK(s) : IdOperacion, IdTipoArticulo</remarks>
/// <returns>Returns true if operation suceeded.</returns>
public bool Delete(int _idOperacion, int _idTipoArticulo)
{
	// A null manager makes the delete run outside any transaction.
	return Delete(null, _idOperacion, _idTipoArticulo);
}

/// <summary>
/// Deletes a row from the DataSource.
/// </summary>
/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
/// <param name="_idOperacion">. Primary Key.</param>
/// <param name="_idTipoArticulo">. Primary Key.</param>
/// <remarks>Deletes based on table PK(s) : IdOperacion, IdTipoArticulo</remarks>
/// <returns>Returns true if operation suceeded.</returns>
public bool Delete(TransactionManager transactionManager, int _idOperacion, int _idTipoArticulo)
{	
	SqlDatabase provider = new SqlDatabase(this.ConnectionString);
	
	
	
	DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_Delete");
	provider.AddInParameter(cmd, "@IdOperacion", System.Data.DbType.Int32, _idOperacion);
	provider.AddInParameter(cmd, "@IdTipoArticulo", System.Data.DbType.Int32, _idTipoArticulo);
	OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
	int results = 0;
		
	if (transactionManager != null)
	{
		results = Utility.ExecuteNonQuery(transactionManager, cmd);
	}
	else
	{
		results = Utility.ExecuteNonQuery(provider, cmd);
	}
	
	OnDataRequested(new CommandEventArgs(cmd, "Delete"));
	
	// No rows affected means no matching key was found, reported as false rather than as an error.
	if (results == 0) return false;
	
	cmd = null;
	return Convert.ToBoolean(results);
}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the database using and AND operator, and returns them as a <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/>.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> GetByIdTipoArticulo(int _idTipoArticulo)
		{
			// Without a transaction manager the lookup runs on the provider's own connection.
			return GetByIdTipoArticulo(null, _idTipoArticulo);
			}
			/// <summary>
			/// 	Finds rows in the database using and AND operator, and returns them as a <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/>.
			/// </summary>
			/// <returns>A <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/> instance.</returns>
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> GetByIdTipoArticulo(TransactionManager transactionManager, int _idTipoArticulo)
		{
				SqlDatabase provider = new SqlDatabase(this.ConnectionString);
				DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_GetByIdTipoArticulo");
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo>();
				provider.AddInParameter(cmd, "@IdTipoArticulo", DbType.Int32, _idTipoArticulo);
				OnDataRequesting(new CommandEventArgs(cmd, "GetByIdTipoArticulo", list));
				IDataReader reader = null;
				
				try
				{
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, cmd);
					}
					else
					{
						reader = Utility.ExecuteReader(provider, cmd);
					}
					Fill(reader, list);
					OnDataRequested(new CommandEventArgs(cmd, "GetByIdTipoArticulo", list));
				}
				finally
				{
					if (reader != null) reader.Close();
                    cmd = null;
				}
				
				return list;
		}
		
		
		/// <summary>
		/// 	Finds rows in the database using and AND operator, and returns them as a <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/>.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> GetByIdOperacion(int _idOperacion)
		{
			return GetByIdOperacion(null, _idOperacion);
			}
			/// <summary>
			/// 	Finds rows in the database using and AND operator, and returns them as a <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/>.
			/// </summary>
			/// <returns>A <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/> instance.</returns>
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> GetByIdOperacion(TransactionManager transactionManager, int _idOperacion)
		{
				SqlDatabase provider = new SqlDatabase(this.ConnectionString);
				DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_GetByIdOperacion");
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo>();
				provider.AddInParameter(cmd, "@IdOperacion", DbType.Int32, _idOperacion);
				OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOperacion", list));
				IDataReader reader = null;
				
				try
				{
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, cmd);
					}
					else
					{
						reader = Utility.ExecuteReader(provider, cmd);
					}
					Fill(reader, list);
					OnDataRequested(new CommandEventArgs(cmd, "GetByIdOperacion", list));
				}
				finally
				{
					if (reader != null) reader.Close();
                    cmd = null;
				}
				
				return list;
		}
		
		
		#endregion			
		#region GetByIdOperacionIdTipoArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values belonging to the current entity.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> class.</returns>
		override public Obvobex.Altrix.Model.OperacionTipoArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoArticuloKey key)
		{
			// Both parts of the composite key are needed for a single-row lookup.
			return GetByIdOperacionIdTipoArticulo(transactionManager, key.IdOperacion, key.IdTipoArticulo);
		}
		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values belonging to the current entity.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> class.</returns>
		public Obvobex.Altrix.Model.OperacionTipoArticulo GetByIdOperacionIdTipoArticulo(TransactionManager transactionManager, int _idOperacion, int _idTipoArticulo)
		{
			SqlDatabase provider = new SqlDatabase(this.ConnectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_GetByIdOperacionIdTipoArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo>();
			provider.AddInParameter(cmd, "@IdOperacion", DbType.Int32, _idOperacion);
			provider.AddInParameter(cmd, "@IdTipoArticulo", DbType.Int32, _idTipoArticulo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOperacionIdTipoArticulo", list));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(provider, cmd);
				}
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOperacionIdTipoArticulo", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			// A key lookup must give at most one row; none returns null and more than one is
			// treated as a data error instead of picking one.
			if (list.Count == 1)
			{
				return list[0];
			}
			else if(list.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fills a TList&lt;OperacionTipoArticulo&gt; From a <see cref="IDataReader"/>
		/// </summary>
		public static TList<OperacionTipoArticulo> Fill(IDataReader reader, TList<OperacionTipoArticulo> rows)
		{		
			// Custom fields are looked up once per call and read by column name, so every reader
			// passed here must contain a column for each configured field or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OperacionTipoArticulo));
			// List change notifications are switched off while loading so listeners are not raised
			// once per row, and are switched back on at the end.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.OperacionTipoArticulo c = new Obvobex.Altrix.Model.OperacionTipoArticulo();
				// Entity events are suppressed while fields are set so loading from the database
				// is not reported as user edits.
				c.SuppressEntityEvents = true;
				// The key columns are read by position, so the procedures must return IdOperacion
				// first and IdTipoArticulo second.
				c.IdOperacion = (int)reader[0];
				// The Original values record the key as stored, so a later Update can find the row
				// even after the key properties change.
				c.OriginalIdOperacion = c.IdOperacion;
				c.IdTipoArticulo = (int)reader[1];
				c.OriginalIdTipoArticulo = c.IdTipoArticulo;
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// Accepting changes marks the freshly loaded row as unchanged, so it is not picked
				// up as Changed by a later save or bulk insert.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region Refresh
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OperacionTipoArticulo entity)
		{
			// With no row to read, the entity is left exactly as it was.
			if (!reader.Read())
				return;
				
			// The current values are read by position while the Original values are read by name,
			// so the columns must be in key order and also carry these names.
			entity.IdOperacion = (int)reader[0];
			entity.OriginalIdOperacion = (int)reader["IdOperacion"];
			entity.IdTipoArticulo = (int)reader[1];
			entity.OriginalIdTipoArticulo = (int)reader["IdTipoArticulo"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OperacionTipoArticulo entity)
		{
			// Only the first row of the first table is used; an empty DataSet makes this line
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOperacion = (int)dataRow["IdOperacion"];
			entity.OriginalIdOperacion = (int)dataRow["IdOperacion"];
			entity.IdTipoArticulo = (int)dataRow["IdTipoArticulo"];
			entity.OriginalIdTipoArticulo = (int)dataRow["IdTipoArticulo"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> instance</param>
		/// <param name="deep">Boolean. True to deep load in a Parent/Child tree the current entity, else False.</param>
		/// <param name="deepLoadType">Enumeration to denote what items to include in DeepLoad</param>
		/// <param name="childTypes">Array of Types that are child types that should be excluded from loading.</param>
		/// <param name="innerList">A Hashtable of child types and instance names that should be excluded from deep loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoArticulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region GPTipoArticuloIdTipoArticuloSource	- GPTipoArticulo.IdTipoArticulo
			// A source that is already set is kept and not fetched again, so reloading a graph
			// never overwrites objects the caller has attached.
			if (CanDeepLoad(entity, "GPTipoArticulo|IdTipoArticuloSource", deepLoadType, innerList) && entity.IdTipoArticuloSource == null)
			{
				entity.IdTipoArticuloSource = DataRepository.GPTipoArticuloProvider.GetByIdTipoArticulo(transactionManager, entity.IdTipoArticulo);
				
				if (deep && entity.IdTipoArticuloSource != null)
				{
					// Children are skipped while the parent record is deep loaded, so the load
					// reaches the related record itself but does not walk on into its child
					// collections.
					innerList.SkipChildren = true;
					DataRepository.GPTipoArticuloProvider.DeepLoad(transactionManager, entity.IdTipoArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region OperacionIdOperacionSource	- Operacion.IdOperacion
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is always empty here, so this loop never runs.
			foreach(KeyValuePair<Delegate, Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		
		#endregion

		#region Find By DynamicSelect

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">An <see cref="OperacionTipoArticuloColumn"/> instance containing the list of fields to order by in the generated SQL Clause.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{OperacionTipoArticulo}"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			if (parameters == null)
			{
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameterCollection = parameters.GetParameters();
			}

			SqlDatabase provider = new SqlDatabase(this.ConnectionString);
			// The column type, filters and order-by are handed to the command builder here, so
			// each filter parameter added below must carry the same name the generated clause
			// refers to.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_Find_Dynamic", typeof(Obvobex.Altrix.Model.OperacionTipoArticuloColumn), sqlFilterParameterCollection, orderBy);
			SqlFilterParameter sqlFilterParameter;
			for (int i = 0; i < sqlFilterParameterCollection.Count; i++)
			{
				sqlFilterParameter = sqlFilterParameterCollection[i];
				provider.AddInParameter(cmd, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo>();

			OnDataRequesting(new CommandEventArgs(cmd, "Find", list));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(provider, cmd);
				}
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(cmd, "Find", list));
			}
			finally
			{
				if (reader != null)reader.Close();
				cmd = null;
			}
			return list;
		}
		
		#endregion
				
		#region BulkInsert

		/// <summary>
		///  BulkInserts an List of <c>OperacionTipoArticuloEntity</c> objects.
		/// </summary>
		/// <remarks>
		/// 	<exception cref="SqlException">Whenever Sql failures are encountered</exception>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <c>OperacionTipoArticuloEntity</c> objects being inserted in the database</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo> entities)
		{
			SqlBulkCopy bulkcopy = null;
			// Bulk copy joins the caller's transaction only when the manager is open; otherwise it
			// opens its own connection from the connection string and commits outside any
			// transaction the caller holds.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkcopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkcopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout is in seconds, so 360 allows six minutes for the whole write before the copy
			// fails.
			bulkcopy.BulkCopyTimeout = 360;
			
			DataTable dt = new DataTable();
			
			// Rows go straight into the table without any stored procedure, so custom fields are
			// never written by a bulk insert even though Insert sends them.
			bulkcopy.DestinationTableName = "OperacionTipoArticulo";
			dt = new DataTable();
			DataColumn c_IdOperacion = new DataColumn("IdOperacion", typeof(int));
			c_IdOperacion.AllowDBNull = false;
			dt.Columns.Add(c_IdOperacion);
			DataColumn c_IdTipoArticulo = new DataColumn("IdTipoArticulo", typeof(int));
			c_IdTipoArticulo.AllowDBNull = false;
			dt.Columns.Add(c_IdTipoArticulo);
			// The mappings name both source and destination by column name, so the order of
			// columns in the table does not have to match the order in the DataTable.
			bulkcopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			bulkcopy.ColumnMappings.Add("IdTipoArticulo", "IdTipoArticulo");
			
			foreach (Obvobex.Altrix.Model.OperacionTipoArticulo entity in entities)					
			{
				// if this item is not new then don't bulk save it
				if (entity.EntityState != EntityState.Added)
					continue;
				

				DataRow row = dt.NewRow();
				row["IdOperacion"] = entity.IdOperacion;
				row["IdTipoArticulo"] = entity.IdTipoArticulo;
				dt.Rows.Add(row);
			}
			
			// If WriteToServer throws, the second loop never runs, so no entity has its changes
			// accepted and all of them stay Added.
			try
			{
				bulkcopy.WriteToServer(dt);
			}
			finally
			{
				bulkcopy.Close();
			}
			
			// Changes are accepted only after the write returns, so entity state stays Added
			// until the server has taken every row.
			foreach (Obvobex.Altrix.Model.OperacionTipoArticulo entity in entities)					
			{
				// if this item is not new then don't save it
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// accept the changes
				entity.OriginalIdOperacion = entity.IdOperacion;
				entity.OriginalIdTipoArticulo = entity.IdTipoArticulo;
				entity.AcceptChanges();
			}
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.OperacionTipoArticulo object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoArticulo entity)
		{
			SqlDatabase provider = new SqlDatabase(this.ConnectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_Insert");
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
				// Custom field values go to parameters named after each field with an "@" prefix,
				// so the insert procedure must accept one parameter per configured field.
				provider.AddInParameter(cmd, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			provider.AddInParameter(cmd, "@IdTipoArticulo", DbType.Int32, entity.IdTipoArticulo);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OperacionTipoArticulo));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					provider.AddInParameter(cmd, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(provider, cmd);
			}
			
			// The Original key is set to the values just inserted so an Update right after insert
			// targets the new row.
			entity.OriginalIdOperacion = entity.IdOperacion;
			entity.OriginalIdTipoArticulo = entity.IdTipoArticulo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			
			// Any positive row count is true; zero affected rows gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> object in the database via a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoArticulo entity)
		{
			SqlDatabase provider = new SqlDatabase(this.ConnectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(provider, "OperacionTipoArticulo_Update");
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
				provider.AddInParameter(cmd, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			// The procedure finds the row by its Original key and writes the new key values, so a
			// key can be changed in place through Update.
			provider.AddInParameter(cmd, "@OriginalIdOperacion", DbType.Int32, entity.OriginalIdOperacion);
			provider.AddInParameter(cmd, "@IdTipoArticulo", DbType.Int32, entity.IdTipoArticulo);
			provider.AddInParameter(cmd, "@OriginalIdTipoArticulo", DbType.Int32, entity.OriginalIdTipoArticulo);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OperacionTipoArticulo));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					provider.AddInParameter(cmd, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(provider, cmd);
			}
			
			
			// After the update the stored key equals the current key, so the next Update matches
			// the row as it now stands.
			entity.OriginalIdOperacion = entity.IdOperacion;
			entity.OriginalIdTipoArticulo = entity.IdTipoArticulo;
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.OperacionTipoArticulo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> instance</param>
		/// <param name="deepSaveType">Denotes the direction to travel while saving, either up or down the object graph</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to exclude from the deep save process</param>
		/// <param name="innerList">A collection of child types to exclude from the deep save process</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoArticulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// Save from an Object Graph Down.
			if (CanDeepSave(entity, "GPTipoArticulo|IdTipoArticuloSource", deepSaveType, innerList) 
				&& entity.IdTipoArticuloSource != null)
			{
				DataRepository.GPTipoArticuloProvider.Save(transactionManager, entity.IdTipoArticuloSource);
				// Saving the related record may give it a new key, which is copied here so the
				// link refers to the record as saved.
				entity.IdTipoArticulo = entity.IdTipoArticuloSource.IdTipoArticulo;
			}
			
			// Save from an Object Graph Down.
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
	

			// Save the Entity
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is always empty here, so this loop never runs.
			foreach(KeyValuePair<Delegate, Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			

			// A deleted entity is saved only at this point, after the related records above have
			// already been saved.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			return true;
		}
		
		#endregion
	} // end class
	
	#region OperacionTipoArticuloFilterBuilder

	/// <summary>
	/// Supports Altrix objects.
	/// </summary>
	[CLSCompliant(true)]
	public class OperacionTipoArticuloFilterBuilder : SqlFilterBuilder<OperacionTipoArticuloColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the OperacionTipoArticuloFilterBuilder class.
		/// </summary>
		public OperacionTipoArticuloFilterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the OperacionTipoArticuloFilterBuilder class.
		/// </summary>
		public OperacionTipoArticuloFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the OperacionTipoArticuloFilterBuilder class.
		/// </summary>
		public OperacionTipoArticuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region OperacionTipoArticuloParameterBuilder
	
	/// <summary>
	/// Supports Altrix objects.
	/// </summary>
	[CLSCompliant(true)]
	public class OperacionTipoArticuloParameterBuilder : ParameterizedSqlFilterBuilder<OperacionTipoArticuloColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the OperacionTipoArticuloParameterBuilder class.
		/// </summary>
		public OperacionTipoArticuloParameterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the OperacionTipoArticuloParameterBuilder class.
		/// </summary>
		public OperacionTipoArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the OperacionTipoArticuloParameterBuilder class.
		/// </summary>
		public OperacionTipoArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
} // end namespace
