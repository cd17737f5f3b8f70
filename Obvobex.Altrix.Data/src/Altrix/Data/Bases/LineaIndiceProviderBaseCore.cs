#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaIndiceProviderBase"/> implementation.
	/// It exposes methods to retrieve and manipulate items.
	///</summary>
	///<remarks>
	/// The <see cref="DataRepository"/> class is recomended for accessing the database.
	///</remarks>	
	public class LineaIndiceProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaIndice, Obvobex.Altrix.Model.LineaIndiceKey>
	{		
		#region Convenience Properties
		private string _connectionString;
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceProviderBaseCore"/> class with the specified <see cref="connectionString"/>.
		/// </summary>
		public LineaIndiceProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		///  ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Setting this affects only later calls; commands already built keep the database they
			// were created with.
			set { _connectionString = value; }
		}
		#endregion	
		
		#region "Get By Index Functions"
		
		/// <summary>
		///  This function retrieves all records.
		/// </summary>
		/// <returns>
		///  A <see cref="TList<LineaIndice>"/> containing all records.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<LineaIndice> GetAll( TransactionManager transactionManager)
		{
			// Read the whole table. When a transaction manager is given, the reader runs on its
			// connection and transaction, so uncommitted rows from that transaction are visible;
			// otherwise it runs on a connection of its own.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_Get_List");
			IDataReader reader = null;
			TList<LineaIndice> rows = new TList<LineaIndice>();

			try
			{
				// Listeners get the empty list before the query runs and the filled list
				// afterwards at 78.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);	
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
					Fill(reader, rows);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIndiceKey key)
		{
			// When the key carries no loaded entity, an empty byte array is sent in place of the
			// row-version stamp, so the delete does not use a real stamp from a read.
			return Delete(transactionManager, key.IdLineaIndice, (key.Entity == null ? new byte[0] : key.Entity.IdSysStamp ));
		}

		/// <summary>
		///  Deletes a record from the 'LineaIndice' table through an identifier
		/// </summary>
		/// <param name="_idLineaIndice">The unique identifier of the row to delete.</param>
		/// <param name="_idSysStamp">The unique stamp of the row to delete.</param>
		/// <returns>Returns true if the operation succeeded.</returns>
		public bool Delete(int _idLineaIndice, byte[] _idSysStamp)
		{
			return Delete(null, _idLineaIndice, _idSysStamp);
		}
		
		
		/// <summary>
		/// Deletes a record from the 'LineaIndice' table through an identifier
		/// </summary>
		/// <param name="_idLineaIndice">The unique identifier of the row to delete.</param>
		/// <param name="_idSysStamp">The unique stamp of the row to delete.</param>
		/// <returns>Returns true if the operation succeeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idLineaIndice, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_Delete");

			database.AddInParameter(commandWrapper, "@IdLineaIndice", DbType.Int32, _idLineaIndice);
			// The stamp goes to the procedure with the id, so the row is deleted only when both
			// still match what the caller read.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);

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
			
			// Zero affected rows is treated as a concurrency conflict: the row was changed or
			// removed since it was read. The exception means this method never returns false; it
			// returns true or throws.
			if (results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			commandWrapper = null;
			
			// Any nonzero count gives true, so a procedure that reports more than one row still
			// counts as success.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Find By Methods

		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaIndice Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIndiceKey key)
		{
			// Only the id is used for lookup; the stamp in the key does not take part in reads.
			return GetByIdLineaIndice(transactionManager, key.IdLineaIndice);
		}

		
		#endregion "Find By Methods"
		
		#region Custom Methods
        #region GetByIdIndice
		/// <summary>
		/// 	Retrieves a row from the DataSource based on the index specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idIndice"></param>
		/// <returns></returns>
		public TList<LineaIndice> GetByIdIndice(TransactionManager transactionManager, int _idIndice)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_GetByIdIndice");
			
			TList<LineaIndice> rows = new TList<LineaIndice>();
			// Returns every column line of one index. The list is empty, never null, when the
			// index has no lines.
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, _idIndice);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIndice", rows));
			IDataReader reader = null;
            try 
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					Fill(reader, rows);
				}
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIndice", rows));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdLineaTabla
		/// <summary>
		/// Overload without a transaction; the query runs on its own connection.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice> GetByIdLineaTabla(int _idLineaTabla)
		{
			return GetByIdLineaTabla(null, _idLineaTabla);
		}

		/// <summary>
		/// 	Retrieves a row from the DataSource based on the index specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaTabla"></param>
		/// <returns></returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice> GetByIdLineaTabla(TransactionManager transactionManager, int _idLineaTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_GetByIdLineaTabla");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice>();
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, _idLineaTabla);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaTabla", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);	
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					Fill(reader, rows);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaTabla", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		/// <summary>
		/// Returns the single row with this id, or null when none exists.
		/// </summary>
		public Obvobex.Altrix.Model.LineaIndice GetByIdLineaIndice(TransactionManager transactionManager, int _idLineaIndice)
		{	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_GetByIdLineaIndice");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice>() ;
			database.AddInParameter(commandWrapper, "@IdLineaIndice", DbType.Int32, _idLineaIndice);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaIndice", rows));		
			IDataReader reader = null;
			
			try
			{	
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					Fill(reader, rows);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaIndice", rows));

			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}

			// More than one row for a primary key value means the procedure or data broke
			// uniqueness, so it fails rather than picking one.
			if (rows.Count == 1)
				return rows[0];
			if (rows.Count == 0)
				return null;
			throw new DataException("Cannot find the unique instance of the class.");
		}
			
		
		#endregion
		
		#region Helper Functions
		
		
		/// <summary>
		/// Fill a TList&lt;LineaIndice&gt; From a Asp.net Data Reader
		/// </summary>
		/// <remarks>
		/// This function is only intended for internal use in this class.
		/// </remarks>
		/// <param name="reader">DataReader to fill from</param>
		/// <param name="rows">TList to fill</param>
		public static TList<Obvobex.Altrix.Model.LineaIndice> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaIndice> rows)
		{	
			// Custom fields are looked up once per fill, not once per row. When there are none,
			// only the six fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaIndice));
			// List change events are switched off while rows are added, so bound consumers are not
			// notified once per row; they are switched back on at 349.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{	
				Obvobex.Altrix.Model.LineaIndice entity = new Obvobex.Altrix.Model.LineaIndice();
				// Entity events are suppressed while the fields are set, so loading does not count
				// as user edits.
				entity.SuppressEntityEvents = true;
				// Fixed columns are read by position, so the procedure's result set must return
				// IdLineaIndice, IdIndice, IdLineaTabla, Descendente, IdSysStamp and
				// EsPersonalizado in that order as columns 0 to 5. Each cast fails on a NULL
				// value.
				entity.IdLineaIndice = (System.Int32)reader[0];
				// The loaded key is kept as the original, so Update can still find the row if
				// IdLineaIndice is changed later.
				entity.OriginalIdLineaIndice = entity.IdLineaIndice;
				entity.IdIndice = (System.Int32)reader[1];
				entity.IdLineaTabla = (System.Int32)reader[2];
				entity.Descendente = (System.Boolean)reader[3];
				entity.IdSysStamp = (System.Byte[])reader[4];
				entity.EsPersonalizado = (System.Boolean)reader[5];
				if (customFields != null) 
				{
					foreach (LineaTabla field in customFields) 
					{
						// Custom fields are read by column name. GetOrdinal throws if the result
						// set lacks a column with that name.
						entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}

				// Marks the freshly loaded entity as unchanged, so a later Save does not write it
				// back.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;

				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaIndice"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to fill from.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaIndice entity)
		{
			// An empty reader leaves the entity untouched. Only the first row is used.
			if (!reader.Read()) return;
			
			entity.IdLineaIndice = (System.Int32)reader[0];
			// Reads the same column as line 361, once by position and once by name, so the column
			// must be named IdLineaIndice.
			entity.OriginalIdLineaIndice = (System.Int32)reader["IdLineaIndice"];
			entity.IdIndice = (System.Int32)reader[1];
			entity.IdLineaTabla = (System.Int32)reader[2];
			entity.Descendente = (System.Boolean)reader[3];
			entity.IdSysStamp = (System.Byte[])reader[4];
			entity.EsPersonalizado = (System.Boolean)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaIndice"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to fill from.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaIndice entity)
		{
			// Uses only the first row of the first table. An empty table throws instead of leaving
			// the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaIndice = (System.Int32)dataRow["IdLineaIndice"];
			entity.OriginalIdLineaIndice = (System.Int32)dataRow["IdLineaIndice"];
			entity.IdIndice = (System.Int32)dataRow["IdIndice"];
			entity.IdLineaTabla = (System.Int32)dataRow["IdLineaTabla"];
			entity.Descendente = (System.Boolean)dataRow["Descendente"];
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
			entity.EsPersonalizado = (System.Boolean)dataRow["EsPersonalizado"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIndice entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored, so callers may pass an unloaded reference.
			if (entity == null)
			{
				return;
			}

            #region Indice
            // The parent index is fetched only when it has not been loaded already, so repeated
            // deep loads do not query again or replace an object graph the caller holds.
            if (CanDeepLoad(entity, "Indice|IdIndiceSource", deepLoadType, innerList) && entity.IdIndiceSource == null)
			{
               entity.IdIndiceSource = DataRepository.IndiceProvider.GetByIdIndice(transactionManager, entity.IdIndice);
			
				if (deep && entity.IdIndiceSource != null) 
				{
					// The session skips children while the parent is deep-loaded, so it does not
					// descend back into its collections of lines such as this one.
					innerList.SkipChildren = true;
					DataRepository.IndiceProvider.DeepLoad(transactionManager, entity.IdIndiceSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region LineaTabla
			// Same rule for the table column that this index line points to.
			if (CanDeepLoad(entity, "LineaTabla|IdLineaTablaSource", deepLoadType, innerList) && entity.IdLineaTablaSource == null)
			{
               entity.IdLineaTablaSource = DataRepository.LineaTablaProvider.GetByIdLineaTabla(transactionManager, entity.IdLineaTabla);
			
				if (deep && entity.IdLineaTablaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.LineaTablaProvider.DeepLoad(transactionManager, entity.IdLineaTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			Dictionary <string, KeyValuePair<Delegate, object>> deferredLoads = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			foreach (KeyValuePair<Delegate,object> pair in deferredLoads.Values)
			{					
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			deferredLoads = null;
		}

		#endregion Deep load
			
		#region Custom Find With Pagination Methods
        
		/// <summary>
		///	Retrieves a row from the DataSource based on a list of <see cref="IFilterParameter"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A list of filter parameters.</param>
		/// <param name="orderBy">A concatenated list of column names to sort by.</param>
		/// <returns>A collection of Entity objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaIndice> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, which returns the table
			// unfiltered.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The order-by text is handed to the command builder with the column enum, which
			// defines the valid column names.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_Find_Dynamic", typeof(LineaIndiceColumn), sqlParams, orderBy);

			// Values go in as command parameters, not into the SQL text.
			foreach (SqlFilterParameter parameter in sqlParams)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
				
			TList<LineaIndice> rows = new TList<LineaIndice>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);	
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
					Fill(reader, rows);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region BulkInsert Method
		
		/// <summary>
		/// BulkInsert entities in the <see cref="Obvobex.Altrix.Data.TransactionManager"/> DataSource.
		/// </summary>
		/// <remarks>
		/// Using SqlBulkCopy class.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>Obvobex.Altrix.Model.LineaIndice</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIndice> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The open transaction's connection is used only when the manager is open. Otherwise
			// the bulk copy opens its own connection and its rows do not join any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce constraints during the copy, which a
				// bulk copy does not do by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds: six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaIndice";
			
			DataTable dataTable = new DataTable();
			
			DataColumn col;
			
			// Column names and types must match the destination table; the mappings below pair
			// them by name.
			col = dataTable.Columns.Add("IdLineaIndice", typeof(int));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdIndice", typeof(int));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdLineaTabla", typeof(int));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("Descendente", typeof(bool));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdSysStamp", typeof(byte[]));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("EsPersonalizado", typeof(bool));
			col.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdLineaIndice", "IdLineaIndice");
			bulkCopy.ColumnMappings.Add("IdIndice", "IdIndice");
			bulkCopy.ColumnMappings.Add("IdLineaTabla", "IdLineaTabla");
			bulkCopy.ColumnMappings.Add("Descendente", "Descendente");
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado");

			foreach (Obvobex.Altrix.Model.LineaIndice entity in entities)
			{
				// Only entities in the Added state are copied. Changed or deleted entities in the
				// list are ignored and must be saved another way.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdLineaIndice"] = entity.IdLineaIndice;
					dataRow["IdIndice"] = entity.IdIndice;
					dataRow["IdLineaTabla"] = entity.IdLineaTabla;
					dataRow["Descendente"] = entity.Descendente;
					// The stamp is copied as the entity holds it, unlike Insert, which gets the
					// stamp back from the server.
					dataRow["IdSysStamp"] = entity.IdSysStamp;
					dataRow["EsPersonalizado"] = entity.EsPersonalizado;
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// Entities are marked accepted only after the copy returns. If it throws, every entity
			// keeps its Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			{
				Obvobex.Altrix.Model.LineaIndice entity = null;
				for (int i = 0; i < entities.Count; i++)
				{
					
					// The state is checked again instead of reusing a list of copied rows; the
					// list must not change between the copy and this loop.
					if (entities[i].EntityState == Obvobex.Altrix.Model.EntityState.Added)
					{
						entity = entities[i];
						entity.OriginalIdLineaIndice = entity.IdLineaIndice;
						entity.AcceptChanges();
					}
				}
			}		
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.LineaIndice object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <remarks>
		///		<para>After inserting into the datasource, the <see cref="IEntity"/> object will be updated
		///		with any identity (AutoNumber) column values.</para>
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIndice entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_Insert");

			// Listeners get the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
				
			database.AddInParameter(commandWrapper, "@IdLineaIndice", DbType.Int32, entity.IdLineaIndice);
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, entity.IdIndice);
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, entity.IdLineaTabla);
			database.AddInParameter(commandWrapper, "@Descendente", DbType.Boolean, entity.Descendente);
			// The stamp is an 8-byte output value produced by the database; whatever the entity
			// holds is not sent.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaIndice));
			if (customFields != null) 
			{
				foreach (LineaTabla field in customFields) 
				{
					// Each custom field is sent as a parameter named after its column, with the
					// database type taken from the field definition, so the insert procedure must
					// declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
				
			// The stamp written by the server replaces the entity's value, so the next Update or
			// Delete matches the row as stored.
			object retval = database.GetParameterValue(commandWrapper, "@IdSysStamp");				
			
				entity.IdSysStamp = (System.Byte[]) retval;
				// After insert, the current id becomes the original, so a later Update finds the
				// row by this id.
				entity.OriginalIdLineaIndice = entity.IdLineaIndice;
				
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
        
		#endregion
		
		#region Update Methods

		/// <summary>
		///		Updates changes to the <see cref="IEntity"/> object to the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaIndice"/> object</param>
		/// <returns>Returns true if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIndice entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIndice_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			database.AddInParameter(commandWrapper, "@IdLineaIndice", DbType.Int32, entity.IdLineaIndice);
			// The original id finds the row and the current id is the new value, which allows the
			// key to be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaIndice", DbType.Int32, entity.OriginalIdLineaIndice);
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, entity.IdIndice);
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, entity.IdLineaTabla);
			database.AddInParameter(commandWrapper, "@Descendente", DbType.Boolean, entity.Descendente);
			// The stamp the caller read goes in so the update applies only if the row is unchanged
			// since then.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			
			// The new stamp after the update comes back here, 8 bytes.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaIndice));
			if (customFields != null) 
			{
				foreach (LineaTabla field in customFields) 
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Zero rows means the stamp or original id no longer matched. The throw happens before
			// the entity is accepted, so it keeps its pending changes and old stamp.
			if (results == 0) 
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			
			object retval = database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
				
			// Storing the returned stamp lets a second Update on the same object succeed without a
			// reload.
			entity.IdSysStamp = (System.Byte[]) retval;
			
				entity.OriginalIdLineaIndice = entity.IdLineaIndice;
				

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
				
			// Acccept Changes.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
        
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaIndice"/> object</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> instance which describes what properties to save</param>
		/// <param name="childTypes">Use to explicitly filter what types of child object to Deep Save</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIndice entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and reports false.
			if (entity == null) 
			{
				return false;
			}

            #region Indice
			// The parent index is saved first so its key, which may be newly assigned, is copied
			// into the foreign key before this row is written.
			if (CanDeepSave(entity, "Indice|IdIndiceSource", deepSaveType, innerList) && entity.IdIndiceSource != null)
			{
				DataRepository.IndiceProvider.Save(transactionManager, entity.IdIndiceSource);
				entity.IdIndice = entity.IdIndiceSource.IdIndice;
			}
			#endregion

			#region LineaTabla
			// Same order for the table column: save the referenced row, then take its key.
			if (CanDeepSave(entity, "LineaTabla|IdLineaTablaSource", deepSaveType, innerList) && entity.IdLineaTablaSource != null)
			{
				DataRepository.LineaTablaProvider.Save(transactionManager, entity.IdLineaTablaSource);
				entity.IdLineaTabla = entity.IdLineaTablaSource.IdLineaTabla;
			}
			#endregion

			// A live entity is saved before any dependent saves run, while a deleted one is saved
			// after them at 759, so the row exists while others are written and is removed last.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save Many To Many
			Dictionary <string, KeyValuePair<Delegate, object>> deferredSaves = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate,object> pair in deferredSaves.Values)
			{					
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deferredSaves = null;
			// Returns true whenever the entity is not null; save failures come out as exceptions,
			// not false.
			return true;
		}
		#endregion		
	} // end class
	
	#region LineaIndiceFilterBuilder
	
	/// <summary>
	///	This class is a helper class to help build SQL Filter clause text for 
	/// querying records from the 'LineaIndice' table.
	///</summary>
	[CLSCompliant(true)]
	public class LineaIndiceFilterBuilder : SqlFilterBuilder<LineaIndiceColumn>
	{
		#region Constructors
	
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceFilterBuilder"/> class.
		/// </summary>
		public LineaIndiceFilterBuilder() : base() {}
	
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceFilterBuilder"/> class.
		/// </summary>
		public LineaIndiceFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceFilterBuilder"/> class.
		/// </summary>
		public LineaIndiceFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
		
	#region LineaIndiceParameterBuilder
	
	/// <summary>
	///	This class is a helper class to help build SQL Parameterized Filter clause text for 
	/// querying records from the 'LineaIndice' table.
	///</summary>
	[CLSCompliant(true)]
	public class LineaIndiceParameterBuilder : ParameterizedSqlFilterBuilder<LineaIndiceColumn>
	{
		#region Constructors
	
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceParameterBuilder"/> class.
		/// </summary>
		public LineaIndiceParameterBuilder() : base() {}
	
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceParameterBuilder"/> class.
		/// </summary>
		public LineaIndiceParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIndiceParameterBuilder"/> class.
		/// </summary>
		public LineaIndiceParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
} // end namespace
