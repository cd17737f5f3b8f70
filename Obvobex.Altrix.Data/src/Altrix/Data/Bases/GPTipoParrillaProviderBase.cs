using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPTipoParrillaProviderBase"/> implementation.
	/// It exposes methods to bring back data from your data source (i.e your tables). 
	/// It uses the enterprise library to execute stored procedures defined in your database.
	/// The database connection uses information stored in the [YourApp].config file
	///</summary>
	public class GPTipoParrillaProviderBase : GPTipoParrillaProviderBaseCore
	{
		#region Contructors

		///<summary>
		/// Creates a new <see cref="GPTipoParrillaProviderBase"/> instance.
		///</summary>
		public GPTipoParrillaProviderBase(string connectionString) : base(connectionString){}
				
		#endregion
	}
	
	
	///<summary>
	/// This class is the base class for any <see cref="GPTipoParrillaProviderBase"/> implementation.
	/// It exposes methods to bring back data from your data source (i.e your tables). 
	/// It uses the enterprise library to execute stored procedures defined in your database.
	/// The database connection uses information stored in the [YourApp].config file
	///</summary>
	public class GPTipoParrillaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPTipoParrilla, Obvobex.Altrix.Model.GPTipoParrillaKey>
	{		
		#region Contructors
		
		///<summary>
		/// Creates a new <see cref="GPTipoParrillaProviderBase"/> instance.
		///</summary>
		public GPTipoParrillaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties Implementation
		
		string _connectionString = null;
		
		/// <summary>
		/// Specify the ConnectionString
		/// </summary>
		public string ConnectionString
		{
            get {return _connectionString;}
			set {_connectionString = value;}
		}

		#endregion
		
		
		#region Get Methods
  
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object that contains the connection and the transaction for this query.</param>
		/// <returns>Returns a typed collection of <c>GPTipoParrilla</c> objects.</returns>
		public override TList<GPTipoParrilla> GetAll(TransactionManager transactionManager)
        {
            // A new SqlDatabase is created on each call from the current ConnectionString, so
            // changing the property affects later calls only.
            SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoParrilla_Get_List");

            IDataReader reader = null;
            TList<GPTipoParrilla> rows = new TList<GPTipoParrilla>();

            try
            {
                // The requesting event fires inside the try, so the reader is still closed if a
                // handler throws.
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, rows);
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
			finally
			{
				if (reader != null) 	reader.Close();
				commandWrapper = null;
			}
				
			return rows;
        }
        

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPTipoParrillaKey key)
		{
			return Delete(transactionManager, key.IdTipoParrilla);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoParrilla">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) of the <c>GPTipoParrilla</c> object passed in.</remarks>	
		public bool Delete(Int32 _idTipoParrilla)
		{
			return Delete(null, _idTipoParrilla);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="_idTipoParrilla">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) of the <c>GPTipoParrilla</c> object passed in.</remarks>	
		public bool Delete(TransactionManager transactionManager, Int32 _idTipoParrilla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoParrilla_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoParrilla", DbType.Int32, _idTipoParrilla );
			// This method has no try/finally, and it only executes a command without opening a
			// reader, so an exception simply propagates to the caller.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);					
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// When no row is affected, the method returns false before commandWrapper is cleared.
			// Any non-zero count converts to true, so 2 affected rows also yields true.
			if (results == 0) return false;			
			commandWrapper = null;
		 	return Convert.ToBoolean(results);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_GPTipoParrilla index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="key">CompositeKey: Key</param>
		/// <returns>Returns an instance of the <see cref="GPTipoParrilla"/> class.</returns>
		public override GPTipoParrilla Get(TransactionManager transactionManager, GPTipoParrillaKey key)
		{
			return GetByIdTipoParrilla(transactionManager, key.IdTipoParrilla);
		}

			
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_GPTipoParrilla index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="_idTipoParrilla">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="GPTipoParrilla"/> class.</returns>
		public GPTipoParrilla GetByIdTipoParrilla(TransactionManager transactionManager, Int32 _idTipoParrilla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoParrilla_GetByIdTipoParrilla");
			TList<GPTipoParrilla> rows = new TList<GPTipoParrilla>();
			database.AddInParameter(commandWrapper, "@IdTipoParrilla", DbType.Int32, _idTipoParrilla);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoParrilla", rows));
			
			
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoParrilla", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			// The key lookup expects zero or one row. Zero returns null, and two or more throw
			// DataException instead of picking one.
			if (rows.Count == 1) return rows[0] as GPTipoParrilla; // return first item
			else if (rows.Count == 0) return null; // row not found
   			else throw new DataException("Cannot find the unique instance of the class."); // found more than 1 row or serious error occurred
		}		
		
		#endregion
		
		#region Helper Functions

		/// <summary>
		/// Fills a <see cref="TList{GPTipoParrilla}"/> from a reader.
		/// </summary>
		/// <param name="reader">Reader containing the rows.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static TList<GPTipoParrilla> Fill(IDataReader reader, TList<GPTipoParrilla> rows)
		{
			// The custom field list is fetched once per fill, not once per row. When it is null,
			// only the four fixed columns are mapped.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoParrilla));
			
			// List-changed events are switched off for the whole loop and turned back on only
			// after it. If Read or a cast throws partway through, they stay off, because there is
			// no finally block.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPTipoParrilla c = new GPTipoParrilla();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the stored procedures must return
				// IdTipoParrilla, Descripcion, Diametro and Desactivado as the first four columns,
				// in that order. The direct casts throw InvalidCastException on a DBNull or a
				// different SQL type, so all four columns must be non-nullable.
				c.IdTipoParrilla = (System.Int32)reader[0];
				c.OriginalIdTipoParrilla = c.IdTipoParrilla;
				c.Descripcion = (System.String)reader[1];
				c.Diametro = (System.Decimal)reader[2];
				c.Desactivado = (System.Boolean)reader[3];
				
				if(customFields != null)
				{
					foreach(LineaTabla customField in customFields)
					{
						// Custom fields are looked up by name, not by ordinal. A configured field
						// whose column is missing from the result set makes GetOrdinal throw
						// IndexOutOfRangeException, and the whole fill is aborted.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so loading it is not
				// seen as a pending edit. Entity events stay suppressed until after this call, so
				// no change notifications fire while the fields are set.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="GPTipoParrilla"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="GPTipoParrilla"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPTipoParrilla entity)
		{
			// When the reader has no row, the entity is left unchanged and no exception is raised.
			if (!reader.Read()) return;
			
			entity.IdTipoParrilla = (System.Int32)reader[0];
			// The original key is read by column name here, while the other fields are read by
			// ordinal, so the column must be named IdTipoParrilla.
			entity.OriginalIdTipoParrilla = (System.Int32)reader["IdTipoParrilla"];
			entity.Descripcion = (System.String)reader[1];
			entity.Diametro = (System.Decimal)reader[2];
			entity.Desactivado = (System.Boolean)reader[3];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="GPTipoParrilla"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="GPTipoParrilla"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, GPTipoParrilla entity)
		{
			// This assumes at least one table and one row; an empty DataSet throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoParrilla = (System.Int32)dataRow["IdTipoParrilla"];
			entity.OriginalIdTipoParrilla = (System.Int32)dataRow["IdTipoParrilla"];
			entity.Descripcion = (System.String)dataRow["Descripcion"];
			entity.Diametro = (System.Decimal)dataRow["Diametro"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.AcceptChanges();
		}

		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="GPTipoParrilla"/> object with criteria based on the child property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="GPTipoParrilla"/> object to load.</param>
		/// <param name="deep">Boolean. A flag that indicates whether to recursively save all Property Collection that are descendants of this instance.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object property collections from Load.</param>
		/// <param name="childTypes">GPTipoParrilla Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, GPTipoParrilla entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
			
			// No child collections are registered, so this loop never runs and DeepLoad leaves the
			// entity unchanged.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}

		#endregion
		
		#region Find Methods

		///<summary>
		///	Find rows at the datasource based on the specified parameters.
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="parameters">IFilterParameterCollection Parameters used to gets rows from the DataSource</param> 
		///<returns>Returns a typed collection of <c>GPTipoParrilla</c> objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<GPTipoParrilla> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereCollection = null;

			// A null parameter collection is replaced by an empty one, so Find with no filter
			// returns every row, sorted by orderBy.
			if(parameters == null)//Default to empty collection of parameters
				whereCollection = new SqlFilterParameterCollection();
			else
				whereCollection = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoParrilla_Find_Dynamic", typeof(GPTipoParrillaColumn), whereCollection, orderBy);
			
			// Every filter parameter produced by the builder must be bound here with the same name
			// that was used in the generated where clause.
			for (int i = 0; i < whereCollection.Count; i++)
			{
				SqlFilterParameter filter=whereCollection[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			TList<GPTipoParrilla> rows = new TList<GPTipoParrilla>();
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Insert Methods
		#region BulkInsert

		/// <summary>
		/// Inserts multiple rows into the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param> 
		/// <param name="entities">GPTipoParrilla Details.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<GPTipoParrilla> entities)
        {
            System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

            // Bulk copy joins the caller's connection and transaction only when the manager is
            // open. A manager that is non-null but not open falls through to a separate connection
            // built from the connection string, outside that transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
                // The casts use "as", so a non-SqlClient transaction object yields null for the
                // connection and transaction here.
                bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection,
 					System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints,
 					transaction);
            }
            else
            {
                bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString,
 					System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
            }
 					
 			// 360 seconds, which is 6 minutes, is the limit for the whole WriteToServer call.
 			// CheckConstraints makes the server validate table constraints during the copy.
 			bulkCopy.BulkCopyTimeout = 360;
 			bulkCopy.DestinationTableName = "GPTipoParrilla";
 			
 			System.Data.DataTable table = new System.Data.DataTable();
            System.Data.DataColumn IdTipoParrillaColumn = table.Columns.Add("IdTipoParrilla", typeof(System.Int32));
            IdTipoParrillaColumn.AllowDBNull = false;
            
            System.Data.DataColumn DescripcionColumn = table.Columns.Add("Descripcion", typeof(System.String));
            DescripcionColumn.AllowDBNull = false;
            
            System.Data.DataColumn DiametroColumn = table.Columns.Add("Diametro", typeof(System.Decimal));
            DiametroColumn.AllowDBNull = false;
            
            System.Data.DataColumn DesactivadoColumn = table.Columns.Add("Desactivado", typeof(System.Boolean));
            DesactivadoColumn.AllowDBNull = false;
            
  			
  			// The mappings are by column name, matching the DataTable columns above to the
  			// destination columns. Custom fields are not part of the bulk copy.
  			bulkCopy.ColumnMappings.Add("IdTipoParrilla", "IdTipoParrilla" );
  			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
  			bulkCopy.ColumnMappings.Add("Diametro", "Diametro" );
  			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado" );
  			
			foreach(GPTipoParrilla entity in entities )
			{				
				// Only entities in the Added state are copied; modified and deleted entities in
				// the list are ignored here. The same filter is applied again after the write, so
				// only the rows actually sent are accepted.
				if( entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = table.NewRow();
					
					row["IdTipoParrilla"] = entity.IdTipoParrilla;
					row["Descripcion"] = entity.Descripcion;
					row["Diametro"] = entity.Diametro;
					row["Desactivado"] = entity.Desactivado;
					
					table.Rows.Add(row);
				}
			}

            		// Entities are accepted only after WriteToServer returns. If the copy throws,
            		// every entity keeps its Added state and the list can be retried. The bulk
            		// copy object is not closed in this method.
            		try
            		{
            		    bulkCopy.WriteToServer(table);
            		}
            		finally
            		{
            		    bulkCopy.Close();
            		}
            
						
			foreach(GPTipoParrilla entity in entities )
			{
				if( entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoParrilla = entity.IdTipoParrilla;
					entity.AcceptChanges();
				}
			}			
		}	
		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a GPTipoParrilla record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="entity">GPTipoParrilla Details.</param>
		/// <remarks>After inserting the row, the GPTipoParrilla object is updated with any Identity values.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, GPTipoParrilla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoParrilla_Insert");
			
			
			// The requesting event fires before the parameters are added, so handlers see a
			// command with no parameters yet. This is unlike Delete and GetByIdTipoParrilla, which
			// add parameters first.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdTipoParrilla", DbType.Int32, entity.IdTipoParrilla);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Diametro", DbType.Decimal, entity.Diametro);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoParrilla));
			
			if(customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from IdCampoSource. The Insert stored procedure must accept a parameter with
					// that exact name.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);	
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
			
			// After a successful insert, the original key is aligned with the current key, so a
			// later Update locates the row by this value.
			entity.OriginalIdTipoParrilla = entity.IdTipoParrilla;
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected. A count of 0 gives false, but
			// the entity has already been accepted by this point.
			return Convert.ToBoolean(results);
		}	
		#endregion
		#endregion
		
		#region Update Methods
		
		#region Update

		/// <summary>
		/// Updates a record in the GPTipoParrilla table.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		/// <param name="entity">GPTipoParrilla Details.</param> 
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Update(TransactionManager transactionManager, GPTipoParrilla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoParrilla_Update");
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTipoParrilla", DbType.Int32, entity.IdTipoParrilla);
			// The old key is passed alongside the new one, so the procedure can change the primary
			// key itself. The row is located by OriginalIdTipoParrilla.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoParrilla", DbType.Int32, entity.OriginalIdTipoParrilla);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Diametro", DbType.Decimal, entity.Diametro);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoParrilla));
			
			if(customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);	
				}
			}

			int results=0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// Once the update has run, the original key moves to the current key, so the next
			// update targets the renamed row.
			entity.OriginalIdTipoParrilla = entity.IdTipoParrilla;
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#endregion
		
		#region Save
		
		///<summary>
		///	Save rows at the datasource with the option to perform multiple operations (insert and/or update) simultenously ensuring database integrity.
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object that contains the connection and transaction for this query.</param>
		///<param name="entity"><see cref="GPTipoParrilla"/> instance.</param>
		///<param name="deepSaveType"><see cref="DeepSaveType"/> enumeration value that indicates if the child objects are Inserted, Updated or Deleted</param>
		///<param name="childTypes">An <see cref="Array">Array</see> of child types that must be persisted when the <see cref="Save(TransactionManager, IEntity, DeepSaveType, Type[], DeepSession)">Save</see> method is called. <seealso cref="Save(TransactionManager, IEntity, DeepSaveType, Type[], DeepSession)"/></param>
		///<param name="innerList">A <see cref="DeepSession&lt;T&gt;"/> instance if you don't want to raise an exception if a cycle is detected; otherwise; <c>null</c>.</param>
		///<returns><c>true</c> if this method call succeed; otherwise, <c>false</c></returns>
        public override bool DeepSave(TransactionManager transactionManager, GPTipoParrilla entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;
			
				// Inserts and updates are saved before the child delegate pass, while deletes are
				// saved after it. The dictionary is always empty here, so in this class only the
				// ordering matters.
				if (!entity.IsDeleted)
				{
					//This is a new record or a modify operation.
					this.Save(transactionManager, entity);
				}	
			
			Dictionary<string, KeyValuePair<Delegate, object>> cachedDelegates = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> parameters in cachedDelegates.Values)
			{
				parameters.Key.DynamicInvoke((object[])parameters.Value);
			}			
	
			// A deleted entity is saved last, so that any child work would run while the parent
			// row still exists.
			if (entity.IsDeleted)
			{
				//This is a delete operation.
				this.Save(transactionManager, entity);
			}

			cachedDelegates = null;
			
			return true;
		}
		#endregion
	} // end class
	
	
} // end namespace
