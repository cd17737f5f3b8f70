using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoTarifaProviderBaseCore"/> implementation.
	/// It exposes a concrete implementation, with more flexible operations.
	///</summary>
	public class TipoTarifaProviderBase : TipoTarifaProviderBaseCore
	{		
	
		#region Constructors		
		public TipoTarifaProviderBase(string connectionString) : base(connectionString)
		{
		}		
		#endregion
		
	} // end class
	
	#region TipoTarifaProviderBaseCore Class

	///<summary>
	/// This class is the base class for any provider implementation. It exposes more like table operations.
	///</summary>
	public class TipoTarifaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoTarifa, Obvobex.Altrix.Model.TipoTarifaKey>
	{
		#region Private variables

		//Pointer to the connectionstring that is used
        private string _connectionString;
									
		#endregion
		
		#region Constructors		

		/// <summary>
		/// Initializes a new instance of the TipoTarifaProviderBase class.
		/// </summary>	/// <param name="connectionString">Connection String</param>	
		public TipoTarifaProviderBaseCore(string connectionString)
		{
            _connectionString = connectionString;		       
		}		
	
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
            get { return _connectionString; }
            set { _connectionString = value; }
		} //end property
		
		#endregion
		
		#region Methods
		 
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>A <see cref="TList{TipoTarifa}"/> class.</returns>
		public override TList<TipoTarifa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarifa_Get_List");
			IDataReader reader = null;
			TList<TipoTarifa> myList = new TList<TipoTarifa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", myList));
				if (transactionManager != null) 
				{ 
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} 
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}		
				Fill(reader, myList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", myList));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return myList;
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, TipoTarifaKey key)
		{
			// The composite key carries only IdTipoTarifa, so key-based operations forward to the
			// int overloads.
			return Delete(transactionManager, key.IdTipoTarifa);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoTarifa">TipoTarifa: IdTipoTarifa. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(int _idTipoTarifa)
		{
			return Delete(null, _idTipoTarifa);
		}
	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTarifa">TipoTarifa: IdTipoTarifa. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idTipoTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarifa_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoTarifa", DbType.Int32, _idTipoTarifa);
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

			// A row count of zero is reported as false; any nonzero count, including one above
			// one, converts to true.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override TipoTarifa Get(TransactionManager transactionManager, TipoTarifaKey key)
		{
			return GetByIdTipoTarifa(transactionManager, key.IdTipoTarifa);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTarifa">TipoTarifa: IdTipoTarifa. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public TipoTarifa GetByIdTipoTarifa(TransactionManager transactionManager, int _idTipoTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarifa_GetByIdTipoTarifa");
			
			TList<TipoTarifa> myList = new TList<TipoTarifa>();
			database.AddInParameter(commandWrapper, "@IdTipoTarifa", DbType.Int32, _idTipoTarifa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTarifa", myList));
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
				Fill(reader, myList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTarifa", myList));
			}	
			finally
			{
				if (reader != null) reader.Close();	
				commandWrapper = null;
			}

			// The key lookup must return at most one row; zero rows gives null, and two or more
			// throw instead of picking one.
			if (myList.Count == 1)
			{
				return myList[0];
			}
			else if (myList.Count == 0)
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
		/// Fill a TList&lt;TipoTarifa&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList{TipoTarifa}"/>.</returns>
		public static TList<TipoTarifa> Fill(IDataReader reader, TList<TipoTarifa> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTarifa));
			// List-changed notifications are paused while rows are added and switched back on only
			// after the loop, so an exception from the reader leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				TipoTarifa c = new TipoTarifa();
				// Entity events stay off while fields are copied in, so loading from the reader is
				// not reported as a user edit.
				c.SuppressEntityEvents = true;
				// Reader ordinals are the TipoTarifaColumn enum value minus one, so the enum must
				// start at 1 and follow the column order the stored procedure returns; reordering
				// either side misreads fields.
				c.IdTipoTarifa = (System.Int32)reader[((int)TipoTarifaColumn.IdTipoTarifa - 1)];
				// The original key is captured here so a later Update can locate the row even if
				// IdTipoTarifa is changed in memory.
				c.OriginalIdTipoTarifa = c.IdTipoTarifa;
				c.TipoTarifa = (reader.IsDBNull(((int)TipoTarifaColumn.TipoTarifa - 1)))?null:(System.String)reader[((int)TipoTarifaColumn.TipoTarifa - 1)];

				// CustomFields
				if (customFields != null)
				{
					// Each custom field is read by column name, so the result set must contain a
					// column named after every LineaTabla.Campo or GetOrdinal throws.
					foreach (LineaTabla column in customFields)
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));;
				}
								
				// AcceptChanges marks the freshly read entity as unchanged, so Save will not write
				// it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoTarifa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="TipoTarifa"/> instance.</param>
		public static void RefreshEntity(IDataReader reader, TipoTarifa entity)
		{
			// When the reader has no row the entity is left untouched and keeps its pending
			// changes.
			if (!reader.Read()) return;

			entity.IdTipoTarifa = (System.Int32)reader[((int)TipoTarifaColumn.IdTipoTarifa - 1)];
			// This reads the key by column name while the line above reads it by ordinal; both
			// must resolve to the same column.
			entity.OriginalIdTipoTarifa = (System.Int32)reader["IdTipoTarifa"];
			entity.TipoTarifa = (reader.IsDBNull(((int)TipoTarifaColumn.TipoTarifa - 1)))?null:(System.String)reader[((int)TipoTarifaColumn.TipoTarifa - 1)];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoTarifa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="TipoTarifa"/> instance.</param>
		public static void RefreshEntity(DataSet dataSet, TipoTarifa entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoTarifa = (System.Int32)dataRow["IdTipoTarifa"];
			entity.OriginalIdTipoTarifa = (System.Int32)dataRow["IdTipoTarifa"];
			entity.TipoTarifa = Convert.IsDBNull(dataRow["TipoTarifa"]) ? null : (System.String)dataRow["TipoTarifa"];
			entity.AcceptChanges();
		}
		
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the specified entity and all it's property collections (related entities).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="TipoTarifa"/> object to load.</param>
		/// <param name="deep">If true, deep load the child object graph using the specified deep flag.</param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType"/> instance determines how to load the object graph.
		/// </param>
		/// <param name="childTypes">Collection of child types that is included in the load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, TipoTarifa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored so callers can pass optional references without checking
			// first.
			if (entity == null)
				return;
					

			#region Tarifa
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Child rates load only when CanDeepLoad allows this collection for the given load
			// type and session, which lets the session stop repeat visits.
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList))
			{
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdTipoTarifa(transactionManager, entity.IdTipoTarifa);

				// Recursion is queued and run after the collection is assigned, and only when deep
				// is set and rows were found, so an empty collection costs no extra call.
				if (deep && entity.TarifaCollection.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Tarifa >) DataRepository.TarifaProvider.DeepLoad,
					new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Arguments must match the DeepLoadHandle signature in count, order and type,
				// since DynamicInvoke checks them only at run time.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			deepHandles = null;
		}
		#endregion 
				
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TipoTarifa object with criteria based on the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the specified entity and all it's property collections (related entities).
		/// </remarks>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="TipoTarifa"/> object to save.</param>
		/// <param name="deepSaveType">
		/// The <see cref="DeepSaveType"/> instance determines how to save the object graph.
		/// </param>
		/// <param name="childTypes">Collection of child types that is included in the save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, TipoTarifa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;

			// A live parent is saved before its children so the children's IdTipoTarifa points at
			// a row that already exists.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			#region List<Tarifa>
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList))
			{
				foreach(Tarifa child in entity.TarifaCollection)
				{				
					// A child with a linked source takes its key from that source; otherwise it
					// takes the parent's key, which is now final after the save above.
					if (child.IdTipoTarifaSource != null)
					{
						child.IdTipoTarifa = child.IdTipoTarifaSource.IdTipoTarifa ;
					}
					else
					{
						child.IdTipoTarifa = entity.IdTipoTarifa ;
					}
				}

				// The child provider is called even when every child was removed, so rows in
				// DeletedItems are still deleted.
				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
				// recursive call to 'TarifaCollection' type = 'List<Tarifa>'
					Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					deepHandles.Add("TarifaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Tarifa >) DataRepository.TarifaProvider.DeepSave,
					new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }
					));

					foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
					{
						pair.Key.DynamicInvoke(pair.Value as Object[]);
					}
					deepHandles = null;
				}
			}

			#endregion
							
			
			// A deleted parent is saved last, after its children are handled, so its delete does
			// not run while child rows still reference it.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			// The result is true whenever the entity is not null; it does not show whether any row
			// was written.
			return true;		
		}
		#endregion

		#region Find Methods

		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object containing the parameters to filter by.</param>	
		/// <param name="orderBy">A OrderByParameterCollection object that specifies the sort expression. E.g. "LastName DESC, FirstName ASC".</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override TList<TipoTarifa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection param = null;
			
			// A null filter becomes an empty collection, so Find with no parameters returns every
			// row the stored procedure yields.
			if (parameters == null)
				param = new SqlFilterParameterCollection();
			else
				param = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarifa_Find_Dynamic", typeof(TipoTarifaColumn), param, orderBy);

			// create sql parameters
			for(int i = 0; i < param.Count; i++)
			{
				SqlFilterParameter p = param[i];
				// Parameter names must match the placeholders the command wrapper built from the
				// same collection, so both come from param.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}

			TList<TipoTarifa> myList = new TList<TipoTarifa>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", myList));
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
				Fill(reader, myList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", myList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return myList;
		}
		#endregion
		#region BulkInsert

		/// <summary>
		/// Bulk inserts the specified rows.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">The rows to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoTarifa> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is present the bulk copy reuses its connection and
			// transaction so it commits or rolls back with the other work; otherwise it opens its
			// own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row fails the write.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoTarifa";
			
			DataTable dt = new DataTable();
			DataColumn IdTipoTarifa = dt.Columns.Add("IdTipoTarifa", typeof(System.Int32));
			IdTipoTarifa.AllowDBNull = false;
			DataColumn TipoTarifaColumn = dt.Columns.Add("TipoTarifa", typeof(System.String));
			TipoTarifaColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdTipoTarifa", "IdTipoTarifa");
			bulkCopy.ColumnMappings.Add("TipoTarifa", "TipoTarifa");
			
			// Only entities in the Added state are copied; unchanged, modified and deleted
			// entities in the list are skipped.
			foreach (TipoTarifa entity in entities)
			{
				if (entity.EntityState == EntityState.Added) 
				{
					DataRow row = dt.NewRow();
					
					row["IdTipoTarifa"] = entity.IdTipoTarifa;
					row["TipoTarifa"] = entity.TipoTarifa;
					
					dt.Rows.Add(row);
				}
			}
			
			// Entities are marked accepted only after WriteToServer returns, so a failed copy
			// leaves them still marked Added.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (TipoTarifa entity in entities)
			{
				if (entity.EntityState == EntityState.Added) 
				{
					entity.OriginalIdTipoTarifa = entity.IdTipoTarifa;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a TipoTarifa object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TipoTarifa instance.</param>
		public override bool Insert(TransactionManager transactionManager, TipoTarifa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarifa_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			
			// IdTipoTarifa is sent as an input value and nothing is read back, so the caller must
			// set the key before inserting.
			database.AddInParameter(commandWrapper, "@IdTipoTarifa", DbType.Int32, entity.IdTipoTarifa);
			database.AddInParameter(commandWrapper, "@TipoTarifa", DbType.String, entity.TipoTarifa);
			
			// CustomFields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTarifa));
			// Each custom field becomes a parameter named "@" plus the field name, so the stored
			// procedure must declare a matching parameter.
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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

			// The entity is marked saved whatever the row count, so a call that affected zero rows
			// still clears pending changes and only the returned false shows it.
			entity.OriginalIdTipoTarifa = entity.IdTipoTarifa;
			entity.AcceptChanges();		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			
			return Convert.ToBoolean(results);
		} 
		#endregion
		
			
		#region Update Methods
		
		/// <summary>
		/// Updates an existing TipoTarifa object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TipoTarifa instance.</param>
		public override bool Update(TransactionManager transactionManager, TipoTarifa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarifa_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoTarifa", DbType.Int32, entity.IdTipoTarifa);
			// The original key is sent alongside the current one so the row can be matched even
			// when the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoTarifa", DbType.Int32, entity.OriginalIdTipoTarifa);
			database.AddInParameter(commandWrapper, "@TipoTarifa", DbType.String, entity.TipoTarifa);
			// CustomFields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTarifa));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// After the update the current key becomes the new original, so a later update matches
			// the row under its new key.
			entity.OriginalIdTipoTarifa = entity.IdTipoTarifa;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		} 
		#endregion
	} // End class
	#endregion
	
} // end namespace
