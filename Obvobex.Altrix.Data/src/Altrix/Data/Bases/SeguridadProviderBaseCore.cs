#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SeguridadProviderBase"/> implementation.It exposes predefined very common methods to access the database. 
	/// </summary>
	public class SeguridadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Seguridad, Obvobex.Altrix.Model.SeguridadKey>
	{	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="SeguridadProviderBase"/> class.
		///</summary>
		/// <param name="connectionString">Database connection string.</param>
		public SeguridadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
			
		#region Properties
		private string _connectionString = null;
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion		
			
		#region Delete Methods
	
		#region Delete - By Primary Key(s)

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the Obvobex::Altrix::Model::Seguridad object using the <see cref="Obvobex.Altrix.Model.SeguridadKey key"/>.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguridadKey key)
		{
			return Delete(transactionManager, key.TipoObjeto, key.IdObjeto, key.IdTarget);
		}
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the Obvobex::Altrix::Model::Seguridad object using the _tipoObjeto_idObjeto_idTarget.
		/// </remarks>
		/// <param name="_tipoObjeto">. Primary Key.</param>
		/// <param name="_idObjeto">. Primary Key.</param>
		/// <param name="_idTarget">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _tipoObjeto, long _idObjeto, long _idTarget)
		{
			return Delete(null, _tipoObjeto, _idObjeto, _idTarget);
		}
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the Obvobex::Altrix::Model::Seguridad object using the _tipoObjeto_idObjeto_idTarget.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoObjeto">. Primary Key.</param>
		/// <param name="_idObjeto">. Primary Key.</param>
		/// <param name="_idTarget">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _tipoObjeto, long _idObjeto, long _idTarget)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Seguridad_Delete");
			
			database.AddInParameter(commandWrapper, "@TipoObjeto", DbType.Int32, _tipoObjeto);
			database.AddInParameter(commandWrapper, "@IdObjeto", DbType.Int64, _idObjeto);
			database.AddInParameter(commandWrapper, "@IdTarget", DbType.Int64, _idTarget);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero rows affected means no row matched the three key values; this is reported as
			// false instead of an exception.
			if(results == 0)
			{
				return false;
			}		
			commandWrapper = null;	
			// Any nonzero count converts to true, so a delete touching several rows still reports
			// success.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion Delete Methods

		#region Get By Index Functions
		#region GetByTipoObjetoIdObjetoIdTarget

		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>Returns an instance of the <see cref="Seguridad"/> object.</returns>
		public override Obvobex.Altrix.Model.Seguridad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguridadKey key)
		{
			return GetByTipoObjetoIdObjetoIdTarget(transactionManager, key.TipoObjeto, key.IdObjeto, key.IdTarget);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_Seguridad index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoObjeto">. Primary Key.</param>
		/// <param name="_idObjeto">. Primary Key.</param>
		/// <param name="_idTarget">. Primary Key.</param>
		/// <returns>An instance of <see cref="Seguridad"/> class.</returns>
		public Obvobex.Altrix.Model.Seguridad GetByTipoObjetoIdObjetoIdTarget(TransactionManager transactionManager, System.Int32 _tipoObjeto, System.Int64 _idObjeto, System.Int64 _idTarget)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Seguridad_GetByTipoObjetoIdObjetoIdTarget");
			TList<Seguridad> rows = new TList<Seguridad>();
			database.AddInParameter(commandWrapper, "@TipoObjeto", DbType.Int32, _tipoObjeto);
			database.AddInParameter(commandWrapper, "@IdObjeto", DbType.Int64, _idObjeto);
			database.AddInParameter(commandWrapper, "@IdTarget", DbType.Int64, _idTarget);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoObjetoIdObjetoIdTarget", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoObjetoIdObjetoIdTarget", rows));
			}
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The three columns form the primary key, so more than one row means inconsistent data
			// and throws instead of picking one.
			if(rows.Count == 1)
			{
				return rows[0];
			}		
			else if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}		
		}
		
		#endregion
		
		#region _Seguridad_CheckCommandSecurity

		/// <summary>
		/// Checks whether a command is allowed for a target.
		/// </summary>
		/// <param name="idCommand"> A <c>System.String</c> instance.</param>
		/// <param name="idTarget"> A <c>System.String</c> instance.</param>
		/// <param name="allow"> A <c>System.Nullable`1[[System.Int32]]</c> instance.</param>
		public void CheckCommandSecurity(System.String idCommand, System.String idTarget, ref System.Nullable<System.Int32> allow)
		{
			CheckCommandSecurity(null, idCommand, idTarget, ref allow);
		}
		
		/// <summary>
		/// Checks whether a command is allowed for a target.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idCommand"> A <c>System.String</c> instance.</param>
		/// <param name="idTarget"> A <c>System.String</c> instance.</param>
		/// <param name="allow"> A <c>System.Nullable`1[[System.Int32]]</c> instance.</param>
		public void CheckCommandSecurity(TransactionManager transactionManager, System.String idCommand, System.String idTarget, ref System.Nullable<System.Int32> allow)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Seguridad_CheckCommandSecurity");
			database.AddInParameter(commandWrapper, "@IdCommand", DbType.String, idCommand);
			database.AddInParameter(commandWrapper, "@IdTarget", DbType.String, idTarget);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "CheckCommandSecurity", (IEntity)null));
			// The output parameter is added after OnDataRequesting, so handlers of that event see
			// only the two input parameters; the passed-in allow value is only its initial value.
			database.AddParameter(commandWrapper, "@Allow", DbType.Int32, 4, ParameterDirection.Output, true, 10, 0, string.Empty, DataRowVersion.Current, allow);
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "CheckCommandSecurity", (IEntity)null));
			// Overwrites the caller's allow with the output parameter after execution; a null
			// result from the procedure stays null rather than becoming zero.
			allow = Utility.GetParameterValue<Nullable<System.Int32>>(commandWrapper.Parameters["@Allow"]);
		}
		#endregion
		
		#region _Seguridad_GetByIdTarget

		/// <summary>
		/// Gets the rows of a target.
		/// </summary>
		/// <param name="idTarget"> A <c>System.Nullable`1[[System.Int64]]</c> instance.</param>
		public Obvobex.Altrix.Model.TList<Seguridad> GetByIdTarget(System.Nullable<System.Int64> idTarget)
		{
			return GetByIdTarget(null, idTarget);
		}
		
		/// <summary>
		/// Gets the rows of a target.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idTarget"> A <c>System.Nullable`1[[System.Int64]]</c> instance.</param>
		public Obvobex.Altrix.Model.TList<Seguridad> GetByIdTarget(TransactionManager transactionManager, System.Nullable<System.Int64> idTarget)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Seguridad_GetByIdTarget");
			database.AddInParameter(commandWrapper, "@IdTarget", DbType.Int64, idTarget);
			TList<Seguridad> rows = new TList<Seguridad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarget", rows));
			IDataReader reader = null;
			// Unlike the other readers here, the reader is opened outside the try, so a failure
			// while executing leaves nothing to close and skips OnDataRequested.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, rows);
			}
			finally
			{				
				if (reader != null) reader.Close();
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarget", rows));
			return rows;
		}
		#endregion
		
		#endregion
			
		#region Fill
		///<summary>
		/// Fills a list of <c>Seguridad</c> class.
		/// </summary>
		/// <param name="reader">The reader to read the records from.</param>
		/// <param name="rows">The records to fill the class with.</param>
		public static TList<Seguridad> Fill(IDataReader reader, TList<Seguridad> rows)
		{
			// Retrieve all the custom fields in the table
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Seguridad));
			
			// List change events are muted while loading so binding consumers get no notice per
			// added row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Seguridad c = new Seguridad();
				// Entity events stay suppressed while fields are set so loading is not seen as
				// user edits; AcceptChanges then marks the row unchanged.
				c.SuppressEntityEvents = true;
				c.TipoObjeto = (System.Int32)reader[0];
				// Original key values mirror the loaded key so a later Update can locate the row
				// even if the key is edited.
				c.OriginalTipoObjeto = c.TipoObjeto;
				c.IdObjeto = (System.Int64)reader[1];
				c.OriginalIdObjeto = c.IdObjeto;
				c.IdTarget = (System.Int64)reader[2];
				c.OriginalIdTarget = c.IdTarget;
				// Columns are read by position 0 to 6, so the procedures must return TipoObjeto,
				// IdObjeto, IdTarget, Token, Filtro, Orden, FiltroRegistro in that order.
				c.Token = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
				c.Filtro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.Orden = (System.Int32)reader[5];
				c.FiltroRegistro = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				// For every custom field set its value in the entity
				if (customFields != null)
				{
					foreach (LineaTabla column in customFields)
					{
						// Each custom field is looked up by name, so every one must be present in
						// the result set or GetOrdinal throws.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}				
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion

		#region RefreshEntity

		///<summary>
		/// Refreshes the <c>Seguridad</c> object from DataSource.
		/// </summary>
		/// <param name="reader">reader object.</param>
		/// <param name="entity"><c>Seguridad</c> instance.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Seguridad entity)
		{
			// With no row to read the entity is left untouched, with no error.
			if (!reader.Read())
				return;
			
			entity.TipoObjeto = (System.Int32)reader[0];
			// The original key is read by column name while the current key uses ordinal, so both
			// name and position must match.
			entity.OriginalTipoObjeto = (System.Int32)reader["TipoObjeto"];
			entity.IdObjeto = (System.Int64)reader[1];
			entity.OriginalIdObjeto = (System.Int64)reader["IdObjeto"];
			entity.IdTarget = (System.Int64)reader[2];
			entity.OriginalIdTarget = (System.Int64)reader["IdTarget"];
			entity.Token = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
			entity.Filtro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.Orden = (System.Int32)reader[5];
			entity.FiltroRegistro = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <c>Seguridad</c> object from DataSource.
		/// </summary>
		/// <param name="dataSet">dataSet object.</param>
		/// <param name="entity">Seguridad instance.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Seguridad entity)
		{
			// Only the first row of the first table is used; an empty set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.TipoObjeto = (System.Int32)dataRow["TipoObjeto"];
			entity.OriginalTipoObjeto = (System.Int32)dataRow["TipoObjeto"];
			entity.IdObjeto = (System.Int64)dataRow["IdObjeto"];
			entity.OriginalIdObjeto = (System.Int64)dataRow["IdObjeto"];
			entity.IdTarget = (System.Int64)dataRow["IdTarget"];
			entity.OriginalIdTarget = (System.Int64)dataRow["IdTarget"];
			entity.Token = Convert.IsDBNull(dataRow["Token"]) ? null : (System.Int32?)dataRow["Token"];
			entity.Filtro = Convert.IsDBNull(dataRow["Filtro"]) ? null : (System.String)dataRow["Filtro"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.FiltroRegistro = Convert.IsDBNull(dataRow["FiltroRegistro"]) ? null : (System.String)dataRow["FiltroRegistro"];
			entity.AcceptChanges();
		}
		#endregion

		
		#region DeepLoad methods
	
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of its child property collections and Guid.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Seguridad entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;

			// Load collections
			Dictionary<string, KeyValuePair<Delegate, object>> collectionLoadList = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// The collection list is always empty here, so this loop loads nothing.
			foreach (KeyValuePair<Delegate, object> pair in collectionLoadList.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			collectionLoadList = null;
		}
		
		#endregion
	#endregion
		
	#region DeepSave methods
	
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object from DataSource with criteria based of its child property collections and GUID.
		/// </summary>
		/// <returns>Returns a boolean indicating success of operation or not.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Seguridad entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return false;
			
			// Non-deleted entities are saved before their children, deleted ones only after, so
			// child rows are handled before the parent row disappears.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Save collections
			Dictionary<string, KeyValuePair<Delegate, object>> collectionSaveList = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			foreach (KeyValuePair<Delegate, object> pair in collectionSaveList.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			collectionSaveList = null;;

			#region Parent Properties

			if(entity.IsDeleted)
				Save(transactionManager, entity);
			#endregion Parent Properties
			
			return true;
		}
	
		#endregion
	#endregion

	#region CustomFind

		#region Find

		/// <summary>
		/// Gets a TList of rows from the DataSource that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query parameters.</param>
		/// <param name="orderBy">Order By clause.</param>
		/// <returns>Returns a typed collection of Seguridad objects.</returns>
		public override TList<Seguridad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// Null parameters mean an empty filter, giving every row in the order given.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters(); 
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Seguridad_Find_Dynamic", typeof(Obvobex.Altrix.Model.SeguridadColumn), sqlParams, orderBy );
	
			// Add InParams
			for ( int i=0; i<sqlParams.Count; i++ )
			{
				SqlFilterParameter p = sqlParams[i];
				// Each filter value is passed as a typed parameter, matching the names the command
				// wrapper built from sqlParams.
				database.AddInParameter ( commandWrapper, p.Name, p.DbType, p.GetValue() );
			}
				
			TList<Seguridad> rows = new TList<Seguridad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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

		#region GetAll

		/// <summary>
		///  This method wraps the 'Seguridad_Get_List' stored procedure. 
		///  Returns all rows.
		/// </summary>
		/// <returns>Returns a typed collection of Seguridad objects.</returns>
		public override TList<Seguridad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Seguridad_Get_List");
			
			IDataReader reader = null;
			TList<Seguridad> rows = new TList<Seguridad>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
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

		/// <summary>
		/// Bulk Insert all rows in the DataSource.
		/// </summary>
		/// <remarks>Performance optimization to use the .NET 2.0's <c>System.Data.SqlClient.SqlBulkCopy</c> class to perform bulk insert operations.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entities)
		{
			SqlBulkCopy bulkCopy;
			
			// A supplied but closed transaction manager falls back to a new connection, so that
			// copy runs outside the transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
	
				// CheckConstraints makes the server enforce table constraints during the bulk
				// copy, which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout is in seconds: 360 gives the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Seguridad";

			// Create the DataTable
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("TipoObjeto", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdObjeto", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdTarget", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Token", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Filtro", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FiltroRegistro", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Add the Column Mappings
			bulkCopy.ColumnMappings.Add("TipoObjeto", "TipoObjeto");
			bulkCopy.ColumnMappings.Add("IdObjeto", "IdObjeto");
			bulkCopy.ColumnMappings.Add("IdTarget", "IdTarget");
			bulkCopy.ColumnMappings.Add("Token", "Token");
			bulkCopy.ColumnMappings.Add("Filtro", "Filtro");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("FiltroRegistro", "FiltroRegistro");
			foreach(Seguridad entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, changed or deleted ones
				// are skipped silently.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["TipoObjeto"] = entity.TipoObjeto;
					row["IdObjeto"] = entity.IdObjeto;
					row["IdTarget"] = entity.IdTarget;
					// A missing Token must be written as DBNull, since a DataRow rejects a null
					// Nullable directly.
					row["Token"] = entity.Token.HasValue ? entity.Token : (object) DBNull.Value;
					row["Filtro"] = entity.Filtro;
					row["Orden"] = entity.Orden;
					row["FiltroRegistro"] = entity.FiltroRegistro;
					dataTable.Rows.Add(row);
				}
				
			}
			try
			{
				bulkCopy.WriteToServer(dataTable);			
			}
			finally
			{
				bulkCopy.Close();
			}
			// Should accept changes after the bulkCopy.write
			foreach(Seguridad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdObjeto = entity.IdObjeto;
					entity.OriginalIdTarget = entity.IdTarget;
					entity.OriginalTipoObjeto = entity.TipoObjeto;
					entity.AcceptChanges();
				}
				
			}

		}	
		#endregion

		#region Insert
		/// <summary>
		/// Inserts a Obvobex::Altrix::Model::Seguridad object into the data source using SQL.
		/// </summary>
		/// <param name="entity">The Obvobex::Altrix::Model::Seguridad object to insert into the datasource.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns whether the insert succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Seguridad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Seguridad_Insert");
			// OnDataRequesting fires before parameters are added, so handlers see an empty
			// parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@TipoObjeto", DbType.Int32, entity.TipoObjeto);
			database.AddInParameter(commandWrapper, "@IdObjeto", DbType.Int64, entity.IdObjeto);
			database.AddInParameter(commandWrapper, "@IdTarget", DbType.Int64, entity.IdTarget);
			database.AddInParameter(commandWrapper, "@Token", DbType.Int32, entity.Token.HasValue ? entity.Token : (object) System.DBNull.Value );
			database.AddInParameter(commandWrapper, "@Filtro", DbType.String, entity.Filtro);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@FiltroRegistro", DbType.String, entity.FiltroRegistro);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof (Obvobex.Altrix.Model.Seguridad));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					// Custom fields become parameters named "@" plus the field name, so the
					// procedure must declare a parameter of each.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}				
			} // End If
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// Set Original values
			entity.OriginalTipoObjeto = entity.TipoObjeto;
			entity.OriginalIdObjeto = entity.IdObjeto;
			entity.OriginalIdTarget = entity.IdTarget;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update

		/// <summary>
		/// Updates the Obvobex.Altrix.Model.Seguridad object in the datasource.
		/// </summary>
		/// <param name="entity">The Obvobex::Altrix::Model::Seguridad object to update in the datasource.</param>
		/// <remarks>	
		/// Primary Key(s) are TipoObjeto,IdObjeto,IdTarget
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a flag indicating success.</returns>				
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Seguridad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Seguridad_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@TipoObjeto", DbType.Int32, entity.TipoObjeto);
			// Both current and original key values are sent, letting the procedure find the row by
			// its old key while writing a new one.
			database.AddInParameter(commandWrapper, "@OriginalTipoObjeto", DbType.Int32, entity.OriginalTipoObjeto);
			database.AddInParameter(commandWrapper, "@IdObjeto", DbType.Int64, entity.IdObjeto);
			database.AddInParameter(commandWrapper, "@OriginalIdObjeto", DbType.Int64, entity.OriginalIdObjeto);
			database.AddInParameter(commandWrapper, "@IdTarget", DbType.Int64, entity.IdTarget);
			database.AddInParameter(commandWrapper, "@OriginalIdTarget", DbType.Int64, entity.OriginalIdTarget);
			database.AddInParameter(commandWrapper, "@Token", DbType.Int32, entity.Token.HasValue ? entity.Token : (object) System.DBNull.Value );
			database.AddInParameter(commandWrapper, "@Filtro", DbType.String, entity.Filtro);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@FiltroRegistro", DbType.String, entity.FiltroRegistro);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof (Obvobex.Altrix.Model.Seguridad));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}				
			} // End If
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// Set Original values
			entity.OriginalTipoObjeto = entity.TipoObjeto;
			entity.OriginalIdObjeto = entity.IdObjeto;
			entity.OriginalIdTarget = entity.IdTarget;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Zero rows affected converts to false, for example when the original key no longer
			// exists.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
		
	
    } // end class
} // end namespace
