using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OperacionTipoParametroProviderBase"/> implementation.
	/// It exposes methods that allow you to retrieve, update, delete and insert 
	///<see cref="OperacionTipoParametro"/> objects by their primary key
	///</summary>
	public class OperacionTipoParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OperacionTipoParametro, Obvobex.Altrix.Model.OperacionTipoParametroKey>
	{		
		private string _connectionString;
		
		///<summary>
		/// Initializes a new instance of the <see cref="OperacionTipoParametroProviderBaseCore"/> class.
		///</summary>
        public OperacionTipoParametroProviderBaseCore(string connectionString)
        {
			_connectionString = connectionString;
        }
		
		#region GetAll

        /// <summary>
        /// A new value takes effect from the next call, because every method builds its SqlDatabase
        /// from this field when it runs.
        /// </summary>
        public string ConnectionString {
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		///	Gets All List of OperacionTipoParametro objects
		/// </summary>
		/// <returns>Returns a typed collection of OperacionTipoParametro objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is built on each call, so no connection object is kept between
			// calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager, the command runs on that transaction's connection.
				// Without one, it runs through the database object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill turns every row into an entity and marks it unchanged.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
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
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoParametroKey key)
		{
			// Both parts of the composite key are taken from key, so a null key throws before any
			// database call.
			return Delete(transactionManager, key.IdOperacion, key.IdTipoParametro);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource without a transaction.
		/// </summary>
		/// <param name="_idOperacion">. Primary Key.</param>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idOperacion, int _idTipoParametro)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idOperacion, _idTipoParametro);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion">. Primary Key.</param>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idOperacion, int _idTipoParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_Delete");

			// The parameter names must match the ones declared by OperacionTipoParametro_Delete.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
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

			// When no row is affected, the method returns false straight away. Any positive count
			// converts to true below.
			if (results == 0)
			{
				return false;
			}
		
		commandWrapper = null;
		return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region GetBy Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_OperacionTipoParametro_Operacion index.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionTipoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> GetByIdOperacion(System.Int32 _idOperacion)
		{
			// The cast picks the overload that takes a transaction manager and runs the query with
			// none.
			return GetByIdOperacion((TransactionManager)null, _idOperacion);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_OperacionTipoParametro_Operacion index.
		///	Fill a TList&lt;OperacionTipoParametro&gt; with the results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionTipoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> GetByIdOperacion(TransactionManager transactionManager, System.Int32 _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_GetByIdOperacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
				
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_OperacionTipoParametro_TipoParametro index.
		/// </summary>
		/// <param name="_idTipoParametro"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionTipoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> GetByIdTipoParametro(System.Int32 _idTipoParametro)
		{
			return GetByIdTipoParametro((TransactionManager)null, _idTipoParametro);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_OperacionTipoParametro_TipoParametro index.
		///	Fill a TList&lt;OperacionTipoParametro&gt; with the results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoParametro"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionTipoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> GetByIdTipoParametro(TransactionManager transactionManager, System.Int32 _idTipoParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_GetByIdTipoParametro");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoParametro", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoParametro", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
				
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.  If no 
		/// record is found, null is returned.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Model.OperacionTipoParametro class.</returns>		
		public override Obvobex.Altrix.Model.OperacionTipoParametro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoParametroKey key)
		{
			// The key is passed on as its two parts. A null key throws before any query runs.
			return GetByIdOperacionIdTipoParametro(transactionManager, key.IdOperacion, key.IdTipoParametro);
		}
		
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.  If no 
		/// record is found, null is returned.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion">. Primary Key.</param>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="OperacionTipoParametro"/> class.</returns>		
		public Obvobex.Altrix.Model.OperacionTipoParametro GetByIdOperacionIdTipoParametro(TransactionManager transactionManager, System.Int32 _idOperacion, System.Int32 _idTipoParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_GetByIdOperacionIdTipoParametro");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro>();
			
			// Both key columns are sent, so the procedure can return at most the single row they
			// identify.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacionIdTipoParametro", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacionIdTipoParametro", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
				
				commandWrapper = null;
			}
			
			// The key lookup expects at most one row. None gives null, and two or more raise
			// DataException rather than picking one at random.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion Get By Index Functions

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;OperacionTipoParametro&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A collection of OperacionTipoParametro objects.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> Fill
		(
			IDataReader reader,
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> rows
		)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OperacionTipoParametro));
            
			// List change events are off while rows are added in bulk. They are turned back on
			// only after the reader is used up, so an exception during the read leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.OperacionTipoParametro c = new Obvobex.Altrix.Model.OperacionTipoParametro();
				c.SuppressEntityEvents = true;
				// Enum values in OperacionTipoParametroColumn count from 1 while reader ordinals
				// count from 0, so one is subtracted. For example, an enum value of 1 reads
				// ordinal 0. This only works if the procedure returns its columns in the same
				// order as the enum.
				c.IdOperacion = (System.Int32)reader[((int)OperacionTipoParametroColumn.IdOperacion - 1)];
				
				// The original key is the key as it was read, so a later Update can find the row
				// even after IdOperacion has been changed in memory.
				c.OriginalIdOperacion = c.IdOperacion;
				
                c.IdTipoParametro = (System.Int32)reader[((int)OperacionTipoParametroColumn.IdTipoParametro - 1)];
				
				c.OriginalIdTipoParametro = c.IdTipoParametro;
				
                // A NULL in Observaciones becomes a null string. A direct cast of DBNull would
                // throw.
                c.Observaciones = (reader.IsDBNull(((int)OperacionTipoParametroColumn.Observaciones - 1)))?null:(System.String)reader[((int)OperacionTipoParametroColumn.Observaciones - 1)];
                // Custom fields are read by column name, not by position. If the result set lacks
                // one of them, GetOrdinal throws and the fill stops part way.
                if (customFields != null)
                {
					foreach(LineaTabla field in customFields) 
					    c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
                }

                // AcceptChanges marks the freshly read entity as unchanged, so saving it straight
                // away issues no write. It runs while entity events are still off, so the reset
                // raises nothing.
                c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

            return rows;        
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OperacionTipoParametro"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader">An open DataReader.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionTipoParametro object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OperacionTipoParametro entity)
		{
			// If the reader has no row, the entity is left exactly as it was, without error.
			if (!reader.Read()) return;
			
			entity.IdOperacion = (System.Int32)reader[((int)OperacionTipoParametroColumn.IdOperacion - 1)];
			// The original key is read by column name here, while the current key is read by
			// ordinal. Both must point at the same column.
			entity.OriginalIdOperacion = (System.Int32)reader["IdOperacion"];
			entity.IdTipoParametro = (System.Int32)reader[((int)OperacionTipoParametroColumn.IdTipoParametro - 1)];
			entity.OriginalIdTipoParametro = (System.Int32)reader["IdTipoParametro"];
			entity.Observaciones = (reader.IsDBNull(((int)OperacionTipoParametroColumn.Observaciones - 1)))?null:(System.String)reader[((int)OperacionTipoParametroColumn.Observaciones - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OperacionTipoParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionTipoParametro object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OperacionTipoParametro entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws rather than
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.OriginalIdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.IdTipoParametro = (System.Int32)dataRow["IdTipoParametro"];
			entity.OriginalIdTipoParametro = (System.Int32)dataRow["IdTipoParametro"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
		   

			entity.AcceptChanges();
		}
		#endregion Fill Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this object and it's decendents that correspond 
		/// to the strict definition of a 'Parent' and 'Child' relationship.
		///  
		/// A 'Parent/Child' relationship is defined by all the table relationships in this
		///  database where the table's primary key column(s) is a foreign key to another table.
		///  
		/// The Deep Load Method eagerly loads child collections N levels Deep. Deep turned off (False) loads
		/// the properties one level deep.  Deep turned on (True) loads child properties N levels Deep based
		/// on the DeepLoadType. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">OperacionTipoParametro object.</param>
		/// <param name="deep">Boolean. True = Deep Deep. False = Shallow Deep</param>
		/// <param name="deepLoadType">Type of deep load. way too complicated to document accurately.</param>
		/// <param name="childTypes">Type Array. The types of the child collections to load. You need to pass an explicit list when using DeepLoadType.Excludes.</param>
		/// <param name="innerList">A live collection of child types so that we don't loop in deep loads.</param>	
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoParametro entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Operacion
			// The parent Operacion is fetched only when it has not been loaded yet, so an already
			// attached instance is never replaced or fetched twice.
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
                entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				if (deep && entity.IdOperacionSource != null)
				{
					// SkipChildren stays set for the nested DeepLoad so the parent does not walk
					// back into its own child collections. It is cleared afterwards only if that
					// call returns normally.
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoParametro
			if (CanDeepLoad(entity, "TipoParametro|IdTipoParametroSource", deepLoadType, innerList) && entity.IdTipoParametroSource == null)
			{
                // The parent TipoParametro is fetched only when none is attached yet.
                entity.IdTipoParametroSource = DataRepository.TipoParametroProvider.GetByIdTipoParametro(transactionManager, entity.IdTipoParametro);
				if (deep && entity.IdTipoParametroSource != null)
				{
					// This follows the same SkipChildren rule as the Operacion branch above.
					innerList.SkipChildren = true;
					DataRepository.TipoParametroProvider.DeepLoad(transactionManager, entity.IdTipoParametroSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> custom = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in custom.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
		}	
		#endregion
		
		#region Find By Dynamic
		
		
		/// <summary>
		/// A dynamic <see cref="IFilter">IFilter</see> query on the entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection">IFilterParameterCollection</see> Instance containing filter parameter objects.(example: WHERE id = @id)</param>
		/// <param name="orderBy">An expression for specifying sorting criteria.(example: 'order by createdate desc')</param>
		/// <returns>Returns a typed collection of OperacionTipoParametro objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection SqlParams = null;
			// A null filter is replaced by an empty collection, so Find with no parameters returns
			// every row in the requested order.
			if (parameters == null)
			{
				SqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				SqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_Find_Dynamic", typeof(Obvobex.Altrix.Model.OperacionTipoParametroColumn), SqlParams, orderBy);
			
			// The parameters are added from the same collection that built the dynamic command, so
			// their names match the placeholders in its text.
			for (int i = 0; i < SqlParams.Count; i++)
			{
				SqlFilterParameter param = SqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro>();
			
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
		
		#region Custom Methods
		
		/// <summary>
		/// Performs a BulkInsert on a list of OperacionTipoParametro objects.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<OperacionTipoParametro> entities)
		{
			SqlBulkCopy bulkCopy = null; 
			// When a transaction is open, the bulk copy runs on that transaction's connection and
			// joins it. Otherwise it opens its own connection and commits on its own.
			// CheckConstraints makes the server enforce the table constraints during the copy.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// The connection and transaction are taken with "as" casts, so the transaction
				// object must belong to SqlClient.
				bulkCopy = new SqlBulkCopy(connection , SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			 
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "OperacionTipoParametro";
			
			DataTable schemaTable = new DataTable();
			DataColumn dataColumn;
			
			// The column names and nullability of this buffer table mirror the destination table.
			// The mappings below tie each one to a destination column by name.
			dataColumn = schemaTable.Columns.Add("IdOperacion", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = schemaTable.Columns.Add("IdTipoParametro", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = schemaTable.Columns.Add("Observaciones", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			bulkCopy.ColumnMappings.Add("IdTipoParametro", "IdTipoParametro");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");

			foreach (OperacionTipoParametro entity in entities)
			{			
				// Only entities in the Added state are copied. Modified and deleted entities in
				// the same list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = schemaTable.NewRow();
					
						dataRow["IdOperacion"] = entity.IdOperacion;
						dataRow["IdTipoParametro"] = entity.IdTipoParametro;
						dataRow["Observaciones"] = entity.Observaciones;
						schemaTable.Rows.Add(dataRow);
				}
			}
			
			// Every buffered row is sent in one call. An empty table sends no rows.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are reset only after WriteToServer returns. If the copy throws, the entities
			// stay Added and can be sent again.
			foreach (OperacionTipoParametro entity in entities)
			{			
				if (entity.EntityState == EntityState.Added)
				{
                   	entity.OriginalIdOperacion = entity.IdOperacion;
                   	entity.OriginalIdTipoParametro = entity.IdTipoParametro;
                   	entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a row into the datasource.
		///	Returns true if a row was inserted.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionTipoParametro Entity.</param>
		/// <remarks>After inserting the row, the original key values are set on the 
		/// OperacionTipoParametro Entity.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoParametro entity)
		{	
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_Insert");

	
			// Listeners of OnDataRequesting see the insert command before any parameter is added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro);
			// A null Observaciones is passed as the parameter value unchanged.
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OperacionTipoParametro));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields) 
				{
				   // Each custom field becomes a parameter named "@" followed by the field name.
				   // The stored procedure must declare a parameter with that exact name.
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
			
			// The original keys are brought in line with the current ones even when no row was
			// affected.
			entity.OriginalIdOperacion = entity.IdOperacion;
			entity.OriginalIdTipoParametro = entity.IdTipoParametro;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero affected rows gives false and any positive count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>		
		/// Updates a row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionTipoParametro Entity.</param>
		/// <remarks>After updating the row, the original key values are set on the 
		/// OperacionTipoParametro Entity.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionTipoParametro_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
					
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
				// Both the original and the new key values are sent, so the procedure can find the
				// row by its old key and write the new one.
				database.AddInParameter(commandWrapper, "@OriginalIdOperacion", DbType.Int32, entity.OriginalIdOperacion);
			
			// The new and original values of the second key part are passed as a pair, just like
			// IdOperacion.
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro);
				database.AddInParameter(commandWrapper, "@OriginalIdTipoParametro", DbType.Int32, entity.OriginalIdTipoParametro);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OperacionTipoParametro));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields) 
				{
				   // This follows the same naming rule as the insert: "@" plus the custom field
				   // name.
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
			
			// After the update, the current key becomes the original key that the next Update will
			// use to find the row.
			entity.OriginalIdOperacion = entity.IdOperacion;
			entity.OriginalIdTipoParametro = entity.IdTipoParametro;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after OnDataRequested here, so listeners still see the entity in
			// its changed state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion		
		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the OperacionTipoParametro object with criteria based of a passed
		/// string filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="OperacionTipoParametro"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Type Array. The types of the child collections to load. You need to pass an explicit list when using DeepLoadType.Excludes.</param>
		/// <param name="innerList">A hashtable of child types so that we don't loop in deep saves.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionTipoParametro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			
			#region Operacion
			// Parents are saved before this row, and their keys are copied back, so the link row
			// refers to keys the database has already assigned.
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) && entity.IdOperacionSource != null)
			{
            	DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region TipoParametro
			if (CanDeepSave(entity, "TipoParametro|IdTipoParametroSource", deepSaveType, innerList) && entity.IdTipoParametroSource != null)
			{
            	DataRepository.TipoParametroProvider.Save(transactionManager, entity.IdTipoParametroSource);
				// This copy overwrites any IdTipoParametro set by hand with the key of the saved
				// parent.
				entity.IdTipoParametro = entity.IdTipoParametroSource.IdTipoParametro;
			}
			#endregion 
			
			//Save depth
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			#region List<OperacionTipoParametro>
			// Deep Save ONE-TO-ANY
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> custom = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in custom.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			#endregion 
			
			// A deleted row is removed only at the end, after dependent collections have had their
			// turn.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			return true;
		}
		#endregion
	} // end class
	
	#region OperacionTipoParametroFilterBuilder

	/// <summary>
	/// Represents a Sql style filter builder object to be used when querying OperacionTipoParametro table.
	/// </summary> 
	/// <remarks>
	/// This class is used to filter the 'OperacionTipoParametro' table.
	/// It basically avoids hardcoding sql strings inside the code and helps a lot writing dynamic 
	/// and complex queries without worrying about sql strings and parameters.
	/// It currently supports the following types: 
	/// CHAR, DATETIME, DECIMAL, FLOAT, IMAGE, INT, MONEY, NCHAR, NTEXT, NUMERIC, NVARCHAR, REAL, UNIQUEIDENTIFIER, 
	/// XML, SMALLDATETIME, TIMESTAMP, etc.
	/// </remarks>
	[CLSCompliant(true)]
	public class OperacionTipoParametroFilterBuilder : SqlFilterBuilder<OperacionTipoParametroColumn>
	{
		/// <summary>
		/// Initializes a new instance of the OperacionTipoParametroFilterBuilder class.
		/// </summary>
		public OperacionTipoParametroFilterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the OperacionTipoParametroFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public OperacionTipoParametroFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the OperacionTipoParametroFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public OperacionTipoParametroFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	#endregion

	#region OperacionTipoParametroParameterBuilder
	
	/// <summary>
	/// Represents a Sql style parameter builder object to be used when querying OperacionTipoParametro table.
	/// </summary> 
	/// <remarks>
	/// This class is used to query the 'OperacionTipoParametro' table.
	/// It basically avoids hardcoding sql strings inside the code and helps a lot writing dynamic 
	/// and complex queries without worrying about sql strings and parameters.
	/// It currently supports the following types: 
	/// CHAR, DATETIME, DECIMAL, FLOAT, IMAGE, INT, MONEY, NCHAR, NTEXT, NUMERIC, NVARCHAR, REAL, UNIQUEIDENTIFIER, 
	/// XML, SMALLDATETIME, TIMESTAMP, etc.
	/// </remarks>
	[CLSCompliant(true)]
	public class OperacionTipoParametroParameterBuilder : ParameterizedSqlFilterBuilder<OperacionTipoParametroColumn>
	{
		/// <summary>
		/// Initializes a new instance of the OperacionTipoParametroParameterBuilder class.
		/// </summary>
		public OperacionTipoParametroParameterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the OperacionTipoParametroParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public OperacionTipoParametroParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the OperacionTipoParametroParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public OperacionTipoParametroParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	#endregion
}
