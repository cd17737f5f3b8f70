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
	/// This class is the base class for any <see cref="FormacionPuestoTrabajoProviderBaseCore"/> implementation.
	/// It exposes predefined Find, Save, and Delete methods that are based on stored procedures that take as parameters the names of the table columns. 
	///</summary>
	public class FormacionPuestoTrabajoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FormacionPuestoTrabajo, Obvobex.Altrix.Model.FormacionPuestoTrabajoKey>
	{
		string _connectionString = null;
		
		/// <summary>
		/// Initializes the <see cref="FormacionPuestoTrabajoProviderBaseCore"/> instance.
		/// </summary>
		public FormacionPuestoTrabajoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string to be used for connecting to the datasource.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
	
		#region Custom Methods

		///<summary>
		/// Returns all rows from the FormacionPuestoTrabajo table.
		///</summary>
		public override Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_Get_List");	
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> rows = new Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo>();
			try
			{
				// The requesting event fires before the command runs and gets the empty list that
				// Fill will then populate.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A transaction manager sends the command through its open transaction; without
				// one it runs on a connection made from the connection string.
				if(transactionManager != null)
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
				// The reader is closed even when the fill throws, which matters when its
				// connection stays open inside a transaction.
				if(reader != null)
					reader.Close();
    
				commandWrapper = null;
			}
				
			return rows;
		}
		
		///<summary>
		/// Deletes a row from the FormacionPuestoTrabajo table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionPuestoTrabajoKey key)
		{
			// Only the key's IdFormacionPuestoTrabajo value is used to find the row.
			return Delete(transactionManager, key.IdFormacionPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the FormacionPuestoTrabajo table.
		/// </summary>
		/// <remarks> 
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idFormacionPuestoTrabajo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idFormacionPuestoTrabajo)
		{
			return Delete(null, _idFormacionPuestoTrabajo);
		}
		
		/// <summary>
		/// Deletes a row from the FormacionPuestoTrabajo table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormacionPuestoTrabajo"></param>		
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idFormacionPuestoTrabajo)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdFormacionPuestoTrabajo", DbType.Int64, _idFormacionPuestoTrabajo);
			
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
			
			// Zero affected rows means no row had this key, so the result is false, not an
			// exception.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any nonzero count is true, so several deleted rows still count as one success.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormacionPuestoTrabajo_IdAcccionFormativa index.
		/// </summary>
		/// <param name="idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormacionPuestoTrabajo objects.</returns>
		public Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> GetByIdAccionFormativa(int _idAccionFormativa)
		{
			return GetByIdAccionFormativa(null, _idAccionFormativa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormacionPuestoTrabajo_IdAcccionFormativa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormacionPuestoTrabajo objects.</returns>
		public Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> GetByIdAccionFormativa(TransactionManager transactionManager, int _idAccionFormativa)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_GetByIdAccionFormativa");
		
		Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> rows = new Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo>();
			
		database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, _idAccionFormativa);
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", rows));
		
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
    				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormacionPuestoTrabajo_IdPuestoTrabajo index.
		/// </summary>
		/// <param name="idPuestoTrabajo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormacionPuestoTrabajo objects.</returns>
		public Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> GetByIdPuestoTrabajo(string _idPuestoTrabajo)
		{
			return GetByIdPuestoTrabajo(null, _idPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormacionPuestoTrabajo_IdPuestoTrabajo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idPuestoTrabajo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormacionPuestoTrabajo objects.</returns>
		public Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> GetByIdPuestoTrabajo(TransactionManager transactionManager, string _idPuestoTrabajo)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_GetByIdPuestoTrabajo");
		
		Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> rows = new Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo>();
			
		database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, _idPuestoTrabajo);
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPuestoTrabajo", rows));
		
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPuestoTrabajo", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
    				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the FormacionPuestoTrabajo table based on its primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.FormacionPuestoTrabajo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionPuestoTrabajoKey key)
		{
			return GetByIdFormacionPuestoTrabajo(transactionManager, key.IdFormacionPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Gets a row from the FormacionPuestoTrabajo table based on its primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormacionPuestoTrabajo"></param>
		/// <returns>Returns an instance of the Entity class.</returns>		
		public Obvobex.Altrix.Model.FormacionPuestoTrabajo GetByIdFormacionPuestoTrabajo(TransactionManager transactionManager, long _idFormacionPuestoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_GetByIdFormacionPuestoTrabajo");
			
			Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> rows = new Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo>();

			database.AddInParameter(commandWrapper, "@IdFormacionPuestoTrabajo", DbType.Int64, _idFormacionPuestoTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormacionPuestoTrabajo", rows));
				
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormacionPuestoTrabajo", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
    
				commandWrapper = null;
			}
			
			// The key lookup must match one row at most. Zero rows gives null, and more than one
			// throws DataException instead of picking one.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class."); 
		}
		#endregion

		#region Fill Methods
		///<summary>
		/// Fill a TList&lt;FormacionPuestoTrabajo&gt; From a DataReader.
		///</summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to use to populate the collection.</param>
		/// <param name="rows">A collection of Obvobex.Altrix.Model.FormacionPuestoTrabajo objects.</param>
		public static Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields
				 = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormacionPuestoTrabajo));
			// List change events stay off while the rows are added and come back on at the end; if
			// a read or cast throws inside the loop, they stay off for this list.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.FormacionPuestoTrabajo c = new Obvobex.Altrix.Model.FormacionPuestoTrabajo();
				c.SuppressEntityEvents = true;	// do not raise OnChanged event
	
				// Columns are read by position: 0 key, 1 course, 2 position, 3 periodicity amount,
				// 4 periodicity unit, so the list and find procedures must return them in that
				// order. The direct casts throw InvalidCastException on a DBNull value or a
				// different SQL type.
				c.IdFormacionPuestoTrabajo = (long)reader[0];
				c.OriginalIdFormacionPuestoTrabajo = c.IdFormacionPuestoTrabajo;
				c.IdAccionFormativa = (int)reader[1];
				c.IdPuestoTrabajo = (string)reader[2];
				c.UnidadPeriodicidadFormacionPuestoTrabajo = (long)reader[3];
				c.IdUnidadPeriodicidadFormacionPuestoTrabajo = (string)reader[4];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Each custom field is looked up by column name, so every field listed for
						// this type must come back in the result set; a missing column makes
						// GetOrdinal throw and stops the fill part way through the rows.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the entity as unchanged, so a freshly read row is not seen
				// as pending work by a later Save. It runs while entity events are suppressed so
				// no change notification reaches listeners.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion 
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The entity to refresh.</param>
		/// <remarks>After being called, the values in the original entity will be lost.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FormacionPuestoTrabajo entity)
		{
			// Only the first row is read. An empty reader leaves the entity untouched, with no
			// exception and no sign to the caller.
			if (!reader.Read())
				return;
			
			entity.IdFormacionPuestoTrabajo = (long)reader[0];
			// The original key is read by column name here while the current key is read by
			// position 0; both must point at the same column or the later update will target a
			// different row.
			entity.OriginalIdFormacionPuestoTrabajo = (long)reader["IdFormacionPuestoTrabajo"];
			entity.IdAccionFormativa = (int)reader[1];
			entity.IdPuestoTrabajo = (string)reader[2];
			entity.UnidadPeriodicidadFormacionPuestoTrabajo = (long)reader[3];
			entity.IdUnidadPeriodicidadFormacionPuestoTrabajo = (string)reader[4];
			entity.AcceptChanges();
		}	
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The entity to refresh.</param>
		/// <remarks>After being called, the values in the original entity will be lost.</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FormacionPuestoTrabajo entity)
		{
			// Assumes at least one table holding at least one row; an empty data set throws
			// instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFormacionPuestoTrabajo = (long)dataRow["IdFormacionPuestoTrabajo"];
			entity.OriginalIdFormacionPuestoTrabajo = (long)dataRow["IdFormacionPuestoTrabajo"];
			entity.IdAccionFormativa = (int)dataRow["IdAccionFormativa"];
			entity.IdPuestoTrabajo = (string)dataRow["IdPuestoTrabajo"];
			entity.UnidadPeriodicidadFormacionPuestoTrabajo = (long)dataRow["UnidadPeriodicidadFormacionPuestoTrabajo"];
			entity.IdUnidadPeriodicidadFormacionPuestoTrabajo = (string)dataRow["IdUnidadPeriodicidadFormacionPuestoTrabajo"];
			entity.AcceptChanges();
		}	
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> that is <see cref="Utility.TypeToDeepTableName"/>.
		/// </remarks>
		/// <param name="transactionManager">A valid <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> object to load.</param>
		/// <param name="deep">Boolean. Indicates whether to continue to deep load the child property collections or not.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> enumeration. Whether we are Including or Excluding the Listed Types.</param>
		/// <param name="childTypes">Type Array. Array of Types to Include or Exclude from Deep Loading.</param>
		/// <param name="innerList">Type <see cref="DeepSession"/>. Internal Loop Avoidance HashTable.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionPuestoTrabajo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
				
			#region ForeignKeys
			
			//AccionFormativa
			if (CanDeepLoad(entity, "AccionFormativa|IdAccionFormativaSource", deepLoadType, innerList) && entity.IdAccionFormativaSource == null)
			{
				entity.IdAccionFormativaSource = DataRepository.AccionFormativaProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa);

				if (deep && entity.IdAccionFormativaSource != null)
				{
					// SkipChildren is on only while the course record is deep loaded, so that load
					// does not go into the course's child collections. If the nested call throws,
					// the flag is not turned back off.
					innerList.SkipChildren = true;
					DataRepository.AccionFormativaProvider.DeepLoad(transactionManager, entity.IdAccionFormativaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			//PuestoTrabajo
			if (CanDeepLoad(entity, "PuestoTrabajo|IdPuestoTrabajoSource", deepLoadType, innerList) && entity.IdPuestoTrabajoSource == null)
			{
				entity.IdPuestoTrabajoSource = DataRepository.PuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, entity.IdPuestoTrabajo);

				if (deep && entity.IdPuestoTrabajoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PuestoTrabajoProvider.DeepLoad(transactionManager, entity.IdPuestoTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			// The dictionary is always empty here, so the loop after it does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			deepHandles = null;
		}
		#endregion
				
		#region FindExt
		///<summary>
		/// Find Rows using a combination of WHERE clause filter(s), pagination and orderby.
		///</summary> 
		/// <param name="parameters">Collection of various SQL parameters, each object is linked with an AND operator. Can be null or Empty.</param>
		/// <param name="orderBy">
		///		Optional column name and direction 'ASC' or 'DESC' for example: 'ColumnName ASC'.
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormacionPuestoTrabajo objects.</returns>
		public override Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so Find with no filters returns every
			// row in the order given by orderBy.
			SqlFilterParameterCollection SqlParams = null;

			if (parameters == null) {
				SqlParams = new SqlFilterParameterCollection();
			} else {
				SqlParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_Find_Dynamic", typeof(FormacionPuestoTrabajoColumn), SqlParams, orderBy);
			
			// Each filter value becomes a typed parameter with the name the command builder
			// expects, so the values are never written into the SQL text.
			for (int i = 0; i < SqlParams.Count; i++)
			{
				SqlFilterParameter param = SqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> rows = new Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo>();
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
				if(reader != null)
					reader.Close();
    
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
						
		#region Insert Methods		
				
		///<summary>
		/// Bulk inserts a list of <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> records using a SQL Bulk Insert operation.  This can yield much better performance than
		/// calling Save for each entity.
		///</summary> 
		/// <param name='transactionManager'>Transaction Management Object</param>
		/// <param name='entities'>The list of <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> records to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<FormacionPuestoTrabajo> entities)
        {
			SqlBulkCopy bulkCopy = null;

			// A bulk copy in an open transaction must use the transaction's own connection and
			// transaction object, or it runs outside the transaction. With no open transaction it
			// opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints, so
				// a row pointing at a missing course or position fails the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else 
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 means six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;

			bulkCopy.DestinationTableName = "FormacionPuestoTrabajo";

			DataTable dataTable = new DataTable();

			DataColumn dataColumn;

			// Every column refuses nulls, so an entity with a null IdPuestoTrabajo or a null
			// periodicity unit makes Rows.Add throw before anything is sent.
			dataColumn = dataTable.Columns.Add("IdFormacionPuestoTrabajo", typeof(long));
			dataColumn.AllowDBNull = false;
				
			dataColumn = dataTable.Columns.Add("IdAccionFormativa", typeof(int));
			dataColumn.AllowDBNull = false;
				
			dataColumn = dataTable.Columns.Add("IdPuestoTrabajo", typeof(string));
			dataColumn.AllowDBNull = false;
				
			dataColumn = dataTable.Columns.Add("UnidadPeriodicidadFormacionPuestoTrabajo", typeof(long));
			dataColumn.AllowDBNull = false;
				
			dataColumn = dataTable.Columns.Add("IdUnidadPeriodicidadFormacionPuestoTrabajo", typeof(string));
			dataColumn.AllowDBNull = false;
							

			bulkCopy.ColumnMappings.Add("IdFormacionPuestoTrabajo", "IdFormacionPuestoTrabajo");
			bulkCopy.ColumnMappings.Add("IdAccionFormativa", "IdAccionFormativa");
			bulkCopy.ColumnMappings.Add("IdPuestoTrabajo", "IdPuestoTrabajo");
			bulkCopy.ColumnMappings.Add("UnidadPeriodicidadFormacionPuestoTrabajo", "UnidadPeriodicidadFormacionPuestoTrabajo");
			bulkCopy.ColumnMappings.Add("IdUnidadPeriodicidadFormacionPuestoTrabajo", "IdUnidadPeriodicidadFormacionPuestoTrabajo");

			foreach (Obvobex.Altrix.Model.FormacionPuestoTrabajo entity in entities)
			{
				// Only entities in the Added state are copied. Every other entity in the list is
				// skipped without notice.
				if(entity.EntityState == EntityState.Added)
				{   
					System.Data.DataRow row = dataTable.NewRow();

				row["IdFormacionPuestoTrabajo"] = entity.IdFormacionPuestoTrabajo;
				row["IdAccionFormativa"] = entity.IdAccionFormativa;
				row["IdPuestoTrabajo"] = entity.IdPuestoTrabajo;
				row["UnidadPeriodicidadFormacionPuestoTrabajo"] = entity.UnidadPeriodicidadFormacionPuestoTrabajo;
				row["IdUnidadPeriodicidadFormacionPuestoTrabajo"] = entity.IdUnidadPeriodicidadFormacionPuestoTrabajo;
                    dataTable.Rows.Add(row);
				}
			}

			// The copy sends every key value itself, so the keys in the list must be unique and
			// not already in the table.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after the copy succeeds. If WriteToServer throws,
			// they all stay Added and can be sent again.
			foreach (Obvobex.Altrix.Model.FormacionPuestoTrabajo entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{   
					entity.OriginalIdFormacionPuestoTrabajo = entity.IdFormacionPuestoTrabajo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Save Methods
		
	/// <summary>
	/// Save an instance of the <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> class.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> instance to be save.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionPuestoTrabajo entity)
	{		
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_Insert");
				
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
		
		// The key is passed in, not generated, so the caller must set a unique
		// IdFormacionPuestoTrabajo before inserting.
		database.AddInParameter(commandWrapper, "@IdFormacionPuestoTrabajo", DbType.Int64, entity.IdFormacionPuestoTrabajo);
		database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa);
		database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
		database.AddInParameter(commandWrapper, "@UnidadPeriodicidadFormacionPuestoTrabajo", DbType.Int64, entity.UnidadPeriodicidadFormacionPuestoTrabajo);
		database.AddInParameter(commandWrapper, "@IdUnidadPeriodicidadFormacionPuestoTrabajo", DbType.String, entity.IdUnidadPeriodicidadFormacionPuestoTrabajo);
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields
			= Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormacionPuestoTrabajo));
		if (customFields != null)
		{
			foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
			{
				// Every custom field is sent with the "@" name of its column and a type from its
				// source definition. The stored procedure must take a matching parameter for each
				// one.
				database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

		// Once the row exists, the original key is set to the current key so that a later Update
		// finds this row.
		entity.OriginalIdFormacionPuestoTrabajo = entity.IdFormacionPuestoTrabajo;

		entity.AcceptChanges();
			
		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
		
		// True when at least one row was affected. A zero count gives false, but the entity has
		// already been marked unchanged.
		return Convert.ToBoolean(results);
	}
	
	/// <summary>
	/// Updates an existing row in the FormacionPuestoTrabajo table.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> instance to be updated.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionPuestoTrabajo entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormacionPuestoTrabajo_Update");
		
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
		
		database.AddInParameter(commandWrapper, "@IdFormacionPuestoTrabajo", DbType.Int64, entity.IdFormacionPuestoTrabajo);
		// The row is found by its original key while the new key is written, so the primary key
		// can change in one update.
		database.AddInParameter(commandWrapper, "@OriginalIdFormacionPuestoTrabajo", DbType.Int64, entity.OriginalIdFormacionPuestoTrabajo);
		database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa);
		database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
		database.AddInParameter(commandWrapper, "@UnidadPeriodicidadFormacionPuestoTrabajo", DbType.Int64, entity.UnidadPeriodicidadFormacionPuestoTrabajo);
		database.AddInParameter(commandWrapper, "@IdUnidadPeriodicidadFormacionPuestoTrabajo", DbType.String, entity.IdUnidadPeriodicidadFormacionPuestoTrabajo);
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields
			= Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormacionPuestoTrabajo));
		if (customFields != null)
		{
			foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
			{
				database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
		
		// After the update the original key follows the new key, so the next update looks for the
		// row under its new value.
		entity.OriginalIdFormacionPuestoTrabajo = entity.IdFormacionPuestoTrabajo;
		
		OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));

		entity.AcceptChanges();
		
		return Convert.ToBoolean(results);
	}
	#endregion 
	
	#region DeepSave Methods
	
	/// <summary>
	/// Save an instance of the <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> object
	/// along will all the first level child property collections that is <see cref="Utility.TypeToDeepTableName"/>.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/> instance to be save.</param>
	/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> enumeration. Whether we are Including or Excluding the Listed Types.</param>
	/// <param name="childTypes">Type Array. Array of Types to Include or Exclude from Deep Saving.</param>
	/// <param name="innerList">Type <see cref="DeepSession"/>. Internal Loop Avoidance HashTable.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionPuestoTrabajo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		if (entity == null)
			return false;
						
		#region ForeignKeys

		// Save Source._IdAccionFormativaSource
		if (CanDeepSave(entity, "AccionFormativa|IdAccionFormativaSource", deepSaveType, innerList) && entity.IdAccionFormativaSource != null)
		{
			DataRepository.AccionFormativaProvider.Save(transactionManager, entity.IdAccionFormativaSource);
			entity.IdAccionFormativa = entity.IdAccionFormativaSource.IdAccionFormativa;
		}
		
		// Save Source._IdPuestoTrabajoSource
		if (CanDeepSave(entity, "PuestoTrabajo|IdPuestoTrabajoSource", deepSaveType, innerList) && entity.IdPuestoTrabajoSource != null)
		{
			DataRepository.PuestoTrabajoProvider.Save(transactionManager, entity.IdPuestoTrabajoSource);
			entity.IdPuestoTrabajo = entity.IdPuestoTrabajoSource.IdPuestoTrabajo;
		}
		#endregion 
		
		// Save the Entity
		if(!entity.IsDeleted)
			Save(transactionManager, entity);

        Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

        foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
        {
            pair.Key.DynamicInvoke((object[])pair.Value);
        }
	
		if(entity.IsDeleted)
			Save(transactionManager, entity);
			
		deepHandles = null;
		
		// Always true once the entity is not null; failures come back only as exceptions from the
		// saves.
		return true;
	}
	#endregion
	
}
}
