using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
	
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using DataSet = System.Data.DataSet;

#region Custom Using
using System.Data.SqlTypes;
#endregion
	
namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is the base class for any <see cref="GPTipoIncompatibilidadProviderBaseCore"/> implementation.
	/// It exposes custom methods, that is, methods made up of user-defined queries to the database.
	/// </summary>
	public class GPTipoIncompatibilidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPTipoIncompatibilidad, Obvobex.Altrix.Model.GPTipoIncompatibilidadKey>
	{
		#region Declarations
		private string _connectionString = null;		
		#endregion
		
		#region Constructors
		public GPTipoIncompatibilidadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion 
		
		#region Properties		
		public string ConnectionString
		{
			get 
			{
				return _connectionString;
			}
			set
			{
			    _connectionString = value;
			}
		}
		#endregion
		
		#region Methods
		#region GPTipoIncompatibilidad_GetAll
		
		/// <summary>
		///	This method wrap the '_altrix.[GPTipoIncompatibilidad_Get_List]' stored procedure. 	
		///	</summary>
		///	<remarks>
		///	</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <returns>A <see cref="TList&lt;GPTipoIncompatibilidad&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<GPTipoIncompatibilidad> GetAll(TransactionManager transactionManager)
		{
		
			// Each call builds its own SqlDatabase from the current ConnectionString, so a change
			// to that property takes effect on the next call and no connection state is kept
			// between calls.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoIncompatibilidad_Get_List");
			
			
			
			IDataReader dataReader = null;
			TList<GPTipoIncompatibilidad> rows = new TList<GPTipoIncompatibilidad>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                if (transactionManager != null)
                {
				// A non-null transaction manager runs the reader on its open connection and
				// transaction, so the read sees uncommitted work done earlier in the same
				// transaction.
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                { 
                    dataReader = Utility.ExecuteReader(database, commandWrapper);
                }
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll",  rows));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws, for example on an unexpected column type or a missing custom field
				// column.
				if (null != dataReader) dataReader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion

        #region GPTipoIncompatibilidad_Delete key _idTipoIncompatibilidad
		/// <summary>
		///	This method wrap the '_altrix.[GPTipoIncompatibilidad_Delete]' stored procedure. 
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		///	<param name="_idTipoIncompatibilidad"> A <c>System.Int32</c> instance.</param>
		///<remarks>
		///</remarks>		
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoIncompatibilidadKey key)
		{
			// Only the key's IdTipoIncompatibilidad is used; the key object must not be null or
			// this throws before any database call.
			return Delete(transactionManager, key.IdTipoIncompatibilidad);
		}
		
		/// <summary>
		///	This method wrap the '_altrix.[GPTipoIncompatibilidad_Delete]' stored procedure. 
		///	</summary>
		///	<param name="_idTipoIncompatibilidad"> A <c>System.Int32</c> instance.</param>
		///<remarks>
		///</remarks>
		public bool Delete(System.Int32 _idTipoIncompatibilidad)
		{
			// A null transaction manager makes the delete run on its own connection outside any
			// transaction.
			return Delete(null, _idTipoIncompatibilidad);
		}		
		
		/// <summary>
		///	This method wrap the '_altrix.[GPTipoIncompatibilidad_Delete]' stored procedure. 
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		///	<param name="_idTipoIncompatibilidad"> A <c>System.Int32</c> instance.</param>
		///<remarks>
		///</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoIncompatibilidad)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoIncompatibilidad_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", DbType.Int32, _idTipoIncompatibilidad);
			// The requesting event fires after the parameter is added, so handlers see the
			// complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);;
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);;
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no record had this id; the method returns false and the
			// requested event has already fired.
			if (results == 0)
				return false;
				
			commandWrapper = null;
			// Any non-zero row count becomes true, so a procedure that touches 3 rows still
			// reports a single success.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions		
		#region GPTipoIncompatibilidad_GetByIdTipoIncompatibilidad
		
		/// <summary>
		///	This method wrap the '_altrix.[GPTipoIncompatibilidad_GetByIdTipoIncompatibilidad]' stored procedure. 
		///	</summary>
		///	<param name="_idTipoIncompatibilidad"> A <c>System.Int32</c> instance.</param>
		///	<remarks>
		///	</remarks>
		///	<returns>A <see cref="Obvobex.Altrix.Model.GPTipoIncompatibilidad"/> instance.</returns>
		public override Obvobex.Altrix.Model.GPTipoIncompatibilidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoIncompatibilidadKey key)
		{
			// Key lookups are delegated to the id-based method, so both paths share the same
			// uniqueness rule.
			return GetByIdTipoIncompatibilidad(transactionManager, key.IdTipoIncompatibilidad);
		}
		
		/// <summary>
		///	This method wrap the '_altrix.[GPTipoIncompatibilidad_GetByIdTipoIncompatibilidad]' stored procedure. 
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		///	<param name="_idTipoIncompatibilidad"> A <c>System.Int32</c> instance.</param>
		///	<remarks>
		///	</remarks>
		///	<returns>A <see cref="Obvobex.Altrix.Model.GPTipoIncompatibilidad"/> instance.</returns>
		public Obvobex.Altrix.Model.GPTipoIncompatibilidad GetByIdTipoIncompatibilidad(TransactionManager transactionManager, System.Int32 _idTipoIncompatibilidad)
		{
		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoIncompatibilidad_GetByIdTipoIncompatibilidad");
			
			
			TList<GPTipoIncompatibilidad> rows = new TList<GPTipoIncompatibilidad>();
			
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", DbType.Int32, _idTipoIncompatibilidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncompatibilidad", rows));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{ 
				    dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncompatibilidad",  rows));
			}
			finally
			{
				if (null != dataReader) dataReader.Close();
				commandWrapper = null;
			}
			// Exactly one row returns the entity, no rows returns null, and two or more rows throw
			// DataException, since the id is expected to identify a single record.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		#endregion

		#region Fill Collection
		/// <summary> 
		/// Fill the IList with values from the DataReader
		/// </summary>
		/// <param name="reader">DataReader to read from</param>
		/// <param name="rows">The collection to fill</param>
		public static TList<GPTipoIncompatibilidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<GPTipoIncompatibilidad> rows)
		{
		    // Custom field metadata is looked up once per fill rather than once per row; a null
		    // result means only the fixed columns are read.
		    TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoIncompatibilidad));
		    			
			// turn off the entity events for the collection
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPTipoIncompatibilidad c = new GPTipoIncompatibilidad();
				// Entity events are suppressed while the fields are set, so loading from the
				// database does not look like user edits.
				c.SuppressEntityEvents = true;
				// The fixed columns are read by position, so the result set must return
				// IdTipoIncompatibilidad first and Nombre second; a DBNull in either throws an
				// invalid cast.
				c.IdTipoIncompatibilidad = (System.Int32)reader[0];
				// The original id is set to the loaded id so a later Update can find the row even
				// if the id is changed before saving.
				c.OriginalIdTipoIncompatibilidad = c.IdTipoIncompatibilidad;
				c.Nombre = (System.String)reader[1];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Each custom field must exist as a column in the result set, or
						// GetOrdinal throws; the values are stored as read, DBNull included.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged so it is not saved
				// again without edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// List change events stay off during the loop so one notification per row is avoided;
			// they are turned back on only when the loop completes without throwing.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="GPTipoIncompatibilidad"/> object.
		/// </Summary>
		/// <param name="reader">A <see cref="IDataReader"/> object to read the <see cref="GPTipoIncompatibilidad"/> row from.</param>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPTipoIncompatibilidad entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read()) return;
			
			entity.IdTipoIncompatibilidad = (System.Int32)reader[0];
			// The original id is read by column name while the current id is read by position, so
			// both must resolve to the same column for the pair to match.
			entity.OriginalIdTipoIncompatibilidad = (System.Int32)reader["IdTipoIncompatibilidad"];
			entity.Nombre = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPTipoIncompatibilidad"/> object.
		/// </Summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object to read the <see cref="GPTipoIncompatibilidad"/> row from.</param>	
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPTipoIncompatibilidad entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoIncompatibilidad = (System.Int32)dataRow["IdTipoIncompatibilidad"];
			entity.OriginalIdTipoIncompatibilidad = (System.Int32)dataRow["IdTipoIncompatibilidad"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad

		#region DeepLoadProperty
		/// <summary>
		/// Deep Loads the property collections of the current entity object based on the property list 
		/// that is passed in. This method should only be called in special circumstances.  
		/// Use the DeepLoad(...) method where possible for better performance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPTipoIncompatibilidad"/> object to load.</param>
		/// <param name="deep">A boolean inidicating if we should continue the DeepLoad through all object </param>
		/// <param name="deepLoadType">DeepLoad Type or Method use to execute the Deep Load operation</param>
		/// <param name="childTypes">Child Type of properties that constraint the property collections to shallow loaded or excluded all together</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoIncompatibilidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Sanity Checks
			// A null entity is ignored without error, so callers may pass optional references.
			if (entity == null)
				return;
			#endregion

			#region List<GPIncompatibilidad>
			Dictionary<string, KeyValuePair<Delegate, object>> tmpMethods;
			
			// RELATIONSHIP TYPE one-to-many
			if (CanDeepLoad(entity, "List<GPIncompatibilidad>|GPIncompatibilidadCollection", deepLoadType, innerList)) 
			{
				// The child collection is replaced by a fresh query on this entity's id, which
				// drops any unsaved child changes already held in memory.
				entity.GPIncompatibilidadCollection = DataRepository.GPIncompatibilidadProvider.GetByIdTipoIncompatibilidad(transactionManager, entity.IdTipoIncompatibilidad);

				// Recursion into the children happens only when deep loading is requested and at
				// least one child was found; the shared session is passed down so each child
				// provider can avoid loading an entity twice.
				if (deep && entity.GPIncompatibilidadCollection.Count > 0)
				{
					tmpMethods = new Dictionary<string, KeyValuePair<Delegate, object>>();
					tmpMethods.Add("GPIncompatibilidadCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPIncompatibilidad>) DataRepository.GPIncompatibilidadProvider.DeepLoad, new object[] { transactionManager, entity.GPIncompatibilidadCollection, deep, deepLoadType, childTypes, innerList }));
					foreach(KeyValuePair<Delegate, object> pair in tmpMethods.Values)
					{
						pair.Key.DynamicInvoke(pair.Value as object[]);
					}
					tmpMethods = null;
				}
			}
			#endregion
			
			
		}
		#endregion

		#endregion

	    #region Find

        /// <summary>
        /// Finds GPTipoIncompatibilidad according to filter and ordering.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance with parameters for filtering. Can be null.</param>
        /// <param name="orderBy">Column to sort by. Can be null.</param>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPTipoIncompatibilidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region init
			SqlFilterParameterCollection whereParameters = null;
			
			// A null filter becomes an empty collection, so the dynamic procedure runs without
			// conditions and returns every row.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
			#endregion
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The column enum, filters and order are passed here to build the dynamic command, and
			// every filter must then be added as a parameter with the same name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoIncompatibilidad_Find_Dynamic", typeof(GPTipoIncompatibilidadColumn), whereParameters, orderBy);
			foreach (SqlFilterParameter parameter in whereParameters) 
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			TList<GPTipoIncompatibilidad> rows = new TList<GPTipoIncompatibilidad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader dataReader = null;
            
			try
			{
				if (transactionManager != null)
				{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{ 
				    dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find",  rows));
			}
			finally
			{
				if (null != dataReader) dataReader.Close();
				commandWrapper = null;
			}
			
            return rows;
		}
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk insert list of <see cref="Obvobex.Altrix.Model.GPTipoIncompatibilidad"/> entities using <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="GPTipoIncompatibilidad"/> entity</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPTipoIncompatibilidad> entities)
		{
			SqlBulkCopy bulkCopy;
			

			// Inside an open transaction the bulk copy shares that connection and transaction, so
			// the rows are committed or rolled back along with the rest of the work; otherwise it
			// opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPTipoIncompatibilidad";
			DataTable dataTable = new DataTable();
			DataColumn column;

			column = dataTable.Columns.Add("IdTipoIncompatibilidad", typeof(System.Int32));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("Nombre", typeof(System.String));
			column.AllowDBNull = false;
			// Mappings are by name, so these strings must match both the DataTable columns and the
			// destination table columns.
			bulkCopy.ColumnMappings.Add("IdTipoIncompatibilidad", "IdTipoIncompatibilidad");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");

			foreach (GPTipoIncompatibilidad entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are skipped without notice.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();

					row["IdTipoIncompatibilidad"] = entity.IdTipoIncompatibilidad;
					row["Nombre"] = entity.Nombre;
					dataTable.Rows.Add(row);
				}
				
				
			}
			
			
			
			// Custom fields are not copied, so extra columns in the table must allow null or have
			// defaults for the bulk insert to succeed.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked accepted only after WriteToServer returns, so a failed copy
			// leaves them in the Added state and they can be tried again.
			foreach (GPTipoIncompatibilidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoIncompatibilidad = entity.IdTipoIncompatibilidad;
					entity.AcceptChanges();
				}
			}		
		}
		#endregion

        #region Insert
		/// <summary>
		/// Inserts a GPTipoIncompatibilidad record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		///<remarks>
		///	The corresponding stored procedure is restricted by the columns that are allowed to receive input values.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoIncompatibilidad entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoIncompatibilidad_Insert");
			// The requesting event fires before any parameter is added, so handlers see a command
			// that has no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", DbType.Int32, entity.IdTipoIncompatibilidad);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoIncompatibilidad));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its field name, so the
					// insert procedure must declare a parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);;
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);;
			}
			
			// The original id is synced and changes are accepted even when no row was inserted;
			// callers must check the returned flag.
			entity.OriginalIdTipoIncompatibilidad = entity.IdTipoIncompatibilidad;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
        #region Update
		/// <summary>
		/// Updates a GPTipoIncompatibilidad record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoIncompatibilidad entity)
		{
			
		    
		    
		    
		    
		    SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoIncompatibilidad_Update");
		
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", DbType.Int32, entity.IdTipoIncompatibilidad);
			// The original id lets the procedure find the row when the key itself is being
			// changed, for example updating id 5 to id 7 matches on 5 and writes 7.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoIncompatibilidad", DbType.Int32, entity.OriginalIdTipoIncompatibilidad);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(GPTipoIncompatibilidad));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);;
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);;
			}
			
			// After the update the new id becomes the original, so the next update matches on the
			// stored key.
			entity.OriginalIdTipoIncompatibilidad = entity.IdTipoIncompatibilidad;

						
			// Here the requested event fires before AcceptChanges, so handlers still see the
			// entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

        #region DeepSave
		/// <summary>
		/// Saves the current instance of <see cref="GPTipoIncompatibilidad"/> and its child collections that are known to need updating and then resets the Dirty flag.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPTipoIncompatibilidad"/> object to save.</param>
		/// <param name="deepSaveType">Base value for DeepSave method.</param>
		/// <param name="childTypes">Child types to save or exclude.</param>
		/// <param name="innerList">List of child instance that are iterated between a save call.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoIncompatibilidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			#region Sanity Checks
			if (entity == null)
				return false;
			#endregion
			
			// A live parent is saved first so its id exists before the children are pointed at it.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			#region List<GPIncompatibilidad>
			Dictionary<string, KeyValuePair<Delegate, object>> tmpMethods;
			
			// RELATIONSHIP TYPE one-to-many
			if (CanDeepSave(entity.GPIncompatibilidadCollection, "List<GPIncompatibilidad>|GPIncompatibilidadCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPIncompatibilidad tmpEntity in entity.GPIncompatibilidadCollection)
				{
					// A child that references a parent object takes that object's id; otherwise it
					// takes this entity's id.
					if (tmpEntity.IdTipoIncompatibilidadSource != null)
					{
						tmpEntity.IdTipoIncompatibilidad = tmpEntity.IdTipoIncompatibilidadSource.IdTipoIncompatibilidad;
					}
					else
					{
						tmpEntity.IdTipoIncompatibilidad = entity.IdTipoIncompatibilidad;
					}
				}
				// A child save runs even when the collection is empty if it holds deleted items,
				// so removals still reach the database.
				if (entity.GPIncompatibilidadCollection.Count > 0 || entity.GPIncompatibilidadCollection.DeletedItems.Count > 0)
				{
					tmpMethods = new Dictionary<string, KeyValuePair<Delegate, object>>();
					tmpMethods.Add("GPIncompatibilidadCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPIncompatibilidad>) DataRepository.GPIncompatibilidadProvider.DeepSave, new object[] { transactionManager, entity.GPIncompatibilidadCollection, deepSaveType, childTypes, innerList }));
					foreach(KeyValuePair<Delegate, object> pair in tmpMethods.Values)
					{
						pair.Key.DynamicInvoke(pair.Value as object[]);
					}
					tmpMethods = null;
				}
			}
			#endregion			
		
			
			// A deleted parent is saved last, after its children have been processed, so the child
			// records are handled before the parent row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			return true;
		}
		#endregion
        #endregion
	
    
	}
	
	#region GPTipoIncompatibilidadFilterBuilder
	
	/// <summary>
	/// Represents a filter to be used in a where clause.
	/// </summary>	
	[CLSCompliant(true)]
	public class GPTipoIncompatibilidadFilterBuilder : SqlFilterBuilder<GPTipoIncompatibilidadColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadFilterBuilder"/> class.
		/// </summary>
		public GPTipoIncompatibilidadFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignoringCase</param>
		public GPTipoIncompatibilidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignoringCase</param>
		/// <param name="useAnd">useAndOperator</param> 
		public GPTipoIncompatibilidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }		
		#endregion
	}
	#endregion
		
	#region GPTipoIncompatibilidadParameterBuilder
	
	/// <summary>
	/// Represents a filter to be used in a where clause.
	/// </summary>	
	[CLSCompliant(true)]
	public class GPTipoIncompatibilidadParameterBuilder : ParameterizedSqlFilterBuilder<GPTipoIncompatibilidadColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadParameterBuilder"/> class.
		/// </summary>
		public GPTipoIncompatibilidadParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignoringCase</param>
		public GPTipoIncompatibilidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignoringCase</param>
		/// <param name="useAnd">useAndOperator</param> 
		public GPTipoIncompatibilidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }		
		#endregion
	}
	#endregion
}
