using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoComunicacionProviderBase"/> implementation.
	/// It exposes methods for communicating with the underlying datasource (MSSQL).
	///</summary>
	public abstract class TipoComunicacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoComunicacion, Obvobex.Altrix.Model.TipoComunicacionKey>
	{		
		#region Private variables
		private string _connectionString;
		#endregion
		
		/// <summary>
		/// The connection string is kept only for later calls and is not checked here; each
		/// operation opens its own SqlDatabase from it.
		/// </summary>
		public TipoComunicacionProviderBaseCore(string connectionString)
		{			
			_connectionString = connectionString;
		}
		
		#region Properties
		public string ConnectionString
		{
			get { return _connectionString; }			
			set { _connectionString = value; }			
		}			
		#endregion

		#region GetAll Methods
		
		/// <summary>
		///		Gets All TipoComunicacion objects.
		/// </summary>
		/// <returns>A <see cref="TList{TipoComunicacion}"/> instance.</returns>
		public override TList<TipoComunicacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComunicacion_Get_List");
			
			IDataReader reader = null;
			TList<TipoComunicacion> tmp = new TList<TipoComunicacion>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll" , tmp));
				// A non-null transaction manager runs the command on its transaction; otherwise
				// the database object runs it on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll" , tmp));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region Delete Methods
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="key">TipoComunicacionKey Primary Key.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TipoComunicacionKey key)
		{
			return Delete(transactionManager, key.IdTipoComunicacion);
		}
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTipoComunicacion"></param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception> 
		/// <exception cref="System.Configuration.ConfigurationException"></exception> 
		public bool Delete(string _idTipoComunicacion)
		{
			return Delete(null, _idTipoComunicacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoComunicacion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Configuration.ConfigurationException"></exception> 
		/// <exception cref="System.Data.SqlClient.SqlException"></exception> 
		public bool Delete(TransactionManager transactionManager, string _idTipoComunicacion)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComunicacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, _idTipoComunicacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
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
			// When no row is affected the method returns false; any positive count becomes true.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Functions
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="key">TipoComunicacionKey Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TipoComunicacion"/> object.</param>
		/// <remarks>Select based on primary key.</remarks>
		/// <returns>Returns a TipoComunicacion object.</returns>
		public override TipoComunicacion Get(TransactionManager transactionManager, TipoComunicacionKey key)
		{
			return GetByIdTipoComunicacion(transactionManager, key.IdTipoComunicacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters in the method signature.
		/// </summary>
		/// <remarks>Select a record based on the primary key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoComunicacion"></param>
		/// <returns>A <see cref="TipoComunicacion"/> instance.</returns>
		public TipoComunicacion GetByIdTipoComunicacion(TransactionManager transactionManager, string _idTipoComunicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComunicacion_GetByIdTipoComunicacion");

			TList<TipoComunicacion> tmp = new TList<TipoComunicacion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, _idTipoComunicacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdTipoComunicacion" , tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdTipoComunicacion" , tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Exactly one row returns the entity and no rows returns null; more than one row means
			// the key is not unique and a DataException is thrown.
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
			else if(tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the datasource that match the parameters passed in the filter collection. Operators are supplied in the Filter, which is contained in the FilterParameter.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="Parameters">Parameters</see> used to filter the result set.</param>
		/// <param name="orderBy">Table TipoComunicacion Column Enumerator member name to Order the Resultset (e.g. ColumnNameSource+" ASC"). Pass "Count&lt;C&gt;=0" to avoid count query execution, where &lt;C&gt; is the name of the column toperform record count</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of TipoComunicacion objects.</returns> 
		public override TList<TipoComunicacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, which makes Find run with no filter.
			if(parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The orderBy text goes into the generated command; by the parameter docs, a
			// "Count<C>=0" value skips the count query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComunicacion_Find_Dynamic", typeof(TipoComunicacionColumn), sqlParams, orderBy);

			for (int i = 0; i < sqlParams.Count; i++)
			{			
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<TipoComunicacion> tmp = new TList<TipoComunicacion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Find" , tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"Find" , tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region Insert Methods
		
		#region BulkInsert
		
		
		/// <summary>
		/// Bulk inserts a list of TipoComunicacion objects in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TipoComunicacion</c> instances</param>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception> 
		/// <exception cref="System.Configuration.ConfigurationException"></exception> 
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoComunicacion> entities)
		{
			SqlBulkCopy bulkCopy;
			// Inside an open transaction the copy uses that transaction's connection, so it
			// commits or rolls back with the other work; otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection _connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction _transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
	
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it skips by default.
				bulkCopy = new SqlBulkCopy(_connection, SqlBulkCopyOptions.CheckConstraints, _transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds, so a large batch can run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "TipoComunicacion";
			DataTable categoriesTable = new DataTable();
			DataColumn _IdTipoComunicacion = categoriesTable.Columns.Add("IdTipoComunicacion", typeof(System.String));
			_IdTipoComunicacion.AllowDBNull = false;
			
			DataColumn _Descripcion = categoriesTable.Columns.Add("Descripcion", typeof(System.String));
			_Descripcion.AllowDBNull = true;
			
			
	
			bulkCopy.ColumnMappings.Add("IdTipoComunicacion", "IdTipoComunicacion");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			
			
			foreach(TipoComunicacion entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// items in the list are skipped both here and when accepting changes.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow newRow = categoriesTable.NewRow();
					
					newRow["IdTipoComunicacion"] = entity.IdTipoComunicacion;
					newRow["Descripcion"] = entity.Descripcion;
					
			
					categoriesTable.Rows.Add(newRow);
				}
			}
			
			// Changes are accepted only after WriteToServer returns; if the copy throws, the
			// entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(categoriesTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(TipoComunicacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoComunicacion = entity.IdTipoComunicacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Inserts a TipoComunicacion object into the datasource using a stored procedure.		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TipoComunicacion object.</param>
		/// <returns>Returns a bool indicating if the entity has been inserted into the datasource successfully.</returns>
		public override bool Insert(TransactionManager transactionManager, TipoComunicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComunicacion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Insert", entity));
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, entity.IdTipoComunicacion);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);	
			TList<LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoComunicacion));
			if (fields != null)
			{
				foreach(LineaTabla field in fields)
				{
					// Each user-defined field becomes a parameter named after its column, so the
					// procedure's signature has to carry the same extra fields; the value is read
					// from CustomFields by that same name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			
			// After a successful call the original key is made to match the current one, so a
			// later Update sends the same value as @OriginalIdTipoComunicacion and targets this
			// row.
			entity.OriginalIdTipoComunicacion = entity.IdTipoComunicacion;
			
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper,"Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		#region Update Methods
		
		///<summary>
		/// Updates a TipoComunicacion object in the DataSource using a stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TipoComunicacion object.</param>
		/// <remarks>After updating the DataSource, the DataSource values are then copied into the object.</remarks>
		/// <returns>Returns a bool indicating if the object was updated.</returns>
		public override bool Update(TransactionManager transactionManager, TipoComunicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComunicacion_Update");
		
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, entity.IdTipoComunicacion);
			// The stored key is passed next to the current one so the procedure can find the row
			// even when the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoComunicacion", DbType.String, entity.OriginalIdTipoComunicacion);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			TList<LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoComunicacion));
			if (fields != null)
			{
				foreach(LineaTabla field in fields)
				{
					// The custom fields are sent under the same naming rule as Insert, so both
					// procedures need matching extra parameters.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// The original key is moved to the new value so that a second Update finds the row
			// under its changed key.
			entity.OriginalIdTipoComunicacion = entity.IdTipoComunicacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		
		#endregion Update Methods


		#region Helper Functions
		
		#region Fill Data Reader

		/// <summary>
		/// Refreshes the <see cref="TipoComunicacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance.</param>
		/// <param name="entity"><see cref="TipoComunicacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoComunicacion entity)
		{
			// When the reader has no row the entity is left as it was.
			if(!reader.Read()) 
				return;
				
						
			entity.IdTipoComunicacion = (System.String)reader[0];
			// The original key is read by column name while the current key is read by position,
			// so both rely on IdTipoComunicacion being the first column.
			entity.OriginalIdTipoComunicacion = (System.String)reader["IdTipoComunicacion"];
			entity.Descripcion = (reader.IsDBNull(1)) ? null : (System.String)reader[1]; 
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region Fill DataSet
		
		/// <summary>
		/// Refreshes the <see cref="TipoComunicacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity"><see cref="TipoComunicacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoComunicacion entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
						
			entity.IdTipoComunicacion = (System.String)dataRow["IdTipoComunicacion"];
			entity.OriginalIdTipoComunicacion = (System.String)dataRow["IdTipoComunicacion"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region Fill Reader
		/// <summary>
		/// Fill a TList&lt;TipoComunicacion&gt; from a DataSource.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader" /> instance.</param>
		/// <param name="rows">The out results parameter. <see cref="TList&lt;TipoComunicacion&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of <c>TipoComunicacion</c> objects.</returns>
		public static TList<TipoComunicacion> Fill(IDataReader reader, TList<TipoComunicacion> rows)
		{
			// fill CustomProperty Collection
			TList<LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoComunicacion));
			
			// List change notifications are switched off during the load so that binders get no
			// event per row; they are turned back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoComunicacion c = new TipoComunicacion();
				// Entity events are suppressed while the properties are set, and AcceptChanges
				// runs before they are restored, so each loaded row starts out unchanged.
				c.SuppressEntityEvents = true;
			
				// Key and description are read by position, so the procedure must return
				// IdTipoComunicacion first and Descripcion second.
				c.IdTipoComunicacion = (System.String)reader[0];
				c.OriginalIdTipoComunicacion = c.IdTipoComunicacion;
			
				c.Descripcion = (reader.IsDBNull(1))?null:(System.String)reader[1];
				
				
				if(CustomFields != null)
				{
					foreach(LineaTabla field in CustomFields)
					{
						// Custom fields are looked up by column name rather than by position, so
						// the result set must contain a column for every defined field or
						// GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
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
		#endregion
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/>
		/// that may or may not exist based on an expected <see cref="DeepLoadType"/> as long as it is within N levels.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean.<br/>
		/// <c>False</c> = Only the immediate property collections are loaded. N Level property collections are not loaded.<br/>
		/// <c>True</c> = The property collections are loaded all the way down to the last level. This can affect performance.
		/// </param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Collections to include or exclude depending on the <see cref="DeepLoadType"/>.
		///  <seealso cref="DeepLoadType"/>
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, TipoComunicacion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising, so callers can pass optional
			// references straight through.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region ComunicacionesCollection
			if (CanDeepLoad(entity, "List<Comunicaciones>|ComunicacionesCollection", deepLoadType, innerList)) 
			{
				entity.ComunicacionesCollection = DataRepository.ComunicacionesProvider.GetByIdTipoComunicacion(transactionManager, entity.IdTipoComunicacion);

				// Recursion into the children happens only when deep is true and at least one
				// child was found; an empty collection stops the descent.
				if (deep && entity.ComunicacionesCollection.Count > 0)
				{
					deepHandles.Add("ComunicacionesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Comunicaciones>) DataRepository.ComunicacionesProvider.DeepLoad,
					new object[] { transactionManager, entity.ComunicacionesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Child loads are gathered first and run only after every collection on this entity
			// has been assigned, so the recursion into children sees a fully populated parent.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion		

		#region DeepSave Methods

		///<summary>
		/// Deep Save the entire object graph of the TipoComunicacion object with criteria based of the child 
		/// Type property array only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///</summary>
		/// <remarks>
		/// The main difference between <see cref="DeepSave(IDbTransaction, IEntity, DeepLoadType, System.Type[])">DeepSave</see>
		/// and <see cref="Save(IDbTransaction, Object)">Save</see> is that deep controls persistence of child objects if they exist.
		/// Both methods persist the main object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The TipoComunicacion instance.</param>
		/// /// <param name="deepSaveType">Enumeration that dictates the behavior of a Deep Save method. <seealso cref="DeepSaveType"/></param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Collections to include or exclude depending on the <see cref="DeepSaveType"/>.
		///  <seealso cref="DeepSaveType"/>
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, TipoComunicacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}
			
			// Only a non-deleted entity is saved up front, so a new or changed parent exists
			// before its children are written with its key.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region List<Comunicaciones>
			if (CanDeepSave(entity.ComunicacionesCollection, "List<Comunicaciones>|ComunicacionesCollection", deepSaveType, innerList)) 
			{
				foreach (Comunicaciones child in entity.ComunicacionesCollection)
				{
					

					// A child that holds its own type reference takes its key from there;
					// otherwise it inherits this entity's key, so the children stay pointed at the
					// parent even if its key was changed.
					if(child.IdTipoComunicacionSource != null)
					{
						child.IdTipoComunicacion = child.IdTipoComunicacionSource.IdTipoComunicacion;
					}
					else
					{

						child.IdTipoComunicacion = entity.IdTipoComunicacion;

					}

				}
				// The child save runs when there are items to write or items removed from the
				// collection; an empty collection with no deletions does no work.
				if (entity.ComunicacionesCollection.Count > 0 || entity.ComunicacionesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ComunicacionesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Comunicaciones>) DataRepository.ComunicacionesProvider.DeepSave,
					new object[] { transactionManager, entity.ComunicacionesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			
			// Deleting the parent is deferred until after the child collections are saved, so that
			// child deletes and reparenting reach the datasource before the parent row is removed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			return true;
		}
		#endregion	
	}//End Class
	#region TipoComunicacionFilterBuilder : SqlFilterBuilder<TipoComunicacionColumn>
	
	/// <summary>
	/// Represents a type-safe SqlFilterBuilder for building a filter based on TipoComunicacionColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoComunicacionFilterBuilder : SqlFilterBuilder<TipoComunicacionColumn>
	{
		public TipoComunicacionFilterBuilder() : base(){}
		public TipoComunicacionFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		public TipoComunicacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
	#endregion
	
	#region TipoComunicacionParameterBuilder : ParameterizedSqlFilterBuilder<TipoComunicacionColumn>
	
	/// <summary>
	/// Represents a type-safe ParameterizedSqlFilterBuilder for building a filter based on TipoComunicacionColumn using parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoComunicacionParameterBuilder : ParameterizedSqlFilterBuilder<TipoComunicacionColumn>
	{
		public TipoComunicacionParameterBuilder() : base() {}		
		public TipoComunicacionParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		public TipoComunicacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
	#endregion
}
