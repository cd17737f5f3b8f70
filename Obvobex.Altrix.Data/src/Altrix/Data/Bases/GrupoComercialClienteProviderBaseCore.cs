using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GrupoComercialClienteProviderBase"/> implementation.
	/// It exposes methods that access the database directly. 
	/// However the recommended way is to use the DataRepository class which provides a higher abstraction level.
	///</summary>
	public class GrupoComercialClienteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GrupoComercialCliente, Obvobex.Altrix.Model.GrupoComercialClienteKey>
	{	
		private string _connectionString;
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteProviderBaseCore"/> class.
		/// </summary>
		public GrupoComercialClienteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}		
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection String.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString 
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		#endregion
		
		#region Get Methods

		#region GetAll

		/// <summary>
		/// Gets All GrupoComercialCliente objects.
		/// </summary>
		/// <returns>A <see cref="TList&lt;GrupoComercialCliente&gt;"/> class.</returns>
		public override TList<GrupoComercialCliente> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_Get_List");
			IDataReader reader = null;
			TList<GrupoComercialCliente> entityList = new TList<GrupoComercialCliente>();

			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));						
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.GrupoComercialClienteKey"/> key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoComercialClienteKey key)
		{
			// A composite key is split into the group id and the client id for the delete
			// procedure.
			return Delete(transactionManager, key.IdGrupoComercial, key.IdCliente);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGrupoComercial">. Primary Key.</param>
		/// <param name="_idCliente">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idGrupoComercial, string _idCliente)
		{
			return Delete(null, _idGrupoComercial, _idCliente);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoComercial">. Primary Key.</param>
		/// <param name="_idCliente">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idGrupoComercial, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_Delete");

			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, _idGrupoComercial);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);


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
			
			// A zero row count returns false right away, so commandWrapper is not cleared on that
			// path. Any other count converts to true, for example 1 gives true.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Find by Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the SqlDataReader.
		/// </summary>
		/// <param name="_idGrupoComercial">The _id grupo comercial.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoComercialCliente objects.</returns>
		public TList<GrupoComercialCliente> GetByIdGrupoComercial(int _idGrupoComercial)
		{
			return GetByIdGrupoComercial(null, _idGrupoComercial);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the SqlDataReader.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoComercial">The _id grupo comercial.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoComercialCliente objects.</returns>
		public TList<GrupoComercialCliente> GetByIdGrupoComercial(TransactionManager transactionManager, int _idGrupoComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_GetByIdGrupoComercial");
			TList<GrupoComercialCliente> entityList = new TList<GrupoComercialCliente>();
			
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, _idGrupoComercial);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercial", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercial", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion

		#region Get By Index Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override GrupoComercialCliente Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoComercialClienteKey key)
		{
			return GetByIdGrupoComercialIdCliente(transactionManager, key.IdGrupoComercial, key.IdCliente);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the SqlDataReader.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente">The _id cliente.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoComercialCliente objects.</returns>
		public TList<GrupoComercialCliente> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_GetByIdCliente");
			TList<GrupoComercialCliente> entityList = new TList<GrupoComercialCliente>();
			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoComercial">. Primary Key.</param>
		/// <param name="_idCliente">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public GrupoComercialCliente GetByIdGrupoComercialIdCliente(TransactionManager transactionManager, int _idGrupoComercial, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_GetByIdGrupoComercialIdCliente");
			TList<GrupoComercialCliente> entityList = new TList<GrupoComercialCliente>();
			
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, _idGrupoComercial);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercialIdCliente", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercialIdCliente", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup expects at most one row. No row returns null, and more than one row
			// throws a DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		

		#endregion
		
		#endregion
		
		#region Utility methods

		#region Fill

		/// <summary>
		/// Fills a <see cref="TList&lt;GrupoComercialCliente&gt;"/> from a <see cref="IDataReader"/> instance.
		/// </summary>
		/// <param name="reader">The SqlDataReader.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;GrupoComercialCliente&gt;"/>.</returns>
		public static TList<GrupoComercialCliente> Fill(IDataReader reader, TList<GrupoComercialCliente> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoComercialCliente));
			
			// List-changed events are turned off while rows are added and turned back on at the
			// end. If a read or cast throws partway through, they stay off.
			rows.RaiseListChangedEvents = false;
						
			while (reader.Read())
			{
				GrupoComercialCliente c = new GrupoComercialCliente();
				// Entity events are suppressed while the columns are set, then AcceptChanges marks
				// the entity as unchanged. A freshly read row therefore never counts as Added or
				// Modified.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position: 0 is IdGrupoComercial and 1 is IdCliente. The
				// procedures must return them in that order, or these casts fail.
				c.IdGrupoComercial = (System.Int32)reader[0];
				c.OriginalIdGrupoComercial = c.IdGrupoComercial;
				c.IdCliente = (System.String)reader[1];
				c.OriginalIdCliente = c.IdCliente;
			
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Each custom field is read by column name. A custom field missing from
						// the result set makes GetOrdinal throw.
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
		
		#endregion
	
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="GrupoComercialCliente"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The IDataReader object to load data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GrupoComercialCliente entity)
		{
			// An empty reader leaves the entity unchanged.
			if (!reader.Read())
				return;
			
			entity.IdGrupoComercial = (System.Int32)reader[0];
			entity.OriginalIdGrupoComercial = (System.Int32)reader["IdGrupoComercial"];
			entity.IdCliente = (System.String)reader[1];
			entity.OriginalIdCliente = (System.String)reader["IdCliente"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="GrupoComercialCliente"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to load data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GrupoComercialCliente entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGrupoComercial = (System.Int32)dataRow["IdGrupoComercial"];
			entity.OriginalIdGrupoComercial = (System.Int32)dataRow["IdGrupoComercial"];
			entity.IdCliente = (System.String)dataRow["IdCliente"];
			entity.OriginalIdCliente = (System.String)dataRow["IdCliente"];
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
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GrupoComercialCliente"/> instance to load.</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type array to exclude from deep loading. Only used with <code>EntityDeepLoadType.Exclude</code>.</param>
		/// <param name="innerList">Internal list of loaded objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, GrupoComercialCliente entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Clientes
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				
				if (deep && entity.IdClienteSource != null)
				{
					// While the related client is deep-loaded, SkipChildren is set to true and
					// then put back to false as soon as that call returns. If that call throws, it
					// stays true, because there is no finally block.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GrupoComercial
			// The group is loaded the same way as the client: only when CanDeepLoad allows it and
			// IdGrupoComercialSource has not been loaded yet.
			if (CanDeepLoad(entity, "GrupoComercial|IdGrupoComercialSource", deepLoadType, innerList) && entity.IdGrupoComercialSource == null)
			{
				entity.IdGrupoComercialSource = DataRepository.GrupoComercialProvider.GetByIdGrupoComercial(transactionManager, entity.IdGrupoComercial);
				
				if (deep && entity.IdGrupoComercialSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GrupoComercialProvider.DeepLoad(transactionManager, entity.IdGrupoComercialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad delegates
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
		
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{				
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GrupoComercialCliente object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GrupoComercialCliente instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to define which property types to deep save.</param>
		/// <param name="childTypes">Type array to include or exclude depending on DeepSaveType</param>
		/// <param name="innerList">A collection of child types used for internal cycling.</param>
		public override bool DeepSave(TransactionManager transactionManager, GrupoComercialCliente entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
		
			#region Clientes
			// The parents are saved before the link. This copies their keys into IdCliente and
			// IdGrupoComercial, so the link row is written with the parents' saved keys.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				// The key is read back from the saved client so the link points at whatever
				// IdCliente that client holds after Save.
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region GrupoComercial
			if (CanDeepSave(entity, "GrupoComercial|IdGrupoComercialSource", deepSaveType, innerList) && entity.IdGrupoComercialSource != null)
			{
				DataRepository.GrupoComercialProvider.Save(transactionManager, entity.IdGrupoComercialSource);
				entity.IdGrupoComercial = entity.IdGrupoComercialSource.IdGrupoComercial;
			}
			#endregion 
			
			
			//Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			//used to hold DeepSave delegates
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{				
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			//Save Root Entity through Provider in delete mode
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
						
			deepHandles = null;
			
			return true;
		}

		#endregion
		
		#endregion
		
		#region Custom Methods
		
		#region Find
		
		/// <summary>
		/// Finds GrupoComercialCliente rows from the datasource that match the specified criteria.
		/// </summary>
		/// <remarks>
		/// This method goes against the rule to always call stored procs and uses SQL Dynamic Sql, in order to provide a complete implementation filter for both SQL and OleDb...
		/// </remarks>
		/// <remarks>
		/// Does not use Identity (CommandType.Text).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> Object.</param>
		/// <param name="parameters">An IFilterParameterCollection instance that contains the parameters used to filter the results.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <returns>A colleciton of <c>GrupoComercialCliente</c> objects.</returns>
		public override TList<GrupoComercialCliente> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			SqlFilterParameterCollection SqlParameters = null;
			
			// A null filter becomes an empty parameter collection, so the query runs with no
			// filter parameters.
			if (parameters == null)
			{
				SqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				SqlParameters = parameters.GetParameters();
			}
	
			SqlDatabase database = new SqlDatabase(_connectionString);
			// use Dynamic SQL
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_Find_Dynamic", typeof(GrupoComercialClienteColumn), SqlParameters, orderBy);
			
			foreach (SqlFilterParameter sqlParam in SqlParameters)
			{
				// Every filter value is bound as a parameter under its own name and DbType.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			TList<GrupoComercialCliente> entityList = new TList<GrupoComercialCliente>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) 
				{	
					reader.Close();
				}
				// Release the inner command object
				commandWrapper = null;
			}

			return entityList;
		}

		#endregion

		#region BulkInsert
		/// <summary>
		/// Bulk inserts a collection of GrupoComercialCliente objects. Uses the SqlBulkCopy class.
		/// </summary>
		/// <remarks>
		/// Uses the SqlBulkCopy class available in Framework v2.0 and up.
		/// </remarks>
		/// <remarks>
		/// Does not use Stored Procs (CommandType.TableDirect).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of GrupoComercialCliente objects to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GrupoComercialCliente> entities)
		{
			#region Bulk Insert using SqlBulkCopy (framework v2.0)
			
			SqlBulkCopy bulk = null;
			
			// A transaction manager that exists but is not open falls back to a separate
			// connection. The rows are then written outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints during the copy.
				bulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Create new BulkCopy object
				bulk = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// Set the timeout to six minutes
			bulk.BulkCopyTimeout = 360;
			
			// Destination table name
			bulk.DestinationTableName = "GrupoComercialCliente";

			// Create a new DataTable.
			// Mappings are more reliable when using a DataTable
			DataTable dataTable = new DataTable();
			
			// Add Column mappings
			DataColumn IdGrupoComercial = dataTable.Columns.Add("IdGrupoComercial", typeof(System.Int32));
			IdGrupoComercial.AllowDBNull = false;
			
			DataColumn IdCliente = dataTable.Columns.Add("IdCliente", typeof(System.String));
			IdCliente.AllowDBNull = false;
			
			

			// Add column mappings
			bulk.ColumnMappings.Add("IdGrupoComercial","IdGrupoComercial");
			bulk.ColumnMappings.Add("IdCliente","IdCliente");
						
			// Write datarows
			foreach (GrupoComercialCliente entity in entities)
			{
				// Only entities in the Added state are copied. Rows in any other state are left
				// out of both the write and the AcceptChanges pass that follows.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdGrupoComercial"] = entity.IdGrupoComercial;
					row["IdCliente"] = entity.IdCliente;
					
					
					dataTable.Rows.Add(row);
				}
			}
			
			// If WriteToServer throws, the second loop never runs, so no entity is marked
			// accepted.
			try
			{
				bulk.WriteToServer(dataTable);
			}
			finally
			{
				// Close releases the connection only when the bulk copy opened it itself.
				bulk.Close();
			}
			
			//Reset changes on entities
			foreach (GrupoComercialCliente entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCliente = entity.IdCliente;
					entity.OriginalIdGrupoComercial = entity.IdGrupoComercial;
					entity.AcceptChanges();
				}
			}
			
			#endregion
		}	
		#endregion

		#region Insert

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GrupoComercialCliente object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GrupoComercialCliente object.</param>
		public override bool Insert(TransactionManager transactionManager, GrupoComercialCliente entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, entity.IdGrupoComercial);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoComercialCliente));
			
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Every custom field is sent as a parameter named "@" followed by its Campo
					// value. The insert procedure must accept a parameter for each one.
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
			
			// The Original key values are updated after the insert, so a later Update finds the
			// row by the keys just written.
			entity.OriginalIdGrupoComercial = entity.IdGrupoComercial;
			entity.OriginalIdCliente = entity.IdCliente;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The row count converts to bool, so 0 gives false and any other count gives true.
			return Convert.ToBoolean(results);
		}
			
		#endregion

		#region Update

		/// <summary>
		/// Updates a Obvobex.Altrix.Model.GrupoComercialCliente object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GrupoComercialCliente object.</param>
		public override bool Update(TransactionManager transactionManager, GrupoComercialCliente entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercialCliente_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
						
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, entity.IdGrupoComercial);
			// The Original values are passed next to the current ones so the update can find the
			// row by its old key even when the key columns themselves change.
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoComercial", DbType.Int32, entity.OriginalIdGrupoComercial);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@OriginalIdCliente", DbType.String, entity.OriginalIdCliente);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoComercialCliente));
			
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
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
			
			// After the update the Original values take the new key, so the next Update targets
			// the row as it now is.
			entity.OriginalIdGrupoComercial = entity.IdGrupoComercial;
			entity.OriginalIdCliente = entity.IdCliente;
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#endregion
	} // end class
} // end namespace
