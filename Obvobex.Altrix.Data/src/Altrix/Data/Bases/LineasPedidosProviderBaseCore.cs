/*
 * Maps rows of the LineasPedidos table to LineasPedidos entities and back, using named stored
 * procedures, plus SqlBulkCopy for bulk inserts. Each command method builds a new SqlDatabase from
 * the stored connection string and asks StoredProcedureProvider for a command. It then raises
 * OnDataRequesting, runs the command on the caller's TransactionManager when one is given or on
 * the database otherwise, and raises OnDataRequested. Every read ends in the static Fill, which
 * turns each result row into an entity by fixed column position. So every read procedure must
 * return the same 43 columns in the same order. Insert and Update bind all columns by parameter
 * name and accept the entity's changes afterwards.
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
	/// The provider of LineasPedidos, written after the pattern of its sibling providers (SectoresProviderBaseCore ...): the first commit holds only its derived class.
	/// </summary>
	public partial class LineasPedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineasPedidos, Obvobex.Altrix.Model.LineasPedidosKey>
	{
		/// <summary>
		/// Read on every call, not cached in a database object. BulkInsert also uses it directly
		/// when no open transaction manager is supplied.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Only stores the string. Nothing is opened or checked here, so a bad connection string
		/// first fails on the first command a method runs.
		/// </summary>
		public LineasPedidosProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// The setter changes the string that later calls use. A call already running keeps the
		/// SqlDatabase it built from the old value.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Returns every row produced by LineasPedidos_Get_List in a new list. An empty result
		/// gives an empty list, never null. Here OnDataRequesting is raised inside the try, unlike
		/// the keyed lookups, so the finally block still runs if a handler throws.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.LineasPedidos> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_Get_List");
			IDataReader reader = null;
			// A fresh list per call, so results from two calls never share one list object.
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// A non-null transactionManager is handed to Utility.ExecuteReader in place of the
				// database. Every method that runs a command makes the same two-way choice.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends into tmp before OnDataRequested is raised, so the event args passed
				// to handlers refer to the list already holding the loaded rows.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// Closes the reader whichever branch opened it, including when Fill throws
				// partway. If the execute call itself threw, reader is still null and is skipped.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Looks up one line by IdLineaPedido alone. If the procedure returns one row, that entity
		/// is returned. No rows gives null. Two rows with the same IdLineaPedido throw a
		/// DataException, raised after the reader has been closed.
		/// </summary>
		public Obvobex.Altrix.Model.LineasPedidos GetByIdLineaPedido(TransactionManager transactionManager, System.Int64 _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdLineaPedido");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			// The key is bound as a 64-bit parameter whose name must match the one declared by
			// LineasPedidos_GetByIdLineaPedido.
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			// Raised before the try, so a throwing handler leaves the method before any reader
			// exists and nothing needs closing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The count check runs after the finally block, so the reader is closed for all three
			// outcomes: one entity, null, or the DataException.
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// Overload without a transaction manager: passes null, so the command runs through the
		/// database object.
		/// </summary>
		public Obvobex.Altrix.Model.LineasPedidos GetByIdLineaPedido(System.Int64 _idLineaPedido)
		{
			return GetByIdLineaPedido(null, _idLineaPedido);
		}

		/// <summary>
		/// Only IdLineaPedido is read from the key, and the result follows the same one, none or
		/// many rule as GetByIdLineaPedido. A null key throws NullReferenceException when that
		/// property is read.
		/// </summary>
		public override Obvobex.Altrix.Model.LineasPedidos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidosKey key)
		{
			return GetByIdLineaPedido(transactionManager, key.IdLineaPedido);
		}

		/// <summary>
		/// Deletes by IdLineaPedido and reports whether the count returned by the execute call was
		/// non-zero. For example, 1 gives true and 0 gives false. There is no try block, so an
		/// exception from the execute call leaves the method before OnDataRequested is raised.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidosKey key)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, key.IdLineaPedido);
			// The event args carry only the command and the operation name, because no entity or
			// list is involved in a delete.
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
			// Convert.ToBoolean maps any non-zero integer to true and only 0 to false.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Appends one entity per reader row to rows and returns that same list object, so a list
		/// that already holds items keeps them and grows. Columns are read by ordinal, not by name.
		/// A procedure that inserts or reorders a column shifts every later field onto the wrong
		/// property or into a cast failure. The reader is only advanced, never closed here; the
		/// calling method closes it.
		/// </summary>
		public static TList<Obvobex.Altrix.Model.LineasPedidos> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineasPedidos> rows)
		{
			// List-changed notifications are off during the loop so consumers bound to rows are
			// not notified once per added entity. They are switched back on after the last row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineasPedidos c = new Obvobex.Altrix.Model.LineasPedidos();
				// The entity's own events are held off while its 43 properties are set from the
				// row, and are released only once the entity has been accepted.
				c.SuppressEntityEvents = true;
				// Ordinals 0 to 2 are EjercicioPedido, IdPedido and IdLineaPedido. These and every
				// other column cast without an IsDBNull check must never be null in the result.
				// Each cast unboxes the reader value, which requires its exact type. A DBNull, or
				// an int column read as Int64, throws InvalidCastException.
				c.EjercicioPedido = (System.Int32)reader[0];
				c.IdPedido = (System.String)reader[1];
				c.IdLineaPedido = (System.Int64)reader[2];
				// Nullable columns are tested with IsDBNull first. A DBNull at ordinal 3 leaves
				// EjercicioContrato null, while a stored 7 is unboxed as Int32 and assigned as 7.
				c.EjercicioContrato = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
				c.IdContrato = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.IdLineaContrato = (reader.IsDBNull(5)) ? null : (System.Int64?)reader[5];
				c.IdArticulo = (System.String)reader[6];
				c.DescripcionArticulo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				// Money and quantity columns (ordinals 8 to 12, 19, 20 and 25) are required
				// decimals, so the cast fails if the procedure returns another numeric type for
				// them.
				c.Unidades = (System.Decimal)reader[8];
				c.PrecioVenta = (System.Decimal)reader[9];
				c.BaseImponible = (System.Decimal)reader[10];
				c.ImporteTotal = (System.Decimal)reader[11];
				c.ImporteIVA = (System.Decimal)reader[12];
				c.IdUnidadBase = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.IVAIncluido = (System.Boolean)reader[14];
				c.IdTipoIVA = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				c.EstadoLineaPedido = (System.Int32)reader[16];
				c.ObservacionesLinea = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				// Date columns read as DateTime? (ordinals 18 and 41) follow the same IsDBNull
				// guard as the other optional values.
				c.FechaEntrega = (reader.IsDBNull(18)) ? null : (System.DateTime?)reader[18];
				c.CantidadEntregada = (System.Decimal)reader[19];
				c.CantidadPendienteEntregar = (System.Decimal)reader[20];
				c.IdTarifa = (reader.IsDBNull(21)) ? null : (System.Int64?)reader[21];
				c.IdSysContrato = (reader.IsDBNull(22)) ? null : (System.Int64?)reader[22];
				c.IdSysPedido = (reader.IsDBNull(23)) ? null : (System.Int64?)reader[23];
				c.IdUnidadPrecio = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
				c.PrecioCoste = (System.Decimal)reader[25];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(26)) ? null : (System.Int64?)reader[26];
				c.ImputacionCoste = (System.Boolean)reader[27];
				c.CosteImputado = (reader.IsDBNull(28)) ? null : (System.Decimal?)reader[28];
				c.ObservacionesImputacion = (reader.IsDBNull(29)) ? null : (System.String)reader[29];
				c.IdSysAlmacen = (reader.IsDBNull(30)) ? null : (System.Int32?)reader[30];
				c.IdSysAlmacenDestino = (reader.IsDBNull(31)) ? null : (System.Int32?)reader[31];
				c.Bultos = (reader.IsDBNull(32)) ? null : (System.Int32?)reader[32];
				c.Medicado = (System.Boolean)reader[33];
				c.IdTipoControlCalidad = (reader.IsDBNull(34)) ? null : (System.Int32?)reader[34];
				c.AplicaRetencion = (System.Boolean)reader[35];
				c.EstadoProduccion = (System.Int32)reader[36];
				c.IdDomicilioEnvio = (reader.IsDBNull(37)) ? null : (System.Int32?)reader[37];
				c.IdSysFormula = (reader.IsDBNull(38)) ? null : (System.Int64?)reader[38];
				c.IdLineaPedidoERP = (reader.IsDBNull(39)) ? null : (System.Int64?)reader[39];
				c.SemanaPlanificacion = (reader.IsDBNull(40)) ? null : (System.Int32?)reader[40];
				c.FechaPlanificacion = (reader.IsDBNull(41)) ? null : (System.DateTime?)reader[41];
				c.EjercicioPlanificacion = (reader.IsDBNull(42)) ? null : (System.Int32?)reader[42];
				// Accepted after every field is set and while events are still suppressed. Only
				// then is the entity added to rows.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Turned back on once every row is in the list, so listeners see the finished result
			// rather than each step.
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Runs the dynamic search procedure with the caller's filter and ordering and returns the
		/// matches in a new list. A null parameters argument becomes an empty
		/// SqlFilterParameterCollection, so no values are bound. Otherwise GetParameters supplies
		/// the collection.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.LineasPedidos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name, the LineasPedidosColumn type, the filter and orderBy all go to
			// GetCommandWrapper together. The loop below then binds each filter value to the
			// returned command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineasPedidosColumn), filter, orderBy);
			foreach (SqlFilterParameter param in filter)
			{
				// Each value is bound under the Name and DbType carried by its SqlFilterParameter,
				// in the filter's own order. GetValue supplies the value itself.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<Obvobex.Altrix.Model.LineasPedidos> rows = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			IDataReader reader = null;
			// The same rows list is passed to both events and to Fill, so handlers of
			// OnDataRequested see the filled list.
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
				// Results go through the same ordinal mapping as every other read, so the dynamic
				// procedure must return the 43 columns in Fill's order.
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
		/// Copies only entities whose EntityState is Added into the LineasPedidos table with
		/// SqlBulkCopy. The stored procedures and the OnDataRequesting and OnDataRequested events
		/// are not used. Modified or unchanged entities in the list are ignored. A list with no
		/// added entities still calls WriteToServer, with an empty table.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineasPedidos> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager makes the copy use its SqlConnection and SqlTransaction,
			// so the copied rows commit or roll back with that transaction. A null manager, or one
			// that is not open, falls back to a new connection from the connection string, outside
			// any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				// SqlBulkCopy skips that check by default.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a copy may run for six minutes before it is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into this table name, not through a procedure.
			bulkCopy.DestinationTableName = "LineasPedidos";
			// The DataTable mirrors the 43 table columns. Each column is mapped to the destination
			// column of the same name, so the copy matches by name rather than by position.
			DataTable dataTable = new DataTable();
			// Required columns are marked AllowDBNull = false, so the DataTable rejects a DBNull
			// in them before anything reaches the server.
			dataTable.Columns.Add("EjercicioPedido", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EjercicioPedido", "EjercicioPedido");
			dataTable.Columns.Add("IdPedido", typeof(System.String)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdPedido", "IdPedido");
			dataTable.Columns.Add("IdLineaPedido", typeof(System.Int64)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
			// Optional columns allow DBNull. These flags must stay in step with the null handling
			// in the row loop below and with the nullable properties of the entity.
			dataTable.Columns.Add("EjercicioContrato", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato");
			dataTable.Columns.Add("IdContrato", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato");
			dataTable.Columns.Add("IdLineaContrato", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato");
			dataTable.Columns.Add("IdArticulo", typeof(System.String)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			dataTable.Columns.Add("DescripcionArticulo", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
			dataTable.Columns.Add("Unidades", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			dataTable.Columns.Add("PrecioVenta", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("PrecioVenta", "PrecioVenta");
			dataTable.Columns.Add("BaseImponible", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			dataTable.Columns.Add("ImporteIVA", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			dataTable.Columns.Add("IdUnidadBase", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			dataTable.Columns.Add("IVAIncluido", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IVAIncluido", "IVAIncluido");
			dataTable.Columns.Add("IdTipoIVA", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA");
			dataTable.Columns.Add("EstadoLineaPedido", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EstadoLineaPedido", "EstadoLineaPedido");
			dataTable.Columns.Add("ObservacionesLinea", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			dataTable.Columns.Add("FechaEntrega", typeof(System.DateTime)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("FechaEntrega", "FechaEntrega");
			dataTable.Columns.Add("CantidadEntregada", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("CantidadEntregada", "CantidadEntregada");
			dataTable.Columns.Add("CantidadPendienteEntregar", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("CantidadPendienteEntregar", "CantidadPendienteEntregar");
			dataTable.Columns.Add("IdTarifa", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			dataTable.Columns.Add("IdSysContrato", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
			dataTable.Columns.Add("IdSysPedido", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido");
			dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			dataTable.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa");
			dataTable.Columns.Add("ImputacionCoste", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("ImputacionCoste", "ImputacionCoste");
			dataTable.Columns.Add("CosteImputado", typeof(System.Decimal)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("CosteImputado", "CosteImputado");
			dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion");
			dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			dataTable.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino");
			dataTable.Columns.Add("Bultos", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos");
			dataTable.Columns.Add("Medicado", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
			dataTable.Columns.Add("IdTipoControlCalidad", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdTipoControlCalidad", "IdTipoControlCalidad");
			dataTable.Columns.Add("AplicaRetencion", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("AplicaRetencion", "AplicaRetencion");
			dataTable.Columns.Add("EstadoProduccion", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EstadoProduccion", "EstadoProduccion");
			dataTable.Columns.Add("IdDomicilioEnvio", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio");
			dataTable.Columns.Add("IdSysFormula", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			dataTable.Columns.Add("IdLineaPedidoERP", typeof(System.Int64)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdLineaPedidoERP", "IdLineaPedidoERP");
			dataTable.Columns.Add("SemanaPlanificacion", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("SemanaPlanificacion", "SemanaPlanificacion");
			dataTable.Columns.Add("FechaPlanificacion", typeof(System.DateTime)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("FechaPlanificacion", "FechaPlanificacion");
			dataTable.Columns.Add("EjercicioPlanificacion", typeof(System.Int32)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("EjercicioPlanificacion", "EjercicioPlanificacion");
			// First pass: builds a row only for Added entities. Any other state contributes
			// nothing to the table.
			foreach (Obvobex.Altrix.Model.LineasPedidos entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Non-nullable properties are copied directly. Nullable value types become
					// DBNull.Value when HasValue is false, and null strings become DBNull.Value
					// through the ?? operator.
					DataRow row = dataTable.NewRow();
					row["EjercicioPedido"] = entity.EjercicioPedido;
					row["IdPedido"] = entity.IdPedido;
					row["IdLineaPedido"] = entity.IdLineaPedido;
					row["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : DBNull.Value;
					// The cast to object lets ?? choose between a string and DBNull.Value, which
					// otherwise have no common type.
					row["IdContrato"] = (object)entity.IdContrato ?? DBNull.Value;
					row["IdLineaContrato"] = entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : DBNull.Value;
					row["IdArticulo"] = entity.IdArticulo;
					row["DescripcionArticulo"] = (object)entity.DescripcionArticulo ?? DBNull.Value;
					row["Unidades"] = entity.Unidades;
					row["PrecioVenta"] = entity.PrecioVenta;
					row["BaseImponible"] = entity.BaseImponible;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["ImporteIVA"] = entity.ImporteIVA;
					row["IdUnidadBase"] = (object)entity.IdUnidadBase ?? DBNull.Value;
					row["IVAIncluido"] = entity.IVAIncluido;
					row["IdTipoIVA"] = (object)entity.IdTipoIVA ?? DBNull.Value;
					row["EstadoLineaPedido"] = entity.EstadoLineaPedido;
					row["ObservacionesLinea"] = (object)entity.ObservacionesLinea ?? DBNull.Value;
					row["FechaEntrega"] = entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : DBNull.Value;
					row["CantidadEntregada"] = entity.CantidadEntregada;
					row["CantidadPendienteEntregar"] = entity.CantidadPendienteEntregar;
					row["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : DBNull.Value;
					row["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : DBNull.Value;
					row["IdSysPedido"] = entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : DBNull.Value;
					row["IdUnidadPrecio"] = (object)entity.IdUnidadPrecio ?? DBNull.Value;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["IdSysArticuloEmpresa"] = entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : DBNull.Value;
					row["ImputacionCoste"] = entity.ImputacionCoste;
					row["CosteImputado"] = entity.CosteImputado.HasValue ? (object)entity.CosteImputado : DBNull.Value;
					row["ObservacionesImputacion"] = (object)entity.ObservacionesImputacion ?? DBNull.Value;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : DBNull.Value;
					row["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : DBNull.Value;
					row["Bultos"] = entity.Bultos.HasValue ? (object)entity.Bultos : DBNull.Value;
					row["Medicado"] = entity.Medicado;
					row["IdTipoControlCalidad"] = entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : DBNull.Value;
					row["AplicaRetencion"] = entity.AplicaRetencion;
					row["EstadoProduccion"] = entity.EstadoProduccion;
					row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : DBNull.Value;
					row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : DBNull.Value;
					row["IdLineaPedidoERP"] = entity.IdLineaPedidoERP.HasValue ? (object)entity.IdLineaPedidoERP : DBNull.Value;
					row["SemanaPlanificacion"] = entity.SemanaPlanificacion.HasValue ? (object)entity.SemanaPlanificacion : DBNull.Value;
					row["FechaPlanificacion"] = entity.FechaPlanificacion.HasValue ? (object)entity.FechaPlanificacion : DBNull.Value;
					row["EjercicioPlanificacion"] = entity.EjercicioPlanificacion.HasValue ? (object)entity.EjercicioPlanificacion : DBNull.Value;
					// Only rows added to dataTable are copied; NewRow alone leaves the row outside
					// the table.
					dataTable.Rows.Add(row);
				}
			}
			try
			{
				// WriteToServer sends the whole table in one call. If it throws, the finally block
				// still closes the copier and the exception leaves the method before any entity is
				// accepted, so all of them keep their Added state.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Second pass, reached only after a successful copy. It selects the same Added
			// entities the first pass copied, so exactly those, and only those, get AcceptChanges.
			foreach (Obvobex.Altrix.Model.LineasPedidos entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts one entity through LineasPedidos_Insert, binding all 43 properties as input
		/// parameters by name, so parameter names must match the procedure's. Returns true when the
		/// execute call reports a non-zero count. There is no try block; an exception leaves before
		/// AcceptChanges, so the entity keeps its current state.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_Insert");
			// No value is read back from the server: the key columns EjercicioPedido, IdPedido and
			// IdLineaPedido are sent exactly as the entity holds them.
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			// Empty nullable value types are turned into DBNull.Value here. String properties such
			// as IdContrato are passed as they are.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// Money amounts (PrecioVenta, BaseImponible, ImporteTotal, ImporteIVA, PrecioCoste,
			// CosteImputado) are bound as DbType.Currency. Quantities such as Unidades,
			// CantidadEntregada and CantidadPendienteEntregar are bound as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@EstadoLineaPedido", DbType.Int32, entity.EstadoLineaPedido);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : DBNull.Value);
			database.AddInParameter(commandWrapper, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(commandWrapper, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object)entity.CosteImputado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos.HasValue ? (object)entity.Bultos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : DBNull.Value);
			database.AddInParameter(commandWrapper, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			database.AddInParameter(commandWrapper, "@EstadoProduccion", DbType.Int32, entity.EstadoProduccion);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedidoERP", DbType.Int64, entity.IdLineaPedidoERP.HasValue ? (object)entity.IdLineaPedidoERP : DBNull.Value);
			database.AddInParameter(commandWrapper, "@SemanaPlanificacion", DbType.Int32, entity.SemanaPlanificacion.HasValue ? (object)entity.SemanaPlanificacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaPlanificacion", DbType.DateTime, entity.FechaPlanificacion.HasValue ? (object)entity.FechaPlanificacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EjercicioPlanificacion", DbType.Int32, entity.EjercicioPlanificacion.HasValue ? (object)entity.EjercicioPlanificacion : DBNull.Value);
			// Raised after every parameter is bound, so handlers receive the complete command
			// together with the entity.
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
			// Accepted before OnDataRequested, so handlers see the entity already accepted. Update
			// runs these two steps in the opposite order.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Writes every column of the entity through LineasPedidos_Update, with the same 43 named
		/// parameters Insert binds, key columns included. Returns whether the reported count was
		/// non-zero, for example false when it is 0. An exception from the execute call skips both
		/// OnDataRequested and AcceptChanges.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_Update");
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@EstadoLineaPedido", DbType.Int32, entity.EstadoLineaPedido);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : DBNull.Value);
			database.AddInParameter(commandWrapper, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(commandWrapper, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object)entity.CosteImputado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos.HasValue ? (object)entity.Bultos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : DBNull.Value);
			database.AddInParameter(commandWrapper, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			database.AddInParameter(commandWrapper, "@EstadoProduccion", DbType.Int32, entity.EstadoProduccion);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, entity.IdDomicilioEnvio.HasValue ? (object)entity.IdDomicilioEnvio : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedidoERP", DbType.Int64, entity.IdLineaPedidoERP.HasValue ? (object)entity.IdLineaPedidoERP : DBNull.Value);
			database.AddInParameter(commandWrapper, "@SemanaPlanificacion", DbType.Int32, entity.SemanaPlanificacion.HasValue ? (object)entity.SemanaPlanificacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaPlanificacion", DbType.DateTime, entity.FechaPlanificacion.HasValue ? (object)entity.FechaPlanificacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EjercicioPlanificacion", DbType.Int32, entity.EjercicioPlanificacion.HasValue ? (object)entity.EjercicioPlanificacion : DBNull.Value);
			// The event carries the entity as well as the command, as in Insert.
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
			// Here OnDataRequested fires before AcceptChanges, so handlers still see the entity in
			// the state it had before this call accepted it.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Only the null check runs; a non-null entity is left untouched whatever deep,
		/// deepLoadType, childTypes or innerList request. No command is sent.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// LineasPedidos has no parents or children that its provider loads.
			if (entity == null) return;
		}

		/// <summary>
		/// A null entity returns false without touching the database. Otherwise Save runs with the
		/// same transaction manager and the method returns true without using Save's result. An
		/// exception from Save propagates instead.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// LineasPedidos has no parents or children that its provider saves with it.
			if (entity == null) return false;
			Save(transactionManager, entity);
			return true;
		}

		/// <summary>
		/// Returns every line whose IdArticulo matches the given string. No match gives an empty
		/// list, never null, as with all the list lookups below.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdArticulo");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			// The string is bound as DbType.String exactly as received.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// The nullable id is sent as DBNull.Value when it has no value, so a null argument still
		/// runs the procedure. Which rows that selects is decided by
		/// LineasPedidos_GetByIdDomicilioEnvio.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdDomicilioEnvio(TransactionManager transactionManager, System.Int32? _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdDomicilioEnvio");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio.HasValue ? (object)_idDomicilioEnvio : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// One nullable Int64 parameter, matching ordinal 5 in Fill, with the same DBNull
		/// conversion for a missing value. Results go into a fresh list, and the reader is closed
		/// in finally.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdLineaContrato(TransactionManager transactionManager, System.Int64? _idLineaContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdLineaContrato");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, _idLineaContrato.HasValue ? (object)_idLineaContrato : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Takes a non-nullable Int32 IdReceta, which is not one of the columns Fill maps. The rows
		/// still pass through Fill, so LineasPedidos_GetByIdRecetaFromPackMedicadoLineasPedidos
		/// must return the same 43 columns in the same order as the other read procedures.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdRecetaFromPackMedicadoLineasPedidos(TransactionManager transactionManager, System.Int32 _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdRecetaFromPackMedicadoLineasPedidos");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRecetaFromPackMedicadoLineasPedidos", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRecetaFromPackMedicadoLineasPedidos", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Filters on IdSysAlmacen, a nullable Int32 read at ordinal 30 by Fill. A null argument is
		/// bound as DBNull.Value.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32? _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdSysAlmacen");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen.HasValue ? (object)_idSysAlmacen : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Same as GetByIdSysAlmacen but on IdSysAlmacenDestino, ordinal 31. Both lookups always
		/// build a new list rather than reusing one.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Int32? _idSysAlmacenDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdSysAlmacenDestino");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino.HasValue ? (object)_idSysAlmacenDestino : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Filters on IdSysArticuloEmpresa, a nullable Int64 read at ordinal 26, so the parameter
		/// is bound as DbType.Int64.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Int64? _idSysArticuloEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdSysArticuloEmpresa");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa.HasValue ? (object)_idSysArticuloEmpresa : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lookup on IdSysPedido, ordinal 23 in Fill. The reader opened here is closed in finally
		/// even when Fill throws on a bad row.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdSysPedido(TransactionManager transactionManager, System.Int64? _idSysPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdSysPedido");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, _idSysPedido.HasValue ? (object)_idSysPedido : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// IdTarifa lookup on ordinal 21. Without a transaction manager the read runs through the
		/// database object built at the top of the method.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdTarifa");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa.HasValue ? (object)_idTarifa : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Filters on IdTipoControlCalidad, a nullable Int32 read at ordinal 34. A missing value is
		/// bound as DBNull.Value, as in the other nullable lookups.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdTipoControlCalidad(TransactionManager transactionManager, System.Int32? _idTipoControlCalidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdTipoControlCalidad");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, _idTipoControlCalidad.HasValue ? (object)_idTipoControlCalidad : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// IdTipoIVA is a string key bound as DbType.String and passed as given. The nullable
		/// numeric lookups instead convert a missing value to DBNull.Value themselves.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdTipoIVA");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, _idTipoIVA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lookup on the string IdUnidadBase, ordinal 13. The list returned is the same object that
		/// both OnDataRequesting and OnDataRequested carried.
		/// </summary>
		public TList<Obvobex.Altrix.Model.LineasPedidos> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidos_GetByIdUnidadBase");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineasPedidos> tmp = new TList<Obvobex.Altrix.Model.LineasPedidos>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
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
