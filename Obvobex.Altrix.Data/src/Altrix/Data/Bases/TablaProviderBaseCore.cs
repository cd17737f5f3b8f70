/*
 * Maps the Tabla entity to its SQL Server procedures and table: full reads, key lookups, dynamic
 * search, insert, update, delete and bulk copy. Every operation builds a fresh SqlDatabase from
 * the stored connection string. It runs on the caller's TransactionManager when one is given and
 * without one otherwise, and raises OnDataRequesting before the call and OnDataRequested after it.
 * All readers pass their rows through the static Fill, which fixes the column order the procedures
 * must return. Write paths keep OriginalIdTabla in step with IdTabla, so a later Update still
 * carries the key the row was saved under.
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
	/// The provider of Tabla, written after the pattern of its sibling providers (SectoresProviderBaseCore ...): the first commit holds only its derived class.
	/// </summary>
	public partial class TablaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Tabla, Obvobex.Altrix.Model.TablaKey>
	{
		/// <summary>
		/// This value is read at every call rather than once, so a change through ConnectionString
		/// affects the next operation but not one already running. It is not checked for null or
		/// format here.
		/// </summary>
		private string _connectionString;

		public TablaProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Returns every row the Tabla_Get_List procedure yields, which may be an empty list.
		/// OnDataRequesting is raised inside the try here, so if a handler throws, the finally
		/// still runs with no reader to close.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.Tabla> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Tabla> tmp = new TList<Obvobex.Altrix.Model.Tabla>();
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
		/// Looks up one Tabla by key. Fill collects whatever the procedure returns; one row yields
		/// that entity, none yields null, and two or more throw DataException.
		/// </summary>
		public Obvobex.Altrix.Model.Tabla GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_GetByIdTabla");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Tabla> tmp = new TList<Obvobex.Altrix.Model.Tabla>();
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// For example, two rows returned for IdTabla 4 give a Count of 2 and the exception,
			// rather than either row.
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// This overload runs outside any transaction by passing a null TransactionManager.
		/// </summary>
		public Obvobex.Altrix.Model.Tabla GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}

		/// <summary>
		/// This is the key-based entry point from the base class. Only key.IdTabla is used, and a
		/// null key throws before any command is built.
		/// </summary>
		public override Obvobex.Altrix.Model.Tabla Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TablaKey key)
		{
			return GetByIdTabla(transactionManager, key.IdTabla);
		}

		/// <summary>
		/// Deletes by key and returns true when the procedure reports a nonzero affected count; for
		/// instance, 1 gives true and 0 gives false.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TablaKey key)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_Delete");
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, key.IdTabla);
			// The stamp comes from the key's attached entity when there is one. A key without an
			// entity sends an empty byte array instead.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
			// Unlike the readers, the execution has no try/finally, so if ExecuteNonQuery throws,
			// OnDataRequested is not raised.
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
		/// Turns each reader row into a Tabla by fixed ordinal, 0 through 11, so the procedures
		/// feeding it must return exactly this column order. List-changed and entity events stay
		/// off during the load, so subscribers see only finished entities. Rows are appended to the
		/// given list rather than replacing what it already holds.
		/// </summary>
		public static TList<Obvobex.Altrix.Model.Tabla> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Tabla> rows)
		{
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Tabla c = new Obvobex.Altrix.Model.Tabla();
				c.SuppressEntityEvents = true;
				// Ordinals 0, 1, 2, 6, 7, 8 and 11 are cast without a DBNull check. A null in any
				// of them raises InvalidCastException, which stops the load partway through with
				// RaiseListChangedEvents still false.
				c.IdTabla = (System.Int32)reader[0];
				// Recording the key as loaded lets Update send the old id even after IdTabla is
				// edited.
				c.OriginalIdTabla = c.IdTabla;
				c.Tabla = (System.String)reader[1];
				c.Descripcion = (System.String)reader[2];
				c.CampoPorDefecto = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.ListaCamposPorDefecto = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.IdModulo = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
				c.Version = (System.String)reader[6];
				c.IdSysStamp = (System.Byte[])reader[7];
				c.AdmiteIncidencias = (System.Boolean)reader[8];
				c.Nombre = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.IdFormulario = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.EsPersonalizado = (System.Boolean)reader[11];
				// AcceptChanges runs only after all twelve fields are set and while entity events
				// are still suppressed. Events are switched back on before the entity joins the
				// list.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// GetCommandWrapper builds the command from the filter, the TablaColumn set and orderBy,
		/// and each filter entry is then bound under its own name and DbType. A null parameter
		/// collection becomes an empty filter, so nothing is bound.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.Tabla> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_Find_Dynamic", typeof(Obvobex.Altrix.Model.TablaColumn), filter, orderBy);
			foreach (SqlFilterParameter param in filter)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<Obvobex.Altrix.Model.Tabla> rows = new TList<Obvobex.Altrix.Model.Tabla>();
			IDataReader reader = null;
			// This event is raised before the try, so a throwing handler aborts the search before
			// any reader exists.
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
		/// Copies only entities in the Added state into the Tabla table in one SqlBulkCopy pass
		/// with constraint checks on, and skips every other state. For example, a list of three
		/// entities of which two are Added produces a two-row DataTable. Only those two then get
		/// OriginalIdTabla set and AcceptChanges called.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Tabla> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager lends its connection and transaction, so the copied rows
			// commit or roll back with its other work. A manager that exists but is not open is
			// ignored, and the copy then runs on its own connection.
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
			// The whole copy gets 360 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Tabla";
			// Each column is declared with its nullability and mapped by the same name to the
			// destination, matching the twelve fields Fill reads.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("IdTabla", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			dataTable.Columns.Add("Tabla", typeof(System.String)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("Tabla", "Tabla");
			dataTable.Columns.Add("Descripcion", typeof(System.String)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			dataTable.Columns.Add("CampoPorDefecto", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("CampoPorDefecto", "CampoPorDefecto");
			dataTable.Columns.Add("ListaCamposPorDefecto", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ListaCamposPorDefecto", "ListaCamposPorDefecto");
			dataTable.Columns.Add("IdModulo", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdModulo", "IdModulo");
			dataTable.Columns.Add("Version", typeof(System.String)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("Version", "Version");
			dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[])).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			dataTable.Columns.Add("AdmiteIncidencias", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("AdmiteIncidencias", "AdmiteIncidencias");
			dataTable.Columns.Add("Nombre", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			dataTable.Columns.Add("IdFormulario", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdFormulario", "IdFormulario");
			dataTable.Columns.Add("EsPersonalizado", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado");
			foreach (Obvobex.Altrix.Model.Tabla entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdTabla"] = entity.IdTabla;
					row["Tabla"] = entity.Tabla;
					row["Descripcion"] = entity.Descripcion;
					// Null references and an IdModulo without a value are written as DBNull.Value,
					// which only the columns declared with AllowDBNull true accept.
					row["CampoPorDefecto"] = (object)entity.CampoPorDefecto ?? DBNull.Value;
					row["ListaCamposPorDefecto"] = (object)entity.ListaCamposPorDefecto ?? DBNull.Value;
					row["IdModulo"] = entity.IdModulo.HasValue ? (object)entity.IdModulo : DBNull.Value;
					row["Version"] = entity.Version;
					row["IdSysStamp"] = entity.IdSysStamp;
					row["AdmiteIncidencias"] = entity.AdmiteIncidencias;
					row["Nombre"] = (object)entity.Nombre ?? DBNull.Value;
					row["IdFormulario"] = (object)entity.IdFormulario ?? DBNull.Value;
					row["EsPersonalizado"] = entity.EsPersonalizado;
					dataTable.Rows.Add(row);
				}
			}
			// If WriteToServer throws, the copier is still closed and the loop below never runs,
			// so no entity is accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// The state is checked again here, so an entity counts only if it is still Added after
			// the copy. Its key is recorded as loaded before AcceptChanges runs.
			foreach (Obvobex.Altrix.Model.Tabla entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTabla = entity.IdTabla;
					entity.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Inserts through Tabla_Insert with the caller-supplied IdTabla and all other fields, then
		/// records that key as the original and accepts the entity. It returns true for any nonzero
		/// affected count.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Tabla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_Insert");
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@Tabla", DbType.String, entity.Tabla);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@CampoPorDefecto", DbType.String, entity.CampoPorDefecto);
			database.AddInParameter(commandWrapper, "@ListaCamposPorDefecto", DbType.String, entity.ListaCamposPorDefecto);
			// Only IdModulo is converted to DBNull.Value here; the nullable strings are passed to
			// AddInParameter as they are.
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, entity.IdModulo.HasValue ? (object)entity.IdModulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@AdmiteIncidencias", DbType.Boolean, entity.AdmiteIncidencias);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdFormulario", DbType.String, entity.IdFormulario);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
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
			// These two steps run before OnDataRequested, so its handlers already see
			// OriginalIdTabla equal to IdTabla. If execution throws, neither step runs.
			entity.OriginalIdTabla = entity.IdTabla;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Tabla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_Update");
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@OriginalIdTabla", DbType.Int32, entity.OriginalIdTabla);
			database.AddInParameter(commandWrapper, "@Tabla", DbType.String, entity.Tabla);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@CampoPorDefecto", DbType.String, entity.CampoPorDefecto);
			database.AddInParameter(commandWrapper, "@ListaCamposPorDefecto", DbType.String, entity.ListaCamposPorDefecto);
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, entity.IdModulo.HasValue ? (object)entity.IdModulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@AdmiteIncidencias", DbType.Boolean, entity.AdmiteIncidencias);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdFormulario", DbType.String, entity.IdFormulario);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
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
			// Here OnDataRequested fires after the key is synced but before AcceptChanges, whereas
			// Insert runs both steps before the event.
			entity.OriginalIdTabla = entity.IdTabla;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Does nothing for any input: the null check only returns early, and deep, deepLoadType,
		/// childTypes and innerList are never read.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Tabla entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Tabla has no parents or children that its provider loads.
			if (entity == null) return;
		}

		/// <summary>
		/// Saves just the entity through Save and returns true. False means only that the entity
		/// was null, and any exception from Save propagates.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Tabla entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Tabla has no parents or children that its provider saves with it.
			if (entity == null) return false;
			Save(transactionManager, entity);
			return true;
		}

		/// <summary>
		/// Returns every row Tabla_GetByIdFormulario yields for the given IdFormulario, or an empty
		/// list when there are none. Unlike GetByIdTabla, it does not require a unique match.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Tabla> GetByIdFormulario(TransactionManager transactionManager, System.String _idFormulario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_GetByIdFormulario");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Tabla> tmp = new TList<Obvobex.Altrix.Model.Tabla>();
			database.AddInParameter(commandWrapper, "@IdFormulario", DbType.String, _idFormulario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormulario", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormulario", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Returns the Tabla rows the procedure yields for the given IdGrupoPropiedades, using the
		/// same read, Fill and event sequence as the other lookups. No matching row gives an empty
		/// list, never null.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Tabla> GetByIdGrupoPropiedadesFromTablaGrupoPropiedades(TransactionManager transactionManager, System.Int32 _idGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_GetByIdGrupoPropiedadesFromTablaGrupoPropiedades");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Tabla> tmp = new TList<Obvobex.Altrix.Model.Tabla>();
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedadesFromTablaGrupoPropiedades", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedadesFromTablaGrupoPropiedades", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// This is the same list lookup, keyed by IdSysCentroProductivo. It has no overload without
		/// a TransactionManager, so callers pass null to run without one.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Tabla> GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo(TransactionManager transactionManager, System.Int32 _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Tabla_GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Tabla> tmp = new TList<Obvobex.Altrix.Model.Tabla>();
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo", tmp));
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
