using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TraspasoTablasCentroProductivoProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage <typeref cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> objects that are persisted in a SqlServer Database.
	/// </summary>
	public class TraspasoTablasCentroProductivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TraspasoTablasCentroProductivo, Obvobex.Altrix.Model.TraspasoTablasCentroProductivoKey>
	{		
		#region Variables

		/// <summary>
		/// Every data method builds a new SqlDatabase from this value on each call, so a change
		/// through ConnectionString takes effect on the next call and not on commands already
		/// built.
		/// </summary>
		private string _connectionString=null;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Create a new <see cref="TraspasoTablasCentroProductivoProviderBaseCore"/> class. 
		/// </summary>
        /// <param name="connectionString">The database connection string.</param>
		public TraspasoTablasCentroProductivoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties

        /// <summary>
        /// Gets or sets the database connection string.
        /// </summary>
        public string ConnectionString
		{
            get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion
		
		#region Get Methods
		
		/// <summary>
		///  Returns all rows from the TraspasoTablasCentroProductivo table.
		/// </summary>
		/// <returns>A <see cref="TList{TraspasoTablasCentroProductivo}"/> with all the records from the TraspasoTablasCentroProductivo table.</returns>
		public override TList<TraspasoTablasCentroProductivo> GetAll(TransactionManager transactionManager)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_Get_List");
			IDataReader reader = null;
			TList<TraspasoTablasCentroProductivo> rows = new TList<TraspasoTablasCentroProductivo>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
		
				// With a transaction manager the command joins that manager's connection and
				// transaction. Without one it runs directly against the database built from the
				// connection string.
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
				// The reader is closed in the finally block, so its connection is released even
				// when Fill or an event handler throws.
				if (reader != null)
				{
 					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
				
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the TraspasoTablasCentroProductivo table.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TraspasoTablasCentroProductivoKey key)
		{
			// Unpacks the composite key into its two parts, so both overloads run the same stored
			// procedure.
			return Delete(transactionManager, key.IdSysCentroProductivo, key.IdTabla);
		}
		
		/// <summary>
		/// 	Deletes a row from the TraspasoTablasCentroProductivo table.
		/// </summary>
		/// <param name="_idSysCentroProductivo">Id Sys Centro Productivo. Primary Key.</param>
		/// <param name="_idTabla">Id Tabla. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idSysCentroProductivo, int _idTabla)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idSysCentroProductivo, _idTabla);
		}
		
		/// <summary>
		/// 	Deletes a row from the TraspasoTablasCentroProductivo table.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo">Id Sys Centro Productivo. Primary Key.</param>
		/// <param name="_idTabla">Id Tabla. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idSysCentroProductivo, int _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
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
			// Zero affected rows reports false. Any other count converts to true, including -1,
			// which SqlCommand returns when the procedure sets NOCOUNT ON.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find By Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysCentroProductivo indexed property.
		/// </summary>
        /// <param name="_idSysCentroProductivo">Id Sys Centro Productivo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TraspasoTablasCentroProductivo objects.</returns>
		public TList<TraspasoTablasCentroProductivo> GetByIdSysCentroProductivo(int _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysCentroProductivo indexed property.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysCentroProductivo">Id Sys Centro Productivo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TraspasoTablasCentroProductivo objects.</returns>
		public TList<TraspasoTablasCentroProductivo> GetByIdSysCentroProductivo(TransactionManager transactionManager, int _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_GetByIdSysCentroProductivo");
			
			TList<TraspasoTablasCentroProductivo> rows = new TList<TraspasoTablasCentroProductivo>();
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdTabla indexed property.
		/// </summary>
        /// <param name="_idTabla">Id Tabla.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TraspasoTablasCentroProductivo objects.</returns>
		public TList<TraspasoTablasCentroProductivo> GetByIdTabla(int _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdTabla indexed property.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idTabla">Id Tabla.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TraspasoTablasCentroProductivo objects.</returns>
		public TList<TraspasoTablasCentroProductivo> GetByIdTabla(TransactionManager transactionManager, int _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_GetByIdTabla");
			
			TList<TraspasoTablasCentroProductivo> rows = new TList<TraspasoTablasCentroProductivo>();
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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

		#region Get By Foreign Key Functions
		
		/// <summary>
		///	Get the unique instance of <see cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> class.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the record from the datasource.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> instance.</returns>
		public override TraspasoTablasCentroProductivo Get(TransactionManager transactionManager, TraspasoTablasCentroProductivoKey key)
		{
			return GetByIdSysCentroProductivoIdTabla(transactionManager, key.IdSysCentroProductivo, key.IdTabla);
		}
		
		/// <summary>
		///	Get the unique instance of TraspasoTablasCentroProductivo class.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo">Id Sys Centro Productivo. Primary Key.</param>
		/// <param name="_idTabla">Id Tabla. Primary Key.</param>
		/// <returns>A TraspasoTablasCentroProductivo instance.</returns>
		public Obvobex.Altrix.Model.TraspasoTablasCentroProductivo GetByIdSysCentroProductivoIdTabla(TransactionManager transactionManager, int _idSysCentroProductivo, int _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_GetByIdSysCentroProductivoIdTabla");
			TList<TraspasoTablasCentroProductivo> rows = new TList<TraspasoTablasCentroProductivo>();
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivoIdTabla", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivoIdTabla", rows));
			}
			finally
			{
				if (reader != null)
				{
 					reader.Close();
				}
				
				commandWrapper = null;
			}
			// The composite key must match at most one row. One row returns that entity, zero rows
			// return null, and more than one throws a DataException instead of silently picking a
			// row.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the TList&lt;TraspasoTablasCentroProductivo&gt; object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object.</param>
		/// <param name="rows"><see cref="TraspasoTablasCentroProductivo"/> table that is filled.</param>
		public static TList<TraspasoTablasCentroProductivo> Fill(IDataReader reader, TList<TraspasoTablasCentroProductivo> rows)
		{
			// The custom field list is fetched once per Fill and reused for every row. A null
			// result means no extra columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TraspasoTablasCentroProductivo));
			
			// turn off row by row events
			rows.RaiseListChangedEvents = false;
						
			while (reader.Read())
			{				
				TraspasoTablasCentroProductivo c = new TraspasoTablasCentroProductivo();
				// Entity events stay off while the loaded values are assigned, so populating from
				// the database is not reported as a user edit. They are switched back on just
				// before the entity is added.
				c.SuppressEntityEvents = true;
				
				// The column enum is numbered from one, so one is subtracted to get the zero-based
				// reader ordinal. This relies on the stored procedure returning
				// IdSysCentroProductivo, IdTabla and ByItem first and in enum order. For example,
				// if IdTabla is member 2, it is read from ordinal 1.
				c.IdSysCentroProductivo = (int)reader[((int)TraspasoTablasCentroProductivoColumn.IdSysCentroProductivo- 1)];
				// The original key is copied from the row so that a later Update can still find
				// this row by its stored key after the caller edits IdSysCentroProductivo or
				// IdTabla.
				c.OriginalIdSysCentroProductivo = c.IdSysCentroProductivo;
				c.IdTabla = (int)reader[((int)TraspasoTablasCentroProductivoColumn.IdTabla- 1)];
				c.OriginalIdTabla = c.IdTabla;
				c.ByItem = (bool)reader[((int)TraspasoTablasCentroProductivoColumn.ByItem- 1)];
				// fill custom properties
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Custom fields are read by column name, so every configured Campo must be
						// present in the procedure's result set. If one is missing, GetOrdinal
						// throws and the whole Fill stops partway through.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// Marks the freshly read entity as unchanged, so saving the list right away does
				// not write these rows back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
		
				// Rows are added while list change events are off, so listeners see one refresh
				// after the loop instead of one event per row.
				rows.Add(c);
			}

			// turn on row by row events
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		#endregion
		
		#region RefreshEntity Methods

        /// <summary>
        /// Refreshes the <see cref="TraspasoTablasCentroProductivo"/> object from the <see cref="DataReader"/>.
        /// </summary>
        /// <param name="reader">The <see cref="IDataReader"/> object.</param>
        /// <param name="entity"><see cref="TraspasoTablasCentroProductivo"/> object refreshed.</param>
		public static void RefreshEntity(IDataReader reader, TraspasoTablasCentroProductivo entity)
        {
            // reads single row
            if (!reader.Read())
              return;

            entity.IdSysCentroProductivo = (int)reader[((int)TraspasoTablasCentroProductivoColumn.IdSysCentroProductivo - 1)];
			// Unlike the current key, which is read by ordinal, the original key is read by column
			// name. Both must refer to the same column.
			entity.OriginalIdSysCentroProductivo = (int)reader["IdSysCentroProductivo"];
			entity.IdTabla = (int)reader[((int)TraspasoTablasCentroProductivoColumn.IdTabla - 1)];
			entity.OriginalIdTabla = (int)reader["IdTabla"];
			entity.ByItem = (bool)reader[((int)TraspasoTablasCentroProductivoColumn.ByItem - 1)];
            
            entity.AcceptChanges();
        }
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> object from a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> object refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, TraspasoTablasCentroProductivo entity)
        {
            // Only the first row of the first table is used. An empty data set throws, and any
            // extra rows are ignored.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            entity.IdSysCentroProductivo = (int)dataRow["IdSysCentroProductivo"];
			entity.OriginalIdSysCentroProductivo = (int)dataRow["IdSysCentroProductivo"];	
			entity.IdTabla = (int)dataRow["IdTabla"];
			entity.OriginalIdTabla = (int)dataRow["IdTabla"];	
			entity.ByItem = (bool)dataRow["ByItem"];
			
            // The entity is marked unchanged after the refresh, so the refreshed values are
            // treated as the stored state.
            entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TraspasoTablasCentroProductivo"/> object to load.</param>
		/// <param name="deep">Boolean flag used to determine if we will drill down into child object tree.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method we will use to load the object.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects that allows us to specify particular property collections to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>
		/// Use this method to load the child Collection Properties in this object. 
		/// This method will automatically set the InnerList of each child type so that 
		/// recursive loads do not occur.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, TraspasoTablasCentroProductivo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
			{
                return;
			}
			
			#region CentrosProductivosSource	
			// A related centre is loaded only when the rule allows it and the source property is
			// still null. A source the caller has already set is kept and never re-read.
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{		
				// The lookup uses this entity's current IdSysCentroProductivo, so a key changed in
				// memory loads the centre for the new value.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);
				
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// SkipChildren is set only for the duration of the nested DeepLoad and reset
					// right after, so the related provider does not walk back into its own
					// children. If the nested call throws, the flag is left set.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TablaSource	
			// Same rule as for the centre: the table record is loaded only when allowed and not
			// already present.
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
			{		
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
				
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load data for user property methods
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> methodList = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in methodList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			methodList = null;
		}
		
		#endregion
		
		#region Find & Exists Methods
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the <see cref="TraspasoTablasCentroProductivo"/> table.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">A string containing the OrderBy SQL clause.</param>
		/// <returns>Returns a <see cref="TList`1"/> of <see cref="TraspasoTablasCentroProductivo"/> objects.</returns>
		public override TList<TraspasoTablasCentroProductivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row in the order given.
			if(parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter collection and orderBy go into building the command text. Each filter
			// value is then bound as a named parameter in the loop below, so filter values are
			// passed as parameters rather than written into the text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_Find_Dynamic", typeof(TraspasoTablasCentroProductivoColumn), sqlParams, orderBy);
			
			SqlFilterParameter item;
			for (int i = 0; i < sqlParams.Count; ++i)
			{
				item = sqlParams[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			TList<TraspasoTablasCentroProductivo> rows = new TList<TraspasoTablasCentroProductivo>();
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
				if (reader != null)
				{
					 reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}	
		
		/// <summary>
		/// Inserts the added entities of the collection into the TraspasoTablasCentroProductivo table using a SQL bulk copy.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<TraspasoTablasCentroProductivo> entities)
		{			
			SqlBulkCopy bulkCopy = null;
			DataTable bulkData = null;
			DataRow dr;

			// The bulk copy joins the manager's connection and transaction only when the manager
			// is open. Otherwise it opens its own connection from the connection string, and the
			// rows are written outside any transaction the caller may hold.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a duplicate key or a bad reference fails the write.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so large batches get six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TraspasoTablasCentroProductivo";
			bulkData = new DataTable();
						
			DataColumn parameter;
			// The staging columns reject nulls, so a row with a missing value fails when it is
			// added here, before anything reaches the server.
			parameter = bulkData.Columns.Add("IdSysCentroProductivo", typeof(int));
			parameter.AllowDBNull = false;
			
			parameter = bulkData.Columns.Add("IdTabla", typeof(int));
			parameter.AllowDBNull = false;
			
			parameter = bulkData.Columns.Add("ByItem", typeof(bool));
			parameter.AllowDBNull = false;
			
			// Columns are mapped by name, so the staging table's column order does not need to
			// match the destination table.
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("ByItem", "ByItem");
			
			foreach (TraspasoTablasCentroProductivo entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are skipped, not updated.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				dr = bulkData.NewRow();
					
				// Properties of base class
				dr["IdSysCentroProductivo"] = entity.IdSysCentroProductivo;
				dr["IdTabla"] = entity.IdTabla;
				dr["ByItem"] = entity.ByItem;
				
				bulkData.Rows.Add(dr);
			}
			
			// All staged rows are sent in one call. If it throws, the loop below never runs and
			// the entities stay in the Added state, so they can be sent again.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities
			foreach (TraspasoTablasCentroProductivo entity in entities)
			{
				// The same Added filter is applied again, so exactly the entities that were
				// written are marked unchanged.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				entity.OriginalIdSysCentroProductivo = entity.IdSysCentroProductivo;
				entity.OriginalIdTabla = entity.IdTabla;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
	
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.TraspasoTablasCentroProductivo object into the datasource using a 
		/// SQL INSERT/SELECT invocation.
		/// After insertion has occurred, the <see cref="TraspasoTablasCentroProductivo"/> object 
		/// has been updated to reflect any properties changed by SQL.
		/// </summary>
		/// <remarks>
		/// Insert an object to the datasource using a stored procedure.
		/// After insert, the TraspasoTablasCentroProductivo Object
		/// will be updated to reflect any changes in properties done by the source table.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> object to Insert.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Insert(TransactionManager transactionManager, TraspasoTablasCentroProductivo entity)
		{
			// Starts at -1, but the value is always replaced by the execute result before it is
			// returned.
			int results = -1;
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			//@IdSysCentroProductivo int - IN
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo);
			//@IdTabla int - IN
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			//@ByItem bit - IN
			database.AddInParameter(commandWrapper, "@ByItem", DbType.Boolean, entity.ByItem);
			
			// custom properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TraspasoTablasCentroProductivo));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field is sent as a parameter named "@" followed by its Campo.
					// The Insert and Update procedures must declare a parameter with that exact
					// name.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the insert the original key is set to the key just written, so a later Update
			// on this entity targets the new row.
			entity.OriginalIdSysCentroProductivo = entity.IdSysCentroProductivo;
			entity.OriginalIdTabla = entity.IdTabla;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero count, including -1 under NOCOUNT ON, reports success. Only zero
			// reports false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
	
		///<summary>
		/// Updates a Obvobex.Altrix.Model.TraspasoTablasCentroProductivo object in the datasource.
		/// After updating the datasource, the <see cref="TraspasoTablasCentroProductivo"/> object 
		/// is updated to reflect any properties changed by SQL.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TraspasoTablasCentroProductivo"/> object to Insert.</param>
		/// <remarks>
		/// Updates an object in the datasource using a stored procedure.
		/// After updating the datasource, the TraspasoTablasCentroProductivo Object
		/// will be updated to reflect any changes in properties done by the source table.
		/// </remarks>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, TraspasoTablasCentroProductivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TraspasoTablasCentroProductivo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			//@IdSysCentroProductivo int - IN
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo);
			//@OriginalIdSysCentroProductivo int - IN
			database.AddInParameter(commandWrapper, "@OriginalIdSysCentroProductivo", DbType.Int32, entity.OriginalIdSysCentroProductivo);
			//@IdTabla int - IN
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			//@OriginalIdTabla int - IN
			database.AddInParameter(commandWrapper, "@OriginalIdTabla", DbType.Int32, entity.OriginalIdTabla);
			//@ByItem bit - IN
			database.AddInParameter(commandWrapper, "@ByItem", DbType.Boolean, entity.ByItem);
			
			// custom properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TraspasoTablasCentroProductivo));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Once the update has run, the current key becomes the original key, so the next
			// Update finds the row under its new key.
			entity.OriginalIdSysCentroProductivo = entity.IdSysCentroProductivo;
			entity.OriginalIdTabla = entity.IdTabla;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Changes are accepted after the requested event fires, so handlers of that event
			// still see the entity as modified.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TraspasoTablasCentroProductivo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>Includes all children (Recursive)</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TraspasoTablasCentroProductivo"/> object to save.</param>
		/// <param name="deepSaveType">Instance of DeepSaveType Enumeration that Dictates What Takes Priority, Insert or Update</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects that allows us to specify particular property collections to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>
		/// Use this method to Save the child Collection Properties in this object. 
		/// This method will automatically set the InnerList of each child type so that 
		/// recursive loads do not occur.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, TraspasoTablasCentroProductivo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity saves nothing and reports false. In every other case the method
			// returns true whatever the saves did.
			if (entity == null)
			{
                return false;
			}
			
			// Save data for CentrosProductivosSource
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{			
				// The related centre is saved before this entity, and its key is copied into
				// IdSysCentroProductivo, so a centre that was just inserted gives this row a valid
				// reference.
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			
			// Save data for TablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{			
				// Same ordering for the table record: save it first, then copy its IdTabla into
				// this entity.
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			
			
			// Save the entity itself
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Load data for user property methods
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> methodList = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in methodList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		
			// Save the entity itself
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			methodList = null;
            return true;
		}
		#endregion
	} // end class
	
	#region TraspasoTablasCentroProductivoFilterBuilder

	/// <summary>
	/// Represents a strongly type Sql parameter collection
	/// </summary>
	[CLSCompliant(true)]
	public class TraspasoTablasCentroProductivoFilterBuilder : SqlFilterBuilder<TraspasoTablasCentroProductivoColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoFilterBuilder"/> class.
		/// </summary>
		public TraspasoTablasCentroProductivoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
        public TraspasoTablasCentroProductivoFilterBuilder(bool ignoreCase):base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoFilterBuilder"/> class.
		/// </summary>
        /// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
        /// <param name="useAnd">if set to <c>true</c> [use and].</param>
        public TraspasoTablasCentroProductivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	#endregion
	}
	#endregion
	
	#region TraspasoTablasCentroProductivoParameterBuilder
	
	/// <summary>
	/// Represents a strongly type Sql parameter collection
	/// </summary>
    [CLSCompliant(true)]
    public class TraspasoTablasCentroProductivoParameterBuilder : ParameterizedSqlFilterBuilder<TraspasoTablasCentroProductivoColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoParameterBuilder"/> class.
		/// </summary>
		public TraspasoTablasCentroProductivoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TraspasoTablasCentroProductivoParameterBuilder(bool ignoreCase):base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoParameterBuilder"/> class.
		/// </summary>
        /// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
        /// <param name="useAnd">if set to <c>true</c> [use and].</param>
        public TraspasoTablasCentroProductivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	#endregion
	}
	#endregion
	
} // end namespace
