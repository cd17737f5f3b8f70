#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaGrupoCampoProviderBase"/> implementation.
	/// It exposes predefined (overloaded) methods for accessing the database, updating, Adding,
	/// deleting, selecting, etc of <see cref="LineaGrupoCampo"/> objects, with strongly typed return values.
	/// You can override the default behaviors by inheriting this class (recommended).
	///</summary>
	public class LineaGrupoCampoProviderBase : LineaGrupoCampoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaGrupoCampoProviderBase(string connectionString) :  base (connectionString)
		{
		}
		
		#endregion
	
	} // end class
	
	#region LineaGrupoCampoProviderBaseCore
		
	///<summary>
	/// This class is the base class for any <see cref="LineaGrupoCampoProviderBase"/> implementation.
	/// It exposes predefined (overloaded) methods for accessing the database, updating, Adding,
	/// deleting, selecting, etc of <see cref="LineaGrupoCampo"/> objects, with strongly typed return values.
	/// You can override the default behaviors by inheriting this class (recommended).
	///</summary>
	public class LineaGrupoCampoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaGrupoCampo, Obvobex.Altrix.Model.LineaGrupoCampoKey>
	{			
		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaGrupoCampoProviderBaseCore(string connectionString)
		{
			// Nothing here checks the string; a bad value fails only when the first command opens
			// a connection.
			_connectionString = connectionString;
		}
			
		#endregion
		
		private string _connectionString;
		
		/// <summary>
		/// Get the ConnectionString
		/// </summary>
		public string ConnectionString {
			// Every call builds a new SqlDatabase from this value, so a change applies to the next
			// call and not to calls already running.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Get Methods
		
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///<returns>Returns a typed collection of LineaGrupoCampo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters; the result columns must match the
			// LineaGrupoCampoColumn ordinals that Fill reads.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoCampo_Get_List");
			
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo>();
			
			try
			{
				// Requesting is raised inside the try so the finally still runs if a handler
				// throws; the other readers raise it before the try.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				// With a transaction manager the read joins its connection and transaction;
				// otherwise it runs on its own connection from the connection string.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				// Fill must run while the reader is open; the finally closes it right after.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.LineaGrupoCampoKey"/> key.</param>
		/// <returns>Returns a bool value</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoCampoKey key)
		{
			// The composite key carries only IdLineaGrupoCampo, so deleting by key is the same as
			// deleting by that id.
			return Delete(transactionManager, key.IdLineaGrupoCampo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaGrupoCampo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns a bool value</returns>
		public bool Delete(int _idLineaGrupoCampo)
		{
			return Delete(null, _idLineaGrupoCampo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaGrupoCampo">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns a bool value</returns>
		public bool Delete(TransactionManager transactionManager, int _idLineaGrupoCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoCampo_Delete");
			// The parameter name must match the one declared by the LineaGrupoCampo_Delete
			// procedure.
			database.AddInParameter(commandWrapper, "@IdLineaGrupoCampo", DbType.Int32, _idLineaGrupoCampo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			// Requested is raised whatever the row count, so listeners also see deletes that
			// matched no row.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows gives false; any other count, including a count over one,
			// converts to true.
			if (results == 0) return false;
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaGrupoCampo_Campo_1 key.
		///		FK_LineaGrupoCampo_Campo_1 Description: 
		/// </summary>
		/// <param name="_idCampo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaGrupoCampo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> GetByIdCampo(int _idCampo)
		{
			return GetByIdCampo(null, _idCampo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaGrupoCampo_Campo_1 key.
		///		FK_LineaGrupoCampo_Campo_1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCampo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaGrupoCampo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> GetByIdCampo(TransactionManager transactionManager, int _idCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "LineaGrupoCampo_GetByIdCampo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo>();
			// The parameter is added after the rows list is made but before Requesting, so event
			// handlers see the full command.
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, _idCampo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampo", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				// Returns an empty list, never null, when no row has this IdCampo.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaGrupoCampo_GrupoCampo_1 key.
		///		FK_LineaGrupoCampo_GrupoCampo_1 Description: 
		/// </summary>
		/// <param name="_idGrupoCampo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaGrupoCampo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> GetByIdGrupoCampo(int _idGrupoCampo)
		{
			return GetByIdGrupoCampo(null, _idGrupoCampo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaGrupoCampo_GrupoCampo_1 key.
		///		FK_LineaGrupoCampo_GrupoCampo_1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoCampo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaGrupoCampo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> GetByIdGrupoCampo(TransactionManager transactionManager, int _idGrupoCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "LineaGrupoCampo_GetByIdGrupoCampo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo>();
			// The parameter name must match the one declared by LineaGrupoCampo_GetByIdGrupoCampo.
			database.AddInParameter(commandWrapper, "@IdGrupoCampo", DbType.Int32, _idGrupoCampo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoCampo", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				// Returns an empty list, never null, when the group has no linked fields.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoCampo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of <see cref="LineaGrupoCampo"/> class.</returns>
		public override Obvobex.Altrix.Model.LineaGrupoCampo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoCampoKey key)
		{
			// Lookup by key uses only IdLineaGrupoCampo and shares the null and duplicate rules of
			// GetByIdLineaGrupoCampo.
			return GetByIdLineaGrupoCampo(transactionManager, key.IdLineaGrupoCampo);
		}


		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.LineaGrupoCampo"/> class.</returns>
		public Obvobex.Altrix.Model.LineaGrupoCampo GetByIdLineaGrupoCampo(TransactionManager transactionManager, int _idLineaGrupoCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "LineaGrupoCampo_GetByIdLineaGrupoCampo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo>();
			// Filters by primary key, so at most one row is expected.
			database.AddInParameter(commandWrapper, "@IdLineaGrupoCampo", DbType.Int32, _idLineaGrupoCampo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaGrupoCampo", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaGrupoCampo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}

			
				// One row returns that entity; no row returns null.
				if	(rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0) return null;
			
			// More than one row for a primary key means the data or the procedure is inconsistent,
			// so this throws rather than picking one.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods
		
		///<summary>
		/// Fill a TList&lt;LineaGrupoCampo&gt; From a DataReader.
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> instance; generally from a call to ExecuteReader</param>
		///<param name="rows">TList&lt;LineaGrupoCampo&gt; to fill.</param>
		///<returns>A TList&lt;LineaGrupoCampo&gt;.</returns>
		public static TList<LineaGrupoCampo> Fill(IDataReader reader, TList<LineaGrupoCampo> rows)
		{
			// get custom properties
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaGrupoCampo));
			
	        // turn off list change notifications while filling
			rows.RaiseListChangedEvents = false;
	
			// Columns are read by LineaGrupoCampoColumn ordinal, so the procedure's column order
			// must match that enum; a DBNull in these int columns makes the cast throw.
			while (reader.Read())
			{
				LineaGrupoCampo c = new LineaGrupoCampo();
				// Entity events stay off while loading so filling the fields does not look like
				// user edits.
				c.SuppressEntityEvents = true;
				c.IdLineaGrupoCampo = (int)reader[(int)LineaGrupoCampoColumn.IdLineaGrupoCampo - 1];
				// The original key is set to the loaded id so a later Update can find the row even
				// if the id is changed.
				c.OriginalIdLineaGrupoCampo = c.IdLineaGrupoCampo;
				c.IdGrupoCampo = (int)reader[(int)LineaGrupoCampoColumn.IdGrupoCampo - 1];
				c.IdCampo = (int)reader[(int)LineaGrupoCampoColumn.IdCampo - 1];
				
				if (customProperties != null)
				{
					foreach(LineaTabla prop in customProperties)
					{
						// Each custom field is looked up by column name; a custom field missing
						// from the result set makes GetOrdinal throw and ends the fill.
						c.CustomFields[prop.Campo] = reader.GetValue(reader.GetOrdinal(prop.Campo));
					}
				}
								// AcceptChanges marks the freshly loaded entity as unchanged, so
								// saving it again does nothing until it is edited.
								c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// The entity is added with list notifications off; callers get no ListChanged per
				// row during the fill.
				rows.Add(c);
			}
		
			// turn it back on
			rows.RaiseListChangedEvents = true; 

			// The same list is returned and also filled in place; rows already in it are kept.
			return rows;
		}
		
		///<summary>
		/// Refreshes the <see cref="LineaGrupoCampo"/> object from a DataReader.
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> instance; generally from a call to ExecuteReader</param>
		///<param name="entity">LineaGrupoCampo entity.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaGrupoCampo entity)
		{
			// An empty reader leaves the entity unchanged and raises no error.
			if (!reader.Read()) return;
			
			entity.IdLineaGrupoCampo = (int)reader[(int)LineaGrupoCampoColumn.IdLineaGrupoCampo - 1];
			// The original key is read by name and the current key by ordinal; both must name the
			// same column.
			entity.OriginalIdLineaGrupoCampo = (int)reader["IdLineaGrupoCampo"];
			entity.IdGrupoCampo = (int)reader[(int)LineaGrupoCampoColumn.IdGrupoCampo - 1];
			entity.IdCampo = (int)reader[(int)LineaGrupoCampoColumn.IdCampo - 1];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="LineaGrupoCampo"/> object from a DataSet.
		///</summary>
		///<param name="dataSet"><see cref="DataSet"/> instance whose first table holds the row</param>
		///<param name="entity">LineaGrupoCampo entity.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaGrupoCampo entity)
		{
			// Only the first row of the first table is used; an empty table makes this indexing
			// throw.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaGrupoCampo = (int)dataRow["IdLineaGrupoCampo"];
			entity.OriginalIdLineaGrupoCampo = (int)dataRow["IdLineaGrupoCampo"];
			entity.IdGrupoCampo = (int)dataRow["IdGrupoCampo"];
			entity.IdCampo = (int)dataRow["IdCampo"];
			// After the refresh the entity is marked unchanged.
			entity.AcceptChanges();
		}
		
		#endregion Fill Methods
		
		#region DeepLoad Methods
		
		#region IDeepLoadable Members
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>
		/// Use this method to load the immediate foreign keys and the
		/// entity data in the <see cref="IEntity"/> object.
		/// 
		/// <para>
		/// The <paramref name="innerList"/> is a <see cref="DeepSession"/> object that keeps track of entities within
		/// the object graph that have already been visited through the deep property loading process.
		/// </para>
		/// </remarks>
		/// </summary>
		/// <param name="entity">A <see cref="LineaGrupoCampo"/> instance. If null, nothing is loaded.</param>
		/// <param name="deep">
		/// Boolean flag indicates whether to continue deep loading of the 
		/// property collections loaded by Execute().
		/// </param>
		/// <param name="deepLoadType">
		/// A <see cref="DeepLoadType"/> enum value indicating if 
		/// the <see cref="TList{IEntity}"/> (blob) properties that aren't loaded are
		/// loaded using the criteria (Include Collections) or 
		/// set to null (Exclude Collections).
		/// </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="childTypes">
		/// The types of child properties to 
		/// <see cref="IDeepLoadable.DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, DeepSession)">IDeepLoadable.DeepLoad</see>.
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> object containing the list of objects already visited within the 
		/// object graph in the <see cref="IDeepLoadable.DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, DeepSession)">IDeepLoadable.DeepLoad</see>.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoCampo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity loads nothing and throws nothing.
			if (entity == null)
				return;
	
			#region Campo
			// The Campo record is fetched only when it is allowed by the deep load type and
			// session and is not already attached, so existing objects are never replaced.
			if (CanDeepLoad(entity, "Campo|IdCampoSource", deepLoadType, innerList) 
				&& entity.IdCampoSource == null)
			{
				entity.IdCampoSource = DataRepository.CampoProvider.GetByIdCampo(transactionManager, entity.IdCampo);
				
				if (deep && entity.IdCampoSource != null)
				{
					// SkipChildren stays set during the nested load and is cleared after; if the
					// nested load throws, it stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.CampoProvider.DeepLoad(transactionManager, entity.IdCampoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GrupoCampo
			if (CanDeepLoad(entity, "GrupoCampo|IdGrupoCampoSource", deepLoadType, innerList) 
				&& entity.IdGrupoCampoSource == null)
			{
				// The group record is looked up by the entity's current IdGrupoCampo, so changes
				// not yet saved decide which group is loaded.
				entity.IdGrupoCampoSource = DataRepository.GrupoCampoProvider.GetByIdGrupoCampo(transactionManager, entity.IdGrupoCampo);
				
				if (deep && entity.IdGrupoCampoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GrupoCampoProvider.DeepLoad(transactionManager, entity.IdGrupoCampoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			// This dictionary is never filled here, so the loop after it runs no calls.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deferredLoads = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// Execute all deferred method calls
			foreach (KeyValuePair<System.Delegate, object> pair in deferredLoads.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Empty list
			deferredLoads = null;
		}
		#endregion
		

		#endregion
		
		#region Find By Methods
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the DataSource based on a <see cref="SqlFilter{C}"/> query.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An instance of the <see cref="SqlFilter{C}"/> class that on which to search by.</param>
		/// <param name="orderBy">A <see cref="string"/> containing the ORDER BY query definition.</param>
		/// <returns>Returns an instance of the <see cref="TList{LineaGrupoCampo}"/> class.</returns>
		public override TList<LineaGrupoCampo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// A null filter means an empty parameter collection, so the dynamic procedure runs
			// with no conditions.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The filter and orderBy go to the command builder together with the column enum; only
			// the filter values are added below as parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoCampo_Find_Dynamic", typeof(LineaGrupoCampoColumn), sqlFilterParameters, orderBy);
			
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				// Each filter value becomes a typed parameter with the name the filter gave it, so
				// these names must match the text built for the command.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoCampo>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region Custom Methods
		
	 	/// <summary>
        /// Bulk insert all items in a TList&lt;LineaGrupoCampo&gt; to the data source using ADO.NET 2.0 (using the SqlBulkCopy class)
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">The list ot <see cref="LineaGrupoCampo"/> instances to save.</param>
		/// <returns>Nothing.</returns>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaGrupoCampo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the open transaction when there is one; otherwise it writes on
			// its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy, which
				// bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// Timeout is 360 seconds for the whole write.
			bulkCopy.BulkCopyTimeout = 360;	
			bulkCopy.DestinationTableName = "LineaGrupoCampo";
			DataTable dt = new DataTable();
			
			// Create Column Mappings
			DataColumn col;
			
			// IdLineaGrupoCampo is copied from the entity; no identity is assigned here, so
			// callers must set unique ids before the copy.
			col = dt.Columns.Add("IdLineaGrupoCampo", typeof(int));
			col.AllowDBNull = false;
			
			col = dt.Columns.Add("IdGrupoCampo", typeof(int));
			col.AllowDBNull = false;
			
			col = dt.Columns.Add("IdCampo", typeof(int));
			col.AllowDBNull = false;
			
			// Create Column References
			bulkCopy.ColumnMappings.Add("IdLineaGrupoCampo", "IdLineaGrupoCampo");
			bulkCopy.ColumnMappings.Add("IdGrupoCampo", "IdGrupoCampo");
			bulkCopy.ColumnMappings.Add("IdCampo", "IdCampo");
			// Only entities in the Added state are copied; changed or deleted entities in the list
			// are skipped, and custom fields are never copied.
			foreach (LineaGrupoCampo entity in entities)
			{ 
				if (entity.EntityState == EntityState.Added)
				{			
					DataRow dr = dt.NewRow();
					dr["IdLineaGrupoCampo"] = entity.IdLineaGrupoCampo;
					dr["IdGrupoCampo"] = entity.IdGrupoCampo;
					dr["IdCampo"] = entity.IdCampo;
					
					dt.Rows.Add(dr); 
				}
			}
			
			// Copies all rows at once; if it throws, no entity is marked unchanged.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
						
			// Only after a write with no error are the added entities marked unchanged, so they
			// are not inserted again later.
			foreach (LineaGrupoCampo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaGrupoCampo = entity.IdLineaGrupoCampo;
					entity.AcceptChanges();
				}
			}			
		}

		#endregion
		
		#region UpdateCollections Methods
		
		#region Insert
		
		#region Insert

        /// <summary>
        /// 	Inserts a Obvobex.Altrix.Model.LineaGrupoCampo object into the database using a stored procedure or inline SQL command.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaGrupoCampo"/> Type instance object to Insert.</param> 
		/// <returns>Returns a value of type bool; a true value indicates successful completion, a false value indicates failure.</returns>	
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoCampo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoCampo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
					
			// The key is sent by the caller instead of being generated by the database.
			database.AddInParameter (commandWrapper, "@IdLineaGrupoCampo", DbType.Int32, entity.IdLineaGrupoCampo);
			database.AddInParameter (commandWrapper, "@IdGrupoCampo", DbType.Int32, entity.IdGrupoCampo);
			database.AddInParameter (commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			
			// Alterado:
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaGrupoCampo));
			
			if (customProperties != null)
			{
				foreach (LineaTabla prop in customProperties)
				{
					// Each custom field becomes a parameter named after its column, with a type
					// from its field definition; the procedure must declare a parameter of each
					// such name.
					database.AddInParameter(commandWrapper, "@" + prop.Campo, Utility.GetDbType(prop.IdCampoSource), entity.CustomFields[prop.Campo]);
				}
			}
			
			// END
						
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The original key follows the inserted id so a later Update finds this row.
			entity.OriginalIdLineaGrupoCampo = entity.IdLineaGrupoCampo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// True only when the procedure reports at least one affected row.
			return (System.Convert.ToBoolean(results));
		}

        /// <summary>
        /// 	Updates a Obvobex.Altrix.Model.LineaGrupoCampo object from the database using a stored procedure or inline SQL command.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaGrupoCampo"/> instance object to update.</param> 
		/// <returns>Returns a value of type bool; a true value indicates successful completion, a false value indicates failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoCampo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoCampo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter (commandWrapper, "@IdLineaGrupoCampo", DbType.Int32, entity.IdLineaGrupoCampo);
			// The original id finds the row, so the primary key can be changed by setting
			// IdLineaGrupoCampo before Update.
			database.AddInParameter (commandWrapper, "@OriginalIdLineaGrupoCampo", DbType.Int32, entity.OriginalIdLineaGrupoCampo);
			database.AddInParameter (commandWrapper, "@IdGrupoCampo", DbType.Int32, entity.IdGrupoCampo);
			database.AddInParameter (commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			
			// Alterado:
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaGrupoCampo));
			
			if (customProperties != null)
			{
				foreach (LineaTabla prop in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + prop.Campo, Utility.GetDbType(prop.IdCampoSource), entity.CustomFields[prop.Campo]);
				}
			}
			
			// END
			
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After the update the new id becomes the original, so the next Update finds the row
			// by its new key.
			entity.OriginalIdLineaGrupoCampo = entity.IdLineaGrupoCampo;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged after Requested, unlike Insert, so listeners still
			// see its changed state.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}

		#endregion
		
		#endregion

		#region Save
		
		/// <summary>
		/// Saves all properties to the data store; inserting, updating or deleting each row
		/// of the object graph only N Levels Deep.
		/// <remarks>
		/// Use this method to Insert, Update or Delete the immediate foreign keys and the
		/// entity data in the IEntity object.
		/// </remarks>
		/// </summary>
		/// <param name="entity">A <see cref="LineaGrupoCampo"/> instance.</param>
		/// <param name="deepSaveType">
		/// A <see cref="DeepSaveType"/> instance indicating whether to include ("including") or exclude ("excluding") a particular type. 
		/// </param>
		/// <param name="childTypes">
		/// The types of child properties to 
		/// <see cref="IDeepSaveable.DeepSave(TransactionManager, IEntity, DeepSaveType, Type[], DeepSession)">IDeepSaveable.DeepSave</see>.
		/// </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> object containing the list of objects already visited within the 
		/// object graph in the <see cref="IDeepSaveable.DeepSave(TransactionManager, IEntity, DeepSaveType, Type[], DeepSession)">IDeepSaveable.DeepSave</see>.
		/// </param>
		/// <returns>A <c>bool</c> value indicating success of the operation; false if entity is null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoCampo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
				return false;
				
	
			
			#region Campo
			if (CanDeepSave(entity, "Campo|IdCampoSource", deepSaveType, innerList) 
				&& entity.IdCampoSource != null)
			{
				// The field record is saved before this row so that its id is in place for the
				// foreign key here.
				DataRepository.CampoProvider.Save(transactionManager, entity.IdCampoSource);
				// The foreign key is copied from the saved field record, so a new id for that
				// record reaches this row.
				entity.IdCampo = entity.IdCampoSource.IdCampo;
			}
			#endregion 
						
			#region GrupoCampo
			if (CanDeepSave(entity, "GrupoCampo|IdGrupoCampoSource", deepSaveType, innerList) 
				&& entity.IdGrupoCampoSource != null)
			{
				DataRepository.GrupoCampoProvider.Save(transactionManager, entity.IdGrupoCampoSource);
				// The group id is copied after its save so this row points to the stored group.
				entity.IdGrupoCampo = entity.IdGrupoCampoSource.IdGrupoCampo;
			}
			#endregion 
						
				
			#region Save Root Entity via base class
			// Parents are saved before the row is inserted or updated; a deleted row is saved only
			// at the end, after the deferred calls.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			#endregion 
						
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deferredLoads = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// Execute all deferred method calls
			foreach (KeyValuePair<System.Delegate, object> pair in deferredLoads.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			#region Delete Root Entity via base class
			// Deleting last lets the other steps run while the row still exists.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			#endregion 
			
			// Empty list
			deferredLoads = null;
										
			// Returns true whenever the entity is not null; failures of the saves show only as
			// exceptions.
			return true;
		}
		#endregion Save
		#endregion
	} // end class
	#endregion
}
