/*
 * Reads and writes LineaOperacionFormulaNodo rows, each keyed by the pair IdLineaOperacionFormula
 * and IdNode, through named stored procedures and SqlBulkCopy. Every call builds a fresh
 * SqlDatabase from the shared connection string and wraps a command. It raises OnDataRequesting
 * before the command runs and OnDataRequested after it. The command runs inside the given
 * TransactionManager when one is passed, otherwise on its own connection. All readers feed the
 * static Fill, which records each entity's key in its Original fields so a later Update can match
 * the stored row; Insert, Update and BulkInsert refresh those fields and accept changes after
 * writing.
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
	/// The provider of LineaOperacionFormulaNodo, written after the pattern of its sibling providers (SectoresProviderBaseCore ...): the first commit holds only its derived class.
	/// </summary>
	public partial class LineaOperacionFormulaNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaOperacionFormulaNodo, Obvobex.Altrix.Model.LineaOperacionFormulaNodoKey>
	{
		/// <summary>
		/// Read afresh by every method, so a value set through ConnectionString applies from the
		/// next call on.
		/// </summary>
		private string _connectionString;

		public LineaOperacionFormulaNodoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Lists every row via LineaOperacionFormulaNodo_Get_List; an empty table gives an empty
		/// list, never null. The reader is closed in finally even when Fill or an event handler
		/// throws.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> tmp = new TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>();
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Looks up one row by its full two-part key: one match returns that entity, none returns
		/// null, and two or more throw DataException.
		/// </summary>
		public Obvobex.Altrix.Model.LineaOperacionFormulaNodo GetByIdLineaOperacionFormulaIdNode(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula, System.Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_GetByIdLineaOperacionFormulaIdNode");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> tmp = new TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>();
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			// Raised before the try, so an exception from a handler here happens before any reader
			// exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaIdNode", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaIdNode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		public Obvobex.Altrix.Model.LineaOperacionFormulaNodo GetByIdLineaOperacionFormulaIdNode(System.Int64 _idLineaOperacionFormula, System.Int32 _idNode)
		{
			return GetByIdLineaOperacionFormulaIdNode(null, _idLineaOperacionFormula, _idNode);
		}

		public override Obvobex.Altrix.Model.LineaOperacionFormulaNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaNodoKey key)
		{
			// Unpacks the composite key into the two-part lookup, so Get shares its null-on-miss
			// and throw-on-duplicate rules.
			return GetByIdLineaOperacionFormulaIdNode(transactionManager, key.IdLineaOperacionFormula, key.IdNode);
		}

		/// <summary>
		/// Deletes by both key parts and returns true when the count from ExecuteNonQuery is
		/// non-zero (1 gives true, 0 gives false). An exception from the execute call propagates
		/// before OnDataRequested is raised.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaNodoKey key)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, key.IdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, key.IdNode);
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
		/// Appends one entity per reader row to rows and returns that same list. Column 0 must hold
		/// a boxed Int64 and column 1 a boxed Int32, in that order; DBNull or another type fails
		/// the unboxing cast with InvalidCastException. List change events are switched back on
		/// only if the loop finishes without throwing.
		/// </summary>
		public static TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> rows)
		{
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaOperacionFormulaNodo c = new Obvobex.Altrix.Model.LineaOperacionFormulaNodo();
				c.SuppressEntityEvents = true;
				c.IdLineaOperacionFormula = (System.Int64)reader[0];
				// Copying each key into its Original field records the values as read, which
				// Update later sends as its @Original parameters.
				c.OriginalIdLineaOperacionFormula = c.IdLineaOperacionFormula;
				c.IdNode = (System.Int32)reader[1];
				c.OriginalIdNode = c.IdNode;
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		public override TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument becomes an empty filter collection, so the loop below
			// adds no parameters; otherwise each filter entry becomes an input parameter with its
			// own name, type and value.
			SqlFilterParameterCollection filter = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaOperacionFormulaNodoColumn), filter, orderBy);
			foreach (SqlFilterParameter param in filter)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> rows = new TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>();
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
		/// Copies only entities whose EntityState is Added into an in-memory table and writes it to
		/// the LineaOperacionFormulaNodo table with constraints checked and a 360-second timeout;
		/// entities in other states are neither sent nor changed.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager lends its connection and transaction so the copy joins
			// that transaction; a null one, or one not open, makes SqlBulkCopy use the connection
			// string outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaOperacionFormulaNodo";
			DataTable dataTable = new DataTable();
			// Both columns are non-null and mapped by name, so the destination table must have
			// columns with these exact names.
			dataTable.Columns.Add("IdLineaOperacionFormula", typeof(System.Int64)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdLineaOperacionFormula", "IdLineaOperacionFormula");
			dataTable.Columns.Add("IdNode", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			foreach (Obvobex.Altrix.Model.LineaOperacionFormulaNodo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdLineaOperacionFormula"] = entity.IdLineaOperacionFormula;
					row["IdNode"] = entity.IdNode;
					dataTable.Rows.Add(row);
				}
			}
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closed in finally even when WriteToServer throws; in that case the loop below
				// never runs and no entity gets AcceptChanges.
				bulkCopy.Close();
			}
			// After a successful write the same Added test picks the entities again, copies their
			// keys into the Original fields and accepts their changes.
			foreach (Obvobex.Altrix.Model.LineaOperacionFormulaNodo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaOperacionFormula = entity.IdLineaOperacionFormula;
					entity.OriginalIdNode = entity.IdNode;
					entity.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Returns true for a non-zero count from ExecuteNonQuery; the Original fields and
		/// AcceptChanges are updated whatever that count is, as long as the call does not throw.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_Insert");
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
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
			entity.OriginalIdLineaOperacionFormula = entity.IdLineaOperacionFormula;
			entity.OriginalIdNode = entity.IdNode;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_Update");
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOperacionFormula", DbType.Int64, entity.OriginalIdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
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
			// The Original fields take the new key before OnDataRequested, but AcceptChanges runs
			// after it, unlike Insert where both come before the event.
			entity.OriginalIdLineaOperacionFormula = entity.IdLineaOperacionFormula;
			entity.OriginalIdNode = entity.IdNode;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Has no related entities to fill, so it returns without a database call whether or not
		/// entity is null.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// LineaOperacionFormulaNodo has no parents or children that its provider loads.
			if (entity == null) return;
		}

		/// <summary>
		/// Saves only the entity itself through Save and returns true for any non-null entity
		/// without checking Save's outcome; a null entity returns false.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// LineaOperacionFormulaNodo has no parents or children that its provider saves with it.
			if (entity == null) return false;
			Save(transactionManager, entity);
			return true;
		}

		/// <summary>
		/// Returns every row for one IdLineaOperacionFormula, one per IdNode; no match gives an
		/// empty list, not null.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> GetByIdLineaOperacionFormula(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_GetByIdLineaOperacionFormula");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> tmp = new TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>();
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Filters by IdNode alone. Unlike the composite-key lookup, it returns every match instead
		/// of throwing on several.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> GetByIdNode(TransactionManager transactionManager, System.Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormulaNodo_GetByIdNode");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo> tmp = new TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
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
	}
}
