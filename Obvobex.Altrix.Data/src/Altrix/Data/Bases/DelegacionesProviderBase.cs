using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DelegacionesProviderBase"/> implementation.
	/// It exposes methods to retreive (select) items from the 'dbo.Delegaciones' table. Custom application developers should use this class.
	/// </summary>
	public class DelegacionesProviderBase : DelegacionesProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// 	Creates a new <see cref="DelegacionesProviderBase"/> instance.
		/// </summary>
		public DelegacionesProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	} // end class
	
	#region DelegacionesProviderBaseCore

	///<summary>
	/// This class is the base class for any <see cref="DelegacionesProviderBase"/> implementation.
	/// </summary>
	public class DelegacionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Delegaciones, Obvobex.Altrix.Model.DelegacionesKey>
	{	
		#region Private Members
		
		// _connectionString
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// 	Creates a new <see cref="DelegacionesProviderBaseCore"/> instance.
		/// </summary>
		public DelegacionesProviderBaseCore(string connectionString)
		{
			// The connection string is not checked here. A null or invalid value fails only when
			// the first command is built or run.
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties
		
		///<summary>
		/// The connection string used by the DataAccess Layer to connect to the database. 
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		#endregion
	
		#region GetAll
			
		/// <summary>
		///	Gets a Obvobex.Altrix.Model.TList&lt;Delegaciones&gt; class.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones> GetAll(TransactionManager transactionManager)
		{
		#region Get By sp
		
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Delegaciones_Get_List");

			IDataReader _reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones>();
			
			try
			{
				// The requesting event fires before execution with the empty list. The requested
				// event fires after Fill with the filled list. Listeners can tell the two phases
				// apart by this.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null transaction manager runs the command inside its transaction.
				// Otherwise the command runs directly against a database object built from the
				// connection string.
				if(transactionManager != null)
				{	
					_reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					_reader = Utility.ExecuteReader(database, commandWrapper);
				}				
			
				Fill(_reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws. The exception
				// still propagates to the caller.
				if (_reader != null) _reader.Close();
				commandWrapper = null;
			}
			return rows;
			
		#endregion
		}
		
		#endregion
	
		#region Delete Methods
	
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DelegacionesKey key)
		{
			// Composite-key overloads forward to the single IdSysDelegacion column, which is the
			// whole primary key.
			return Delete(transactionManager, key.IdSysDelegacion);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysDelegacion">The unique identifier of the row to delete.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(int _idSysDelegacion)
		{
			return Delete(null, _idSysDelegacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysDelegacion"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idSysDelegacion)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this._connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Delegaciones_Delete");
			
			// PK
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, _idSysDelegacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			
			// Execute command
			if(transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			//return value
			if(results == 0)
			{
				// Zero affected rows returns false without throwing, so a missing key is reported
				// through the return value.
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
			
		#endregion

		#region Get By Primary Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Delegaciones"/> class.</returns>
		public override Obvobex.Altrix.Model.Delegaciones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DelegacionesKey key)
		{
			return GetByIdSysDelegacion(transactionManager, key.IdSysDelegacion);
		}

		/// <summary>
		///	Gets the row from the datasource whose primary key is <paramref name="_idSysDelegacion"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysDelegacion"></param>
		/// <returns>Returns an instance of the <see cref="Delegaciones"/> class, or null if no row matches.</returns>
		public Obvobex.Altrix.Model.Delegaciones GetByIdSysDelegacion(TransactionManager transactionManager, int _idSysDelegacion)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Delegaciones_GetByIdSysDelegacion");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones>();

			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, _idSysDelegacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion", rows));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Zero rows means no match and returns null. More than one row for a primary key is
			// treated as an error instead of picking one.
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
		/// Fill a TList&lt;Delegaciones&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datareader to fill from.</param>
		///  <param name="rows">TList&lt;Delegaciones&gt; to fill.</param>
		public static Obvobex.Altrix.Model.TList<Delegaciones> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Delegaciones> rows)
		{
			// The custom-field list is fetched once per Fill call, not once per row. Every field
			// it lists must be a column in the result set, because GetOrdinal throws for a missing
			// column name.
			Obvobex.Altrix.Model.TList<LineaTabla> tlCustomFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Delegaciones));
		
			// List-change notifications are switched off while rows are added and switched back on
			// at the end, so bound listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Delegaciones c = new Delegaciones();
				
				// Entity events are suppressed while columns are assigned. AcceptChanges then
				// marks the entity as unchanged, so a freshly read row does not count as modified.
				c.SuppressEntityEvents = true;
				// The columns are read by position: 0 is IdSysDelegacion, 1 is IdDelegacion, 2 is
				// NombreDelegacion. The stored procedures must return them in this order. Only
				// column 2 may be DBNull. A null in 0 or 1 makes the cast throw.
				c.IdSysDelegacion = (System.Int32)reader[0];
				c.IdDelegacion = (System.String)reader[1];
				c.NombreDelegacion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				if(tlCustomFields != null)
				{
					foreach(LineaTabla tlCustomField in tlCustomFields)
					{
						c.CustomFields[tlCustomField.Campo] = reader.GetValue(reader.GetOrdinal(tlCustomField.Campo));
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
		///		Refreshes the <see cref="Delegaciones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">
		///		The <see cref="IDataReader"/> to load the <see cref="Delegaciones"/> object from.
		///	</param>
		/// <param name="entity">
		///		The <see cref="Delegaciones"/> object to refresh.
		///	</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Delegaciones entity)
		{
			// An empty reader leaves the entity untouched, with no exception and no AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdSysDelegacion = (System.Int32)reader[0];
			entity.IdDelegacion = (System.String)reader[1];
			entity.NombreDelegacion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Delegaciones"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">
		///		The <see cref="DataSet"/> to load the <see cref="Delegaciones"/> object from.
		///	</param>
		/// <param name="entity">
		///		The <see cref="Delegaciones"/> object to refresh.
		///	</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Delegaciones entity)
		{
			// Only the first row of the first table is used. An empty table makes the indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysDelegacion = (System.Int32)dataRow["IdSysDelegacion"];
			entity.IdDelegacion = (System.String)dataRow["IdDelegacion"];
			entity.NombreDelegacion = Convert.IsDBNull(dataRow["NombreDelegacion"]) ? null : (System.String)dataRow["NombreDelegacion"];
			
			entity.AcceptChanges();
		}
		#endregion
	
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Delegaciones"/> object to load.</param>
		/// <param name="deep">Retrieve lazy loaded child objects.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">Type property member controller.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent round trips.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Delegaciones entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{			
			if(entity == null)
			{
				return;
			}
			
			#region Load Properties
			
			Dictionary<string, KeyValuePair<Delegate, object>> _properties = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region CuentasContablesGenericasCollection
			// Each collection is loaded only if CanDeepLoad allows it for this type and session.
			// The session tracks what has already been loaded, to avoid repeated round trips.
			if (CanDeepLoad(entity, "List<CuentasContablesGenericas>|CuentasContablesGenericasCollection", deepLoadType, innerList))
			{
				entity.CuentasContablesGenericasCollection = DataRepository.CuentasContablesGenericasProvider.GetByIdSysDelegacion(transactionManager, entity.IdSysDelegacion);

				// Recursion into a child collection is queued only when deep loading is requested
				// and the collection is not empty. The queued calls run after all three
				// collections are fetched.
				if (deep && entity.CuentasContablesGenericasCollection.Count > 0)
				{
					_properties.Add("CuentasContablesGenericasCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.CuentasContablesGenericas>) DataRepository.CuentasContablesGenericasProvider.DeepLoad, new object[] { transactionManager, entity.CuentasContablesGenericasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region CentrosProductivosDelegacionCollection
			if (CanDeepLoad(entity, "List<CentrosProductivosDelegacion>|CentrosProductivosDelegacionCollection", deepLoadType, innerList))
			{
				entity.CentrosProductivosDelegacionCollection = DataRepository.CentrosProductivosDelegacionProvider.GetByIdSysDelegacion(transactionManager, entity.IdSysDelegacion);

				if (deep && entity.CentrosProductivosDelegacionCollection.Count > 0)
				{
					_properties.Add("CentrosProductivosDelegacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.CentrosProductivosDelegacion>) DataRepository.CentrosProductivosDelegacionProvider.DeepLoad, new object[] { transactionManager, entity.CentrosProductivosDelegacionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region CuentasContablesArticulosCollection
			if (CanDeepLoad(entity, "List<CuentasContablesArticulos>|CuentasContablesArticulosCollection", deepLoadType, innerList))
			{
				entity.CuentasContablesArticulosCollection = DataRepository.CuentasContablesArticulosProvider.GetByIdSysDelegacion(transactionManager, entity.IdSysDelegacion);

				if (deep && entity.CuentasContablesArticulosCollection.Count > 0)
				{
					_properties.Add("CuentasContablesArticulosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.CuentasContablesArticulos>) DataRepository.CuentasContablesArticulosProvider.DeepLoad, new object[] { transactionManager, entity.CuentasContablesArticulosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#endregion
			
			#region Load Properties (1)

			// DynamicInvoke passes the stored object array as the argument list. Each array must
			// match the DeepLoad signature in both order and types.
			foreach(KeyValuePair<Delegate, object> _pair in _properties.Values)
			{
				_pair.Key.DynamicInvoke(_pair.Value as object[]);
			}
	
			_properties = null;		
			#endregion
		}

		#endregion

		#region Find Methods
		
		#region Find
		
		/// <summary>
		/// 	Find rows in the database matching the parameters specified in <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object</param>
		/// <param name="orderBy">Specifies the sort order of the items being retrieved</param>
		/// <returns>
		/// A typed collection of <c>Obvobex.Altrix.Model.Delegaciones</c> objects.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// filter.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(this._connectionString);

			// The same parameter collection is used both to build the dynamic command and, below,
			// to bind its values. Each name must match the name the builder placed in the command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Delegaciones_Find_Dynamic", typeof(Obvobex.Altrix.Model.DelegacionesColumn), sqlParams, orderBy);
			
			foreach(SqlFilterParameter sqlParam in sqlParams)
			{
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
		
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			return rows;
		}
		#endregion
		
		#region BulkInsert
		
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Delegaciones> entities)
		{
			#region Bulk Insert

			// When an open transaction is supplied, the bulk copy uses that transaction's
			// connection and transaction, so the rows commit or roll back with it. Otherwise it
			// opens its own connection. CheckConstraints makes the server enforce table
			// constraints during the load.
			SqlBulkCopy bulkCopy = (transactionManager != null && transactionManager.IsOpen) ? new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction) : new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);

			// The timeout is in seconds, so 360 allows six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Delegaciones";
		
			DataTable database = new DataTable();
			
			// The column names must match the destination table's columns, because the mappings
			// below map each one to the column with the same name. Custom fields are not part of
			// the bulk load.
			DataColumn IdSysDelegacion = database.Columns.Add("IdSysDelegacion", typeof(System.Int32));
			IdSysDelegacion.AllowDBNull = false;
			DataColumn IdDelegacion = database.Columns.Add("IdDelegacion", typeof(System.String));
			IdDelegacion.AllowDBNull = false;
			DataColumn NombreDelegacion = database.Columns.Add("NombreDelegacion", typeof(System.String));
			NombreDelegacion.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysDelegacion", "IdSysDelegacion");
			bulkCopy.ColumnMappings.Add("IdDelegacion", "IdDelegacion");
			bulkCopy.ColumnMappings.Add("NombreDelegacion", "NombreDelegacion");

			foreach(Obvobex.Altrix.Model.Delegaciones entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// left out of the load and keep their state.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = database.NewRow();
					row["IdSysDelegacion"] = entity.IdSysDelegacion;
					row["IdDelegacion"] = entity.IdDelegacion;
					row["NombreDelegacion"] = entity.NombreDelegacion;

					database.Rows.Add(row);
				}
			}

			// If WriteToServer throws, the loop below never runs, and every entity stays in the
			// Added state.
			try
			{
				bulkCopy.WriteToServer(database);
			}
			finally
			{
				bulkCopy.Close();
			}
		
			// Added entities are marked unchanged only after the whole batch is written.
			foreach(Obvobex.Altrix.Model.Delegaciones entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}

			#endregion
		}
	
		#endregion
		#endregion
		
		#region Insert Methods

		/// <summary>
		///    Inserts a Obvobex.Altrix.Model.Delegaciones object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>Obvobex.Altrix.Model.Delegaciones</c> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>After insertion the <see cref="Delegaciones"/> object will be updated
		/// with the new identity value.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Delegaciones entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Delegaciones_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				// The key is an output-only parameter with size 4, the byte width of an Int32. The
				// entity's current IdSysDelegacion is never sent on insert.
				database.AddOutParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, 4);
				database.AddInParameter(commandWrapper, "@IdDelegacion", DbType.String, entity.IdDelegacion);
				database.AddInParameter(commandWrapper, "@NombreDelegacion", DbType.String, entity.NombreDelegacion);
			
			// User-defined extra fields become extra procedure parameters named "@" plus the field
			// name. The stored procedure must declare a parameter for every custom field, or the
			// call fails.
			Obvobex.Altrix.Model.TList<LineaTabla> tlCustomFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Delegaciones));
			if(tlCustomFields != null)
			{
				foreach(LineaTabla tlCustomField in tlCustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + tlCustomField.Campo, Utility.GetDbType(tlCustomField.IdCampoSource), entity.CustomFields[tlCustomField.Campo]);
				}
			}

			int results  = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The output parameter is read only after execution, because the stored procedure sets
			// it. The cast to Int32 throws if the procedure leaves the value as DBNull.
			object _idSysDelegacion = database.GetParameterValue(commandWrapper, "@IdSysDelegacion");
			
			// The entity takes the database-generated key before AcceptChanges, so its state is
			// reset with the final identity.
			entity.IdSysDelegacion = (System.Int32)_idSysDelegacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
			
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Delegaciones"/> object to update.</param>
		/// <returns>A bool indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Delegaciones entity)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this._connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Delegaciones_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
				database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
				database.AddInParameter(commandWrapper, "@IdDelegacion", DbType.String, entity.IdDelegacion);
				database.AddInParameter(commandWrapper, "@NombreDelegacion", DbType.String, entity.NombreDelegacion);

			// Custom fields are sent on update the same way as on insert, so the update procedure
			// must accept the same set of extra parameters.
			Obvobex.Altrix.Model.TList<LineaTabla> tlCustomFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Delegaciones));
			if(tlCustomFields != null)
			{
				foreach(LineaTabla tlCustomField in tlCustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + tlCustomField.Campo, Utility.GetDbType(tlCustomField.IdCampoSource), entity.CustomFields[tlCustomField.Campo]);
				}
			}

			int results = 0;

			if(transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged whether or not any row was affected. The return value
			// is the only sign that the update matched no row.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Delegaciones object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Delegaciones instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">Type of child property to persist.</param>
		/// <param name="innerList">A collection of child types for lazy deep loading.</param>
		/// <returns>Returns a Boolean indicating whether the Save succeeded.</returns>
		/// <remarks>Additional insert/updates/deletes may be performed on tables having a foreign key relationship with the target table.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Delegaciones entity, DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if(entity == null)
			{
				return false;
			}
			
			#region Before Deep Save
			// A branch that is not marked deleted is saved before its children, so that a newly
			// inserted branch already carries its generated IdSysDelegacion when the loops below
			// copy that key into each child row.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#endregion
			
			#region Deep Save Items
			
			Dictionary<string, KeyValuePair<Delegate, object>> _properties = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region CuentasContablesGenericasCollection
			if (CanDeepSave(entity.CuentasContablesGenericasCollection, "List<CuentasContablesGenericas>|CuentasContablesGenericasCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.CuentasContablesGenericas tmpEntity in entity.CuentasContablesGenericasCollection)
				{
					// A child that holds its own parent reference takes the key from that object.
					// Otherwise it takes this branch's key. This keeps a child that was attached
					// to a different branch pointing at that branch.
					if(tmpEntity.IdSysDelegacionSource != null)
						tmpEntity.IdSysDelegacion = tmpEntity.IdSysDelegacionSource.IdSysDelegacion;
					else
						tmpEntity.IdSysDelegacion = entity.IdSysDelegacion;
				}
				
				// The child save is queued only when there is something to insert, update or
				// delete. A collection that is empty and has no deleted items is skipped.
				if (entity.CuentasContablesGenericasCollection.Count > 0 || entity.CuentasContablesGenericasCollection.DeletedItems.Count > 0)
				_properties.Add("CuentasContablesGenericasCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.CuentasContablesGenericas>)DataRepository.CuentasContablesGenericasProvider.DeepSave, new object[] { transactionManager, entity.CuentasContablesGenericasCollection, deepSaveType, childTypes, innerList }));
			}
			#endregion 
			
			#region CentrosProductivosDelegacionCollection
			if (CanDeepSave(entity.CentrosProductivosDelegacionCollection, "List<CentrosProductivosDelegacion>|CentrosProductivosDelegacionCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.CentrosProductivosDelegacion tmpEntity in entity.CentrosProductivosDelegacionCollection)
				{
					if(tmpEntity.IdSysDelegacionSource != null)
						tmpEntity.IdSysDelegacion = tmpEntity.IdSysDelegacionSource.IdSysDelegacion;
					else
						tmpEntity.IdSysDelegacion = entity.IdSysDelegacion;
				}
				
				if (entity.CentrosProductivosDelegacionCollection.Count > 0 || entity.CentrosProductivosDelegacionCollection.DeletedItems.Count > 0)
				_properties.Add("CentrosProductivosDelegacionCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.CentrosProductivosDelegacion>)DataRepository.CentrosProductivosDelegacionProvider.DeepSave, new object[] { transactionManager, entity.CentrosProductivosDelegacionCollection, deepSaveType, childTypes, innerList }));
			}
			#endregion 
			
			#region CuentasContablesArticulosCollection
			if (CanDeepSave(entity.CuentasContablesArticulosCollection, "List<CuentasContablesArticulos>|CuentasContablesArticulosCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.CuentasContablesArticulos tmpEntity in entity.CuentasContablesArticulosCollection)
				{
					if(tmpEntity.IdSysDelegacionSource != null)
						tmpEntity.IdSysDelegacion = tmpEntity.IdSysDelegacionSource.IdSysDelegacion;
					else
						tmpEntity.IdSysDelegacion = entity.IdSysDelegacion;
				}
				
				if (entity.CuentasContablesArticulosCollection.Count > 0 || entity.CuentasContablesArticulosCollection.DeletedItems.Count > 0)
				_properties.Add("CuentasContablesArticulosCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.CuentasContablesArticulos>)DataRepository.CuentasContablesArticulosProvider.DeepSave, new object[] { transactionManager, entity.CuentasContablesArticulosCollection, deepSaveType, childTypes, innerList }));
			}
			#endregion 
			
			#endregion
			
			#region Save Properties	
			
			// The child saves run only after every collection has had its foreign keys assigned,
			// in the order the entries were added to the dictionary.
			foreach(KeyValuePair<Delegate, object> _pair in _properties.Values)
			{
				_pair.Key.DynamicInvoke(_pair.Value as object[]);
			}

			_properties = null;
			#endregion
			
			// A deleted branch is saved only after all child collections have been saved, so child
			// rows and their DeletedItems are handled while the parent row still exists. Moving
			// this before the child saves would delete the parent first.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion
	} // end class
	#endregion
} // end namespace
