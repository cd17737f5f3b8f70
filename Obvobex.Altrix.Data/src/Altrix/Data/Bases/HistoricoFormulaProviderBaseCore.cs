/*
 * Reads and writes HistoricoFormula rows in SQL Server through named stored procedures,
 * SqlBulkCopy and the related providers reached through DataRepository. Every query method builds
 * a fresh SqlDatabase from the stored connection string and wraps a procedure in a DbCommand. It
 * raises OnDataRequesting, runs the command on the TransactionManager when one is given or
 * directly on the database otherwise, then raises OnDataRequested. Result sets become entities
 * through the static Fill, which reads columns by position, so each procedure must return columns
 * in the order Fill expects. DeepLoad and DeepSave handle the four parent sources first and then
 * queue work on the HistoricoLineaFormula child collection to run once those are done.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="HistoricoFormulaProviderBaseCore"/> implementation.
	///It exposes predefined methods using Stored Procedures in SQL Server.
	///</summary>
	public class HistoricoFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.HistoricoFormula, Obvobex.Altrix.Model.HistoricoFormulaKey>
	{		
		#region Declarations
		
		/// <summary>
		/// Held per instance and read by each method when it is called, so changing
		/// ConnectionString affects only calls made afterwards. BulkInsert reads it only when no
		/// open TransactionManager is supplied.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Contructors
		
		///<summary>
		///Creates a new <see cref="HistoricoFormulaProviderBaseCore"/> instance.
		///</summary>
		public HistoricoFormulaProviderBaseCore(string connectionString)
		{
			// Stored exactly as given with no check. A null or empty value shows up only later,
			// when a method builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		///	Get or sets the ConnectionString that is used to access the datasource.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			// Replaces the string used for commands built from now on. A call already running
			// keeps the SqlDatabase it created at its start.
			set {_connectionString = value;}
		}
		
		#endregion
		
		#region Get Methods
		
		///<summary>
		///	Returns all rows from the datasource.
		///</summary>
		///<returns>A <see cref="TList&lt;HistoricoFormula&gt;"/> class.</returns>
		public override TList<HistoricoFormula> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created on each call from the current connection string rather
			// than kept in a field, so instances share no database object between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);	
			// HistoricoFormula_Get_List receives no parameters, so every row the procedure returns
			// is loaded into the list.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_Get_List");
			IDataReader reader = null;
			TList<HistoricoFormula> rows = new TList<HistoricoFormula>();

			try
			{
				// The requesting event gets the still-empty list and the finished command, before
				// anything is executed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A supplied TransactionManager sends the command through its connection and
				// transaction. Passing null runs it through the database object instead, outside
				// any managed transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads columns by ordinal, so this procedure's result set must keep the
				// column order 0 to 22 that Fill casts against, or the casts throw.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				
				// reader is still null if ExecuteReader threw, and this check stops the finally
				// block from raising a NullReferenceException that would hide the first exception.
				if (reader != null) 
				{
					reader.Close();
				}

				commandWrapper = null;
			}

			// A table with no rows yields an empty list, never null.
			return rows;
		}
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, HistoricoFormulaKey key)
		{
			// Unwraps the key to its single Int64 column and forwards it to the overload that
			// builds and runs the command.
			return Delete(transactionManager, key.IdHistoricoFormula);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idHistoricoFormula)
		{
			// Passing null for the transaction makes the delete run outside any
			// TransactionManager.
			return Delete(null, _idHistoricoFormula);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idHistoricoFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_Delete");
			
			// The Int64 key is the only parameter. Which rows it removes is decided by
			// HistoricoFormula_Delete.
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, _idHistoricoFormula);
			// Unlike the Get methods, the Delete events carry no collection or entity, only the
			// command and the method name.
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
		
			// results holds the count returned by ExecuteNonQuery. Zero, for example an id that
			// does not exist, returns false at once.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;

			// Any nonzero count converts to true, so a count of 2 returns true, and so does a
			// negative count such as -1.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find By Methods
		
		/// <summary>
		///		Gets rows from the DataSource based on the IdSysArticulo column.
		/// </summary>
		/// <param name="_idSysArticulo">Descripción:  Nombre:IdSysArticulo. Tipo:Int64.</param>
		/// <returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Convenience overload. The null transaction makes the query run on its own
			// connection.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		///<summary>
		///     Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.
		///</summary>
		///<returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_GetByIdSysArticulo");
			TList<HistoricoFormula> rows = new TList<HistoricoFormula>();
			
			// The id is sent as Int64 to HistoricoFormula_GetByIdSysArticulo. The result may hold
			// any number of rows, including none.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			IDataReader reader  = null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill throws partway, for
				// example on a failed cast.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the DataSource based on the IdArticulo column.
		/// </summary>
		/// <param name="_idArticulo">Descripción:  Nombre:IdArticulo. Tipo:String.</param>
		/// <returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdArticulo(string _idArticulo)
		{
			// Convenience overload that runs outside any transaction.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		///<summary>
		///     Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.
		///</summary>
		///<returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_GetByIdArticulo");
			TList<HistoricoFormula> rows = new TList<HistoricoFormula>();
			
			// The string is handed to AddInParameter unchanged, including null. How a match is
			// made is decided by the procedure.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader  = null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Each row the procedure returns becomes one entity in the returned list.
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the DataSource based on the IdCheckList column.
		/// </summary>
		/// <param name="_idCheckList">Descripción:  Nombre:IdCheckList. Tipo:Int64.</param>
		/// <returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdCheckList(long? _idCheckList)
		{
			// Accepts long? so callers may pass null. The null transaction keeps the query outside
			// any TransactionManager.
			return GetByIdCheckList(null, _idCheckList);
		}
		
		///<summary>
		///     Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.
		///</summary>
		///<returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdCheckList(TransactionManager transactionManager, long? _idCheckList)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_GetByIdCheckList");
			TList<HistoricoFormula> rows = new TList<HistoricoFormula>();
			
			// The long? value goes to AddInParameter unchanged. Insert and Update, by contrast,
			// turn a missing value into DBNull.Value themselves before adding it.
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCheckList", rows));
			IDataReader reader  = null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCheckList", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the DataSource based on the IdUnidadBase column.
		/// </summary>
		/// <param name="_idUnidadBase">Descripción:  Nombre:IdUnidadBase. Tipo:String.</param>
		/// <returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdUnidadBase(string _idUnidadBase)
		{
			// Convenience overload that runs outside any transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		///<summary>
		///     Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.
		///</summary>
		///<returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public TList<HistoricoFormula> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_GetByIdUnidadBase");
			TList<HistoricoFormula> rows = new TList<HistoricoFormula>();
			
			// IdUnidadBase is a String parameter. The procedure may return several rows for one
			// value.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader  = null;
			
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion Find By Methods
		
		///<summary>
		///	Returns an instance of the <see cref="HistoricoFormula"/> class.
		///</summary>
		/// <remarks>
		///		Retrieves a row from the DataSource using the combination of all key column(s) that uniquely identify it.
		///		If no record was found with the key(s) then Null is returned.
		/// </remarks>
		public override HistoricoFormula Get(TransactionManager transactionManager, HistoricoFormulaKey key)
		{
			// Key lookup forwards to GetByIdHistoricoFormula, which returns null when no row
			// matches and throws when more than one does.
			return GetByIdHistoricoFormula(transactionManager, key.IdHistoricoFormula);
		}
		
		///<summary>
		///	Returns an instance of the <see cref="HistoricoFormula"/> class.
		///</summary>
		/// <remarks>
		///		Retrieves a row from the DataSource using the combination of all key column(s) that uniquely identify it.
		///		If no record was found with the key(s) then Null is returned.
		/// </remarks>
		public HistoricoFormula GetByIdHistoricoFormula(TransactionManager transactionManager, long _idHistoricoFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_GetByIdHistoricoFormula");
			
			// Fill works only on lists, so the single-row lookup still reads into a collection and
			// picks the result after the reader is closed.
			TList<HistoricoFormula> entities = new TList<HistoricoFormula>();
			
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, _idHistoricoFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdHistoricoFormula", entities));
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
				
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdHistoricoFormula", entities));
			}
			finally
			{
				
				if (reader != null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			
			// Exactly one row is the expected primary-key case, and that entity is returned.
			if ( entities.Count == 1 )
			{
				return entities[0];
			}
			else if ( entities.Count == 0 )
			{
				// No matching row gives null rather than an exception, so callers must check for
				// null.
				return null;
			}
			
			// Two or more rows for one key land here. A result of 2 rows for id 7, for example,
			// throws DataException instead of returning one of them.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#region GetByIdFormula
		
		///<summary>
		///	Returns a typed collection of <see cref="HistoricoFormula"/> class.
		///</summary>
		public TList<HistoricoFormula> GetByIdFormula(TransactionManager transactionManager, string _idFormula)
		{
			// Unlike the other finders, this one has no overload without a transaction, so callers
			// pass null to run outside one. The result may hold several rows.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_GetByIdFormula");
			
			TList<HistoricoFormula> entities = new TList<HistoricoFormula>();
			
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, _idFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormula", entities));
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
				
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormula", entities));
			}
			finally
			{
				
				if (reader != null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			
			// The list may be empty but is never null.
			return entities;
		}
		#endregion
		#endregion
		
		#region Fill
		
		/// <summary>
		///	Fills A <see cref="TList{HistoricoFormula}"/> From a <see cref="IDataReader"/>
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> to fill from.</param>
		///<param name="rows"><see cref="TList{HistoricoFormula}"/> to fill.</param>
		///<remarks>Internal Use Only.</remarks>
		public static TList<HistoricoFormula> Fill(IDataReader reader, TList<HistoricoFormula> rows)
		{
			// Custom field definitions are fetched once per call, not once per row. A null result
			// means the type has none, and the per-row loop over them is skipped.
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoFormula));
			
			// Change notifications are switched off while rows are added, so listeners are not
			// told about each row one by one. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
	
			while (reader.Read())
			{
				HistoricoFormula c = new HistoricoFormula();
				// Entity events are held back while its properties are set, so filling it from the
				// reader is not raised as a series of edits.
				c.SuppressEntityEvents = true;

				// Columns are read by ordinal 0 to 22 in a fixed order. A direct cast throws
				// InvalidCastException if a non-nullable column holds DBNull or a value of a
				// different type.
				c.IdHistoricoFormula = (long)reader[0];
				// Recording the loaded key as the original lets Update later send both the current
				// id and the id the row was read with.
				c.OriginalIdHistoricoFormula = c.IdHistoricoFormula;
				c.IdSysFormula = (long)reader[1];
				// Nullable columns are tested with IsDBNull first, because casting DBNull.Value to
				// string or to a nullable type would throw.
				c.IdFormula = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				// IdArticulo is cast with no DBNull check, and so are IdUnidadBase and the other
				// required columns, so a NULL in any of them stops the whole Fill.
				c.IdArticulo = (string)reader[3];
				c.DescripcionFormula = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.FechaAlta = (DateTime)reader[5];
				c.Bloqueado = (bool)reader[6];
				c.Observaciones = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.Unidades = (decimal)reader[8];
				c.IdUnidadBase = (string)reader[9];
				c.TiempoPreparacion = (decimal)reader[10];
				c.TiempoOperacion = (decimal)reader[11];
				// The nullable value types are IdCheckList as Int64?, OrdenPreferencia and
				// CategoriaFormula as Int32?, FechaInicio and FechaFin as DateTime?, and
				// UnidadesPorcentaje as Decimal?.
				c.IdCheckList = (reader.IsDBNull(12)) ? null : (System.Int64?)reader[12];
				c.Version = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.IdSysArticulo = (long)reader[14];
				c.PorDefecto = (bool)reader[15];
				c.OrdenPreferencia = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
				c.CategoriaFormula = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
				c.IdDepartamento = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.IdFamilia = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
				c.FechaInicio = (reader.IsDBNull(20)) ? null : (System.DateTime?)reader[20];
				c.FechaFin = (reader.IsDBNull(21)) ? null : (System.DateTime?)reader[21];
				c.UnidadesPorcentaje = (reader.IsDBNull(22)) ? null : (System.Decimal?)reader[22];
			if (customProperties != null) // dynamic properties available?
			{
				foreach (LineaTabla column in customProperties)
				{
					// Custom fields are read by column name, not ordinal, so each Campo must name
					// a column in this result set or GetOrdinal throws. The value is stored as
					// returned, with DBNull left as DBNull.
					c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
				}
			}
				// Marks the values just read as the accepted state, so the assignments above do
				// not count as pending changes.
				c.AcceptChanges();
				
				// Events are enabled again before the entity joins the list, so later edits raise
				// them as usual.
				c.SuppressEntityEvents = false;

				// Rows are appended in reader order, so the list keeps whatever ordering the
				// procedure applied.
				rows.Add(c);
			}
			
			// Notifications come back on once all rows are in. An empty reader leaves the list as
			// it was and only toggles the flag.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list it was given, which is why the Get methods ignore the return
			// value.
			return rows;
		}
		#endregion 
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to fill from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object to refresh.</param>
		/// <remarks>Internal Use Only.</remarks>
		public static void RefreshEntity(IDataReader reader, HistoricoFormula entity)
		{
			// Only one row is read. With no row the entity is left untouched, and any rows after
			// the first are ignored.
			if (!reader.Read()) return;
			
			entity.IdHistoricoFormula = (long)reader[0];
			// The original key is read by the column name IdHistoricoFormula while the current key
			// comes from ordinal 0, so both must point to the same column to agree.
			entity.OriginalIdHistoricoFormula =  (long)reader["IdHistoricoFormula"];
			entity.IdSysFormula = (long)reader[1];
			entity.IdFormula = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdArticulo = (string)reader[3];
			entity.DescripcionFormula = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.FechaAlta = (DateTime)reader[5];
			entity.Bloqueado = (bool)reader[6];
			entity.Observaciones = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.Unidades = (decimal)reader[8];
			entity.IdUnidadBase = (string)reader[9];
			entity.TiempoPreparacion = (decimal)reader[10];
			entity.TiempoOperacion = (decimal)reader[11];
			entity.IdCheckList = (reader.IsDBNull(12)) ? null : (System.Int64?)reader[12];
			entity.Version = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.IdSysArticulo = (long)reader[14];
			entity.PorDefecto = (bool)reader[15];
			entity.OrdenPreferencia = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
			entity.CategoriaFormula = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
			entity.IdDepartamento = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.IdFamilia = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
			entity.FechaInicio = (reader.IsDBNull(20)) ? null : (System.DateTime?)reader[20];
			entity.FechaFin = (reader.IsDBNull(21)) ? null : (System.DateTime?)reader[21];
			entity.UnidadesPorcentaje = (reader.IsDBNull(22)) ? null : (System.Decimal?)reader[22];
			// Unlike Fill, this reads no custom fields and does not hold back entity events while
			// it assigns.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to fill from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object to refresh.</param>
		/// <remarks>Internal Use Only.</remarks>
		public static void RefreshEntity(DataSet dataSet, HistoricoFormula entity)
		{			
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws on these indexers.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so the column order in the DataSet does not matter,
			// but each name must exist in the table.
			entity.IdHistoricoFormula = (long)dataRow["IdHistoricoFormula"];
			entity.OriginalIdHistoricoFormula = (long)dataRow["IdHistoricoFormula"];
			entity.IdSysFormula = (long)dataRow["IdSysFormula"];
			// Convert.IsDBNull guards the nullable columns the same way IsDBNull does in the
			// reader overload.
			entity.IdFormula = Convert.IsDBNull(dataRow["IdFormula"]) ? null : (System.String)dataRow["IdFormula"];
			entity.IdArticulo = (string)dataRow["IdArticulo"];
			entity.DescripcionFormula = Convert.IsDBNull(dataRow["DescripcionFormula"]) ? null : (System.String)dataRow["DescripcionFormula"];
			entity.FechaAlta = (DateTime)dataRow["FechaAlta"];
			entity.Bloqueado = (bool)dataRow["Bloqueado"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (string)dataRow["IdUnidadBase"];
			entity.TiempoPreparacion = (decimal)dataRow["TiempoPreparacion"];
			entity.TiempoOperacion = (decimal)dataRow["TiempoOperacion"];
			entity.IdCheckList = Convert.IsDBNull(dataRow["IdCheckList"]) ? null : (System.Int64?)dataRow["IdCheckList"];
			entity.Version = Convert.IsDBNull(dataRow["Version"]) ? null : (System.String)dataRow["Version"];
			entity.IdSysArticulo = (long)dataRow["IdSysArticulo"];
			entity.PorDefecto = (bool)dataRow["PorDefecto"];
			entity.OrdenPreferencia = Convert.IsDBNull(dataRow["OrdenPreferencia"]) ? null : (System.Int32?)dataRow["OrdenPreferencia"];
			entity.CategoriaFormula = Convert.IsDBNull(dataRow["CategoriaFormula"]) ? null : (System.Int32?)dataRow["CategoriaFormula"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.UnidadesPorcentaje = Convert.IsDBNull(dataRow["UnidadesPorcentaje"]) ? null : (System.Decimal?)dataRow["UnidadesPorcentaje"];
			// Marks the refreshed values as unchanged.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names.
		/// </summary>
		/// <param name="transactionManager">Transaction Manager</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object to refresh.</param>
		/// <param name="deep">Boolean to start a full deep retrieve</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> this method will be processing</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array of Types of Entities that are to be deep loaded
		/// </param>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Types that may cause 
		/// the method to go into an infinite loop because of a pointer referencing back to itself.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, HistoricoFormula entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op. Nothing is loaded and nothing is thrown.
			if (entity == null)
				return;

			#region Articulos
			// Deep load child property 'Articulos'
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				// Reached only when CanDeepLoad allows this source and none is already set, so an
				// existing IdSysArticuloSource is kept. The parent is fetched by IdSysArticulo
				// through ArticulosProvider.GetByIdSysObject.
				entity.IdSysArticuloSource = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					// innerList is passed through the whole recursion, and SkipChildren is set
					// only around the nested parent DeepLoad and cleared straight after it.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulos
			// Deep load child property 'Articulos'
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The same Articulos provider is reached a second time, this time through the
				// string IdArticulo rather than IdSysArticulo, and it fills a separate property.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CheckList
			// Deep load child property 'CheckList'
			if (CanDeepLoad(entity, "CheckList|IdCheckListSource", deepLoadType, innerList) 
				&& entity.IdCheckListSource == null)
			{
				// A null IdCheckList becomes 0 before the lookup, so an entity without a check
				// list asks the provider for id 0. IdCheckListSource then holds whatever that call
				// returns.
				entity.IdCheckListSource = DataRepository.CheckListProvider.GetByIdCheckList(transactionManager, (entity.IdCheckList ?? (long)0));
				
				if (deep && entity.IdCheckListSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CheckListProvider.DeepLoad(transactionManager, entity.IdCheckListSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			// Deep load child property 'Unidades'
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// The unit source is fetched by the string IdUnidadBase and nested loading follows
				// the same SkipChildren pattern.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been retrieved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();

			#region HistoricoLineaFormulaCollection
			// The child collection is assigned without checking for an existing one, so each
			// allowed call replaces HistoricoLineaFormulaCollection with fresh rows.
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList))
			{
				// Children are fetched by this entity's IdHistoricoFormula through the child
				// provider.
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdHistoricoFormula(transactionManager, entity.IdHistoricoFormula);

				// Deeper loading of the children is queued rather than run at once, so every
				// parent source above is already in place. An empty child list queues nothing.
				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					// The delegate is bound to the provider's list DeepLoad and stored with its
					// argument array. The loop below calls it through DynamicInvoke, so that array
					// must match the delegate's parameters in count and order.
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
				handle.Key.DynamicInvoke(handle.Value as object[]);

			// Queued loads have all run by this point, and the dictionary is not used again.
			deepHandles = null;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// 	Finds rows in the DataSource using the specified parameters.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="parameters">The search parameter list.</param>
		/// <param name="orderBy">the sort expresion</param>
		/// <returns>Returns a typed collection of HistoricoFormula objects.</returns>
		public override TList<HistoricoFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null parameter collection is replaced by an empty one, so the loop below adds no
			// parameters and the command carries only what GetCommandWrapper built.
			if (parameters == null) whereParameters = new SqlFilterParameterCollection(); else whereParameters = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the HistoricoFormulaColumn type, the filter list and
			// orderBy. The orderBy string is passed exactly as given.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_Find_Dynamic", typeof(HistoricoFormulaColumn), whereParameters, orderBy);
			SqlFilterParameter sqlFilterParameter;
			// Each filter adds one named input parameter using the name, DbType and value that the
			// filter itself supplies.
			for (int i=0; i<whereParameters.Count; i++)
			{
				sqlFilterParameter = (SqlFilterParameter)whereParameters[i];
				database.AddInParameter(commandWrapper, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
			}

			// The list is created after the parameters are added, so the requesting event sees a
			// complete command.
			TList<HistoricoFormula> entities = new TList<HistoricoFormula>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entities));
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
				
				// The dynamic procedure must return columns in Fill's ordinal order, like the
				// fixed procedures.
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entities));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entities;
		}
		
		#endregion Find	
		
		#region BulkInsert(TransactionManager, TList<HistoricoFormula>)
		/// <summary>
		/// 	Bulk Inserts all records in the specified <see cref="TList{HistoricoFormula}"/> to the datasource.
		/// </summary>
		/// <param name="entities">The <see cref="TList{HistoricoFormula}"/> instance to bulk insert in the database.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<HistoricoFormula> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The transaction path is taken only when the manager is open. A closed manager falls
			// back to a new connection built from _connectionString, and those rows are then not
			// part of its transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The connection and transaction are taken from the manager so the copy runs
				// inside the work it already has open.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection , SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// CheckConstraints makes SQL Server check the table's constraints during the copy
				// on both paths.
				bulkCopy = new SqlBulkCopy(_connectionString , SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for WriteToServer.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the HistoricoFormula table. No stored procedure and no custom
			// fields take part in the copy.
			bulkCopy.DestinationTableName = "HistoricoFormula";
			
			// The in-memory table mirrors all 23 entity columns. AllowDBNull is false for exactly
			// the columns Fill reads without a DBNull check.
			DataTable dataTable = new DataTable();
			
				
			// IdHistoricoFormula is copied from the entity value as it stands.
			DataColumn IdHistoricoFormula = dataTable.Columns.Add("IdHistoricoFormula", typeof(System.Int64));
			IdHistoricoFormula.AllowDBNull = false;
			
			DataColumn IdSysFormula = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			IdSysFormula.AllowDBNull = false;
			
			DataColumn IdFormula = dataTable.Columns.Add("IdFormula", typeof(System.String));
			IdFormula.AllowDBNull = true;
			
			DataColumn IdArticulo = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			IdArticulo.AllowDBNull = false;
			
			DataColumn DescripcionFormula = dataTable.Columns.Add("DescripcionFormula", typeof(System.String));
			DescripcionFormula.AllowDBNull = true;
			
			DataColumn FechaAlta = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAlta.AllowDBNull = false;
			
			DataColumn Bloqueado = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			Bloqueado.AllowDBNull = false;
			
			DataColumn Observaciones = dataTable.Columns.Add("Observaciones", typeof(System.String));
			Observaciones.AllowDBNull = true;
			
			DataColumn Unidades = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			Unidades.AllowDBNull = false;
			
			DataColumn IdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBase.AllowDBNull = false;
			
			DataColumn TiempoPreparacion = dataTable.Columns.Add("TiempoPreparacion", typeof(System.Decimal));
			TiempoPreparacion.AllowDBNull = false;
			
			DataColumn TiempoOperacion = dataTable.Columns.Add("TiempoOperacion", typeof(System.Decimal));
			TiempoOperacion.AllowDBNull = false;
			
			DataColumn IdCheckList = dataTable.Columns.Add("IdCheckList", typeof(System.Int64));
			IdCheckList.AllowDBNull = true;
			
			DataColumn Version = dataTable.Columns.Add("Version", typeof(System.String));
			Version.AllowDBNull = true;
			
			DataColumn IdSysArticulo = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			IdSysArticulo.AllowDBNull = false;
			
			DataColumn PorDefecto = dataTable.Columns.Add("PorDefecto", typeof(System.Boolean));
			PorDefecto.AllowDBNull = false;
			
			DataColumn OrdenPreferencia = dataTable.Columns.Add("OrdenPreferencia", typeof(System.Int32));
			OrdenPreferencia.AllowDBNull = true;
			
			DataColumn CategoriaFormula = dataTable.Columns.Add("CategoriaFormula", typeof(System.Int32));
			CategoriaFormula.AllowDBNull = true;
			
			DataColumn IdDepartamento = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			IdDepartamento.AllowDBNull = true;
			
			DataColumn IdFamilia = dataTable.Columns.Add("IdFamilia", typeof(System.String));
			IdFamilia.AllowDBNull = true;
			
			DataColumn FechaInicio = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			FechaInicio.AllowDBNull = true;
			
			DataColumn FechaFin = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			FechaFin.AllowDBNull = true;
			
			DataColumn UnidadesPorcentaje = dataTable.Columns.Add("UnidadesPorcentaje", typeof(System.Decimal));
			UnidadesPorcentaje.AllowDBNull = true;
			
			// Every column is mapped by name to a destination column with the same name, so the
			// order of columns in the DataTable does not affect the copy.
			bulkCopy.ColumnMappings.Add("IdHistoricoFormula", "IdHistoricoFormula");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("IdFormula", "IdFormula");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("DescripcionFormula", "DescripcionFormula");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("TiempoPreparacion", "TiempoPreparacion");
			bulkCopy.ColumnMappings.Add("TiempoOperacion", "TiempoOperacion");
			bulkCopy.ColumnMappings.Add("IdCheckList", "IdCheckList");
			bulkCopy.ColumnMappings.Add("Version", "Version");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("PorDefecto", "PorDefecto");
			bulkCopy.ColumnMappings.Add("OrdenPreferencia", "OrdenPreferencia");
			bulkCopy.ColumnMappings.Add("CategoriaFormula", "CategoriaFormula");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("UnidadesPorcentaje", "UnidadesPorcentaje");
			
			// Only entities in the Added state are copied. Others are skipped here and skipped
			// again in the loop after the copy.
			foreach (HistoricoFormula entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				DataRow row = dataTable.NewRow();
				
				
				// Values are copied field by field in the same set as Insert sends, without the
				// custom fields.
				row["IdHistoricoFormula"] = entity.IdHistoricoFormula;
				row["IdSysFormula"] = entity.IdSysFormula;
				row["IdFormula"] = entity.IdFormula;
				row["IdArticulo"] = entity.IdArticulo;
				row["DescripcionFormula"] = entity.DescripcionFormula;
				row["FechaAlta"] = entity.FechaAlta;
				row["Bloqueado"] = entity.Bloqueado;
				row["Observaciones"] = entity.Observaciones;
				row["Unidades"] = entity.Unidades;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["TiempoPreparacion"] = entity.TiempoPreparacion;
				row["TiempoOperacion"] = entity.TiempoOperacion;
				// Nullable value types are boxed and written as DBNull.Value when empty. For
				// example IdCheckList null becomes DBNull.Value, while 12 is stored as 12. Strings
				// are assigned directly.
				row["IdCheckList"] = (object)entity.IdCheckList ?? DBNull.Value;
				row["Version"] = entity.Version;
				row["IdSysArticulo"] = entity.IdSysArticulo;
				row["PorDefecto"] = entity.PorDefecto;
				row["OrdenPreferencia"] = (object)entity.OrdenPreferencia ?? DBNull.Value;
				row["CategoriaFormula"] = (object)entity.CategoriaFormula ?? DBNull.Value;
				row["IdDepartamento"] = entity.IdDepartamento;
				row["IdFamilia"] = entity.IdFamilia;
				row["FechaInicio"] = (object)entity.FechaInicio ?? DBNull.Value;
				row["FechaFin"] = (object)entity.FechaFin ?? DBNull.Value;
				row["UnidadesPorcentaje"] = (object)entity.UnidadesPorcentaje ?? DBNull.Value;
				// Each Added entity contributes one row, so the table holds as many rows as there
				// are Added entities.
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// All queued rows go to the server in one WriteToServer call, including when the
				// table is empty.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs in finally so the bulk copy is released even when the write throws.
				bulkCopy.Close();
			}
			
			// This loop runs only after a successful write, since an exception skips it. It relies
			// on EntityState still being Added, so no entity may have its changes accepted before
			// this point.
			foreach (HistoricoFormula entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				// The copied key becomes the original key and the entity's changes are accepted,
				// as Insert does.
				entity.OriginalIdHistoricoFormula = entity.IdHistoricoFormula;
				entity.AcceptChanges();
			}
		}
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a HistoricoFormula record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">HistoricoFormula Entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, HistoricoFormula entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_Insert");
			
			// The requesting event fires before any parameter is added, whereas in the Get methods
			// the parameters come first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The id goes in as an input taken from the entity. Nothing is read back from the
			// command afterwards.
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, entity.IdHistoricoFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionFormula", DbType.String, entity.DescripcionFormula);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			// Nullable value types are sent as DBNull.Value when empty. String columns are passed
			// as they are.
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, (entity.IdCheckList.HasValue ? (object) entity.IdCheckList  : System.DBNull.Value));
			// Version is sent as AnsiString, while the other string columns use String.
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@PorDefecto", DbType.Boolean, entity.PorDefecto);
			database.AddInParameter(commandWrapper, "@OrdenPreferencia", DbType.Int32, (entity.OrdenPreferencia.HasValue ? (object) entity.OrdenPreferencia  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@CategoriaFormula", DbType.Int32, (entity.CategoriaFormula.HasValue ? (object) entity.CategoriaFormula  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (entity.FechaInicio.HasValue ? (object) entity.FechaInicio  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorcentaje", DbType.Decimal, (entity.UnidadesPorcentaje.HasValue ? (object) entity.UnidadesPorcentaje  : System.DBNull.Value));
		// Each custom field adds a parameter named @ plus its Campo, typed from IdCampoSource, so
		// the insert procedure must accept those extra parameters.
		TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoFormula));
		if (customProperties != null) // dynamic properties available?
		{
			foreach (LineaTabla column in customProperties)
			{
				database.AddInParameter(commandWrapper, "@" + column.Campo , Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			}
		}
			// results receives the count returned by ExecuteNonQuery.
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The key and change state are updated whatever count came back, so the entity is
			// accepted even when results is 0. Only the returned bool tells the two apart.
			entity.OriginalIdHistoricoFormula = entity.IdHistoricoFormula;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A nonzero count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
   		/// Updates an existing HistoricoFormula record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">HistoricoFormula Entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, HistoricoFormula entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoFormula_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, entity.IdHistoricoFormula);
			// Both the current id and the id last loaded or saved are sent, so a key changed on
			// the entity still carries its old value to the procedure.
			database.AddInParameter(commandWrapper, "@OriginalIdHistoricoFormula", DbType.Int64, entity.OriginalIdHistoricoFormula);
			
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionFormula", DbType.String, entity.DescripcionFormula);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, (entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@PorDefecto", DbType.Boolean, entity.PorDefecto);
			database.AddInParameter(commandWrapper, "@OrdenPreferencia", DbType.Int32, (entity.OrdenPreferencia.HasValue ? (object) entity.OrdenPreferencia : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@CategoriaFormula", DbType.Int32, (entity.CategoriaFormula.HasValue ? (object) entity.CategoriaFormula : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@UnidadesPorcentaje", DbType.Decimal, (entity.UnidadesPorcentaje.HasValue ? (object) entity.UnidadesPorcentaje : System.DBNull.Value) );
		// The same custom-field parameters as Insert are appended, so the update procedure must
		// accept them too.
		TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoFormula));
		if (customProperties != null) // dynamic properties available?
		{
			foreach (LineaTabla column in customProperties)
			{
				database.AddInParameter(commandWrapper, "@" + column.Campo , Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			}
		}
			// results receives the count returned by ExecuteNonQuery.
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the call the current key becomes the original, so a second Update sends the
			// same value for both parameters.
			entity.OriginalIdHistoricoFormula = entity.IdHistoricoFormula;
			// OnDataRequested fires here before AcceptChanges, the reverse of Insert, so handlers
			// see the entity before its changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// A count of zero returns false, but the entity has already been accepted above.
			return Convert.ToBoolean(results);
		}
		#endregion
		

		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="HistoricoFormula"/> object and it's children
		/// property collections.
		/// </summary>
		/// <remarks>
		/// If the primary entity or any of its heirarchy is not in a saved state (dirty) 
		/// then the saving of this object is skipped.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance</param>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="deepSaveType">An AbstractEntity sub type object.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array of Types of Entities that are to be deep saved
		/// </param>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Types that may cause 
		/// the method to go into an infinite loop because of a back reference to itself in the
		/// AbstractEntity.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, HistoricoFormula entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;

			#region Articulos
		
			// Save Source object 'Articulos'
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				// Parent sources are saved before the entity and their keys copied back, so the
				// foreign key values written with it match the saved parents.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// IdSysArticulo comes from the saved source's IdSysObject, not from a property of
				// the same name.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysObject;
			}
			#endregion 
			
			#region Articulos
		
			// Save Source object 'Articulos'
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The second Articulos source sets the string IdArticulo, separately from the
				// IdSysArticulo set above.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region CheckList
		
			// Save Source object 'CheckList'
			if (CanDeepSave(entity, "CheckList|IdCheckListSource", deepSaveType, innerList) 
				&& entity.IdCheckListSource != null)
			{
				DataRepository.CheckListProvider.Save(transactionManager, entity.IdCheckListSource);
				// IdCheckList is overwritten from the saved check list source.
				entity.IdCheckList = entity.IdCheckListSource.IdCheckList;
			}
			#endregion 
			
			#region Unidades
		
			// Save Source object 'Unidades'
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// IdUnidadBase is overwritten from the saved unit source.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Primary Object
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();
	
			#region List<HistoricoLineaFormula>
				// CanDeepSave checks the child collection itself here, not the parent entity.
				if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList))
		 		{
					foreach(HistoricoLineaFormula child in entity.HistoricoLineaFormulaCollection)
					{
						// A child that has its own parent source takes that source's id. Otherwise
						// it takes this entity's id, which Save has just written for an entity
						// that is not deleted.
						if(child.IdHistoricoFormulaSource != null)
						{
							child.IdHistoricoFormula = child.IdHistoricoFormulaSource.IdHistoricoFormula;
						}
						else
						{
							child.IdHistoricoFormula = entity.IdHistoricoFormula;
						}
					}

					// The save is queued even when every child was removed, as long as
					// DeletedItems holds any, so the deletions still reach the provider.
					if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
					{
						// The child DeepSave runs after the parent is saved when the parent is
						// kept, and before it when the parent is deleted, since a deleted parent
						// is saved last.
						deepHandles.Add("HistoricoLineaFormulaCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle<HistoricoLineaFormula>) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
							new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
						));
					}
				}	
				#endregion 
			
			// Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
				handle.Key.DynamicInvoke(handle.Value as object[]);

			// Save Primary Object
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Queued saves have all run by this point, and the dictionary is not used again.
			deepHandles = null;
			
			// Returns true whenever the entity is not null. Problems in the calls above come out
			// only as exceptions.
			return true;
		}
		#endregion	
	} // End Class
}
