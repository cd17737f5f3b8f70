#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using System.Collections.Generic;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="CentrosProductivosDelegacionProviderBase"/> implementation.
	/// </summary>
	public class CentrosProductivosDelegacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CentrosProductivosDelegacion, Obvobex.Altrix.Model.CentrosProductivosDelegacionKey>
	{		
		#region Declarations

		/// <summary>
		/// Each call builds a new SqlDatabase from this string, so changing it affects only calls
		/// made afterwards.
		/// </summary>
		private string _connectionString = null; 

		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="CentrosProductivosDelegacionProviderBaseCore"></see> class.
		///	</summary>
		/// <param name="connectionString">The database connection string</param>
		public CentrosProductivosDelegacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the current instance's connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			// The setter is not synchronized, so changing the string while other calls are running
			// affects any call that has not yet built its database object.
			set { this._connectionString = value; }
		}
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		///	Gets All rows from the datasource
		/// </summary> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentrosProductivosDelegacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_Get_List");
			IDataReader reader = null;
				
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on its connection and transaction.
				// Without one, the database object handles the connection for this single call.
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
				// The reader is closed even if Fill or an event handler throws, so the connection
				// it holds is released.
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
			
		#region Delete Methods
		
		/// <summary>
		///		This method deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_idSysCentroProductivoDelegacion">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CentrosProductivosDelegacionKey key)
		{
			// Deleting by key uses only the key's IdSysCentroProductivoDelegacion.
			return Delete(transactionManager, key.IdSysCentroProductivoDelegacion);
		}
		
		/// <summary>
		///		This method deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_idSysCentroProductivoDelegacion">. Primary Key.</param>
		public bool Delete(int _idSysCentroProductivoDelegacion)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idSysCentroProductivoDelegacion);
		}
		
		/// <summary>
		///		This method deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="_idSysCentroProductivoDelegacion">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, int _idSysCentroProductivoDelegacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_Delete");
	
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivoDelegacion", System.Data.DbType.Int32, _idSysCentroProductivoDelegacion);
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
				
			// A count of 0 means no row matched the key and gives false. Any other count,
			// including a negative one, converts to true.
			if (results == 0)
			{
				return false;			
			}
			else
			{
				commandWrapper = null; 			
				// Convert.ToBoolean on an int is true for every non-zero value, so both 1 and -1
				// return true.
				return Convert.ToBoolean(results);
			}
		}
				
		#endregion 
		
		#region GetBy Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentrosProductivosDelegacion_1 index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentrosProductivosDelegacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentrosProductivosDelegacion_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentrosProductivosDelegacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_GetByIdSysCentroProductivo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>();
			// A null id is passed to the stored procedure as a null parameter value. What it
			// matches depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", System.Data.DbType.Int32, _idSysCentroProductivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}		
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentrosProductivosDelegacion_2 index.
		/// </summary>
		/// <param name="_idSysDelegacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentrosProductivosDelegacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> GetByIdSysDelegacion(System.Nullable<System.Int32> _idSysDelegacion)
		{
			return GetByIdSysDelegacion(null, _idSysDelegacion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentrosProductivosDelegacion_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="_idSysDelegacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentrosProductivosDelegacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> GetByIdSysDelegacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysDelegacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_GetByIdSysDelegacion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>();
			// The same null handling applies to the delegation id.
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", System.Data.DbType.Int32, _idSysDelegacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion", rows));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}		
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_CentrosProductivosDelegacion index.
		/// </summary>
		/// <param name="_idSysCentroProductivoDelegacion"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.CentrosProductivosDelegacion class.</returns>
		public override Obvobex.Altrix.Model.CentrosProductivosDelegacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CentrosProductivosDelegacionKey key)
		{
			// Getting by key returns a single entity or null, through the unique-row check of the
			// primary key lookup.
			return GetByIdSysCentroProductivoDelegacion(transactionManager, key.IdSysCentroProductivoDelegacion );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_CentrosProductivosDelegacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="_idSysCentroProductivoDelegacion"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.CentrosProductivosDelegacion class.</returns>
		public Obvobex.Altrix.Model.CentrosProductivosDelegacion GetByIdSysCentroProductivoDelegacion(TransactionManager transactionManager, int _idSysCentroProductivoDelegacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_GetByIdSysCentroProductivoDelegacion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>();

			database.AddInParameter(commandWrapper, "@IdSysCentroProductivoDelegacion", System.Data.DbType.Int32, _idSysCentroProductivoDelegacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivoDelegacion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivoDelegacion", rows));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			// The key lookup must match at most one row. Zero rows give null, one row gives that
			// entity, and two or more throw a DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null; 
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="TList&lt;CentrosProductivosDelegacion&gt;"/> From a <c>DataReader</c>.
		/// </summary>
		/// <param name="reader">The reader to read from.</param>
		/// <param name="rows">The list to fill.</param>
		/// <returns>Returns the Filled List</returns>
		/// <remarks>Use this method only when SequentialAccess is true</remarks>
		public static TList<CentrosProductivosDelegacion> Fill(IDataReader reader, TList<CentrosProductivosDelegacion> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CentrosProductivosDelegacion));
			// List change notifications are off during the load so that bound listeners are not
			// notified once per row. They are turned back on at the end.
			rows.RaiseListChangedEvents = false;
			// Load up the datarows, checking for any custom fields that may exist
			while (reader.Read())
			{
				CentrosProductivosDelegacion c = new CentrosProductivosDelegacion();
				// Entity events are suppressed while the columns are assigned, so loading does not
				// look like user edits.
				c.SuppressEntityEvents = true;
				// The primary key is cast directly, so a DBNull value in this column throws. The
				// two foreign keys below map DBNull to null instead.
				c.IdSysCentroProductivoDelegacion = (System.Int32)reader[(int)CentrosProductivosDelegacionColumn.IdSysCentroProductivoDelegacion - 1];
				c.IdSysCentroProductivo = (reader.IsDBNull(((int)CentrosProductivosDelegacionColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[(int)CentrosProductivosDelegacionColumn.IdSysCentroProductivo - 1];
				c.IdSysDelegacion = (reader.IsDBNull(((int)CentrosProductivosDelegacionColumn.IdSysDelegacion - 1)))?null:(System.Int32?)reader[(int)CentrosProductivosDelegacionColumn.IdSysDelegacion - 1];
				
				if (customFields != null)
				{ 
    				// Custom fields are read by column name through GetOrdinal. A field with no
    				// matching column in the result throws.
    				foreach (LineaTabla customField in customFields)
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
    			}
    			
    			// AcceptChanges marks the freshly read values as the unchanged baseline, so later
    			// saves only treat real edits as changes.
    			c.AcceptChanges();
				c.SuppressEntityEvents = false;					
				rows.Add(c);
			}
			// This line is not reached if a row throws while loading, so the list would keep
			// notifications disabled.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="CentrosProductivosDelegacion"/> object from a <c>DataReader</c>.
		/// </summary>
		/// <param name="reader">The reader to read from.</param>
		/// <param name="entity">The entity to refresh.</param>
		/// <remarks>Use this method only when SequentialAccess is true</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CentrosProductivosDelegacion entity)
		{	
			// When the reader has no row the entity is left untouched, including its change state.
			if (!reader.Read())
				return;
			
			entity.IdSysCentroProductivoDelegacion = (System.Int32)reader[(int)CentrosProductivosDelegacionColumn.IdSysCentroProductivoDelegacion - 1];
			entity.IdSysCentroProductivo = (reader.IsDBNull(((int)CentrosProductivosDelegacionColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[(int)CentrosProductivosDelegacionColumn.IdSysCentroProductivo - 1];
			entity.IdSysDelegacion = (reader.IsDBNull(((int)CentrosProductivosDelegacionColumn.IdSysDelegacion - 1)))?null:(System.Int32?)reader[(int)CentrosProductivosDelegacionColumn.IdSysDelegacion - 1];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="CentrosProductivosDelegacion"/> object from a <c>DataSet</c>.
		/// </summary>
		/// <param name="dataSet">The dataSet to read from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CentrosProductivosDelegacion entity)
		{	
			// Only the first row of the first table is used. An empty table throws before the
			// entity is changed.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdSysCentroProductivoDelegacion = (System.Int32)row["IdSysCentroProductivoDelegacion"];
			// Here the columns are read by name rather than by ordinal, so the column order of the
			// result does not matter.
			entity.IdSysCentroProductivo = Convert.IsDBNull(row["IdSysCentroProductivo"]) ? null : (System.Int32?)row["IdSysCentroProductivo"];
			entity.IdSysDelegacion = Convert.IsDBNull(row["IdSysDelegacion"]) ? null : (System.Int32?)row["IdSysDelegacion"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to override the functionality of the exposed DeepLoad method.
		/// </remarks>
		/// <param name="entity">The <see cref="CentrosProductivosDelegacion"/> object to load.</param>
		/// <param name="deep">Boolean. True will DeepLoad the <see cref="IEntity"/> object, false will load only the immediate properties/collections.</param> 
		/// <param name="deepLoadType">Type of DeepLoad</param> 
		/// <param name="childTypes">CentrosProductivosDelegacion Property Collection Type Array To Include or Exclude from Load</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CentrosProductivosDelegacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;

			#region CentrosProductivosSource	- FK_CentrosProductivosDelegacion_CentrosProductivos
			// The parent is fetched only when the deep load type and session allow it and the
			// reference is still null. An entity that already holds a parent object is never
			// reloaded here.
			if(CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
			{
				// When IdSysCentroProductivo is null, the lookup runs with 0 instead of null. No
				// parent is loaded unless a row with key 0 exists.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? default(System.Int32));
				
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// SkipChildren stays true only while the parent is deep loaded, so that nested
					// call does not walk back into child collections. It is reset right after, so
					// later branches of this entity still load normally.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region DelegacionesSource	- FK_CentrosProductivosDelegacion_Delegaciones
			if(CanDeepLoad(entity, "Delegaciones|IdSysDelegacionSource", deepLoadType, innerList) 
				&& entity.IdSysDelegacionSource == null)
			{
				// As with the centre above, a null IdSysDelegacion is looked up as 0.
				entity.IdSysDelegacionSource = DataRepository.DelegacionesProvider.GetByIdSysDelegacion(transactionManager, entity.IdSysDelegacion ?? default(System.Int32));
				
				if (deep && entity.IdSysDelegacionSource != null)
				{
					// SkipChildren is set and reset around the nested call, for the same reason as
					// the centre branch.
					innerList.SkipChildren = true;
					DataRepository.DelegacionesProvider.DeepLoad(transactionManager, entity.IdSysDelegacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Call the methods associated with the event subscribers
			Dictionary<string, KeyValuePair<Delegate, object>> delegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> d in delegates.Values)
			{
				// Each stored value must be an object array matching the delegate's parameters, or
				// DynamicInvoke throws.
				d.Key.DynamicInvoke((object[])d.Value);
			}
			delegates = null;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows from the datasource using filter parameters with paging capabilities.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance which contains dynamic filter parameters used to query the datasource.</param> 
		/// <param name="orderBy">An expression which defines the sort order in the query.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentrosProductivosDelegacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
			SqlFilterParameterCollection pc = null; 
			
			// A null filter collection becomes an empty one, so the search runs with no filter
			// parameters.
			if (parameters == null)
			{
				pc = new SqlFilterParameterCollection();
			}
			else
			{			
				pc = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The column enum and orderBy are given to the command builder together with the
			// filters. The parameters added below must match the names it uses for them.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_Find_Dynamic", typeof(Obvobex.Altrix.Model.CentrosProductivosDelegacionColumn), pc, orderBy);
			
			for (int i = 0; i < pc.Count; i++)
			{
				SqlFilterParameter spp = pc[i];
    			// Each filter value is added under the filter's own name and DbType, in collection
    			// order.
    			database.AddInParameter(commandWrapper, spp.Name, spp.DbType, spp.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>();
			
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
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region InsertBulk Methods

		/// <summary>
		/// Bulk insert using the <c>SqlBulkCopy</c> object to perform fast data inserts.
		/// </summary>
		/// <remarks>
		/// 	This method provides better performance than normal inserts.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="entities">A <see cref="TList&lt;CentrosProductivosDelegacion&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> entities)
		{
            SqlBulkCopy bulkCopy = null;

			// The bulk copy joins the caller's transaction only when the manager is open.
			// Otherwise it opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy rather
				// than skip them.
				bulkCopy = new SqlBulkCopy(sqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Rows copied without a transaction are committed by the server on their own.
				bulkCopy = new SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Set the timeout to 6 minutes (360 seconds)
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "CentrosProductivosDelegacion";

			System.Data.DataTable dataTable = new System.Data.DataTable();
			
			System.Data.DataColumn dataColumn;
			// IdSysCentroProductivoDelegacion
			dataColumn = dataTable.Columns.Add("IdSysCentroProductivoDelegacion", typeof (System.Int32));
			// The primary key column rejects nulls, matching the direct cast used when rows are
			// read.
			dataColumn.AllowDBNull = false;
			// IdSysCentroProductivo
			dataColumn = dataTable.Columns.Add("IdSysCentroProductivo", typeof (System.Int32));
			dataColumn.AllowDBNull = true;
			// IdSysDelegacion
			dataColumn = dataTable.Columns.Add("IdSysDelegacion", typeof (System.Int32));
			dataColumn.AllowDBNull = true;

			// The mapping is by column name, so it does not depend on the order of the columns in
			// the destination table.
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivoDelegacion", "IdSysCentroProductivoDelegacion");
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			bulkCopy.ColumnMappings.Add("IdSysDelegacion", "IdSysDelegacion");

			foreach (Obvobex.Altrix.Model.CentrosProductivosDelegacion entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are left out.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = dataTable.NewRow();
				
					row["IdSysCentroProductivoDelegacion"] = entity.IdSysCentroProductivoDelegacion;
					
					if (entity.IdSysCentroProductivo.HasValue)
					{
						// A value is written only when present, otherwise DBNull is written,
						// because the nullable columns allow nulls.
						row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo;
					}
					else
					{
						row["IdSysCentroProductivo"] = System.DBNull.Value;
					}
					if (entity.IdSysDelegacion.HasValue)
					{
						row["IdSysDelegacion"] = entity.IdSysDelegacion;
					}
					else
					{
						row["IdSysDelegacion"] = System.DBNull.Value;
					}

					dataTable.Rows.Add(row);
				}
			}
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they all stay in the Added state.
			foreach (Obvobex.Altrix.Model.CentrosProductivosDelegacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		} // bulk insert

		#endregion

		#region Insert Methods
	
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.CentrosProductivosDelegacion object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CentrosProductivosDelegacion object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CentrosProductivosDelegacion entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_Insert");

			// The requesting event fires here before any parameter is added, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The key is an output parameter of 4 bytes, the size of an Int32. The stored
			// procedure must assign it for the cast below to work.
			database.AddOutParameter(commandWrapper, "@IdSysCentroProductivoDelegacion", System.Data.DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", System.Data.DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", System.Data.DbType.Int32, (entity.IdSysDelegacion.HasValue ? (object)entity.IdSysDelegacion : System.DBNull.Value));
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CentrosProductivosDelegacion));
			if (customFields != null)
			{ 
			    // Every custom field must exist as a parameter of the stored procedure, named "@"
			    // plus the field name, or the call fails.
			    foreach (LineaTabla customField in customFields)
				    database.AddInParameter(commandWrapper, "@" + customField.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			object _key;
			_key = database.GetParameterValue(commandWrapper, "@IdSysCentroProductivoDelegacion");
			
			// If the procedure leaves the output parameter as DBNull, this cast throws after the
			// insert has already run.
			entity.IdSysCentroProductivoDelegacion = (int)_key;
			// The entity is marked unchanged only after the new key has been written back into it.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true for any non-zero count. A count of -1, which SQL Server reports
			// when row counting is turned off, also counts as success.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Updates an existing row of the Obvobex.Altrix.Model.CentrosProductivosDelegacion object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, <c>null</c> if you don't want to use transaction.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CentrosProductivosDelegacion object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CentrosProductivosDelegacion entity)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivosDelegacion_Update");
			
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivoDelegacion", System.Data.DbType.Int32, entity.IdSysCentroProductivoDelegacion);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", System.Data.DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", System.Data.DbType.Int32, (entity.IdSysDelegacion.HasValue ? (object)entity.IdSysDelegacion : System.DBNull.Value));
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CentrosProductivosDelegacion));
			if (customFields != null)
			{ 
			    // These are the same custom-field parameters as in Insert. The stored procedure
			    // must accept each one.
			    foreach (LineaTabla customField in customFields)
				    database.AddInParameter(commandWrapper, "@" + customField.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged whatever the row count, so an update that touched no
			// row still clears its pending changes.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="CentrosProductivosDelegacion"/> object, and all of its child collections.
		/// </summary>
		/// <remarks>
		/// Use this method to override the functionality of the exposed DeepSave method.
		/// </remarks>
		/// <param name="entity">The <see cref="CentrosProductivosDelegacion"/> object to save.</param>
		/// <param name="deepSaveType">Type of DeepSave.</param> 
		/// <param name="childTypes">CentrosProductivosDelegacion Property Collection Type Array To Include or Exclude from Save</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if the entity was processed, false if it was null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CentrosProductivosDelegacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return false;

			#region CentrosProductivosSource	- FK_CentrosProductivosDelegacion_CentrosProductivos
			// Parents are saved before this row, so any key a new parent receives on insert is
			// copied into the foreign key before this entity is written.
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) 
				&& entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// This overwrites IdSysCentroProductivo even if the caller set it to something
				// else. The source object's key takes precedence.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			#endregion 
			
			#region DelegacionesSource	- FK_CentrosProductivosDelegacion_Delegaciones
			if (CanDeepSave(entity, "Delegaciones|IdSysDelegacionSource", deepSaveType, innerList) 
				&& entity.IdSysDelegacionSource != null)
			{
				DataRepository.DelegacionesProvider.Save(transactionManager, entity.IdSysDelegacionSource);
				// Likewise, the delegation source's key replaces IdSysDelegacion after that parent
				// is saved.
				entity.IdSysDelegacion = entity.IdSysDelegacionSource.IdSysDelegacion;
			}
			#endregion 
			
			// A row that is not deleted is saved before the subscriber delegates run. A deleted
			// row is saved only after them, so subscriber work can happen while the row still
			// exists.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			} // End Save

			// Call the methods associated with the event subscribers
			Dictionary<string, KeyValuePair<Delegate, object>> delegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> d in delegates.Values)
			{
				d.Key.DynamicInvoke((object[])d.Value);
			}
				
			// Deleted entities reach Save here and nowhere else in this method.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			} // End Save
		
			delegates = null;
			// The result is true whenever the entity was not null, whatever the individual saves
			// returned.
			return true;
		}
		#endregion
	} // End Class

	#region CentrosProductivosDelegacionFilterBuilder
	
	/// <summary>
	/// Represents a Filter object used for querying the underlying datasource.
	/// </summary>
	[CLSCompliant(true)]
	public class CentrosProductivosDelegacionFilterBuilder : SqlFilterBuilder<CentrosProductivosDelegacionColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacionFilterBuilder"/> class.
		/// </summary>
		public CentrosProductivosDelegacionFilterBuilder() : base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CentrosProductivosDelegacionFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Ignores Case</param>
        public CentrosProductivosDelegacionFilterBuilder(Boolean ignoreCase) : base(ignoreCase)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CentrosProductivosDelegacionFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Ignores Case</param>
        /// <param name="useAnd">Use Multiple filters and Join with an And Clause</param>
        public CentrosProductivosDelegacionFilterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd)
        {
        }

    #endregion Constructors
	}

	#endregion CentrosProductivosDelegacionFilterBuilder
	
	#region CentrosProductivosDelegacionParameterBuilder
	
	/// <summary>
	/// Represents a Parameter object used for querying the underlying datasource.
	/// </summary>
	[CLSCompliant(true)]
	public class CentrosProductivosDelegacionParameterBuilder : ParameterizedSqlFilterBuilder<CentrosProductivosDelegacionColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacionParameterBuilder"/> class.
		/// </summary>
		public CentrosProductivosDelegacionParameterBuilder() : base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CentrosProductivosDelegacionParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Ignores Case</param>
        public CentrosProductivosDelegacionParameterBuilder(Boolean ignoreCase) : base(ignoreCase)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CentrosProductivosDelegacionParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Ignores Case</param>
        /// <param name="useAnd">Use Multiple filters and Join with an And Clause</param>
        public CentrosProductivosDelegacionParameterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd)
        {
        }

    #endregion Constructors
	}

	#endregion CentrosProductivosDelegacionParameterBuilder
}
