using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MotivoCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve items.
	///</summary>
	public class MotivoCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.MotivoCompra, Obvobex.Altrix.Model.MotivoCompraKey>
	{		
		#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="MotivoCompraProviderBase"/> class.
			/// </summary>
			public MotivoCompraProviderBaseCore(string connectionString)
			{
				_connectionString = connectionString;
			}
			
		#endregion
		
		#region Private Variables
		private string _connectionString;
		/// <summary>
		/// Represent the DEFAULT ConnectionStringMember of the DataSource
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
            set {_connectionString = value;}
		}
		
		#endregion

        #region Get from Many To Many Relationship Functions

        #region GetAll

        /// <summary>
        /// 	Gets All MotivoCompra objects using the MotivoCompra_Get_List stored procedure. 
        /// </summary>
        /// <param name="transactionManager">
        ///		<see cref="TransactionManager"/> object.
        /// </param>
        /// <returns>Returns an <see cref="TList&lt;MotivoCompra&gt;"/> class.</returns>
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> GetAll(TransactionManager transactionManager)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoCompra_Get_List");
            IDataReader reader = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra>();
            try
            {

                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A transaction manager runs the read on its connection. Otherwise the database
				// object runs it on a connection of its own.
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
            } // end using
            finally
            {
                // The reader is closed even if Fill or an event handler throws, which releases the
                // connection it holds.
                if(reader!=null) { reader.Close(); }
                commandWrapper = null;
            } // end try

            return rows;
        }
        
        #endregion 
        

        #endregion

        #region Delete Methods

        #region Delete - by PK
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoCompraKey key)
		{
			// The key object only wraps the integer primary key, so this forwards to the integer
			// overload.
			return Delete(transactionManager, key.IdMotivoCompra);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idMotivoCompra">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idMotivoCompra)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idMotivoCompra);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">
		///		<see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="_idMotivoCompra">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, System.Int32 _idMotivoCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoCompra_Delete");

			

			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, _idMotivoCompra);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
			    results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
		
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		
			commandWrapper = null;
			// Any nonzero affected-row count converts to true. Zero means no row had that key.
			if(results == 0)
				return false;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion

        #endregion

        #region Get By Index Functions
		
		#region Get - By Foreign Key Functions


		#region GetByIdMotivoCompra

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.MotivoCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoCompraKey key)
		{
			return GetByIdMotivoCompra(transactionManager, key.IdMotivoCompra);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MotivoCompra index.
		/// </summary>
		/// <remarks>
		/// 	Gets rows based on multiple primary key(s).
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idMotivoCompra"> Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.MotivoCompra GetByIdMotivoCompra(TransactionManager transactionManager, System.Int32 _idMotivoCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoCompra_GetByIdMotivoCompra");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra>();
			
			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, _idMotivoCompra);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMotivoCompra", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMotivoCompra", rows));
			}
			
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// The key lookup must return at most one row. Two or more rows from the procedure
			// raise a DataException instead of returning the first.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion
		
		#region Find By Dynamic Where Parameters

		/// <summary>
		/// Retrieves a collection of Entity objects. <br/>
		/// All the specified dynamic parameters must match (combining the filters using 'AND').<br/>
		/// Example : Find(FilterParameter.Age_Between(1,10) .. )
		/// </summary>
		/// <seealso cref="IFilterParameter"/>
		/// <seealso cref="IFilterParameterCollection"/>
		/// <seealso cref="SqlFilterParameterCollection"/>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Find Dynamic Where Parameters.</param>
		/// <param name="orderBy">Represents the ORDER BY expression of a DML statement. 'column_name ASC|DESC [, column_name ASC|DESC]' </param>
		/// <returns>IList of Entity object.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
            if (parameters == null)
            {
                // A null filter set becomes an empty collection, so the dynamic find returns every
                // row in the requested order.
                filter = new SqlFilterParameterCollection();
            }
            else
            {
                filter = parameters.GetParameters();
            } // end if

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoCompra_Find_Dynamic", typeof(MotivoCompraColumn), filter, orderBy);
			
			
			// Each filter is bound as a named parameter instead of being written into the SQL
			// text. The names must match those the command builder placed in the WHERE clause.
			for (int j = 0; j < filter.Count; j++)
			{
				SqlFilterParameter p = filter[j];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra>();
			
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

		#endregion

		#region Bulk Insert
		/// <summary>
		/// Bulk Insert.
		/// </summary>
		/// <remarks>
		/// Nota: Para extraer los &quot;Yield Return Items&quot; se usa un DataReader, pero de contenido minimo, sin UDFs, y solo con PKs.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Lista de objetos que se quieren insertar.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<MotivoCompra> entities)
		{
		    System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
		    if( transactionManager != null && transactionManager.IsOpen)
		    {
		        System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
		        System.Data.SqlClient.SqlTransaction tran = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
		        // Inside an open transaction the bulk copy reuses that transaction's connection,
		        // so the rows commit or roll back with it. CheckConstraints makes the server
		        // enforce table constraints during the copy.
		        bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tran);
		    }
		    else
		    {
		        // With no open transaction, the bulk copy opens its own connection from the
		        // connection string and commits on its own.
		        bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
		    }
		    // The timeout is in seconds, so 360 gives six minutes before WriteToServer aborts.
		    bulkCopy.BulkCopyTimeout = 360;
		    bulkCopy.DestinationTableName = "MotivoCompra";
		    //setup the column names
		    System.Data.DataTable dt = new System.Data.DataTable();
		    System.Data.DataColumn column = null;
		    
		    column = dt.Columns.Add("IdMotivoCompra", typeof(System.Int32));
		    column.AllowDBNull = false;
		    
		    column = dt.Columns.Add("MotivoCompra", typeof(System.String));
		    column.AllowDBNull = false;
		    

		    bulkCopy.ColumnMappings.Add("IdMotivoCompra", "IdMotivoCompra" );
		    bulkCopy.ColumnMappings.Add("MotivoCompra", "MotivoCompra" );
		    
		    System.Data.DataRow row;
		    foreach (MotivoCompra entity in entities)
		    {
		        // Only entities in the Added state are copied. Modified or deleted entities in the
		        // list are ignored by the bulk copy.
		        if( entity.EntityState == EntityState.Added)
		        {
		            row = dt.NewRow();
		            
		            row["IdMotivoCompra"] = entity.IdMotivoCompra;
		            row["MotivoCompra"] = entity.MotivoCompra;
		            dt.Rows.Add(row);
		            
		        } // end if
		    } //end foreach
		    
		    // If this throws, no entity has had AcceptChanges called, so every added entity is
		    // still in the Added state.
		    try
		    {
		    	bulkCopy.WriteToServer(dt);
		    }
		    finally
		    {
		    	bulkCopy.Close();
		    }
		    
		    //Accept Changes
		    foreach (MotivoCompra entity in entities)
		    {
		        // AcceptChanges runs only after the whole copy succeeded, so partial success never
		        // marks entities as saved.
		        if( entity.EntityState == EntityState.Added)
		        {
		            entity.OriginalIdMotivoCompra = entity.IdMotivoCompra;
		            entity.AcceptChanges();
		        } // end if
		    } //end foreach
		}
		#endregion
		
    	#region Custom Insert Methods
		
		/// <summary>
		///	Inserts a MotivoCompra object into the datasource using a stored procedure and returns true, or returns false if the object has been already inserted.
		/// </summary>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="MotivoCompra"/> object to insert.</param>
		/// <returns>Returns a boolean indicating the success of the operation.</returns>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoCompra entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoCompra_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, entity.IdMotivoCompra);
			database.AddInParameter(commandWrapper, "@MotivoCompra", DbType.String, entity.MotivoCompra);

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> addFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoCompra));
			if (addFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lt in addFields){
					// Every custom field defined for this type becomes an extra parameter named
					// "@" plus the field name. The stored procedure must declare a parameter for
					// each of them, and the indexer throws if the entity has no value under that
					// name.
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
			
			// The original key is taken from the current key, so that a later Update locates the
			// row by the value that was just written.
			entity.OriginalIdMotivoCompra = entity.IdMotivoCompra;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// True only when the procedure reports at least one affected row. Without a row count,
			// zero is returned and this is false even if the insert happened.
			return Convert.ToBoolean(results);
		}
			
		#endregion 
		
		#region Custom Update Methods

		/// <summary>
		/// Updates a MotivoCompra object using a stored procedure
		/// </summary>
		/// <returns>Returns a boolean indicating the success of the operation.</returns>
		/// <remarks>
		/// Use this method to perform an update on the datasource based on the updated entity.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="MotivoCompra"/> object to update.</param>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoCompra entity)
		{		    
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoCompra_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, entity.IdMotivoCompra);
			// The original key identifies the row to change, which allows the key itself to be
			// updated. The entity's original key must still be the one stored in the database.
			database.AddInParameter(commandWrapper, "@OriginalIdMotivoCompra", DbType.Int32, entity.OriginalIdMotivoCompra);
			database.AddInParameter(commandWrapper, "@MotivoCompra", DbType.String, entity.MotivoCompra);

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> addFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoCompra));
			if (addFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lt in addFields){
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

			// After the update the stored key becomes the new original key. This keeps later
			// updates aimed at the renamed row.
			entity.OriginalIdMotivoCompra = entity.IdMotivoCompra;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			
			// lancamos Entity.AcceptChanges 
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion 

		
		#region Helper Functions
				
		///<summary>
		/// Fills a <see cref="TList{MotivoCompra}"/> from the <see cref="IDataReader"/> object.
		///</summary>
		/// <param name="reader"><see cref="IDataReader"/> object to read values from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MotivoCompra> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> addFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoCompra));
			// List-changed notifications are turned off while the list is filled, so that bound
			// consumers see one refresh instead of one per row. They are turned back on only if
			// the loop finishes; an exception from the reader leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.MotivoCompra c = new Obvobex.Altrix.Model.MotivoCompra();
				c.SuppressEntityEvents = true;
				// Columns are read by position: ordinal 0 must be the integer key and ordinal 1
				// the text column. The cast throws InvalidCastException if either column is DBNull
				// or if the procedure reorders its select list.
				c.IdMotivoCompra = (System.Int32)reader[0];
				c.OriginalIdMotivoCompra = c.IdMotivoCompra;
				c.MotivoCompra = (System.String)reader[1];
				if (addFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lt in addFields){
						// Each custom field is looked up by its name in the result set. GetOrdinal
						// throws IndexOutOfRangeException if the procedure does not return a
						// column with that name.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges marks the freshly read row as unchanged. Without it, a later Save
				// would treat every loaded record as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		///<summary>
		/// Refreshes the <see cref="MotivoCompra"/> object from the <see cref="IDataReader"/> object.
		///</summary>
		/// <param name="reader"><see cref="IDataReader"/> object to read values from.</param>
		/// <param name="entity">The <see cref="MotivoCompra"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.MotivoCompra entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (reader.Read())
			{
				
				entity.IdMotivoCompra = (Int32)reader[0];
				// Here the original key is read by column name while the current key is read by
				// position. Both must refer to the same key column.
				entity.OriginalIdMotivoCompra = (System.Int32)reader["IdMotivoCompra"];

				entity.MotivoCompra = (System.String)reader[1];
				entity.AcceptChanges();
			}
		}
		
		///<summary>
		/// Refreshes the <see cref="MotivoCompra"/> object from the <see cref="DataSet"/>.
		///</summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read values from.</param>
		/// <param name="entity">The <see cref="MotivoCompra"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.MotivoCompra entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdMotivoCompra = (Int32)dataRow["IdMotivoCompra"];
			entity.OriginalIdMotivoCompra = (Int32)dataRow["IdMotivoCompra"];
			entity.MotivoCompra = (System.String)dataRow["MotivoCompra"];

			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load a particular set of items from the property collections with deep = true.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="MotivoCompra"/> object.</param>
		/// <param name="deep">Tells if the EntityCollection has to be loaded with collections of EntityCollection</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method options, whether toInclude or Exclude the type.</param>
		/// <param name="childTypes">System.Type Array to Include or Exclude from load</param>
		/// <param name="innerList">A Hashtable of child types and instances that we do not want to reload in a deep load operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			#region List<LineasPedidosCompra>
			// The lines are loaded only when the collection is still null. A collection that is
			// already filled, even if it is stale, is never reloaded by this call.
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList) 
				&& entity.LineasPedidosCompraCollection == null)
			{
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdMotivoCompra(transactionManager, entity.IdMotivoCompra);

				// A recursive deep load is queued only when deep is set and at least one line came
				// back. An empty result needs no further calls.
				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>( new DeepLoadHandle<LineasPedidosCompra>(DataRepository.LineasPedidosCompraProvider.DeepLoad), new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
	
	
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued handlers run after all collections are assigned. Each value is the
				// argument array that matches the handler's parameter order.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} //foreach
			deepHandles.Clear();
    	}
    	
	    #endregion
		
		
    	#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the MotivoCompra object with criteria based of the child 
		/// property collections only N Level Deep .
		/// </summary>
		/// <exception cref="System.Exception">Will be thrown if hierarchy of Entity and ChildTypes Entity Properties does not match.</exception>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="MotivoCompra"/> instance to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method options, whether toInclude or Exclude the type.</param>
		/// <param name="childTypes">System.Type Array to Include or Exclude from save</param>
		/// <param name="innerList">A Hashtable of child types and instances that we do not want to reload in a deep save operation.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A record that is not deleted is saved before its children, so that a newly inserted
			// parent key exists before the lines that point at it are written.
			if (!entity.IsDeleted) Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<LineasPedidosCompra>
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList))
			{
				foreach (LineasPedidosCompra child in entity.LineasPedidosCompraCollection)
				{
					// A line that carries its own linked reason record takes the key from that
					// record. Otherwise it inherits this parent's key, so lines added to the
					// collection need no key of their own.
					if(child.IdMotivoCompraSource != null)
					{
						child.IdMotivoCompra = child.IdMotivoCompraSource.IdMotivoCompra;
					}
					else
					{
						child.IdMotivoCompra = entity.IdMotivoCompra;
					}
				}
				
				// The save is queued even when the collection is empty if it holds deleted items.
				// This lets removals from the collection reach the database.
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>( new DeepSaveHandle<LineasPedidosCompra>(DataRepository.LineasPedidosCompraProvider.DeepSave), new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Recursive Save hierarchy for Entity::MotivoCompra,Obvobex.Altrix.Data.Bases.MotivoCompraProviderBase.LineasPedidosCompraCollection
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} //foreach
			deepHandles.Clear();			
	
			// A deleted parent is saved only here, after its lines have been processed, so no
			// line still refers to it when it is removed.
			if (entity.IsDeleted) Save(transactionManager, entity);	
	
			return true;
		}
		
		#endregion
	} // end class
} // end namespace
