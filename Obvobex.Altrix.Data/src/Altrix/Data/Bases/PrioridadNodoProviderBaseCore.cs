#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PrioridadNodoProviderBase"/> implementation.
	/// </summary>
	
	public class PrioridadNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PrioridadNodo, Obvobex.Altrix.Model.PrioridadNodoKey>
	{
		#region Constructors
        private string _connectionString;
        /// <summary>
        /// Every operation opens its database from this string at call time, so changing it affects
        /// later calls only.
        /// </summary>
        public PrioridadNodoProviderBaseCore(string connectionString)
        {
          _connectionString = connectionString;
        }
        public string ConnectionString
        {
          get { return _connectionString;}
          set { _connectionString = value;}
        }
		#endregion
    	
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <remarks>This enumator can be used to iterate through the collection.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PrioridadNodo objects.</returns>
		public override TList<PrioridadNodo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built per call, so no connection state is shared between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_Get_List");
		
			
			IDataReader reader = null;
    		TList<PrioridadNodo> tmpList = new TList<PrioridadNodo>();
    		
			try
			{
				// The requesting event gets the still empty list that will be filled and returned.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				
				//Check if a transaction is running
                if (transactionManager != null)
				{
					//Run along with transaction
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//No transaction
					reader = Utility.ExecuteReader(database, commandWrapper);
				}							
				//Fill up the list
				Fill(reader, tmpList);
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));			
			}
			finally
			{
				//Close IDataReader
				if (reader != null) reader.Close();
				
			    commandWrapper = null;			
			}

			return tmpList;
		}
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The SqlFilterParameterCollection parameters collection.</param>		
		/// <param name="orderBy">The SqlOrderByParameter parameters collection.</param>		
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>PrioridadNodo objects</returns>
		public override TList<PrioridadNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection sqlParams = null;
				// A null filter collection means no filter conditions. The procedure then runs
				// with an empty parameter set.
				if (parameters==null)
					sqlParams = new SqlFilterParameterCollection();
				else
					sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);	
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_Find_Dynamic", typeof(PrioridadNodoColumn), sqlParams, orderBy);
			// The same collection that shaped the command also supplies its values, so names and
			// values stay aligned.
			foreach (SqlFilterParameter parameter in sqlParams)
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
				
			TList<PrioridadNodo> tmpList = new TList<PrioridadNodo>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
			
			//Specifying the IDataReader
			IDataReader reader = null;

			try
			{
				//Check if a transaction is running
                if (transactionManager != null)
				{
					//Run along with transaction
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//No transaction
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Fill up the current list
				Fill(reader, tmpList);	
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				//Close IDataReader
				if (reader != null) reader.Close();
			    commandWrapper = null;
			}
			
			return tmpList;			
		}
		
		#endregion
			
		#region BulkInsert

		/// <summary>
		/// Save records in the database in bulk.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="PrioridadNodo"/>List.</param>
		/// <remarks>
		/// We are using <see cref="System.Data.SqlClient.SqlBulkCopy"/> class to dramatically improves the rate at which records are inserted into database as compared to a normal insert methods. Alos Make sure the order of the columns in Destination Columns match those of in the DataTable Columns.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<PrioridadNodo> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's transaction only when the manager exists and is
			// open. Otherwise it opens its own connection, and the rows commit independently of
			// any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a bad row fails the whole write instead of being stored unchecked.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
		
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PrioridadNodo";
			
			// build the columns to add
			DataTable dt = new DataTable();
			// The DataTable column names must match the mapping source names below. The types must
			// match the entity properties: string for IdArticulo, Int32 for IdNode and Orden.
			DataColumn c_IdArticulo = dt.Columns.Add("IdArticulo", typeof(System.String));
			c_IdArticulo.AllowDBNull = false;
			DataColumn c_IdNode = dt.Columns.Add("IdNode", typeof(System.Int32));
			c_IdNode.AllowDBNull = false;
			DataColumn c_Orden = dt.Columns.Add("Orden", typeof(System.Int32));
			c_Orden.AllowDBNull = false;

			// Create Column Mapping		
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");			
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");			
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			
			//Loop through all the Entities
			foreach (PrioridadNodo entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored here and need Update or Delete.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
				
					row["IdArticulo"] = entity.IdArticulo;
					row["IdNode"] = entity.IdNode;
					row["Orden"] = entity.Orden;
				
					dt.Rows.Add(row);
				} // if
			} // foreach
            
            // write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked accepted only after WriteToServer has returned. If the copy
			// throws, they keep their Added state and can be sent again.
			foreach (PrioridadNodo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdArticulo = entity.IdArticulo;
					entity.OriginalIdNode = entity.IdNode;
					entity.AcceptChanges();
				} // if
			}  // foreach
		} // Bulk Insert
				
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="PrioridadNodo"/> object into the database using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="PrioridadNodo"/> object to insert.</param>
		/// <returns>An integer containing the number of rows affected by the command.</returns>
		/// <remarks>
		/// Please ensure that the ouput values of this type match the input values of the sproc this method wraps.
		/// Execute the sproc as defined by PrioridadNodo_Insert which is wrapped by this method.
		/// </remarks>
		/// <internalonly/>
		public override bool Insert(TransactionManager transactionManager, PrioridadNodo entity)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_Insert");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			// The custom field list is read per call, so fields configured at run time apply to
			// the next insert without any change here.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PrioridadNodo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					// Each configured custom field becomes a parameter named "@" plus its Campo.
					// The stored procedure must declare a matching parameter for every one, and
					// the entity must hold a value under that name.
					database.AddInParameter(commandWrapper, "@"+lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			int retval = 0;

			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is recorded after the insert so a following Update or Delete on
			// this entity targets the row just written.
			entity.OriginalIdArticulo = entity.IdArticulo;
			entity.OriginalIdNode = entity.IdNode;
			
			// Insert accepts changes before raising OnDataRequested, so handlers see the entity
			// already unchanged.
			entity.AcceptChanges(); 	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));		
			// Any nonzero row count reads as true. Zero rows affected reads as false.
			return Convert.ToBoolean(retval);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Updates the values of a <see cref="PrioridadNodo"/> object into the database using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="PrioridadNodo"/> object to Update.</param>
		/// <returns>An integer containing the number of rows affected by the command.</returns>
		/// <remarks>
		/// Please ensure that the ouput values of this type match the input values of the sproc this method wraps.
		/// Execute the sproc as defined by PrioridadNodo_Update which is wrapped by this method.
		/// </remarks>
		/// <internalonly/>
		public override bool Update(TransactionManager transactionManager, PrioridadNodo entity)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"PrioridadNodo_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity)); 
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			// The original key values are passed next to the current ones so the procedure can
			// find the stored row even when IdArticulo or IdNode was changed on the entity. This
			// lets the key itself be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdArticulo", DbType.String, entity.OriginalIdArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PrioridadNodo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@"+lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
	
			int retval = 0;
			
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After a successful command, the original key follows the current key, so a later
			// Update locates the row under its new key.
			entity.OriginalIdArticulo = entity.IdArticulo;
			entity.OriginalIdNode = entity.IdNode;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, OnDataRequested fires before AcceptChanges. Handlers therefore still
			// see the entity in its modified state.
			entity.AcceptChanges();
			return Convert.ToBoolean(retval);
		}
		#endregion 
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes a row from the DataSource.
		/// </remarks>
		/// <internalonly/>
        public override bool Delete(TransactionManager transactionManager, PrioridadNodoKey key)
		{
			// The composite key is split into its two parts for the primary-key overload.
			return Delete(transactionManager, key.IdArticulo, key.IdNode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key.
		/// </remarks>
		/// <param name="_idArticulo">The _id articulo of the primary key.</param>
		/// <param name="_idNode">The _id node of the primary key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idArticulo, int _idNode)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idArticulo, _idNode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">The _id articulo of the primary key.</param>
		/// <param name="_idNode">The _id node of the primary key.</param>
		/// <remarks>
		/// 	Deletes based on the primary key.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idArticulo, int _idNode)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_Delete");
		
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
		
			// The Delete event arguments carry no entity, only the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete")); 
		
			int retval = 0;
			
			if (transactionManager != null)
			{	
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete")); 
			
			//Return false if 0 records affected
			if (retval == 0)
				return false;
			
			// Cleanup
			commandWrapper = null;
			
			return Convert.ToBoolean(retval);
		}
		#endregion
		
		#region Get By Foreign Key Functions

  		/// <summary>
        /// 	Gets rows from the datasource based on the IX_PrioridadNodo_1 index.
        /// </summary>
        /// <param name="_idArticulo">The _id articulo.</param>
        /// <returns>Returns a typed collection of PrioridadNodo objects.</returns>
		public TList<PrioridadNodo> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PrioridadNodo_1 index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">The _id articulo.</param>
		/// <returns>Returns a typed collection of PrioridadNodo objects.</returns>
		public TList<PrioridadNodo> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{			
		    SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_GetByIdArticulo");
			TList<PrioridadNodo> tmpList = new TList<PrioridadNodo>();
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmpList));
			
			//Specifying the IDataReader
			IDataReader reader = null;
			
			try
			{
				//Check if a transaction is running
                if (transactionManager != null)
				{
					//Run along with transaction
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//No transaction
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				
				
				//Fill up the current list
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmpList));			
			}
			finally
			{
				//Close IDataReader
				if (reader != null) reader.Close();
				
			    commandWrapper = null;
			}
			
			return tmpList;
		}
				
  		/// <summary>
        /// 	Gets rows from the datasource based on the IX_PrioridadNodo_2 index.
        /// </summary>
        /// <param name="_idNode">The _id node.</param>
        /// <returns>Returns a typed collection of PrioridadNodo objects.</returns>
		public TList<PrioridadNodo> GetByIdNode(int _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PrioridadNodo_2 index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">The _id node.</param>
		/// <returns>Returns a typed collection of PrioridadNodo objects.</returns>
		public TList<PrioridadNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{			
		    SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_GetByIdNode");
			TList<PrioridadNodo> tmpList = new TList<PrioridadNodo>();
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmpList));
			
			//Specifying the IDataReader
			IDataReader reader = null;
			
			try
			{
				//Check if a transaction is running
                if (transactionManager != null)
				{
					//Run along with transaction
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//No transaction
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				
				
				//Fill up the current list
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmpList));			
			}
			finally
			{
				//Close IDataReader
				if (reader != null) reader.Close();
				
			    commandWrapper = null;
			}
			
			return tmpList;
		}
				
		#endregion 
		
		#region Get By Primary Key

		/// <summary>
		/// 	Returns a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		/// Gets a row from the datasource based on its primary key.
		/// This method overrides the Get method of the ADO.NET object, it implements it by passing the 2 values in the Primary Key
		///	to the overloaded Get method.
		/// This method contains 2 paramters:
		/// <c>IdArticulo, IdNode</c>
		/// The <c>PrioridadNodoKey key</c> key class can also be used as a parameter for this method.
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <internalonly/>
		public override PrioridadNodo Get(TransactionManager transactionManager, PrioridadNodoKey key)
		{
			return GetByIdArticuloIdNode(transactionManager, key.IdArticulo, key.IdNode);
		}
		
		/// <summary>
		/// 	Returns a row from the DataSource using a transaction and retreiving the row using the unique identifier in the argument list.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">The _id articulo.</param>
		/// <param name="_idNode">The _id node.</param>
		/// <remarks>
		/// 	Gets rows from the datasource based on the PK_PrioridadNodo index.
		/// Gets a row from the datasource based on its primary key.
		/// 
		/// This method contains 2 parameters:
		/// <c>IdArticulo, IdNode</c>
		/// The <c>PrioridadNodoKey</c> key class can also be used as a parameter for this method.
		/// </remarks>
		/// <returns>A <see cref="PrioridadNodo"/> object.</returns>
		public  PrioridadNodo GetByIdArticuloIdNode(TransactionManager transactionManager, string _idArticulo, int _idNode)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrioridadNodo_GetByIdArticuloIdNode");
			TList<PrioridadNodo> tmpList = new TList<PrioridadNodo>();
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdNode", tmpList));
			
			//Specifying the IDataReader
			IDataReader reader = null;
			
			try
			{
				//Check if a transaction is running
                if (transactionManager != null)
				{
					//Run along with transaction
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//No transaction
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				
				
				//Fill up the current list
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdNode", tmpList));			
			}
			finally
			{
				//Close IDataReader
				if (reader != null) reader.Close();
				
			    commandWrapper = null;
			}
			
			// Exactly one row is the only normal result. Zero rows returns null rather than
			// throwing. More than one row for the composite key throws a DataException, so callers
			// get no arbitrary pick.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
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
		/// Fills a <see cref="TList{PrioridadNodo}"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The IDataReader to read from</param>
		/// <param name="rows">The collection to fill</param>
		/// <returns>The filled collection.</returns>
		public static TList<PrioridadNodo> Fill(IDataReader reader, TList<PrioridadNodo> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PrioridadNodo));
			// List-changed events are switched off while rows are added so bound consumers get no
			// notification per row. They are switched back on at the end.
			rows.RaiseListChangedEvents = false;
			
			// Each row is read with no check on how many the procedure returned. An empty result
			// leaves the list unchanged apart from the event flag.
			while (reader.Read())
			{
				PrioridadNodo entity = new PrioridadNodo();
				// Entity events are suppressed while the fields are loaded from the reader, so the
				// loading itself does not raise change events.
				entity.SuppressEntityEvents = true;
				
				// The fixed fields are read by position: 0 IdArticulo, 1 IdNode, 2 Orden. Every
				// procedure feeding Fill must return them first and in this order. The direct
				// casts throw on DBNull.
				entity.IdArticulo = (System.String)reader[0];
				entity.OriginalIdArticulo = entity.IdArticulo;
				entity.IdNode = (System.Int32)reader[1];
				entity.OriginalIdNode = entity.IdNode;
				entity.Orden = (System.Int32)reader[2];
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
					{
						// Custom fields are read by column name. A configured field missing from
						// the result set makes GetOrdinal throw, so each procedure must return
						// every custom column.
						entity.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
				// AcceptChanges leaves each loaded entity unchanged, so it is not written back on
				// a later Save unless it is edited.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
						
		#region Refresh

		/// <summary>
		/// Refreshes the <see cref="PrioridadNodo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The IDataReader to read from</param>
		/// <param name="entity">The PrioridadNodo object to refresh</param>
		/// <internalonly/>
		public static void RefreshEntity(IDataReader reader, PrioridadNodo entity)
		{
			// With no row available, the entity is left untouched and its change state is kept.
			if (!reader.Read())
				return;
			
			entity.IdArticulo = (System.String)reader[0];
			// The original key is taken by column name, while the current values come by position.
			entity.OriginalIdArticulo = (System.String)reader["IdArticulo"];
			entity.IdNode = (System.Int32)reader[1];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			entity.Orden = (System.Int32)reader[2];
			
			entity.AcceptChanges();
		}
		#endregion 
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="PrioridadNodo"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The dataSet to read from</param>
		/// <param name="entity">The PrioridadNodo object to refresh</param>
		public static void RefreshEntity(DataSet dataSet, PrioridadNodo entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.OriginalIdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items in the hierarchy. Only the Child Items of the current entity will be loaded.
		/// Deep load method that loads the child property collections one to n levels deep.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">PrioridadNodo object.</param>
        /// <param name="deep">Boolean. <c>True</c> retrieves Composite Child's of Child's. <c>False</c> retrieves only first level Composite Child's.</param>
		/// <param name="deepLoadType">object of <see cref="DeepLoadType"/> which is Enum Type how to Deep Load i.e. Includes/Excludes.</param> 		
		/// <param name="childTypes">Type of Child Types to include or to be excluded while deep loading.</param> 		
		/// <param name="innerList"><see cref="DeepSession"/> object to maintain the list with already deep loaded child/composite property objects.</param> 				
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PrioridadNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region IdArticuloSource
			// The article is fetched only when CanDeepLoad allows this property and nothing is
			// loaded yet. An already set IdArticuloSource is kept and not reloaded.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
		
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is raised around the nested load and lowered after it returns.
					// If the nested load throws, it stays raised on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource
			// Same rule as for the article: the node is loaded only once and only when the session
			// permits it.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
		
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> pkItems = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			foreach(KeyValuePair<Delegate,object> pkItem in pkItems.Values)
			{
				pkItem.Key.DynamicInvoke((object[])pkItem.Value);
			}
			pkItems = null;
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the PrioridadNodo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Save child items in Hierarchy based on <see cref="DeepSaveType"/> method, only the child Items of the passed entity will be saved.
		///		Deep Save method that will save the object graph to N Levels as defined by the DeepSaveType enum.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="PrioridadNodo"/> object.</param>
		/// <param name="deepSaveType">One of <see cref="Obvobex.Altrix.Data.DeepSaveType"/> enumeration values which affects how the Deep Save works in regards to the saving of composite data.</param>
		/// <param name="childTypes">Type of child object for avoid circular refrence</param>
		/// <param name="innerList"><see cref="Obvobex.Altrix.Data.DeepSession"/> object to maintain the cache for updated child</param>
		/// <internalonly/>
		public override bool DeepSave(TransactionManager transactionManager, PrioridadNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region IdArticuloSource
			// The related article is saved before this entity, and its key is copied back. This
			// keeps IdArticulo equal to the saved article's key when the row is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdNodeSource
			// The node is saved first for the same reason, and its IdNode is copied into this
			// entity.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 

			// Save Data
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 
			
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> pkItems = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			foreach(KeyValuePair<Delegate,object> pkItem in pkItems.Values)
			{
				pkItem.Key.DynamicInvoke((object[])pkItem.Value);
			}
			
			// Save Data
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); 
			
			pkItems = null;
			return true;
		}
		#endregion
	}
}
