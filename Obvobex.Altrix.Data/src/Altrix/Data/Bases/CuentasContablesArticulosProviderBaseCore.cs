#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CuentasContablesArticulosProviderBase"/> implementation.
	/// It exposes the methods to deal with the underlying datastore.
	/// </summary>
	public class CuentasContablesArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CuentasContablesArticulos, Obvobex.Altrix.Model.CuentasContablesArticulosKey>
	{
		#region Get from Many To Many Relationship Functions

		#endregion
		
		#region ConnectionString

		/// <summary>
		/// The underlying connection string this class will use to access the database.
		/// </summary>
		private string _connectionString = null;
		
		///<summary>
		/// Constructs a new instance of this class that will use the supplied connection string to access the
		/// database this class is related to.
		///</summary>
		public CuentasContablesArticulosProviderBaseCore(string connectionString) { _connectionString = connectionString; }

		///<summary>
		/// Gets the specific (user-defined) connection string that the current <see cref="DataRepository"/> implementation 
		/// will use to access the database to perform its database operations
		///</summary>
		public string ConnectionString { get { return _connectionString; } set { _connectionString=value; } }
		#endregion
		
        
		#region Custom Methods
		
		/// <summary>
		///	Gets all rows of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on each call from the current connection string, so a
			// change to ConnectionString takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.CuentasContablesArticulos> rows = new TList<Obvobex.Altrix.Model.CuentasContablesArticulos>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the read runs on that transaction's connection.
				// Without one it runs on its own, outside any transaction.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				// Fill maps columns by position, so the stored procedure must return them in the
				// order Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws. The command is not
				// disposed here; it is only released.
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 
		

        #endregion

		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesArticulosKey key)
		{
			// Only the single key column is passed on, so the key object carries nothing else that
			// affects the delete.
			return Delete(transactionManager, key.IdSysCuentaContableArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idSysCuentaContableArticulo"> Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysCuentaContableArticulo)
		{
			return Delete(null, _idSysCuentaContableArticulo);
		}		
		
		/// <summary>
		///  	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<remarks>
		/// 	Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idSysCuentaContableArticulo"> Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysCuentaContableArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_Delete");
			
				
			// The delete is matched on the primary key alone. No concurrency or timestamp check is
			// sent.
			database.AddInParameter(commandWrapper, "@IdSysCuentaContableArticulo", DbType.Int64, _idSysCuentaContableArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// Any exception from the command propagates, and then OnDataRequested is not raised.
			if (transactionManager != null) 
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
			results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had that key, and the method returns false. Any
			// non-zero count, even more than one row, gives true.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdArticulo foreign key.
		/// </summary>
		/// <param name="_idArticulo">Article identifier.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdArticulo foreign key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="_idArticulo">Article identifier.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_GetByIdArticulo");
			TList<Obvobex.Altrix.Model.CuentasContablesArticulos> rows = new TList<Obvobex.Altrix.Model.CuentasContablesArticulos>();
			
			// A null article id is passed to the stored procedure as is, and what it matches
			// depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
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
		/// 	Gets rows from the datasource based on the IdSysDelegacion foreign key.
		/// </summary>
		/// <param name="_idSysDelegacion">Branch identifier.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> GetByIdSysDelegacion(int _idSysDelegacion)
		{
			return GetByIdSysDelegacion(null, _idSysDelegacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysDelegacion foreign key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="_idSysDelegacion">Branch identifier.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> GetByIdSysDelegacion(TransactionManager transactionManager, int _idSysDelegacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_GetByIdSysDelegacion");
			TList<Obvobex.Altrix.Model.CuentasContablesArticulos> rows = new TList<Obvobex.Altrix.Model.CuentasContablesArticulos>();
			
			// An empty list is returned when the branch has no rows; null is never returned.
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, _idSysDelegacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion", rows));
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
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.CuentasContablesArticulos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesArticulosKey key)
		{
			return GetByIdSysCuentaContableArticulo(transactionManager, key.IdSysCuentaContableArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="_idSysCuentaContableArticulo"> Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> class, or null if not found.</returns>
		public Obvobex.Altrix.Model.CuentasContablesArticulos GetByIdSysCuentaContableArticulo(TransactionManager transactionManager, long _idSysCuentaContableArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_GetByIdSysCuentaContableArticulo");
			TList<Obvobex.Altrix.Model.CuentasContablesArticulos> rows = new TList<Obvobex.Altrix.Model.CuentasContablesArticulos>();
			
			database.AddInParameter(commandWrapper, "@IdSysCuentaContableArticulo", DbType.Int64, _idSysCuentaContableArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCuentaContableArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCuentaContableArticulo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			// The key should identify at most one row. Zero rows gives null, and two or more
			// throws a DataException rather than picking one.
			if (rows.Count == 1)
				return rows[0];
			if (rows.Count == 0)
				return null;
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Helper Functions
		
		///<summary>
		/// Fill a TList&lt;CuentasContablesArticulos&gt; From a DataReader.
		///</summary>
		/// <param name="reader">Sql data returning results.</param>
		/// <param name="rows">list to fill with records.</param>
		public static TList<CuentasContablesArticulos> Fill(IDataReader reader, TList<CuentasContablesArticulos> rows)
		{
			// Custom fields are looked up on every fill. Each one must also be a column in the
			// reader, or GetOrdinal throws.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasContablesArticulos));
			// List change events are held off during the load, so bound controls do not redraw
			// once per row. They are turned back on only if the loop finishes without throwing.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				CuentasContablesArticulos c = new CuentasContablesArticulos();
				// Entity events are held off while the properties are set, so loading does not
				// look like user edits.
				c.SuppressEntityEvents = true;
				// The direct casts require non-null columns of exactly these types. A DBNull or a
				// different numeric type throws InvalidCastException.
				c.IdSysCuentaContableArticulo = (System.Int64)reader[0];
				c.IdArticulo = (System.String)reader[1];
				c.IdSysDelegacion = (System.Int32)reader[2];
				c.IdTipoCuentaContable = (System.Int32)reader[3];
				c.CuentaContable = (System.Int64)reader[4];
				if (customs != null)
				{
					foreach(LineaTabla ca in customs)
						c.CustomFields[ca.Campo] = reader.GetValue(reader.GetOrdinal(ca.Campo));
				}
				// AcceptChanges marks the entity as unchanged, so a later Save sees no pending
				// edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> object from the DataSource.
		/// </summary>
		/// <param name="reader">Sql data returning results.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CuentasContablesArticulos object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CuentasContablesArticulos entity)
		{
			// If the reader has no row, the entity is left as it was and no error is raised.
			if (!reader.Read()) return;
			
			// Unlike Fill, custom fields are not refreshed here.
			entity.IdSysCuentaContableArticulo = (System.Int64)reader[0];
			entity.IdArticulo = (System.String)reader[1];
			entity.IdSysDelegacion = (System.Int32)reader[2];
			entity.IdTipoCuentaContable = (System.Int32)reader[3];
			entity.CuentaContable = (System.Int64)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> object from the DataSource.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the entity.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CuentasContablesArticulos object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CuentasContablesArticulos entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysCuentaContableArticulo = (System.Int64)dataRow["IdSysCuentaContableArticulo"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdSysDelegacion = (System.Int32)dataRow["IdSysDelegacion"];
			entity.IdTipoCuentaContable = (System.Int32)dataRow["IdTipoCuentaContable"];
			entity.CuentaContable = (System.Int64)dataRow["CuentaContable"];
			entity.AcceptChanges();
		}
		
		#endregion Helper Functions
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="entity">CuentasContablesArticulos object.</param>
		/// <param name="deep">A flag to indicate whether to deep load the child property collections, or just the item.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType">Deep load type</see> (Includes, Excludes).</param> 
		/// <param name="childTypes">CuentasContablesArticulos Property Collection Type Array To Include or Exclude from Load.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesArticulos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
				
			#region IdArticuloSource
			// The article is loaded only when the caller's include/exclude rules allow it and no
			// source object is attached yet, so an already loaded object is never replaced.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set while recursing, so the nested load fetches only the
					// parent record's own references. It is reset afterwards, but not if the
					// nested load throws.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
						
			#region IdSysDelegacionSource
			if (CanDeepLoad(entity, "Delegaciones|IdSysDelegacionSource", deepLoadType, innerList) 
				&& entity.IdSysDelegacionSource == null)
			{
				// The branch is looked up by the foreign key value on this entity, so it reflects
				// the value as it stood when this call ran.
				entity.IdSysDelegacionSource = DataRepository.DelegacionesProvider.GetByIdSysDelegacion(transactionManager, entity.IdSysDelegacion);

				if (deep && entity.IdSysDelegacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DelegacionesProvider.DeepLoad(transactionManager, entity.IdSysDelegacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			// The snapshot dictionary is never filled, so this loop invokes nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> snapshot = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in snapshot.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
				
			snapshot = null;

		}
		#endregion
		
		#region Find By Methods

		///<summary>
		/// Gets rows from the datasource based on the supplied filter parameters.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="parameters">Specifies the conditions to filter the records returned.</param>
		/// <param name="orderBy">Specifies how to order the records returned.</param>
		/// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			// A null filter collection becomes an empty one, so the dynamic procedure runs with no
			// conditions and returns every row.
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// The filters and orderBy are handed to the command builder to shape the dynamic call.
			// The loop below then binds one parameter per filter, in the same order.
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_Find_Dynamic", typeof(Obvobex.Altrix.Model.CuentasContablesArticulosColumn), filters, orderBy);

			for (int counter = 0; counter < filters.Count; counter++ )
			{
	 			SqlFilterParameter parameter = filters[counter];
	 			database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
	
            TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entities = new TList<Obvobex.Altrix.Model.CuentasContablesArticulos>();
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entities));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else				
					reader = Utility.ExecuteReader(database, commandWrapper);

                Fill(reader, entities);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entities));
			}
			finally 
			{
                if (reader != null)
                    reader.Close();
                commandWrapper = null;
			}
			return entities;
		}
		
		#endregion
		
		#region BulkInsert Methods

		///<summary>
		/// Bulk Insert all records in the TList{CuentasContablesArticulos}.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="entities">TList{CuentasContablesArticulos} of records to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entities)
		{
            SqlBulkCopy bulkCopy = null;
            // The transaction's connection is used only when it is open. Otherwise the copy opens
            // its own connection and runs outside that transaction.
            if (transactionManager != null && transactionManager.IsOpen)
                bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
            else
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            // set the destination table name
            bulkCopy.BulkCopyTimeout = 360;
            // The copy timeout is 360 seconds, rather than SqlBulkCopy's default of 30.
            bulkCopy.DestinationTableName = "CuentasContablesArticulos";
            
			DataTable table = new DataTable();
			// The key column is copied with the entity's own value, so the copy writes the key
			// values held in memory. Whether the server keeps them depends on the table
			// definition, since KeepIdentity is not set.
			table.Columns.Add("IdSysCuentaContableArticulo", typeof(System.Int64));
			table.Columns["IdSysCuentaContableArticulo"].AllowDBNull = false;
			table.Columns.Add("IdArticulo", typeof(System.String));
			table.Columns["IdArticulo"].AllowDBNull = false;
			table.Columns.Add("IdSysDelegacion", typeof(System.Int32));
			table.Columns["IdSysDelegacion"].AllowDBNull = false;
			table.Columns.Add("IdTipoCuentaContable", typeof(System.Int32));
			table.Columns["IdTipoCuentaContable"].AllowDBNull = false;
			table.Columns.Add("CuentaContable", typeof(System.Int64));
			table.Columns["CuentaContable"].AllowDBNull = false;
            bulkCopy.ColumnMappings.Add("IdSysCuentaContableArticulo", "IdSysCuentaContableArticulo" );
            bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
            bulkCopy.ColumnMappings.Add("IdSysDelegacion", "IdSysDelegacion" );
            bulkCopy.ColumnMappings.Add("IdTipoCuentaContable", "IdTipoCuentaContable" );
            bulkCopy.ColumnMappings.Add("CuentaContable", "CuentaContable" );
            foreach(CuentasContablesArticulos entity in entities)
            {
                // Only entities in the Added state are copied; others in the list are ignored.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow row = table.NewRow();
                    row["IdSysCuentaContableArticulo"] = entity.IdSysCuentaContableArticulo;
                    row["IdArticulo"] = entity.IdArticulo;
                    row["IdSysDelegacion"] = entity.IdSysDelegacion;
                    row["IdTipoCuentaContable"] = entity.IdTipoCuentaContable;
                    row["CuentaContable"] = entity.CuentaContable;
                    table.Rows.Add(row);
                }
            }
            // If WriteToServer throws, none of the entities are marked as accepted.
            try
            {
                bulkCopy.WriteToServer(table);
            }
            finally
            {
                bulkCopy.Close();
            }
            foreach(CuentasContablesArticulos entity in entities)
            {
                // Entities are marked unchanged only after the whole write has succeeded.
                if (entity.EntityState == EntityState.Added)
                {
                    entity.AcceptChanges();
                }
            }

		}

		#endregion
		
        #region Insert Methods
        
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.CuentasContablesArticulos object into the database.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CuentasContablesArticulos object.</param>
        /// <returns>Returns true if operation succeeds; otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesArticulos entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_Insert");
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		    
		    // The key is an output parameter of size 8 bytes, for a bigint. The server assigns the
		    // key, and any key already on the entity is ignored.
		    database.AddOutParameter(commandWrapper, "@IdSysCuentaContableArticulo", DbType.Int64, 8);
		    
		    database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
		    database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
		    database.AddInParameter(commandWrapper, "@IdTipoCuentaContable", DbType.Int32, entity.IdTipoCuentaContable);
		    database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable);
            // Each custom field is sent as an extra parameter named "@" plus the field name. The
            // stored procedure must accept every one of them.
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasContablesArticulos));
            if(customs != null)
            {
                foreach(LineaTabla ca in customs)
                    database.AddInParameter(commandWrapper, "@" + ca.Campo, Utility.GetDbType(ca.IdCampoSource), entity.CustomFields[ca.Campo]);
            }
		    int results = 0;
		    
		    if (transactionManager != null)
		        results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		    else
		        results = Utility.ExecuteNonQuery(database, commandWrapper);
		    object _IdSysCuentaContableArticulo = database.GetParameterValue(commandWrapper, "@IdSysCuentaContableArticulo");
	        // This cast throws if the procedure leaves the output parameter as DBNull.
	        entity.IdSysCuentaContableArticulo = (long)_IdSysCuentaContableArticulo;
		    // The entity is accepted whatever the row count, so a zero-row insert still clears its
		    // changes.
		    entity.AcceptChanges();
		    OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		    // The return value is true when at least one row was affected.
		    return (Convert.ToBoolean(results));
		}
		
        #endregion
        
        #region Update Methods
        ///<summary>
		/// Updates a record in the database with values from the specified Obvobex.Altrix.Model.CuentasContablesArticulos object.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CuentasContablesArticulos object.</param>
        /// <returns>Returns true if operation succeeds; otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesArticulos entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CuentasContablesArticulos_Update");
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		    
		    database.AddInParameter(commandWrapper, "@IdSysCuentaContableArticulo", DbType.Int64, entity.IdSysCuentaContableArticulo);
		    database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
		    database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
		    database.AddInParameter(commandWrapper, "@IdTipoCuentaContable", DbType.Int32, entity.IdTipoCuentaContable);
		    database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable);
            // The custom field list is fetched again on each call, so fields set up at run time
            // are sent without restarting.
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasContablesArticulos));
            if(customs != null)
            {
                foreach(LineaTabla ca in customs)
                    database.AddInParameter(commandWrapper, "@" + ca.Campo, Utility.GetDbType(ca.IdCampoSource), entity.CustomFields[ca.Campo]);
            }
		    int results = 0;
		    
		    if (transactionManager != null)
		        results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		    else
		        results = Utility.ExecuteNonQuery(database, commandWrapper);
		    OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		    // The entity is accepted even when no row was updated, for example when the key no
		    // longer exists. Check the return value to detect that.
		    entity.AcceptChanges();
		    return (Convert.ToBoolean(results));
		}
		
		#endregion
        
        #region Update DeepSave Methods
        /// <summary>
		/// Update an Obvobex.Altrix.Model.CuentasContablesArticulos object and all of its child collections.
		/// </summary>
        /// <returns>Returns true if operation succeeds; otherwise false.</returns>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object that manages transactions which can be Null if not part of one.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CuentasContablesArticulos object.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> which instructs the the extent of the deep save operation.</param>
		/// <param name="childTypes">Array of child types. ie, new Type[] {typeof(Product), typeof(ProductSize) }</param>
		/// <param name="innerList">A <see cref="DeepSession"/> Object which keeps track of all cached entities for deep operations.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesArticulos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// The referenced article is saved first and its key copied back, so a new article's
			// key is in place before this row is written.
			if ( CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList)
				 && entity.IdArticuloSource != null )
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			
			// The branch goes through the same step: it is saved first and its key copied back.
			if ( CanDeepSave(entity, "Delegaciones|IdSysDelegacionSource", deepSaveType, innerList)
				 && entity.IdSysDelegacionSource != null )
			{
				DataRepository.DelegacionesProvider.Save(transactionManager, entity.IdSysDelegacionSource);
				entity.IdSysDelegacion = entity.IdSysDelegacionSource.IdSysDelegacion;
			}
			
			#region Save Entity
			
			// Save Root Entity through Provider, if not deleted			
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 
			#endregion
			
			// The snapshot dictionary is never filled, so this loop invokes nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> snapshot = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in snapshot.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);


			#region Save Entity (mark for delete)
				
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			snapshot = null; 
			
			// True is returned whatever the individual saves did. Save failures surface only as
			// exceptions.
			return true;
		}
		#endregion
	}
}
