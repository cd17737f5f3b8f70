using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TasaInteresDiarioProviderBase"/> implementation.
	/// </summary>
	public class TasaInteresDiarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TasaInteresDiario, Obvobex.Altrix.Model.TasaInteresDiarioKey>
	{
		#region Constructors

		private string _connectionString;

		/// <summary>
		/// Creates a new <see cref="TasaInteresDiarioProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the datasource.</param>
		public TasaInteresDiarioProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <remarks>
		///		Returns a typed collection of Obvobex.Altrix.Model.TasaInteresDiario objects.
		/// </remarks>
		/// <remarks>
		///		This methods executes the TasaInteresDiario_Get_List stored procedure in the datasource.
		///	</remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> GetAll(TransactionManager transactionManager)
		{
			#region Validation
			
			#endregion Validation
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TasaInteresDiario_Get_List");
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario>();
			
			try
			{
				
				// Listeners see the command before it runs and can inspect or change it.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
				
				// With a transaction manager the command joins its transaction; otherwise it runs
				// on its own connection from the database object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				// The reader is null if execution threw, so it is closed only when it was opened.
				if (reader != null)
				{
					reader.Close();
				}
				
				dbCommand = null;
			}	
			
			return rows;		
		}
		
		#endregion
		
		#region Delete Methods

		#region Delete - Delete by primary key

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TasaInteresDiarioKey key)
		{
			// The key object is reduced to its single long identifier.
			return Delete(transactionManager, key.IdTasaInteresDiario);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idTasaInteresDiario)
		{
			return Delete(null, _idTasaInteresDiario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idTasaInteresDiario)
		{
			#region Validation
			
			#endregion Validation
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TasaInteresDiario_Delete");
			database.AddInParameter(dbCommand, "@IdTasaInteresDiario", DbType.Int64, _idTasaInteresDiario);
						
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// A zero row count means no row matched the identifier, so the method returns false.
			if (results == 0)
			{
				// No records deleted.
				return false;
			}
			dbCommand = null;
	
			// Any nonzero affected-row count is reported as true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete - Delete by primary key 

		#endregion

		#region Get By Foreign Key Functions
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource using the supplied index key.
		/// </summary>
		/// <remarks>
		///		Returns an instance of the <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> class.
		/// </remarks>
		public override Obvobex.Altrix.Model.TasaInteresDiario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TasaInteresDiarioKey key)
		{
			return GetByIdTasaInteresDiario(transactionManager, key.IdTasaInteresDiario );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied <see cref="TransactionManager"/> object.
		/// </summary>
		/// <returns>A <see cref="TasaInteresDiario"/> object.</returns>
		public Obvobex.Altrix.Model.TasaInteresDiario GetByIdTasaInteresDiario(TransactionManager transactionManager, long _idTasaInteresDiario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TasaInteresDiario_GetByIdTasaInteresDiario");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario>();
			
			database.AddInParameter(dbCommand, "@IdTasaInteresDiario", DbType.Int64, _idTasaInteresDiario);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTasaInteresDiario", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTasaInteresDiario", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				dbCommand = null;
			}	
			
			// The lookup is by primary key, so more than one row means the data breaks uniqueness
			// and is reported as an error; zero rows returns null.
			if (rows.Count == 1)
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
		
		#region Fill Functions

		/// <summary>
		/// 	Fills a <see cref="TList{TasaInteresDiario}"/>i with the values from the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that is ready to be read.</param>
		/// <param name="rows">The collection to be filled.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> rows)
		{			
			// The custom field list is read once per fill, not once per row; a null result means
			// there are no extra columns to read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TasaInteresDiario));
			
			// List-change events are turned off for the whole loop so that consumers are not
			// notified once per added row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TasaInteresDiario c = new Obvobex.Altrix.Model.TasaInteresDiario();
				// Entity events stay off while the properties are set, so loading does not raise
				// change notifications for each field.
				c.SuppressEntityEvents = true;
				// Column enum values are 1-based while reader ordinals are 0-based, so each lookup
				// subtracts one; the enum order must match the procedure's column order. For
				// example, the first enum value maps to ordinal 0.
				c.IdTasaInteresDiario = (long)reader[((int)TasaInteresDiarioColumn.IdTasaInteresDiario - 1)];
				// The original key is captured so a later Update can find the row by its loaded
				// key, even if the key is changed in between.
				c.OriginalIdTasaInteresDiario = c.IdTasaInteresDiario;
				c.Fecha = (System.DateTime)reader[((int)TasaInteresDiarioColumn.Fecha - 1)];
				// Rate columns are nullable, so DBNull becomes a null decimal rather than failing
				// the cast.
				c.Eonia = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Eonia - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Eonia - 1)];
				c.Euribor1m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor1m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor1m - 1)];
				c.Euribor3m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor3m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor3m - 1)];
				c.Euribor6m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor6m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor6m - 1)];
				c.Euribor12m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor12m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor12m - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are read by column name, not ordinal, so the result set
						// must contain a column named after each field, or GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// Rows are marked unchanged so that freshly loaded data does not count as pending
				// edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// Events are turned back on only after a normal exit; if a read or cast throws, the
			// list keeps them off.
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		#endregion
		
		#region RefreshEntity methods

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object from the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that is ready to be read.</param>
		/// <param name="entity">the <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TasaInteresDiario entity)
		{
			// If the reader has no row, the entity is left unchanged.
			if (!reader.Read())
				return; 
			
			entity.IdTasaInteresDiario = (long)reader[((int)TasaInteresDiarioColumn.IdTasaInteresDiario - 1)];
			// Here the original key is read by column name rather than ordinal, but from the same
			// column as the key above.
			entity.OriginalIdTasaInteresDiario = (long)reader["IdTasaInteresDiario"];
			entity.Fecha = (System.DateTime)reader[((int)TasaInteresDiarioColumn.Fecha - 1)];
			entity.Eonia = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Eonia - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Eonia - 1)];
			entity.Euribor1m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor1m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor1m - 1)];
			entity.Euribor3m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor3m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor3m - 1)];
			entity.Euribor6m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor6m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor6m - 1)];
			entity.Euribor12m = (reader.IsDBNull(((int)TasaInteresDiarioColumn.Euribor12m - 1)))?null:(System.Nullable<decimal>)reader[((int)TasaInteresDiarioColumn.Euribor12m - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object from the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">the <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TasaInteresDiario entity)
		{
			// Only the first row of the first table is used; an empty table makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdTasaInteresDiario = (long)dataRow["IdTasaInteresDiario"];
			entity.OriginalIdTasaInteresDiario = (long)dataRow["IdTasaInteresDiario"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.Eonia = Convert.IsDBNull(dataRow["Eonia"]) ? null : (System.Nullable<decimal>)dataRow["Eonia"];
			entity.Euribor1m = Convert.IsDBNull(dataRow["Euribor1m"]) ? null : (System.Nullable<decimal>)dataRow["Euribor1m"];
			entity.Euribor3m = Convert.IsDBNull(dataRow["Euribor3m"]) ? null : (System.Nullable<decimal>)dataRow["Euribor3m"];
			entity.Euribor6m = Convert.IsDBNull(dataRow["Euribor6m"]) ? null : (System.Nullable<decimal>)dataRow["Euribor6m"];
			entity.Euribor12m = Convert.IsDBNull(dataRow["Euribor12m"]) ? null : (System.Nullable<decimal>)dataRow["Euribor12m"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object to load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TasaInteresDiario entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;

			#region ListLoad Fields
			
			// This entity type has no child collections, so no deep-load handlers are registered
			// and the loop below has nothing to run.
			Dictionary<string, KeyValuePair<System.Delegate, Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(KeyValuePair<System.Delegate, Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			
			#endregion 
		}
		#endregion
		
		#region Find Methods
		
		#region Find - by WhereParameter
		/// <summary>
		/// 	Find rows in the datasource based on a parameter that creats a SQL WHERE clause statement.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> to be used in the <b>WHERE</b> clause .</param>
		/// <param name="orderBy">
		/// 	A string specifying which columns to use in the <c>ORDER BY</c> or <c>SORT</c> statement
		/// 	and the order e.g. <code>string orderBy = Columns.FirstName + " ASC, " + Columns.LastName + " DESC";</code>
		/// </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;TasaInteresDiario&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myParams = null;
			
			// A null filter becomes an empty collection, so the dynamic query runs with no WHERE
			// conditions.
			if (parameters == null)
			{
				myParams = new SqlFilterParameterCollection();
			}
			else
			{
				myParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The parameter collection and orderBy go into building the command; parameter values
			// are then bound by name below.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TasaInteresDiario_Find_Dynamic", typeof(TasaInteresDiarioColumn), myParams, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario>();

			// Each filter parameter is bound by its own name and DbType, so the names must match
			// the placeholders the command builder produced.
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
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
				if (reader != null)
				{
					reader.Close();
				}
				
				dbCommand = null;
			}	
			
			return rows;			
		}
		#endregion	
		#endregion
		
		#region Custom Methods
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TasaInteresDiario> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the bulk copy must reuse that transaction's connection
			// and transaction; otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen) 
			{				
				SqlConnection data = transactionManager.TransactionObject.Connection as SqlConnection;
				
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce the table's constraints during the
				// copy.
				bulkCopy = new SqlBulkCopy (data, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
    		// The timeout is in seconds, so 360 allows six minutes before the copy is aborted.
    		bulkCopy.BulkCopyTimeout = 360; 
			bulkCopy.DestinationTableName = "TasaInteresDiario";
			
			DataTable schemaTable = new DataTable();
			// The DataTable columns mirror the destination table, and AllowDBNull matches the
			// nullability used by Fill: the key and date are required, the rates are optional.
			DataColumn idTasaInteresDiarioColumn = schemaTable.Columns.Add("IdTasaInteresDiario", typeof(System.Int64));
			idTasaInteresDiarioColumn.AllowDBNull = false;
			DataColumn fechaColumn = schemaTable.Columns.Add("Fecha", typeof(System.DateTime));
			fechaColumn.AllowDBNull = false;
			DataColumn eoniaColumn = schemaTable.Columns.Add("Eonia", typeof(System.Decimal));
			eoniaColumn.AllowDBNull = true;
			DataColumn euribor1mColumn = schemaTable.Columns.Add("Euribor1m", typeof(System.Decimal));
			euribor1mColumn.AllowDBNull = true;
			DataColumn euribor3mColumn = schemaTable.Columns.Add("Euribor3m", typeof(System.Decimal));
			euribor3mColumn.AllowDBNull = true;
			DataColumn euribor6mColumn = schemaTable.Columns.Add("Euribor6m", typeof(System.Decimal));
			euribor6mColumn.AllowDBNull = true;
			DataColumn euribor12mColumn = schemaTable.Columns.Add("Euribor12m", typeof(System.Decimal));
			euribor12mColumn.AllowDBNull = true;

			
			// Mappings are by name, so the copy does not depend on the column order in the
			// destination table.
			bulkCopy.ColumnMappings.Add("IdTasaInteresDiario", "IdTasaInteresDiario");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("Eonia", "Eonia");
			bulkCopy.ColumnMappings.Add("Euribor1m", "Euribor1m");
			bulkCopy.ColumnMappings.Add("Euribor3m", "Euribor3m");
			bulkCopy.ColumnMappings.Add("Euribor6m", "Euribor6m");
			bulkCopy.ColumnMappings.Add("Euribor12m", "Euribor12m");

			
			foreach(Obvobex.Altrix.Model.TasaInteresDiario entity in entities)
			{
				// Only newly added entities are copied; entities that are unchanged, modified or
				// deleted are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = schemaTable.NewRow();
					row["IdTasaInteresDiario"] = entity.IdTasaInteresDiario;
					row["Fecha"] = entity.Fecha;
					// Null rates are written as DBNull so the DataRow accepts them.
					row["Eonia"] = entity.Eonia.HasValue ? entity.Eonia : (object)System.DBNull.Value;
					row["Euribor1m"] = entity.Euribor1m.HasValue ? entity.Euribor1m : (object)System.DBNull.Value;
					row["Euribor3m"] = entity.Euribor3m.HasValue ? entity.Euribor3m : (object)System.DBNull.Value;
					row["Euribor6m"] = entity.Euribor6m.HasValue ? entity.Euribor6m : (object)System.DBNull.Value;
					row["Euribor12m"] = entity.Euribor12m.HasValue ? entity.Euribor12m : (object)System.DBNull.Value;
					schemaTable.Rows.Add(row);
				}
			}
			
			// All rows are sent in one call; if it throws, no entity below is marked as accepted.
			try
			{
				bulkCopy.WriteToServer((DataTable)schemaTable); 
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities become unchanged only after a successful write, so a failed load leaves
			// them still marked as added.
			foreach(Obvobex.Altrix.Model.TasaInteresDiario entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTasaInteresDiario = entity.IdTasaInteresDiario;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TasaInteresDiario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TasaInteresDiario_Insert");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Parameter names must match the stored procedure's parameter names.
			database.AddInParameter(dbCommand, "@IdTasaInteresDiario", DbType.Int64, entity.IdTasaInteresDiario);
			database.AddInParameter(dbCommand, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(dbCommand, "@Eonia", DbType.Decimal, entity.Eonia.HasValue ? (object)entity.Eonia : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor1m", DbType.Decimal, entity.Euribor1m.HasValue ? (object)entity.Euribor1m : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor3m", DbType.Decimal, entity.Euribor3m.HasValue ? (object)entity.Euribor3m : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor6m", DbType.Decimal, entity.Euribor6m.HasValue ? (object)entity.Euribor6m : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor12m", DbType.Decimal, entity.Euribor12m.HasValue ? (object)entity.Euribor12m : System.DBNull.Value);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TasaInteresDiario));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is sent as an extra parameter named after the field, with
					// its type derived from the field's source id.
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After insert, the current key becomes the original key so that later updates match
			// this row.
			entity.OriginalIdTasaInteresDiario = entity.IdTasaInteresDiario;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Any nonzero affected-row count is reported as true; zero is reported as false.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object to update.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TasaInteresDiario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TasaInteresDiario_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdTasaInteresDiario", DbType.Int64, entity.IdTasaInteresDiario);
			// The original key lets the procedure locate the row even when the key itself is being
			// changed.
			database.AddInParameter(dbCommand, "@OriginalIdTasaInteresDiario", DbType.Int64, entity.OriginalIdTasaInteresDiario);
			database.AddInParameter(dbCommand, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(dbCommand, "@Eonia", DbType.Decimal, entity.Eonia.HasValue ? (object)entity.Eonia : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor1m", DbType.Decimal, entity.Euribor1m.HasValue ? (object)entity.Euribor1m : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor3m", DbType.Decimal, entity.Euribor3m.HasValue ? (object)entity.Euribor3m : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor6m", DbType.Decimal, entity.Euribor6m.HasValue ? (object)entity.Euribor6m : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Euribor12m", DbType.Decimal, entity.Euribor12m.HasValue ? (object)entity.Euribor12m : System.DBNull.Value);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TasaInteresDiario));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After the update, the new key becomes the original key for the next update.
			entity.OriginalIdTasaInteresDiario = entity.IdTasaInteresDiario;
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			// The entity is marked unchanged only after listeners have seen it in its edited
			// state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}

		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TasaInteresDiario"/> object to save.</param>
		/// <returns>Returns false if the entity is null, otherwise true.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TasaInteresDiario entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// Non-deleted entities are saved before any child handlers would run, and deleted ones
			// after, so parents exist before children and are removed after them.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<System.Delegate, Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(KeyValuePair<System.Delegate, Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}

		#endregion
	} // end class
} // end namespace
