using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoAlmacenProviderBase"/> implementation.
	/// It exposes methods to retrieve an insert, update and delete entities.
	///</summary>
	/// <remarks>
	/// The functionality provided in the Base classes cannot be modified. However, all classes inherited from this class are auto generated. 
	///   In order to extend your data access layer and add custom functions, use the related <see cref="TipoAlmacenProvider"/> class.
	/// </remarks>
	/// <seealso cref="TipoAlmacenProvider"/>
	/// <seealso cref="TipoAlmacen"/>
	public class TipoAlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoAlmacen, Obvobex.Altrix.Model.TipoAlmacenKey>
	{
		#region Declarations
		
		/// <summary>
		/// Read afresh by every data method, so setting ConnectionString changes the target
		/// database for all later calls, including calls already queued behind a transaction
		/// manager that was built on another connection.
		/// </summary>
		string _connectionString = String.Empty;
		
		#endregion
		
		public TipoAlmacenProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				this._connectionString = value;
			}
		}
		#endregion
						
		#region "GetAll"
		
		///<summary>	
		/// Returns every TipoAlmacen.
		///</summary>
		/// <remarks>The SP <c>TipoAlmacen_Get_List</c> is called.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TipoAlmacen"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<TipoAlmacen> GetAll(TransactionManager transactionManager)
		{
			
			// A null transaction manager runs the procedure on its own connection; a non-null one
			// runs it inside that manager's open transaction, so reads see uncommitted work from
			// the same unit.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoAlmacen_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<TipoAlmacen> tmpCollection = new Obvobex.Altrix.Model.TList<TipoAlmacen>();
			try
			{
				// Handlers receive the still-empty list, so they can inspect or alter the command
				// before it runs; OnDataRequested later gets the same list filled.
				OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "GetAll", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, storedProcCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, storedProcCommand);
				}
				
				Fill(reader, tmpCollection);
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "GetAll", tmpCollection));
			}
			finally
			{
				// Closing the reader in finally releases the connection even when Fill throws, for
				// instance on a column whose type no longer matches the cast.
				if (reader != null)
					reader.Close();
				storedProcCommand = null;
			}
			return tmpCollection;
		}
		
		#endregion
		
		#region "Delete Methods"
        /// <summary>	
		///	Deletes a row from the TipoAlmacen table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAlmacenKey key)
		{
			// Only the IdTipoAlmacen part of the key is used; any other state on the key object is
			// ignored.
			return Delete(transactionManager, key.IdTipoAlmacen);
		}
		
		/// <summary>
		/// 	Deletes a row from the TipoAlmacen table.
		/// </summary>
		/// <param name="_idTipoAlmacen">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(int _idTipoAlmacen)
		{
			// A null transaction manager makes the delete run outside any transaction, committing
			// on its own.
			return Delete(null, _idTipoAlmacen);
		}
		
		/// <summary>
		/// 	Deletes a row from the TipoAlmacen table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAlmacen">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idTipoAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database,"TipoAlmacen_Delete");
			database.AddInParameter(storedProcCommand, "@IdTipoAlmacen", DbType.Int32, _idTipoAlmacen);
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, storedProcCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, storedProcCommand);
			}
			OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Delete"));
			
			// Zero affected rows means no row held that id, so false is returned rather than an
			// exception. Any positive count converts to true, so 1 and 3 both give true.
			if (results == 0)
			{
				return false;
			}
			storedProcCommand = null;
			return Convert.ToBoolean(results);
		}
		#endregion
				
		
		#region "Get By Index Functions"
		
		/// <summary>
		/// 	Gets a row from the TipoAlmacen table using the 'TipoAlmacen_XPK_TipoAlmacen' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.TipoAlmacenKey"/> key.</param>
		/// <remarks>This method will succeed if at most one TipoAlmacen row exists that matches the supplied key.
		/// If no match is found, a <c>null</c> reference (Nothing in VB.NET) will be returned.</remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> class instance if a matching row was found or a null reference (Nothing in VB.NET) otherwise.</returns>
		public override Obvobex.Altrix.Model.TipoAlmacen Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAlmacenKey key)
		{
			// Returns null when no row matches, and throws DataException when the procedure
			// returns more than one row.
			return GetByIdTipoAlmacen(transactionManager, key.IdTipoAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the TipoAlmacen table using the 'TipoAlmacen_XPK_TipoAlmacen' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAlmacen">Primary Key. Id del tipo de almacen</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> class instance.</returns>
		public Obvobex.Altrix.Model.TipoAlmacen GetByIdTipoAlmacen(TransactionManager transactionManager, int _idTipoAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database,"TipoAlmacen_GetByIdTipoAlmacen");
			TList<Obvobex.Altrix.Model.TipoAlmacen> tmpCollection = new TList<Obvobex.Altrix.Model.TipoAlmacen>();
			database.AddInParameter(storedProcCommand, "@IdTipoAlmacen", DbType.Int32, _idTipoAlmacen);
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "GetByIdTipoAlmacen", tmpCollection));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, storedProcCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, storedProcCommand);
				}
				Fill(reader, tmpCollection);
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "GetByIdTipoAlmacen", tmpCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				storedProcCommand = null;
			}
			// The procedure is expected to return at most one row per key; a second row means the
			// table no longer holds the key unique, and that is reported as an error instead of
			// picking one silently.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	Gets a row from the TipoAlmacen table using the 'TipoAlmacen_TipoAlmace' index.
		/// </summary>
		/// <remarks>This method will succeed if at most one TipoAlmacen row exists that matches the supplied key.
		/// If no match is found, a <c>null</c> reference (Nothing in VB.NET) will be returned.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoAlmacen">Primary Key. Tipo de almacén</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> class instance if a matching row was found or a null reference (Nothing in VB.NET) otherwise.</returns>
		public Obvobex.Altrix.Model.TipoAlmacen GetByTipoAlmacen(TransactionManager transactionManager, string _tipoAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database,"TipoAlmacen_GetByTipoAlmacen");
			TList<Obvobex.Altrix.Model.TipoAlmacen> tmpCollection = new TList<Obvobex.Altrix.Model.TipoAlmacen>();
			// Matching on the name text relies on the procedure and index for uniqueness; two rows
			// with the same name make this method throw rather than return either of them.
			database.AddInParameter(storedProcCommand, "@TipoAlmacen", DbType.String, _tipoAlmacen);
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "GetByTipoAlmacen", tmpCollection));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, storedProcCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, storedProcCommand);
				}
				Fill(reader, tmpCollection);
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "GetByTipoAlmacen", tmpCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				storedProcCommand = null;
			}
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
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
		
		///<summary>
		/// Fills a <see cref="TList"/> from the raw data in an <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The datareader to read from.</param>
		///<param name="rows">The collection to fill.</param>
		///<returns>A collection of TipoAlmacen objects.</returns>
		public static Obvobex.Altrix.Model.TList<TipoAlmacen> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<TipoAlmacen> rows)
		{
			
			// Custom fields are looked up once per fill, not per row; each listed field must exist
			// as a column in the result set, or GetOrdinal throws partway through and the rows
			// read so far stay in the list.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoAlmacen));			
			
			// List change events are switched off while rows are added so bound controls refresh
			// once at the end instead of once per row; an exception in the loop leaves them
			// switched off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{		
				TipoAlmacen c = new TipoAlmacen();
				// Entity events are suppressed while the columns are copied in, and AcceptChanges
				// then marks the row as unchanged, so freshly read entities are not reported as
				// modified.
				c.SuppressEntityEvents = true;
				// The casts assume the columns hold no database nulls; a DBNull value makes the
				// cast throw an InvalidCastException.
				c.IdTipoAlmacen = (System.Int32)reader[(int)TipoAlmacenColumn.IdTipoAlmacen - 1];
				// The original id records the stored key, so a later Update can find the row even
				// if IdTipoAlmacen has been changed in memory.
				c.OriginalIdTipoAlmacen = c.IdTipoAlmacen;
				c.TipoAlmacen = (System.String)reader[(int)TipoAlmacenColumn.TipoAlmacen - 1];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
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
		
		///<summary>
		/// Refreshes the <see cref="TList"/> from the raw data in an <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The datareader to read from.</param>
		///<param name="entity">The TipoAlmacen object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoAlmacen entity)
		{		
			// An empty reader leaves the entity as it was, with no error and no change to its
			// state.
			if (!reader.Read())
				return;
			
			entity.IdTipoAlmacen = (System.Int32)reader[(int)TipoAlmacenColumn.IdTipoAlmacen - 1];
			entity.OriginalIdTipoAlmacen = (System.Int32)reader["IdTipoAlmacen"];
			entity.TipoAlmacen = (System.String)reader[(int)TipoAlmacenColumn.TipoAlmacen - 1];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="TList"/> from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The dataset to read from.</param>
		///<param name="entity">The TipoAlmacen object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoAlmacen entity)
		{		
			// Only the first row of the first table is read; an empty table throws, and any extra
			// rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoAlmacen = (System.Int32)dataRow["IdTipoAlmacen"];
			entity.OriginalIdTipoAlmacen = (System.Int32)dataRow["IdTipoAlmacen"];
			entity.TipoAlmacen = (System.String)dataRow["TipoAlmacen"];
			entity.AcceptChanges();
		}

		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child areas.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Tells us if it should do a deep load for it's collection's.</param>
		/// <param name="deepLoadType">The DeepLoad Load Type.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">Details list.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAlmacen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a quiet no-op, so callers can pass the result of a failed Get
			// straight in.
			if (entity == null)
				return;
	
			// Child deep loads are gathered here and run only after base.DeepLoad, because
			// recursing into them straight away can loop back to this entity and overflow the
			// stack.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region Almacen
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Almacen>|AlmacenCollection", deepLoadType, innerList) 
				&& entity.AlmacenCollection == null 
				&& (deep || GlobalConfiguration.DeepLoadSkipIfAlreadyLoaded))
			{
				// validate the count of the inner list
				if (!GlobalConfiguration.DeepLoadSkipIfAlreadyLoaded
					&& Utility.ExistInInnerList(entity.IdTipoAlmacen, innerList.MainList))
				{
					//do nothing..
				}
				else
				{
					// The collection is loaded only while it is still null, so a collection the
					// caller has already set, even an empty one, is never replaced.
					entity.AlmacenCollection = DataRepository.AlmacenProvider.GetByIdTipoAlmacen(transactionManager, entity.IdTipoAlmacen);

					if (deep && entity.AlmacenCollection != null)
					{
						deepHandles.Add("AlmacenCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Almacen>) DataRepository.AlmacenProvider.DeepLoad,
						new object[] { transactionManager, entity.AlmacenCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			}
			#endregion 
			
			#region ConfiguracionCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollection", deepLoadType, innerList) 
				&& entity.ConfiguracionCollection == null 
				&& (deep || GlobalConfiguration.DeepLoadSkipIfAlreadyLoaded))
			{
				// validate the count of the inner list
				if (!GlobalConfiguration.DeepLoadSkipIfAlreadyLoaded
					&& Utility.ExistInInnerList(entity.IdTipoAlmacen, innerList.MainList))
				{
					//do nothing..
				}
				else
				{
					// The settings rows are tied to this type through their IdTipoAlmacenDAP
					// column, not through a column named IdTipoAlmacen.
					entity.ConfiguracionCollection = DataRepository.ConfiguracionProvider.GetByIdTipoAlmacenDAP(transactionManager, entity.IdTipoAlmacen);

					if (deep && entity.ConfiguracionCollection != null)
					{
						deepHandles.Add("ConfiguracionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			}
			#endregion 
			
			// Call Deep load method in base class to load Lazy Loaded Properties 
			// (Excluding m-m relationships since we manually did a deep load above)...
			base.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);

			// Deep load child collections  NOTE: these calls must be done AFTER
			// the main DeepLoad in order to avoid a StackOverflowException...
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored argument array must match the DeepLoad signature of its provider in
				// order; DynamicInvoke wraps any failure in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);	
			}
			deepHandles = null;
			
		}
		#endregion
		
		#region Find

		/// <summary>
		///	Returns a collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A filter parameter collection.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList"/>.</returns>
		public override Obvobex.Altrix.Model.TList<TipoAlmacen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection theFilter = null;
			
			// With no filter, the dynamic procedure is given no conditions and every row is
			// returned.
			if (parameters == null)
				theFilter = new SqlFilterParameterCollection();
			else
				theFilter = (SqlFilterParameterCollection)parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoAlmacen_Find_Dynamic", typeof(TipoAlmacenColumn), theFilter, orderBy);
			
			// Parameter values are bound one by one from the filter, so the filter text itself
			// holds only parameter names, never literal values.
			for(int i = 0; i < theFilter.Count; i++)
			{
				SqlFilterParameter param = theFilter[i];
				
				database.AddInParameter(storedProcCommand, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<TipoAlmacen> tmpCollection = new Obvobex.Altrix.Model.TList<TipoAlmacen>();
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Find", tmpCollection));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, storedProcCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, storedProcCommand);
				}
				Fill(reader, tmpCollection);
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				storedProcCommand = null;
			}
			
			return tmpCollection;
		}

		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Insert a collection of <see cref="TipoAlmacen"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of <c>TipoAlmacen</c> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAlmacen> entities)
		{
			// With an open transaction manager the bulk copy joins its connection and transaction,
			// so a later rollback also removes the copied rows; otherwise it commits on its own
			// connection. Constraints are checked in either case.
			SqlBulkCopy bulkCopy = (transactionManager != null && transactionManager.IsOpen ) ? new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction) : new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);

			// Timeout is in seconds, so 360 gives six minutes before WriteToServer gives up.
			bulkCopy.BulkCopyTimeout = 360;
			// database table name
			bulkCopy.DestinationTableName = "TipoAlmacen";
			
			System.Data.DataTable dt = new System.Data.DataTable();

			// map datatable and database table
			DataColumn IdTipoAlmacen = dt.Columns.Add("IdTipoAlmacen", typeof(System.Int32));
			IdTipoAlmacen.AllowDBNull = false;
			DataColumn TipoAlmacen = dt.Columns.Add("TipoAlmacen", typeof(System.String));
			TipoAlmacen.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdTipoAlmacen", "IdTipoAlmacen");
			bulkCopy.ColumnMappings.Add("TipoAlmacen", "TipoAlmacen");
			// Only entities in the Added state are copied; modified or deleted entities in the
			// same list are skipped without notice, and custom fields are not copied.
			foreach (Obvobex.Altrix.Model.TipoAlmacen entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
				
					DataRow row = dt.NewRow();
					row["IdTipoAlmacen"] = entity.IdTipoAlmacen;
					row["TipoAlmacen"] = entity.TipoAlmacen;
					dt.Rows.Add(row);
				}
			}				
	
			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
				
			// reset "DirtyRegister" flag on SAVED entities
			foreach (Obvobex.Altrix.Model.TipoAlmacen entity in entities)
			{
				// AcceptChanges runs only after WriteToServer returns, so a failed copy leaves
				// every entity still marked Added and ready to retry.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoAlmacen = entity.IdTipoAlmacen;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///  Inserts a TipoAlmacen object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TipoAlmacen"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAlmacen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoAlmacen_Insert");
			// OnDataRequesting fires before the parameters are added, so its handlers see a
			// command with no parameters yet.
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Insert", (Obvobex.Altrix.Model.IEntity)entity));
		
			database.AddInParameter(storedProcCommand, "@IdTipoAlmacen", DbType.Int32, entity.IdTipoAlmacen);
			database.AddInParameter(storedProcCommand, "@TipoAlmacen", DbType.String, entity.TipoAlmacen);
			// Custom Fields
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoAlmacen));			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// A custom field is passed as a parameter named after its column, so the
					// procedure must declare a matching parameter for every custom field, or the
					// call fails.
					database.AddInParameter(storedProcCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, storedProcCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, storedProcCommand);
			}
			
			// The id supplied by the caller is taken as the stored key; nothing is read back from
			// the database after the insert.
			entity.OriginalIdTipoAlmacen = (System.Int32)entity.IdTipoAlmacen;
			entity.AcceptChanges();
			OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Insert", (Obvobex.Altrix.Model.IEntity)entity));
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		/// <summary>
		///  Updates an existing TipoAlmacen object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TipoAlmacen"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAlmacen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand storedProcCommand = StoredProcedureProvider.GetCommandWrapper(database,"TipoAlmacen_Update");
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Update", (Obvobex.Altrix.Model.IEntity)entity));

			database.AddInParameter(storedProcCommand, "@IdTipoAlmacen", DbType.Int32, entity.IdTipoAlmacen);
			// The row is found by its stored original id, so the key itself can change: for
			// example, original 4 and new 7 moves row 4 to id 7.
			database.AddInParameter(storedProcCommand, "@OriginalIdTipoAlmacen", DbType.Int32, entity.OriginalIdTipoAlmacen);
			database.AddInParameter(storedProcCommand, "@TipoAlmacen", DbType.String, entity.TipoAlmacen);
			
			// Custom Fields
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoAlmacen));			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(storedProcCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, storedProcCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, storedProcCommand);
			}
			// The original id is moved forward even when no row was updated, so a later save uses
			// the new id as the stored key.
			entity.OriginalIdTipoAlmacen = entity.IdTipoAlmacen;
			OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(storedProcCommand, "Update", (Obvobex.Altrix.Model.IEntity)entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="TipoAlmacen"/> object from the database.
		/// </summary>
		/// <remarks>Using this methods performs the save action on all levels (based on the enums passed in.)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>TipoAlmacen</c> object to save.</param>
		/// <param name="deepSaveType">The DeepSaveType Load Type.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">Details list.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAlmacen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			// A deleted parent is saved last, after its children, so child rows that reference it
			// are dealt with before the parent row goes.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
	
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region List<Almacen>
				
			if (CanDeepSave(entity.AlmacenCollection, "List<Almacen>|AlmacenCollection", deepSaveType, innerList))				
			{
				foreach(Obvobex.Altrix.Model.Almacen item in entity.AlmacenCollection)
				{
					// A child pointing at its own parent object takes that object's id; otherwise
					// it is tied to this entity, so moving a child to another type needs its
					// source to be set.
					if (item.IdTipoAlmacenSource != null)
					{
						item.IdTipoAlmacen = item.IdTipoAlmacenSource.IdTipoAlmacen;
					}
					else
					{
						item.IdTipoAlmacen = entity.IdTipoAlmacen;
					}
					
				}

				
				// The provider is called only when there is something to insert, update or delete;
				// an empty collection with no removals is skipped.
				if (entity.AlmacenCollection.Count > 0 || entity.AlmacenCollection.DeletedItems.Count > 0)
				{
				DataRepository.AlmacenProvider.DeepSave(transactionManager, entity.AlmacenCollection, deepSaveType, childTypes, innerList);
				}
			
			}
			#endregion 
			
			#region List<Configuracion>
				
			if (CanDeepSave(entity.ConfiguracionCollection, "List<Configuracion>|ConfiguracionCollection", deepSaveType, innerList))				
			{
				foreach(Obvobex.Altrix.Model.Configuracion item in entity.ConfiguracionCollection)
				{
					// The settings link to the type through IdTipoAlmacenDAP, so that field, not
					// an IdTipoAlmacen field, is set from the parent.
					if (item.IdTipoAlmacenDAPSource != null)
					{
						item.IdTipoAlmacenDAP = item.IdTipoAlmacenDAPSource.IdTipoAlmacen;
					}
					else
					{
						item.IdTipoAlmacenDAP = entity.IdTipoAlmacen;
					}
					
				}

				
				if (entity.ConfiguracionCollection.Count > 0 || entity.ConfiguracionCollection.DeletedItems.Count > 0)
				{
				DataRepository.ConfiguracionProvider.DeepSave(transactionManager, entity.ConfiguracionCollection, deepSaveType, childTypes, innerList);
				}
			
			}
			#endregion 
						
			// Nothing adds to deepHandles in this method, so this loop runs over an empty set; the
			// children were already saved above.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);	
			}
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion	
	} // end class
	#region TipoAlmacenFilterBuilder

	/// <summary>
	/// Contiene los elementos necesarios para generar un filtro de busqueda de parámetros SQL para la tabla TipoAlmacen.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoAlmacenFilterBuilder : SqlFilterBuilder<TipoAlmacenColumn>
	{
		#region Constructors

		///<summary>
		/// Constructor por defecto. 
		///</summary>
		public TipoAlmacenFilterBuilder() :base()
		{
		}

		///<summary>
		/// Constructor usado para aplicar o no el 'ignore case' en las propiedades de tipo string. 
		///</summary>
		public TipoAlmacenFilterBuilder(bool ignoreCase) : base (ignoreCase)
		{
		}
		
		///<summary>
		/// Constructor usado para aplicar o no el 'ignore case' en las propiedades de tipo string y para indicar que el constructor de conditions es 'AND'. 
		///</summary>
		public TipoAlmacenFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	
	#endregion TipoAlmacenFilterBuilder
	
	#region TipoAlmacenParameterBuilder
	
	/// <summary>
	/// Contiene los elementos necesarios para generar un filtro de busqueda de parámetros SQL para la tabla TipoAlmacen.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoAlmacenParameterBuilder : ParameterizedSqlFilterBuilder<TipoAlmacenColumn>
	{
		#region Constructors

		///<summary>
		/// Constructor por defecto. 
		///</summary>
		public TipoAlmacenParameterBuilder() : base()
		{
		}

		///<summary>
		/// Constructor usado para aplicar o no el 'ignore case' en las propiedades de tipo string. 
		///</summary>
		public TipoAlmacenParameterBuilder(bool ignoreCase) : base (ignoreCase)
		{
		}
		
		///<summary>
		/// Constructor usado para aplicar o no el 'ignore case' en las propiedades de tipo string y para indicar que el constructor de conditions es 'AND'. 
		///</summary>
		public TipoAlmacenParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	
	#endregion TipoAlmacenParameterBuilder
} // end namespace
