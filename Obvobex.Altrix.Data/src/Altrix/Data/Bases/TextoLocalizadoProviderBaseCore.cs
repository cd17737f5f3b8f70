#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TextoLocalizadoProviderBase"/> implementation.
	/// It exposes predefined Transactional Parameters Methods - GetAll,GetByIdIdioma,Get,GetByIdSysObjectIdIdioma,GetByIdSysObjectIdIdiomaCampo,GetByIdSysKeyCampoIdIdioma,Find,Insert,Update,Fill and provides a basis for the actual methods implemented
	/// in the <see cref="TextoLocalizadoProvider"/> class.
	///</summary>
	public class TextoLocalizadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TextoLocalizado, Obvobex.Altrix.Model.TextoLocalizadoKey>
	{		
		#region Private variable to hold Entity specific connectionString
		/// <summary>
		/// The connection string is read on every call, so setting it affects only calls made
		/// afterwards.
		/// </summary>
		private string _connectionString;
		public TextoLocalizadoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			set{ _connectionString = value;}
			get{ return _connectionString;}
		}
		#endregion
		
		#region Get Methods
		
		///<summary>
		/// Returns all rows from the TextoLocalizado table that match the criteria 'All Rows'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A typed collection of <see cref="TextoLocalizado"/> objects.</returns>
		public override TList<TextoLocalizado> GetAll(TransactionManager transactionManager)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_Get_List");
			
			IDataReader reader = null;
			TList<TextoLocalizado> rows = new TList<TextoLocalizado>();
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
				// With no transaction manager the command runs on a connection opened from this
				// provider's connection string. Otherwise it joins the manager's transaction.
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				// Fill appends to the list passed in, so rows is empty before and holds exactly
				// the returned rows after.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{

				// The reader is closed even when Fill or an event handler throws.
				if (reader != null)
					reader.Close();
					
				dbCommand = null;
			}
			
			return rows;
		}
		

		#endregion
		
		#region Delete Methods

        ///<summary>
		/// Deletes a row from the TextoLocalizado table.
		/// </summary>
		/// <param name="key">A <see cref="TextoLocalizadoKey"/> Class that contains the current primary key values.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TextoLocalizadoKey key)
		{
			// The composite key is passed in the order IdSysKey, Campo, IdIdioma, matching the
			// procedure's parameters.
			return Delete(transactionManager, key.IdSysKey, key.Campo, key.IdIdioma);
		}
		
		
		/// <summary>
		///	Deletes a row from the TextoLocalizado table.
		/// </summary>
		/// <param name="_idSysKey"></param>
		/// <param name="_campo"></param>
		/// <param name="_idIdioma"></param>
		public bool Delete(System.String _idSysKey, System.String _campo, System.String _idIdioma)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idSysKey, _campo, _idIdioma);
		}
		
		/// <summary>
		///	Deletes a row from the TextoLocalizado table.
		/// </summary>
		/// <param name="_idSysKey"></param>
		/// <param name="_campo"></param>
		/// <param name="_idIdioma"></param>
		public bool Delete(TransactionManager transactionManager, System.String _idSysKey, System.String _campo, System.String _idIdioma)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_Delete");
			
			// The three key parts together identify one row. IdSysObject plays no part in deletes.
			database.AddInParameter(dbCommand, "@IdSysKey", DbType.String, _idSysKey);
			database.AddInParameter(dbCommand, "@Campo", DbType.String, _campo);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, _idIdioma);
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// Zero affected rows reports false, any other count reports true.
			if (results == 0) { return false; }
			
			dbCommand = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		
		#region Custom Methods
			
		///<summary>
		///	 This method wrap the '_TextoLocalizado_GetByIdIdioma' stored procedure. 
		/// </summary>
		/// <param name="_idIdioma"> A <c>System.String</c> instance.</param>
		/// <remarks></remarks>
		public TList<TextoLocalizado> GetByIdIdioma(System.String _idIdioma)
		{
			// The overload without a transaction passes null, so the query runs on its own
			// connection.
			return GetByIdIdioma(null, _idIdioma);
		}
		
		///<summary>
		///	 This method wrap the '_TextoLocalizado_GetByIdIdioma' stored procedure. 
		/// </summary>
		/// <param name="_idIdioma"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		public TList<TextoLocalizado> GetByIdIdioma(TransactionManager transactionManager,  System.String _idIdioma)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create The Command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_GetByIdIdioma");
			
			TList<TextoLocalizado> rows = new TList<TextoLocalizado>();
			// Rows are selected by language alone and may come from any object or field.
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, _idIdioma);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdIdioma", rows));
            
			IDataReader reader = null;
			try
			{
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdIdioma", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				
				dbCommand = null;
			}
			
			return rows;
		}
		
		///<summary>
		///	 Gets a row from the TextoLocalizado table by its primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TextoLocalizadoKey"/> Class that contains the primary key values.</param>
		/// <remarks></remarks>
		public override TextoLocalizado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TextoLocalizadoKey key)
		{
			// The primary key lookup goes through the unique-index query, so a missing key returns
			// null instead of throwing.
			return GetByIdSysKeyCampoIdIdioma(transactionManager, key.IdSysKey, key.Campo, key.IdIdioma);
		}
		
		///<summary>
		///	 This method wrap the '_TextoLocalizado_GetByIdSysObjectIdIdioma' stored procedure. 
		/// </summary>
		/// <param name="_idSysObject"> A <c>System.Int64</c> instance.</param>
		/// <param name="_idIdioma"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		public TList<TextoLocalizado> GetByIdSysObjectIdIdioma(TransactionManager transactionManager,  System.Int64 _idSysObject, System.String _idIdioma)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create The Command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_GetByIdSysObjectIdIdioma");
			
			TList<TextoLocalizado> rows = new TList<TextoLocalizado>();
			// The object id is sent as Int64 and the language as a string, and every matching
			// field is returned.
			database.AddInParameter(dbCommand, "@IdSysObject", DbType.Int64, _idSysObject);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, _idIdioma);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysObjectIdIdioma", rows));
            
			IDataReader reader = null;
			try
			{
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysObjectIdIdioma", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				
				dbCommand = null;
			}
			
			return rows;
		}
		
		///<summary>
		///	 This method wrap the '_TextoLocalizado_GetByIdSysObjectIdIdiomaCampo' stored procedure. 
		/// </summary>
		/// <param name="_idSysObject"> A <c>System.Int64</c> instance.</param>
		/// <param name="_idIdioma"> A <c>System.String</c> instance.</param>
		/// <param name="_campo"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		public TList<TextoLocalizado> GetByIdSysObjectIdIdiomaCampo(TransactionManager transactionManager,  System.Int64 _idSysObject, System.String _idIdioma, System.String _campo)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create The Command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_GetByIdSysObjectIdIdiomaCampo");
			
			TList<TextoLocalizado> rows = new TList<TextoLocalizado>();
			database.AddInParameter(dbCommand, "@IdSysObject", DbType.Int64, _idSysObject);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, _idIdioma);
			// Adding the field narrows the result, but it is still returned as a list.
			database.AddInParameter(dbCommand, "@Campo", DbType.String, _campo);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysObjectIdIdiomaCampo", rows));
            
			IDataReader reader = null;
			try
			{
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysObjectIdIdiomaCampo", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				
				dbCommand = null;
			}
			
			return rows;
		}
		
		///<summary>
		///	 This method wrap the '_TextoLocalizado_GetByIdSysKeyCampoIdIdioma' stored procedure. 
		///	Gets a row from the the table using the <c>UNIQUE</c> INDEX.
		/// </summary>
		/// <param name="_idSysKey"> A <c>System.String</c> instance.</param>
		/// <param name="_campo"> A <c>System.String</c> instance.</param>
		/// <param name="_idIdioma"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		public TextoLocalizado GetByIdSysKeyCampoIdIdioma(TransactionManager transactionManager,  System.String _idSysKey, System.String _campo, System.String _idIdioma)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create The Command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_GetByIdSysKeyCampoIdIdioma");
			
			TList<TextoLocalizado> rows = new TList<TextoLocalizado>();
			database.AddInParameter(dbCommand, "@IdSysKey", DbType.String, _idSysKey);
			database.AddInParameter(dbCommand, "@Campo", DbType.String, _campo);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, _idIdioma);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysKeyCampoIdIdioma", rows));
			
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysKeyCampoIdIdioma", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				
				dbCommand = null;
			}
			
			// The key lookup expects at most one row: one row is returned, none gives null, and
			// more than one throws a DataException rather than picking a row.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
				
		}
		
		#endregion "Custom Methods"
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the IList With a SqlDataReader.
		/// </summary>
		/// <param name="reader">The datareader to read from.</param>
		/// <param name="rows">The resultset that is filled with data.</param>
		public static TList<TextoLocalizado> Fill(IDataReader reader, TList<TextoLocalizado> rows)
		{
			// Get the Custom Fields for this Entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TextoLocalizado));
			// List change notifications are switched off while rows are added, so bound listeners
			// see one reset instead of one event per row. They are switched back on after the
			// loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
                TextoLocalizado c = new TextoLocalizado();
				// Entity events are suppressed while fields are assigned. AcceptChanges then marks
				// the freshly read entity as unchanged, so loading never counts as an edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 IdSysObject, 1 Campo, 2 IdIdioma, 3 Texto, 4
				// IdSysKey. Every procedure fed to Fill must return them in this order. Texto is
				// the only one checked for DBNull, so a null in any other column fails the cast.
				c.IdSysObject = (System.Int64)reader[0];
				c.Campo = (System.String)reader[1];
				// The Original* copies record the key as it was loaded. Update sends them as
				// @Original* so the row can still be found after Campo, IdIdioma or IdSysKey has
				// changed.
				c.OriginalCampo = c.Campo;
				c.IdIdioma = (System.String)reader[2];
				c.OriginalIdIdioma = c.IdIdioma;
				c.Texto = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.IdSysKey = (System.String)reader[4];
				c.OriginalIdSysKey = c.IdSysKey;
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, so each one must be present
						// in the result set or GetOrdinal throws.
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
		
		/// <summary>
		/// Refreshes the <see cref="TextoLocalizado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TextoLocalizado"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TextoLocalizado entity)
		{
			// With no row to read, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdSysObject = (System.Int64)reader[0];
			entity.Campo = (System.String)reader[1];
			// The Original* values are read by name here but by position in Fill, so the column
			// names and positions must agree.
			entity.OriginalCampo = (System.String)reader["Campo"];
			entity.IdIdioma = (System.String)reader[2];
			entity.OriginalIdIdioma = (System.String)reader["IdIdioma"];
			entity.Texto = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdSysKey = (System.String)reader[4];
			entity.OriginalIdSysKey = (System.String)reader["IdSysKey"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TextoLocalizado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TextoLocalizado"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TextoLocalizado entity)
		{
			// This assumes the DataSet holds at least one table with at least one row, and only
			// the first row is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.Campo = (System.String)dataRow["Campo"];
			entity.OriginalCampo = (System.String)dataRow["Campo"];
			entity.IdIdioma = (System.String)dataRow["IdIdioma"];
			entity.OriginalIdIdioma = (System.String)dataRow["IdIdioma"];
			entity.Texto = Convert.IsDBNull(dataRow["Texto"]) ? null : (System.String)dataRow["Texto"];
			entity.IdSysKey = (System.String)dataRow["IdSysKey"];
			entity.OriginalIdSysKey = (System.String)dataRow["IdSysKey"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> instance.</param>
		/// <param name="deep">Boolean. true to deep load the child property collections; otherwise false.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> instance</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TextoLocalizado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region IdIdiomaSource
			
			// The language is fetched only when it is not already attached, so a Source set by the
			// caller is kept as is.
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) 
				&& entity.IdIdiomaSource == null)
			{
				Obvobex.Altrix.Model.Idiomas tmpEntity = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				entity.IdIdiomaSource = tmpEntity;
				
				if (deep && entity.IdIdiomaSource != null)
				{
					// SkipChildren stays true only for the nested load, so the language's own
					// child collections are not walked. It is reset afterwards for the rest of the
					// session.
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
						
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		
		
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// Returns rows from the TextoLocalizado table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>A typed collection of <see cref="TextoLocalizado"/> objects.</returns>
		public override TList<TextoLocalizado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, which returns every row in the
			// order given by orderBy.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filter and orderBy, and each filter parameter is then
			// bound by its own name, type and value.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_Find_Dynamic", typeof(TextoLocalizadoColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<TextoLocalizado> rows = new TList<TextoLocalizado>();
			IDataReader reader;
			
			// Parameters are added in filter order and must match the names the built command
			// refers to.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			reader = null;
			try
			{
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				
				dbCommand = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk Inserts a list of <see cref="Obvobex.Altrix.Model.TextoLocalizado"/>instances.
		/// </summary>
		/// <param name="entities"></param>
		/// <param name="transactionManager"></param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> entities)
		{
			#region init
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			#endregion
			// An open transaction makes the bulk copy share its connection and transaction, so the
			// rows commit or roll back with it. Otherwise the copy opens its own connection from
			// the connection string. CheckConstraints makes the server enforce table constraints
			// during the load.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection; 
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction; 
				
				// perform the bulk copy on the transaction.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans );
			}
			else
			{ 
				#region Non-Transactioned

				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
				
				#endregion
			}
			
			// Timeout is in seconds: 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is fixed to the TextoLocalizado table, and the mappings below pair
			// same-named columns one to one.
			bulkCopy.DestinationTableName = "TextoLocalizado";
			
			#region Create DataTable Columns
	
			System.Data.DataTable dataTable = new System.Data.DataTable();

			System.Data.DataColumn IdSysObject = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			IdSysObject.AllowDBNull = false;
			
			System.Data.DataColumn Campo = dataTable.Columns.Add("Campo", typeof(System.String));
			Campo.AllowDBNull = false;
			
			System.Data.DataColumn IdIdioma = dataTable.Columns.Add("IdIdioma", typeof(System.String));
			IdIdioma.AllowDBNull = false;
			
			System.Data.DataColumn Texto = dataTable.Columns.Add("Texto", typeof(System.String));
			Texto.AllowDBNull = true;
			
			System.Data.DataColumn IdSysKey = dataTable.Columns.Add("IdSysKey", typeof(System.String));
			IdSysKey.AllowDBNull = false;
			
			#endregion
			
			#region Create Column Mappings
	
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			bulkCopy.ColumnMappings.Add("Campo", "Campo");
			bulkCopy.ColumnMappings.Add("IdIdioma", "IdIdioma");
			bulkCopy.ColumnMappings.Add("Texto", "Texto");
			bulkCopy.ColumnMappings.Add("IdSysKey", "IdSysKey");
			
			#endregion
			
			
			#region Fill DataRows
			
			foreach (TextoLocalizado entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entries in the list are skipped, never updated.
				if (entity.EntityState == EntityState.Added)
				{				
					// Create new Row
					System.Data.DataRow row = dataTable.NewRow();
					
					row["IdSysObject"] = entity.IdSysObject;
					row["Campo"] = entity.Campo;
					row["IdIdioma"] = entity.IdIdioma;
					row["Texto"] = entity.Texto;
					row["IdSysKey"] = entity.IdSysKey;
					
				
					// Add Row
					dataTable.Rows.Add(row);
				}
			}
			
			#endregion

			// All queued rows go to the server in a single write. An empty list still issues the
			// call with zero rows.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#region AcceptChanges
            // States are reset only after WriteToServer returns, so if the copy throws the
            // entities stay Added and can be retried.
            foreach (TextoLocalizado entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{				
					// reset entity's state
					entity.OriginalCampo = entity.Campo;
					entity.OriginalIdIdioma = entity.IdIdioma;
					entity.OriginalIdSysKey = entity.IdSysKey;
					entity.AcceptChanges();
				}
			}
			#endregion
        }
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TextoLocalizado"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TextoLocalizado"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TextoLocalizado entity)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_Insert");
			
			// Unlike the read methods, the requesting event fires before any parameter is added,
			// so handlers see a command without parameters.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			database.AddInParameter(dbCommand, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(dbCommand, "@Campo", DbType.String, entity.Campo);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(dbCommand, "@Texto", DbType.String, entity.Texto);
			database.AddInParameter(dbCommand, "@IdSysKey", DbType.String, entity.IdSysKey);
			
			// Get the Custom Fields for this Entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TextoLocalizado));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes an extra input named "@" plus its Campo, typed
					// from its IdCampoSource. The stored procedure must declare a parameter for
					// every such field.
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After insert, the current key becomes the original key, so a later Update looks the
			// row up by the key it was inserted with.
			entity.OriginalIdSysKey = entity.IdSysKey;
			entity.OriginalCampo = entity.Campo;
			entity.OriginalIdIdioma = entity.IdIdioma;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// The result is true when at least one row was reported affected and false when none
			// was.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="TextoLocalizado"/> object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TextoLocalizado"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TextoLocalizado entity)
		{
			// Create a connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TextoLocalizado_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			database.AddInParameter(dbCommand, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(dbCommand, "@Campo", DbType.String, entity.Campo);
			// Each key column is sent twice: the new value to write and the original value used to
			// find the existing row. This lets an update change part of the composite key.
			database.AddInParameter(dbCommand, "@OriginalCampo", DbType.String, entity.OriginalCampo);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(dbCommand, "@OriginalIdIdioma", DbType.String, entity.OriginalIdIdioma);
			database.AddInParameter(dbCommand, "@Texto", DbType.String, entity.Texto);
			database.AddInParameter(dbCommand, "@IdSysKey", DbType.String, entity.IdSysKey);
			database.AddInParameter(dbCommand, "@OriginalIdSysKey", DbType.String, entity.OriginalIdSysKey);
			
			// Get the Custom Fields for this Entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TextoLocalizado));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After the update the current key becomes the original key, so the next update
			// targets the row as it now stands.
			entity.OriginalCampo = entity.Campo;
			entity.OriginalIdIdioma = entity.IdIdioma;
			entity.OriginalIdSysKey = entity.IdSysKey;
			
			// Here the requested event fires before AcceptChanges, so handlers still see the
			// entity in its changed state. Insert does this the other way round.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TextoLocalizado object with criteria based of the child 
		/// property collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TextoLocalizado"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> instance</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TextoLocalizado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region IdIdiomaSource

			// The language is saved first and its IdIdioma copied back, so the text row is written
			// with the key of the saved language.
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) 
				&& entity.IdIdiomaSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			
			// Save Root Entity through Provider, if it was deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			
			return true;
		}
		
		#endregion
	} // end class
	
	#region TextoLocalizadoFilterBuilder
	
	/// <summary>
	/// The builders only pass ignoreCase and useAnd on to the base, typed to TextoLocalizadoColumn.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TextoLocalizadoFilterBuilder : SqlFilterBuilder<TextoLocalizadoColumn>
	{
		#region Constructors

        public TextoLocalizadoFilterBuilder() : base()
        { }
		
		public TextoLocalizadoFilterBuilder(bool ignoreCase) :base(ignoreCase)
		{}
		public TextoLocalizadoFilterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd)
		{}
		
		#endregion
	}
	
	#endregion
	
	#region TextoLocalizadoParameterBuilder
	
	/// <summary>
	/// This builder produces parameterized filters over the same columns for use with Find.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TextoLocalizadoParameterBuilder : ParameterizedSqlFilterBuilder<TextoLocalizadoColumn>
	{
		#region Constructors

        public TextoLocalizadoParameterBuilder() : base()
        { }
        
		public TextoLocalizadoParameterBuilder(bool ignoreCase) :base(ignoreCase)
		{}
		public TextoLocalizadoParameterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd)
		{}
		
		#endregion
	}
	#endregion
}
