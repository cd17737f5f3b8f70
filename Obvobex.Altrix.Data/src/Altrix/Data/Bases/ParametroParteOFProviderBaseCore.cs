/*
 * Reads and writes ParametroParteOF rows in SQL Server through stored procedures and SqlBulkCopy.
 * Every data method builds a SqlDatabase from the stored connection string. It runs inside the
 * caller's TransactionManager when one is given, and on its own connection otherwise. Query
 * methods pass rows to the static Fill mapper through an IDataReader and close that reader in a
 * finally block. Each call is bracketed by OnDataRequesting and OnDataRequested events carrying
 * the command, the operation name and the target list or entity. Writes call AcceptChanges on
 * entities after execution, so their tracked state becomes unchanged.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The provider of ParametroParteOF, written after the pattern of its sibling providers (SectoresProviderBaseCore ...): the first commit holds only its derived class.
	/// </summary>
	public partial class ParametroParteOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroParteOF, Obvobex.Altrix.Model.ParametroParteOFKey>
	{
		/// <summary>
		/// Read on every call to build a fresh SqlDatabase, and passed straight to SqlBulkCopy when
		/// BulkInsert has no open transaction.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Only stores the string; no connection is opened until a data method runs.
		/// </summary>
		public ParametroParteOFProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Because each method reads the field anew, a change here affects only later calls, not
		/// commands already built.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Runs the list procedure with no parameters and returns every row it yields, or an empty
		/// list when there are none; the transaction manager only decides which ExecuteReader
		/// overload runs the command.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.ParametroParteOF> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroParteOF> tmp = new TList<Obvobex.Altrix.Model.ParametroParteOF>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends into the same list that was handed to OnDataRequesting, so event
				// handlers see the filled list when OnDataRequested fires.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// Closing in finally frees the reader even when Fill throws mid-row, for example
				// on an invalid cast.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Loads by primary key through a list and then checks how many rows came back; a missing
		/// row yields null rather than an exception.
		/// </summary>
		public Obvobex.Altrix.Model.ParametroParteOF GetByIdParametroParteOF(TransactionManager transactionManager, System.Int32 _idParametroParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_GetByIdParametroParteOF");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroParteOF> tmp = new TList<Obvobex.Altrix.Model.ParametroParteOF>();
			database.AddInParameter(commandWrapper, "@IdParametroParteOF", DbType.Int32, _idParametroParteOF);
			// Unlike GetAll, the requesting event is raised before the try block, so a handler
			// that throws there leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroParteOF", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroParteOF", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// One row returns that entity, zero rows return null, and two or more rows (a
			// non-unique key in the result) throw DataException.
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// Passing null as the transaction manager makes the lookup run on its own connection
		/// outside any transaction.
		/// </summary>
		public Obvobex.Altrix.Model.ParametroParteOF GetByIdParametroParteOF(System.Int32 _idParametroParteOF)
		{
			return GetByIdParametroParteOF(null, _idParametroParteOF);
		}

		/// <summary>
		/// The key's only field, IdParametroParteOF, is forwarded, so Get has the same null and
		/// duplicate behaviour as GetByIdParametroParteOF.
		/// </summary>
		public override Obvobex.Altrix.Model.ParametroParteOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroParteOFKey key)
		{
			return GetByIdParametroParteOF(transactionManager, key.IdParametroParteOF);
		}

		/// <summary>
		/// Returns the affected-row count converted to bool: 0 gives false, and any nonzero count,
		/// such as 1, gives true.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroParteOFKey key)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_Delete");
			database.AddInParameter(commandWrapper, "@IdParametroParteOF", DbType.Int32, key.IdParametroParteOF);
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
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Maps columns by ordinal, so the procedures must return them in this order: 0
		/// IdParametroParteOF, 1 IdParametroProduccion, 2 NombreParametro, 3 ValorParametro, 4
		/// ObservacionesProduccion, 5 IdNode, 6 IdParteOF, 7 FechaHora. Columns 0, 1, 6 and 7 are
		/// cast directly and must not be DBNull. Rows are appended, so a non-empty list keeps its
		/// earlier items.
		/// </summary>
		public static TList<Obvobex.Altrix.Model.ParametroParteOF> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ParametroParteOF> rows)
		{
			// Turns off list-change notifications while rows are added, so listeners get no
			// per-row events; they are turned back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroParteOF c = new Obvobex.Altrix.Model.ParametroParteOF();
				// Entity events stay suppressed while properties are set, and AcceptChanges then
				// marks the loaded entity as unchanged rather than modified.
				c.SuppressEntityEvents = true;
				c.IdParametroParteOF = (System.Int32)reader[0];
				c.IdParametroProduccion = (System.Int32)reader[1];
				c.NombreParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.ValorParametro = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.ObservacionesProduccion = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				// The only nullable value column; DBNull becomes a null Int32?.
				c.IdNode = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
				c.IdParteOF = (System.Int64)reader[6];
				c.FechaHora = (System.DateTime)reader[7];
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// A null parameters argument becomes an empty filter collection, so the dynamic procedure
		/// then runs with no filter values and only orderBy applied.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.ParametroParteOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum type, the filter and the orderBy string;
			// each filter entry then becomes an input parameter with its own name, DbType and
			// value.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroParteOFColumn), filter, orderBy);
			foreach (SqlFilterParameter param in filter)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<Obvobex.Altrix.Model.ParametroParteOF> rows = new TList<Obvobex.Altrix.Model.ParametroParteOF>();
			IDataReader reader = null;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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

		/// <summary>
		/// Copies only entities in the Added state to the ParametroParteOF table in one bulk
		/// operation. It joins the caller's transaction only when the manager is non-null and
		/// IsOpen; otherwise SqlBulkCopy opens its own connection from the string.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroParteOF> entities)
		{
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds for the whole bulk write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroParteOF";
			// The in-memory table leaves out IdParametroParteOF, so the server assigns it. Unlike
			// Insert, entities do not receive their new key values afterwards. Each column is
			// mapped by name to the same-named destination column.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			dataTable.Columns.Add("NombreParametro", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			dataTable.Columns.Add("ValorParametro", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			dataTable.Columns.Add("IdNode", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			dataTable.Columns.Add("IdParteOF", typeof(System.Int64)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdParteOF", "IdParteOF");
			dataTable.Columns.Add("FechaHora", typeof(System.DateTime)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("FechaHora", "FechaHora");
			foreach (Obvobex.Altrix.Model.ParametroParteOF entity in entities)
			{
				// Entities in any other state are skipped; a list of three with one Added entity
				// copies exactly one row.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					// A null string is stored as DBNull, because DataRow does not take a CLR null
					// as a database null.
					row["NombreParametro"] = (object)entity.NombreParametro ?? DBNull.Value;
					row["ValorParametro"] = (object)entity.ValorParametro ?? DBNull.Value;
					row["ObservacionesProduccion"] = (object)entity.ObservacionesProduccion ?? DBNull.Value;
					// Boxes the value when present; a null IdNode is written as DBNull.
					row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value;
					row["IdParteOF"] = entity.IdParteOF;
					row["FechaHora"] = entity.FechaHora;
					dataTable.Rows.Add(row);
				}
			}
			try
			{
				// If the write throws, the close still runs and the AcceptChanges loop below is
				// skipped, so the entities stay Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Second pass after a successful write; it marks the copied entities unchanged so
			// later saves do not insert them again.
			foreach (Obvobex.Altrix.Model.ParametroParteOF entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts one entity and writes the server-assigned IdParametroParteOF back into it
		/// through an output parameter of size 4.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroParteOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_Insert");
			database.AddOutParameter(commandWrapper, "@IdParametroParteOF", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			// A null IdNode is sent as DBNull; the string parameters are passed as they stand.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@FechaHora", DbType.DateTime, entity.FechaHora);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Read after execution, since output values are only filled once the command has run;
			// the value is cast straight to Int32.
			object _IdParametroParteOF = database.GetParameterValue(commandWrapper, "@IdParametroParteOF");
			entity.IdParametroParteOF = (System.Int32)_IdParametroParteOF;
			// Accepting changes before the requested event means handlers see the entity with its
			// new key and an unchanged state.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Sends every column, keyed by IdParametroParteOF, and returns false when the affected
		/// count is 0.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroParteOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_Update");
			database.AddInParameter(commandWrapper, "@IdParametroParteOF", DbType.Int32, entity.IdParametroParteOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@FechaHora", DbType.DateTime, entity.FechaHora);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Runs whatever the count, so an update that matched no row still leaves the entity
			// marked unchanged.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Does nothing beyond the null check, so calling it leaves the entity as it was.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroParteOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// ParametroParteOF has no parents or children that its provider loads.
			if (entity == null) return;
		}

		/// <summary>
		/// For a non-null entity it always returns true after the Save call; only a null entity
		/// gives false.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroParteOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// ParametroParteOF has no parents or children that its provider saves with it.
			if (entity == null) return false;
			Save(transactionManager, entity);
			return true;
		}

		/// <summary>
		/// Loads every row for one node; a null id is sent as DBNull, and the result is a list that
		/// may be empty.
		/// </summary>
		public TList<Obvobex.Altrix.Model.ParametroParteOF> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_GetByIdNode");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroParteOF> tmp = new TList<Obvobex.Altrix.Model.ParametroParteOF>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode.HasValue ? (object)_idNode : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Returns all rows that match the production parameter id, or an empty list when none
		/// match.
		/// </summary>
		public TList<Obvobex.Altrix.Model.ParametroParteOF> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_GetByIdParametroProduccion");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroParteOF> tmp = new TList<Obvobex.Altrix.Model.ParametroParteOF>();
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Same pattern with an Int64 key, matching the IdParteOF column type that Fill reads from
		/// ordinal 6.
		/// </summary>
		public TList<Obvobex.Altrix.Model.ParametroParteOF> GetByIdParteOF(TransactionManager transactionManager, System.Int64 _idParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroParteOF_GetByIdParteOF");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroParteOF> tmp = new TList<Obvobex.Altrix.Model.ParametroParteOF>();
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, _idParteOF);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOF", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOF", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
	}
}
