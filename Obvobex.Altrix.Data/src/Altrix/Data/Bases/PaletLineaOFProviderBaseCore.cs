/*
 * Reads and writes PaletLineaOF rows through stored procedures and SqlBulkCopy, keyed by the pair
 * IdLineaParteOF and IdSysPalet. Each data method builds a new SqlDatabase from the stored
 * connection string, wraps a named procedure in a command and adds typed input parameters. It then
 * runs the command on the caller's TransactionManager, or straight on the database when that
 * manager is null. Every stored-procedure command is reported to OnDataRequesting before it runs
 * and to OnDataRequested after it runs. Result sets become entities through the shared static
 * Fill, and DeepLoad and DeepSave reach the three related sources through DataRepository
 * providers.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is responsible for managing the data of type Obvobex.Altrix.Model.PaletLineaOF
	///</summary>
	/// <seealso cref="Obvobex.Altrix.Model.PaletLineaOF"/>
	/// <seealso cref="Obvobex.Altrix.Model.PaletLineaOFKey"/>
	/// <seealso cref="Obvobex.Altrix.Data.DataRepository"/>
	#region PaletLineaOFProviderBaseCore Class
	public class PaletLineaOFProviderBaseCore : EntityProviderBase<PaletLineaOF, PaletLineaOFKey>
	{
		/// <summary>
		/// Read at the start of every data method, so changing it affects only calls made
		/// afterwards.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Stores the string as given; nothing is opened or checked until a data method runs.
		/// </summary>
		public PaletLineaOFProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Setting this redirects later calls to another database; calls already running keep the
		/// SqlDatabase they built.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Runs PaletLineaOF_Get_List with no parameters and returns every row it yields, or an
		/// empty list when it yields none.
		/// </summary>
		public override TList<PaletLineaOF> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_Get_List");
			IDataReader reader = null;
			TList<PaletLineaOF> rows = new TList<PaletLineaOF>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A null manager runs the command on the database built above; otherwise it runs
				// inside the manager's transaction.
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
				// The finally block closes the reader even when Fill or an event handler throws;
				// the reader is still null if ExecuteReader itself failed.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}

		/// <summary>
		/// Unpacks the composite key into its two parts and forwards to the transaction-aware
		/// overload.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, PaletLineaOFKey key)
		{
			return Delete(transactionManager, key.IdLineaParteOF, key.IdSysPalet);
		}

		/// <summary>
		/// Runs the delete with no transaction.
		/// </summary>
		public bool Delete(long _idLineaParteOF, long _idSysPalet)
		{
			return Delete(null, _idLineaParteOF, _idSysPalet);
		}

		/// <summary>
		/// Returns true when the procedure reports a nonzero row count: 1 gives true and 0 gives
		/// false. Convert.ToBoolean also turns a negative count such as -1 into true.
		/// </summary>
		public bool Delete(TransactionManager transactionManager, long _idLineaParteOF, long _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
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
			// A zero count returns false at once, after OnDataRequested has already fired.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Runs the lookup with no transaction.
		/// </summary>
		public TList<PaletLineaOF> GetByIdLineaParteOF(long _idLineaParteOF)
		{
			return GetByIdLineaParteOF(null, _idLineaParteOF);
		}

		/// <summary>
		/// Returns all rows sharing this IdLineaParteOF, whatever their IdSysPalet; an unmatched
		/// value gives an empty list, not null.
		/// </summary>
		public TList<PaletLineaOF> GetByIdLineaParteOF(TransactionManager transactionManager, long _idLineaParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_GetByIdLineaParteOF");
			TList<PaletLineaOF> rows = new TList<PaletLineaOF>();
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOF", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOF", rows));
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
		/// Runs the lookup with no transaction.
		/// </summary>
		public TList<PaletLineaOF> GetByIdSysPalet(long _idSysPalet)
		{
			return GetByIdSysPalet(null, _idSysPalet);
		}

		/// <summary>
		/// Returns all rows sharing this IdSysPalet; an unmatched value gives an empty list.
		/// </summary>
		public TList<PaletLineaOF> GetByIdSysPalet(TransactionManager transactionManager, long _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_GetByIdSysPalet");
			TList<PaletLineaOF> rows = new TList<PaletLineaOF>();
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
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
		/// Runs the lookup with no transaction.
		/// </summary>
		public TList<PaletLineaOF> GetByIdUnidadBase(string _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}

		/// <summary>
		/// Same read path as the other lookups, but the value is sent as a String parameter instead
		/// of Int64.
		/// </summary>
		public TList<PaletLineaOF> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_GetByIdUnidadBase");
			TList<PaletLineaOF> rows = new TList<PaletLineaOF>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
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
		/// Resolves the composite key through the lookup by both key columns.
		/// </summary>
		public override PaletLineaOF Get(TransactionManager transactionManager, PaletLineaOFKey key)
		{
			return GetByIdLineaParteOFIdSysPalet(transactionManager, key.IdLineaParteOF, key.IdSysPalet);
		}

		/// <summary>
		/// Fetches by both key columns and expects at most one row: one row returns that entity,
		/// none returns null, and two or more throw DataException.
		/// </summary>
		public PaletLineaOF GetByIdLineaParteOFIdSysPalet(TransactionManager transactionManager, long _idLineaParteOF, long _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_GetByIdLineaParteOFIdSysPalet");
			TList<PaletLineaOF> rows = new TList<PaletLineaOF>();
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOFIdSysPalet", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOFIdSysPalet", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			// The list is filled in full before its size is checked, so a duplicate key is
			// reported only after every matching row has been read.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			if (rows.Count == 0)
			{
				return null;
			}
			throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// Maps each result row by position: 0 IdLineaParteOF, 1 Unidades, 2 IdUnidadBase, 3
		/// Bultos, 4 IdSysPalet, so every procedure read through here must return its columns in
		/// that order. Only IdUnidadBase may be DBNull; the direct casts on the other columns throw
		/// when a value is DBNull or of a different type. Custom fields are read by name, so each
		/// one must also appear in the result set.
		/// </summary>
		public static TList<PaletLineaOF> Fill(IDataReader reader, TList<PaletLineaOF> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PaletLineaOF));
			// Holds back list change notifications while rows are added, then turns them back on
			// after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				PaletLineaOF entity = new PaletLineaOF();
				// Entity events stay off while the fields are set, so loading does not look like
				// user edits.
				entity.SuppressEntityEvents = true;
				entity.IdLineaParteOF = (long)reader[0];
				// The Original key copies are what Update later sends to locate the stored row.
				entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
				entity.Unidades = (decimal)reader[1];
				entity.IdUnidadBase = reader.IsDBNull(2) ? null : (string)reader[2];
				entity.Bultos = (int)reader[3];
				entity.IdSysPalet = (long)reader[4];
				entity.OriginalIdSysPalet = entity.IdSysPalet;
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// GetOrdinal throws IndexOutOfRangeException when the named column is
						// absent from the result set.
						entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the freshly read entity unchanged, so it is not treated as pending work.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Advances the reader by one row and copies it onto an existing entity; when no row is
		/// left, the entity is left untouched.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, PaletLineaOF entity)
		{
			if (!reader.Read())
			{
				return;
			}
			entity.IdLineaParteOF = (long)reader[0];
			// Original keys are read by column name while current values are read by position, so
			// the result must match both the names and the ordinal order.
			entity.OriginalIdLineaParteOF = (long)reader["IdLineaParteOF"];
			entity.Unidades = (decimal)reader[1];
			entity.IdUnidadBase = reader.IsDBNull(2) ? null : (string)reader[2];
			entity.Bultos = (int)reader[3];
			entity.IdSysPalet = (long)reader[4];
			entity.OriginalIdSysPalet = (long)reader["IdSysPalet"];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Copies the first row of the first table by column name. DataRowCollection throws
		/// IndexOutOfRangeException when that table has no rows.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, PaletLineaOF entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdLineaParteOF = (long)dataRow["IdLineaParteOF"];
			entity.OriginalIdLineaParteOF = (long)dataRow["IdLineaParteOF"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (string)dataRow["IdUnidadBase"];
			entity.Bultos = (int)dataRow["Bultos"];
			entity.IdSysPalet = (long)dataRow["IdSysPalet"];
			entity.OriginalIdSysPalet = (long)dataRow["IdSysPalet"];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Fills the three related sources of one entity. Each source is fetched by its foreign key
		/// only when CanDeepLoad allows it and the source is still null, so objects already
		/// attached are never replaced. With deep set, each loaded parent is then deep-loaded in
		/// turn, passing the same session along. A null entity returns at once.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, PaletLineaOF entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			if (CanDeepLoad(entity, "LineaParteOF|IdLineaParteOFSource", deepLoadType, innerList) && entity.IdLineaParteOFSource == null)
			{
				entity.IdLineaParteOFSource = DataRepository.LineaParteOFProvider.GetByIdLineaParteOF(transactionManager, entity.IdLineaParteOF);
				if (deep && entity.IdLineaParteOFSource != null)
				{
					// SkipChildren is set only for the nested call and cleared again once it
					// returns.
					innerList.SkipChildren = true;
					DataRepository.LineaParteOFProvider.DeepLoad(transactionManager, entity.IdLineaParteOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) && entity.IdSysPaletSource == null)
			{
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase is sent as an empty string rather than null.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}

		/// <summary>
		/// A null parameter collection becomes an empty filter, so the dynamic procedure runs with
		/// no conditions and only the given ordering.
		/// </summary>
		public override TList<PaletLineaOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filter and orderBy; the filter values
			// are bound as parameters below.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_Find_Dynamic", typeof(PaletLineaOFColumn), filter, orderBy);
			SqlFilterParameter param;
			TList<PaletLineaOF> rows = new TList<PaletLineaOF>();
			IDataReader reader;

			// Each filter entry becomes a named input parameter with its own DbType, in the
			// filter's order.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			reader = null;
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
		/// Copies only entities in the Added state to the PaletLineaOF table in one SqlBulkCopy
		/// operation, and skips any other state. Once the write succeeds, those same entities get
		/// their Original keys set and are marked unchanged. If WriteToServer throws, the copier is
		/// still closed and the entities keep their Added state.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<PaletLineaOF> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			DataColumn colIdLineaParteOF, colUnidades, colIdUnidadBase, colBultos, colIdSysPalet;

			// Joins the caller's transaction only when the manager is present and open; a null or
			// closed manager makes the copy use its own connection from the connection string,
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check the table's constraints during the bulk
				// copy.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so one copy may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PaletLineaOF";

			// The in-memory table mirrors the five destination columns; only IdUnidadBase accepts
			// DBNull.
			dataTable = new DataTable();
			colIdLineaParteOF = dataTable.Columns.Add("IdLineaParteOF", typeof(long));
			colIdLineaParteOF.AllowDBNull = false;
			colUnidades = dataTable.Columns.Add("Unidades", typeof(decimal));
			colUnidades.AllowDBNull = false;
			colIdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(string));
			colIdUnidadBase.AllowDBNull = true;
			colBultos = dataTable.Columns.Add("Bultos", typeof(int));
			colBultos.AllowDBNull = false;
			colIdSysPalet = dataTable.Columns.Add("IdSysPalet", typeof(long));
			colIdSysPalet.AllowDBNull = false;

			// Columns are mapped by name, so these strings must match the destination table's
			// column names.
			bulkCopy.ColumnMappings.Add("IdLineaParteOF", "IdLineaParteOF");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos");
			bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet");

			foreach (PaletLineaOF entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdLineaParteOF"] = entity.IdLineaParteOF;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Bultos"] = entity.Bultos;
					row["IdSysPalet"] = entity.IdSysPalet;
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

			// A second pass over the list finds the same Added entities that were copied, since
			// EntityState has not changed in between.
			foreach (PaletLineaOF entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
					entity.OriginalIdSysPalet = entity.IdSysPalet;
					entity.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Sends all five columns plus any custom fields to PaletLineaOF_Insert. The entity then
		/// takes its current keys as its Original keys and is marked unchanged before
		/// OnDataRequested fires. Returns true for any nonzero affected-row count.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, PaletLineaOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, entity.IdLineaParteOF);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PaletLineaOF));
			int results;
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo value, typed
					// through Utility.GetDbType.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Syncing the Original keys makes a later Update locate the row by the keys just
			// written.
			entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
			entity.OriginalIdSysPalet = entity.IdSysPalet;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			return Convert.ToBoolean(results);
		}

		public override bool Update(TransactionManager transactionManager, PaletLineaOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLineaOF_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, entity.IdLineaParteOF);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaParteOF", DbType.Int64, entity.OriginalIdLineaParteOF);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet);
			database.AddInParameter(commandWrapper, "@OriginalIdSysPalet", DbType.Int64, entity.OriginalIdSysPalet);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PaletLineaOF));
			int results;
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
			entity.OriginalIdSysPalet = entity.IdSysPalet;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Saves the related sources that CanDeepSave allows and that are attached, before the
		/// entity itself, then copies each parent's key into the matching foreign key so the entity
		/// points at the saved parents. Returns false only for a null entity and true otherwise,
		/// whatever Save reports.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, PaletLineaOF entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			if (CanDeepSave(entity, "LineaParteOF|IdLineaParteOFSource", deepSaveType, innerList) && entity.IdLineaParteOFSource != null)
			{
				DataRepository.LineaParteOFProvider.Save(transactionManager, entity.IdLineaParteOFSource);
				// The key is copied after the parent's Save, so any key value set during that save
				// is carried into this entity.
				entity.IdLineaParteOF = entity.IdLineaParteOFSource.IdLineaParteOF;
			}

			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) && entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}

			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}

			// An entity that is not deleted is saved here, after its parents, so the foreign keys
			// copied above are the ones written.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity goes through Save only here, at the end; either way Save runs
			// exactly once.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			return true;
		}
	}
	#endregion PaletLineaOFProviderBaseCore Class
}
