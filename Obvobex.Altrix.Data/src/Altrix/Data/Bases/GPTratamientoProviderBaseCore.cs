using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.IO;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="GPTratamientoProviderBaseCore"/> implementation.
	///It exposes the different virtual methods of the underlying data repository.
	///</summary>	
	public class GPTratamientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPTratamiento, Obvobex.Altrix.Model.GPTratamientoKey>
	{
		#region Custom Methods
		
		private string _connectionString;
		
		///<summary>
		/// Initializes a new instance of the <see cref="GPTratamientoProviderBaseCore"/> class.
		///</summary>
		public GPTratamientoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
	
		///<summary>
		/// Gets or set the connection String
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets GPTratamiento records from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>	
		/// <returns>Returns a typed collection of GPTratamiento objects.</returns>
		public override TList<Obvobex.Altrix.Model.GPTratamiento> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own database object from the current connection string, so a
			// change to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTratamiento_Get_List");
			TList<Obvobex.Altrix.Model.GPTratamiento> entityList = new TList<Obvobex.Altrix.Model.GPTratamiento>();
			
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				// With a transaction manager, the command runs on its connection and transaction;
				// without one, it runs on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
	
		#endregion
		
		#region Delete Methods
		/// <summary>
		///	Deletes a GPTratamiento record in the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The primary key of the record to delete.</param>
		/// <returns>Returns true if operation is successful, otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTratamientoKey key)
		{
			return Delete(transactionManager, key.IdTratamiento);
		}
		
		/// <summary>
		///	Deletes a GPTratamiento record in the datasource based on the primary key.
		/// </summary>
		/// <param name="_idTratamiento"></param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public bool Delete(int _idTratamiento)
		{
			return Delete(null, _idTratamiento);
		}

		/// <summary>
		///	Deletes a GPTratamiento record in the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>		
		/// <param name="_idTratamiento"></param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTratamiento_Delete");
		
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, _idTratamiento);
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
			// A zero row count returns false before the command reference is cleared; any nonzero
			// count converts to true.
			if (results == 0)
			{
			return false;
			}
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the GPTratamiento class that is associated with the GPTratamiento_GetIdTratamiento_Index index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The primary key of the record.</param>
		/// <remarks>Select, Get By Index functions</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPTratamiento"/> class.</returns>		
		public override Obvobex.Altrix.Model.GPTratamiento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTratamientoKey key)
		{
			return GetByIdTratamiento(transactionManager, key.IdTratamiento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the GPTratamiento_GetIdTratamiento_Index index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idTratamiento"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPTratamiento"/> class.</returns>
		/// <remarks>This method is generated from the GPTratamiento_GetIdTratamiento_Index index.</remarks>
		public Obvobex.Altrix.Model.GPTratamiento GetByIdTratamiento(TransactionManager transactionManager, int _idTratamiento)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTratamiento_GetByIdTratamiento");
			TList<Obvobex.Altrix.Model.GPTratamiento> entityList = new TList<Obvobex.Altrix.Model.GPTratamiento>();
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, _idTratamiento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTratamiento", entityList));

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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTratamiento", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The id lookup must yield zero or one row: zero returns null and more than one throws
			// DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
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
		/// Fill a TList&lt;GPTratamiento&gt; From a Idatareader
		/// </summary>
		/// <param name="reader">reader to read the results from. This reader is automatically closed on complete</param>
		/// <param name="rows">list to fill with data</param>
		/// <returns>TList&lt;GPTratamiento&gt;</returns>
		public static TList<Obvobex.Altrix.Model.GPTratamiento> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPTratamiento> rows)
		{
			// Custom fields are looked up by column name with GetOrdinal, so every configured
			// Campo must be present in the result set or the read throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPTratamiento));
			// List change events are switched off while rows are added and switched back on at the
			// end, so listeners are not notified for each row. If a read or cast throws, they stay
			// off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPTratamiento c = new Obvobex.Altrix.Model.GPTratamiento(); 
				c.SuppressEntityEvents = true;
				// Direct casts mean a DBNull in any of the four fixed columns throws
				// InvalidCastException; these columns are treated as non-nullable.
				c.IdTratamiento = (System.Int32)reader[0];
				// OriginalIdTratamiento keeps the loaded key so a later Update can locate the row
				// even if IdTratamiento is changed.
				c.OriginalIdTratamiento = c.IdTratamiento;
				c.Tratamiento = (System.String)reader[1];
				c.Desactivado = (System.Boolean)reader[2];
				c.ClaseTratamientoDosificador = (System.Int32)reader[3];
				if (customFields != null)
				{
				    foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
				    {
				        c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				    }
				}
				
				// Marks the freshly loaded entity as unchanged so it is not treated as added or
				// modified on the next save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPTratamiento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPTratamiento"/> object to refresh.</param>
		/// <remarks>This method is provided to better handle nullable fields.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPTratamiento entity)
		{
			// Reads at most one row. Columns are taken by position 0 to 3, so the stored procedure
			// must return IdTratamiento, Tratamiento, Desactivado and ClaseTratamientoDosificador
			// in that order.
			if (!reader.Read()) return;
			
			entity.IdTratamiento = (System.Int32)reader[0];
			entity.OriginalIdTratamiento = (System.Int32)reader["IdTratamiento"];
			entity.Tratamiento = (System.String)reader[1];
			entity.Desactivado = (System.Boolean)reader[2];
			entity.ClaseTratamientoDosificador = (System.Int32)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPTratamiento"/> object from the <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPTratamiento"/> object to refresh.</param>
		/// <remarks>This method is provided to better handle nullable fields.</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPTratamiento entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdTratamiento = (System.Int32)dataRow["IdTratamiento"];
			entity.OriginalIdTratamiento = (System.Int32)dataRow["IdTratamiento"];
			entity.Tratamiento = (System.String)dataRow["Tratamiento"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.ClaseTratamientoDosificador = (System.Int32)dataRow["ClaseTratamientoDosificador"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPTratamiento"/> object to load.</param>
		/// <param name="deep">Boolean. True if to return the full object graph?</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type <see cref="System.Array"/>.</param>
		/// <param name="innerList">Session of all the types already retrieved.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTratamiento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region GPDosificadorCollection

			// The key string names the child property; CanDeepLoad and the session together decide
			// whether it is loaded, which keeps a type already loaded in this session from being
			// fetched again.
			if (CanDeepLoad(entity, "List<GPDosificador>|GPDosificadorCollection", deepLoadType, innerList))
			{
				// Deep load child collections             
				entity.GPDosificadorCollection = DataRepository.GPDosificadorProvider.GetByIdTratamiento(transactionManager, entity.IdTratamiento);

				// Grandchildren are loaded only for a deep load with a non-empty collection.
				if (deep && entity.GPDosificadorCollection.Count > 0)
				{
					DataRepository.GPDosificadorProvider.DeepLoad(transactionManager, entity.GPDosificadorCollection, deep, deepLoadType, childTypes, innerList);
				}
			}
			#endregion 
			#region GPArticuloCollection

			if (CanDeepLoad(entity, "List<GPArticulo>|GPArticuloCollection", deepLoadType, innerList))
			{
				// Deep load child collections             
				entity.GPArticuloCollection = DataRepository.GPArticuloProvider.GetByIdTratamiento(transactionManager, entity.IdTratamiento);

				if (deep && entity.GPArticuloCollection.Count > 0)
				{
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.GPArticuloCollection, deep, deepLoadType, childTypes, innerList);
				}
			}
			#endregion 
		}
		#endregion
		
		#region Find
		/// <summary>
		/// Find the rows in the database that match the specified criteria.
		/// </summary>
		/// <remarks>
		/// Sample parameters collection:
		///	<code>
		///	SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		///	parameters.Add("ProductName", "Pava%", MatchType.Like);
		///	parameters.Add("RequiredDate", DateTime.Now, MatchType.GreaterThan);
		/// </code>
		/// </remarks>
		/// <param name="parameters">Collection of parameter.</param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPTratamiento"/> class.</returns>	
		public override TList<Obvobex.Altrix.Model.GPTratamiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Create a new collection
			SqlFilterParameterCollection whereParameters = null;
			
			// A null parameter collection becomes an empty one, so Find with no criteria returns
			// every row.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
		
			// Create the SQL database objects
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// Create the CommandWrapper object from the store procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTratamiento_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPTratamientoColumn), whereParameters, orderBy);
		
			// Add parameters to command
			for (int index = 0; index < whereParameters.Count; index++)
			{
				SqlFilterParameter parameter = (SqlFilterParameter)whereParameters[index];
				// Filter values go in as command parameters rather than being written into the
				// query text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
		
			TList<Obvobex.Altrix.Model.GPTratamiento> entityList = new TList<Obvobex.Altrix.Model.GPTratamiento>();
			
			// Get results
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert All records in the TList using BulkCopy for SQL 2005
		/// </summary>
		/// <param name="transactionManager">TransactionManager</param>
		/// <param name="entities">entities to Insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPTratamiento> entities)
		{
            SqlBulkCopy bulkCopy;
            // A bulk copy joins the caller's connection and transaction only when the manager is
            // open; otherwise it opens its own connection and runs outside any transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection sqlConnection = (transactionManager.TransactionObject.Connection) as SqlConnection;
                SqlTransaction sqlTransaction = (transactionManager.TransactionObject) as SqlTransaction;

                bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
            else
            {	
			    bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
			
			// Timeout is in seconds (360 = six minutes).
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPTratamiento";
			
			DataTable table= new DataTable();

            DataColumn dataColumn;

            // IdTratamiento is copied explicitly, so ids must already be set on the entities; the
            // columns mirror the fixed fields only, and custom fields are not bulk inserted.
            dataColumn = table.Columns.Add("IdTratamiento", typeof(System.Int32));
            dataColumn.AllowDBNull = false;
            dataColumn = table.Columns.Add("Tratamiento", typeof(System.String));
            dataColumn.AllowDBNull = false;
            dataColumn = table.Columns.Add("Desactivado", typeof(System.Boolean));
            dataColumn.AllowDBNull = false;
            dataColumn = table.Columns.Add("ClaseTratamientoDosificador", typeof(System.Int32));
            dataColumn.AllowDBNull = false;

			foreach (Obvobex.Altrix.Model.GPTratamiento entity in entities)
			{
				// Only entities in the Added state are written; unchanged, modified or deleted
				// ones in the list are skipped.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = table.NewRow();
				row["IdTratamiento"] = entity.IdTratamiento;
				row["Tratamiento"] = entity.Tratamiento;
				row["Desactivado"] = entity.Desactivado;
				row["ClaseTratamientoDosificador"] = entity.ClaseTratamientoDosificador;
				table.Rows.Add(row);
			}
			bulkCopy.ColumnMappings.Add("IdTratamiento", "IdTratamiento");
			bulkCopy.ColumnMappings.Add("Tratamiento", "Tratamiento");
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado");
			bulkCopy.ColumnMappings.Add("ClaseTratamientoDosificador", "ClaseTratamientoDosificador");
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
        	// AcceptChanges runs only after WriteToServer succeeds, so on failure the entities
        	// stay Added and can be retried.
        	foreach (Obvobex.Altrix.Model.GPTratamiento entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.OriginalIdTratamiento = entity.IdTratamiento;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a GPTratamiento object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the GPTratamiento object
		/// will be updated for any Server-side or Database-enforced changes made to the record, such as Identity columns.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPTratamiento"/> object to insert.</param>
		/// <returns>Returns true if operation is succesful, otherwise false.</returns>	
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTratamiento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTratamiento_Insert");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, entity.IdTratamiento);
			database.AddInParameter(commandWrapper, "@Tratamiento", DbType.String, entity.Tratamiento);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@ClaseTratamientoDosificador", DbType.Int32, entity.ClaseTratamientoDosificador);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPTratamiento));
			if (customFields != null)
			{
			    foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
			    {
			        // Each custom field is sent as a parameter named "@" plus its Campo, so the
			        // stored procedure must declare a matching parameter for every configured
			        // field.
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
			
			// After insert the current id becomes the original key, keeping later updates aimed at
			// the new row.
			entity.OriginalIdTratamiento = entity.IdTratamiento;
			
			entity.AcceptChanges();
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource using a stored procedure.
		///		Ensure SqlClientPermission to execute this method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPTratamiento"/> object to update.</param>
		/// <returns>Returns true if operation is succesful, otherwise false.</returns>
		/// <remarks>Update methods</remarks>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTratamiento entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTratamiento_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, entity.IdTratamiento);
			// The original id is passed with the new one so the stored procedure can find a row
			// whose key is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTratamiento", DbType.Int32, entity.OriginalIdTratamiento);
			database.AddInParameter(commandWrapper, "@Tratamiento", DbType.String, entity.Tratamiento);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@ClaseTratamientoDosificador", DbType.Int32, entity.ClaseTratamientoDosificador);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPTratamiento));
			if (customFields != null)
			{
			    foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
			    {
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
			
			   // Only after the update succeeds does the new id become the original; if execution
			   // throws, the old key is kept.
			   entity.OriginalIdTratamiento = entity.IdTratamiento;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}		
		#endregion
						
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPTratamiento object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.</summary>
		/// <remarks>
		///	Use this method to Save the child Property collections with the correct identity.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GPTratamiento object to save.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes"><see cref="System.Type">Type</see> Array.</param>
		/// <param name="innerList">Session of the types already saved.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTratamiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region pre save
			// A non-deleted parent is saved before its children so they are written against a row
			// that already exists.
			if( !entity.IsDeleted )
			{
				this.Save(transactionManager, entity);
			}
			#endregion
		
			// # Save Child type List<GPDosificador>
			#region List<GPDosificador> - DeepSave 
			if (CanDeepSave(entity.GPDosificadorCollection, "List<GPDosificador>|GPDosificadorCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.GPDosificador obj in entity.GPDosificadorCollection)
				{
					// A child linked to a source object takes that object's id; otherwise it takes
					// the parent's id, which the earlier save has already settled.
					if(obj.IdTratamientoSource != null)
					{
						obj.IdTratamiento = obj.IdTratamientoSource.IdTratamiento;
					}
					else
					{
						obj.IdTratamiento = entity.IdTratamiento;
					}
				}
				
				// Deep Save Each Item
				if (entity.GPDosificadorCollection.Count > 0 || entity.GPDosificadorCollection.DeletedItems.Count > 0)
				{
					DataRepository.GPDosificadorProvider.DeepSave(transactionManager, entity.GPDosificadorCollection, deepSaveType, childTypes, innerList);
				}
			}
			#endregion
			
			// # Save Child type List<GPArticulo>
			#region List<GPArticulo> - DeepSave 
			if (CanDeepSave(entity.GPArticuloCollection, "List<GPArticulo>|GPArticuloCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.GPArticulo obj in entity.GPArticuloCollection)
				{
					if(obj.IdTratamientoSource != null)
					{
						obj.IdTratamiento = obj.IdTratamientoSource.IdTratamiento;
					}
					else
					{
						obj.IdTratamiento = entity.IdTratamiento;
					}
				}
				
				// Deep Save Each Item
				if (entity.GPArticuloCollection.Count > 0 || entity.GPArticuloCollection.DeletedItems.Count > 0)
				{
					DataRepository.GPArticuloProvider.DeepSave(transactionManager, entity.GPArticuloCollection, deepSaveType, childTypes, innerList);
				}
			}
			#endregion
			
			#region post save			
			// A deleted parent is removed only after its children are processed, so child rows go
			// first and no dependents are left pointing at a missing parent.
			if( entity.IsDeleted )
			{
				this.Save(transactionManager, entity);
			}
			#endregion

			return true;
		}
#endregion
	} // end class
} // end namespace
