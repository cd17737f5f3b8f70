#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="Obvobex.Altrix.Model.Configuracion"/> objects.
	///</summary>
	///<remarks>
	///	Data Source: <c>Obvobex.Altrix</c>.<c>Configuracion</c>
	/// </remarks>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{
		#region Variable Declarations
		private string _connectionString = null;
		#endregion
		
		#region Custom Members
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionProviderBaseCore"/> class
		/// with the specified connection string.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param> 
		public ConfiguracionProviderBaseCore(string connectionString)
		{
			// The connection string is stored as given and is not checked until the first query
			// builds a SqlDatabase from it.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the database connection string that is being used.
		/// </summary>
		public string ConnectionString
		{
			// Reads the value every method uses when it creates its SqlDatabase.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get All Functions
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <returns>An array of type <see cref="Configuracion"/>.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that encapsulates a SQL Transaction</param>
		public override Obvobex.Altrix.Model.TList<Configuracion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call. A
			// change made through the ConnectionString setter therefore applies to the next query,
			// not to one already running.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The stored procedure name is resolved only at run time, so renaming it in the
			// database breaks this call without a compile error.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_Get_List");

			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Configuracion> rows = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			try
			{
				// OnDataRequesting is raised before execution with the list still empty. Handlers
				// get the same list instance that Fill populates later, so a reference kept there
				// will see the final rows.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// A non-null transaction manager runs the command on that transaction's
				// connection, so the read sees its uncommitted changes. With null, the command
				// runs on its own through the database object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
		    finally
		    {
				// The reader is closed in finally so the connection is released even when Fill or
				// the event handler throws. It stays null if ExecuteReader itself threw, which is
				// why the null check is needed.
				if (reader != null)
				{
					reader.Close();
				}
				cmd = null;
			}
			// The list is created up front, so an empty result set yields an empty list, never
			// null.
			return rows;
		}
		
		#endregion Get All Functions
		
		#region Delete Functions
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded; otherwise false.</returns> 
		public override bool Delete(TransactionManager transactionManager, ConfiguracionKey key)
		{
			// The composite key object is reduced to its single IdConfiguracion column. This
			// overload assumes the key is not null.
			return Delete(transactionManager, key.IdConfiguracion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idConfiguracion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded; otherwise false.</returns> 
		public bool Delete(int _idConfiguracion)
		{
			// Passing a null transaction manager makes the delete run outside any caller
			// transaction.
			return Delete(null, _idConfiguracion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idConfiguracion">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded; otherwise false.</returns> 
		public bool Delete(TransactionManager transactionManager, int _idConfiguracion)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_Delete");


			// The parameter name and DbType must match the declaration of Configuracion_Delete. A
			// mismatch fails at execution, not at compile time.
			database.AddInParameter(cmd, "@IdConfiguracion", DbType.Int32, _idConfiguracion);
			// Unlike the read methods, the events here carry no row list, only the command and
			// operation name.
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}

			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// Zero affected rows means no row had this key, and false is returned without raising
			// an error.
			if (results == 0)
			{
				return false;
			}

			cmd = null;
			// Any nonzero count converts to true. For example, 1 gives true, and a procedure
			// reporting 2 affected rows also gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSysAlmacenDefecto' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenDefecto"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSysAlmacenDefecto(System.Nullable<System.Int32> _idSysAlmacenDefecto)
		{
			// Forwards with a null transaction manager, so the query runs on its own connection.
			return GetByIdSysAlmacenDefecto(null, _idSysAlmacenDefecto);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSysAlmacenDefecto' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenDefecto"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSysAlmacenDefecto(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenDefecto)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSysAlmacenDefecto");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// The nullable value is passed through unchanged. Whether a null argument matches rows
			// with no warehouse depends on the stored procedure, not on this method.
			database.AddInParameter(cmd, "@IdSysAlmacenDefecto", DbType.Int32, _idSysAlmacenDefecto);
        
			// The event is raised after the parameter is added, so handlers can inspect or change
			// the parameter value before execution.
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlmacenDefecto", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    // Fill appends to the list passed in rather than replacing it. Rows already added
			    // by an OnDataRequesting handler would remain.
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlmacenDefecto", rows));
			}
		    finally
		    {
			    // Closing the reader in finally keeps the connection from staying open if Fill
			    // throws partway through the rows.
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSysAlmacenImportacion' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenImportacion"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSysAlmacenImportacion(System.Nullable<System.Int32> _idSysAlmacenImportacion)
		{
			// Forwards with a null transaction manager.
			return GetByIdSysAlmacenImportacion(null, _idSysAlmacenImportacion);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSysAlmacenImportacion' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenImportacion"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSysAlmacenImportacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenImportacion)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSysAlmacenImportacion");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// DbType.Int32 must match the type of the procedure's @IdSysAlmacenImportacion
			// parameter.
			database.AddInParameter(cmd, "@IdSysAlmacenImportacion", DbType.Int32, _idSysAlmacenImportacion);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlmacenImportacion", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlmacenImportacion", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSysAlmacenTransito' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenTransito"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSysAlmacenTransito(System.Nullable<System.Int32> _idSysAlmacenTransito)
		{
			// Forwards with a null transaction manager.
			return GetByIdSysAlmacenTransito(null, _idSysAlmacenTransito);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSysAlmacenTransito' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenTransito"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSysAlmacenTransito(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenTransito)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSysAlmacenTransito");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// DbType.Int32 must match the type of the procedure's @IdSysAlmacenTransito parameter.
			database.AddInParameter(cmd, "@IdSysAlmacenTransito", DbType.Int32, _idSysAlmacenTransito);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlmacenTransito", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlmacenTransito", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloFacturaEstimada' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloFacturaEstimada"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloFacturaEstimada(System.String _idArticuloFacturaEstimada)
		{
			// Forwards with a null transaction manager.
			return GetByIdArticuloFacturaEstimada(null, _idArticuloFacturaEstimada);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloFacturaEstimada' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloFacturaEstimada"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloFacturaEstimada(TransactionManager transactionManager, System.String _idArticuloFacturaEstimada)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdArticuloFacturaEstimada");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// The key is bound as DbType.String, the Unicode string type, rather than being
			// concatenated into SQL text. A null or empty string is passed on as given.
			database.AddInParameter(cmd, "@IdArticuloFacturaEstimada", DbType.String, _idArticuloFacturaEstimada);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloFacturaEstimada", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloFacturaEstimada", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdCalendario' stored procedure. 
		/// </summary>
		/// <param name="_idCalendario"> A <c>System.Nullable<Int64></c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdCalendario(System.Nullable<System.Int64> _idCalendario)
		{
			// Forwards with a null transaction manager.
			return GetByIdCalendario(null, _idCalendario);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdCalendario' stored procedure. 
		/// </summary>
		/// <param name="_idCalendario"> A <c>System.Nullable<Int64></c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdCalendario(TransactionManager transactionManager, System.Nullable<System.Int64> _idCalendario)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdCalendario");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// This key is 64-bit, unlike the 32-bit warehouse and operation keys. Binding it as
			// Int32 would mismatch the procedure parameter.
			database.AddInParameter(cmd, "@IdCalendario", DbType.Int64, _idCalendario);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdCalendario", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdCalendario", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdFamiliaGastos' stored procedure. 
		/// </summary>
		/// <param name="_idFamiliaGastos"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdFamiliaGastos(System.String _idFamiliaGastos)
		{
			// Forwards with a null transaction manager.
			return GetByIdFamiliaGastos(null, _idFamiliaGastos);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdFamiliaGastos' stored procedure. 
		/// </summary>
		/// <param name="_idFamiliaGastos"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdFamiliaGastos(TransactionManager transactionManager, System.String _idFamiliaGastos)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdFamiliaGastos");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// Bound as DbType.String, so the procedure receives the value as a Unicode string.
			database.AddInParameter(cmd, "@IdFamiliaGastos", DbType.String, _idFamiliaGastos);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdFamiliaGastos", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdFamiliaGastos", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdFamiliaEnvase' stored procedure. 
		/// </summary>
		/// <param name="_idFamiliaEnvase"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdFamiliaEnvase(System.String _idFamiliaEnvase)
		{
			// Forwards with a null transaction manager.
			return GetByIdFamiliaEnvase(null, _idFamiliaEnvase);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdFamiliaEnvase' stored procedure. 
		/// </summary>
		/// <param name="_idFamiliaEnvase"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdFamiliaEnvase(TransactionManager transactionManager, System.String _idFamiliaEnvase)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdFamiliaEnvase");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdFamiliaEnvase", DbType.String, _idFamiliaEnvase);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdFamiliaEnvase", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdFamiliaEnvase", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloComision' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloComision"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloComision(System.String _idArticuloComision)
		{
			// Forwards with a null transaction manager.
			return GetByIdArticuloComision(null, _idArticuloComision);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloComision' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloComision"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloComision(TransactionManager transactionManager, System.String _idArticuloComision)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdArticuloComision");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdArticuloComision", DbType.String, _idArticuloComision);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloComision", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloComision", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloOperacion' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloOperacion"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloOperacion(System.String _idArticuloOperacion)
		{
			// Forwards with a null transaction manager.
			return GetByIdArticuloOperacion(null, _idArticuloOperacion);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloOperacion' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloOperacion"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloOperacion(TransactionManager transactionManager, System.String _idArticuloOperacion)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdArticuloOperacion");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdArticuloOperacion", DbType.String, _idArticuloOperacion);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloOperacion", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloOperacion", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloTransporte' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloTransporte"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloTransporte(System.String _idArticuloTransporte)
		{
			// Forwards with a null transaction manager.
			return GetByIdArticuloTransporte(null, _idArticuloTransporte);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdArticuloTransporte' stored procedure. 
		/// </summary>
		/// <param name="_idArticuloTransporte"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdArticuloTransporte(TransactionManager transactionManager, System.String _idArticuloTransporte)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdArticuloTransporte");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdArticuloTransporte", DbType.String, _idArticuloTransporte);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloTransporte", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloTransporte", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaDefecto' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaDefecto"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaDefecto(System.String _idIdiomaDefecto)
		{
			// Forwards with a null transaction manager.
			return GetByIdIdiomaDefecto(null, _idIdiomaDefecto);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaDefecto' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaDefecto"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaDefecto(TransactionManager transactionManager, System.String _idIdiomaDefecto)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdIdiomaDefecto");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdIdiomaDefecto", DbType.String, _idIdiomaDefecto);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdIdiomaDefecto", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdIdiomaDefecto", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaEsES' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaEsES"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaEsES(System.String _idIdiomaEsES)
		{
			// Forwards with a null transaction manager.
			return GetByIdIdiomaEsES(null, _idIdiomaEsES);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaEsES' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaEsES"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaEsES(TransactionManager transactionManager, System.String _idIdiomaEsES)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdIdiomaEsES");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdIdiomaEsES", DbType.String, _idIdiomaEsES);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdIdiomaEsES", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdIdiomaEsES", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaCaES' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaCaES"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaCaES(System.String _idIdiomaCaES)
		{
			// Forwards with a null transaction manager.
			return GetByIdIdiomaCaES(null, _idIdiomaCaES);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaCaES' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaCaES"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaCaES(TransactionManager transactionManager, System.String _idIdiomaCaES)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdIdiomaCaES");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdIdiomaCaES", DbType.String, _idIdiomaCaES);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdIdiomaCaES", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdIdiomaCaES", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaEnUS' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaEnUS"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaEnUS(System.String _idIdiomaEnUS)
		{
			// Forwards with a null transaction manager.
			return GetByIdIdiomaEnUS(null, _idIdiomaEnUS);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdIdiomaEnUS' stored procedure. 
		/// </summary>
		/// <param name="_idIdiomaEnUS"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdIdiomaEnUS(TransactionManager transactionManager, System.String _idIdiomaEnUS)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdIdiomaEnUS");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdIdiomaEnUS", DbType.String, _idIdiomaEnUS);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdIdiomaEnUS", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdIdiomaEnUS", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdMoneda' stored procedure. 
		/// </summary>
		/// <param name="_idMoneda"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdMoneda(System.String _idMoneda)
		{
			// Forwards with a null transaction manager.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdMoneda' stored procedure. 
		/// </summary>
		/// <param name="_idMoneda"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdMoneda");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// The currency key is a string, so the match is decided by the procedure and the
			// database collation, not by this code.
			database.AddInParameter(cmd, "@IdMoneda", DbType.String, _idMoneda);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdMoneda", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdMoneda", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdOperacionAtencionTelefonica' stored procedure. 
		/// </summary>
		/// <param name="_idOperacionAtencionTelefonica"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdOperacionAtencionTelefonica(System.Nullable<System.Int32> _idOperacionAtencionTelefonica)
		{
			// Forwards with a null transaction manager.
			return GetByIdOperacionAtencionTelefonica(null, _idOperacionAtencionTelefonica);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdOperacionAtencionTelefonica' stored procedure. 
		/// </summary>
		/// <param name="_idOperacionAtencionTelefonica"> A <c>System.Nullable<Int32></c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdOperacionAtencionTelefonica(TransactionManager transactionManager, System.Nullable<System.Int32> _idOperacionAtencionTelefonica)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdOperacionAtencionTelefonica");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// DbType.Int32 must match the procedure's @IdOperacionAtencionTelefonica parameter. A
			// null value is passed through as given.
			database.AddInParameter(cmd, "@IdOperacionAtencionTelefonica", DbType.Int32, _idOperacionAtencionTelefonica);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOperacionAtencionTelefonica", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOperacionAtencionTelefonica", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSerieRecepcion' stored procedure. 
		/// </summary>
		/// <param name="_idSerieRecepcion"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSerieRecepcion(System.String _idSerieRecepcion)
		{
			// Forwards with a null transaction manager.
			return GetByIdSerieRecepcion(null, _idSerieRecepcion);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSerieRecepcion' stored procedure. 
		/// </summary>
		/// <param name="_idSerieRecepcion"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSerieRecepcion(TransactionManager transactionManager, System.String _idSerieRecepcion)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSerieRecepcion");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdSerieRecepcion", DbType.String, _idSerieRecepcion);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSerieRecepcion", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSerieRecepcion", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSerieAlbaranCompra' stored procedure. 
		/// </summary>
		/// <param name="_idSerieAlbaranCompra"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSerieAlbaranCompra(System.String _idSerieAlbaranCompra)
		{
			// Forwards with a null transaction manager.
			return GetByIdSerieAlbaranCompra(null, _idSerieAlbaranCompra);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSerieAlbaranCompra' stored procedure. 
		/// </summary>
		/// <param name="_idSerieAlbaranCompra"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSerieAlbaranCompra(TransactionManager transactionManager, System.String _idSerieAlbaranCompra)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSerieAlbaranCompra");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			database.AddInParameter(cmd, "@IdSerieAlbaranCompra", DbType.String, _idSerieAlbaranCompra);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSerieAlbaranCompra", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSerieAlbaranCompra", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSerieAlbaranes' stored procedure. 
		/// </summary>
		/// <param name="_idSerieAlbaranes"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSerieAlbaranes(System.String _idSerieAlbaranes)
		{
			// Forwards with a null transaction manager.
			return GetByIdSerieAlbaranes(null, _idSerieAlbaranes);
		}
		
		/// <summary>
		///	This method wraps the 'Configuracion_GetByIdSerieAlbaranes' stored procedure. 
		/// </summary>
		/// <param name="_idSerieAlbaranes"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Configuracion> GetByIdSerieAlbaranes(TransactionManager transactionManager, System.String _idSerieAlbaranes)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
				
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSerieAlbaranes");

		Obvobex.Altrix.Model.TList<Configuracion> rows = new Obvobex.Altrix.Model.TList<Configuracion>();
		
			// As in every lookup here, the parameter name must match the one declared by the
			// stored procedure exactly.
			database.AddInParameter(cmd, "@IdSerieAlbaranes", DbType.String, _idSerieAlbaranes);
        
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSerieAlbaranes", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
			    Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSerieAlbaranes", rows));
			}
		    finally
		    {
			    if (reader != null) reader.Close();
			    cmd = null;
			}
			
			return rows;
		}
		
		#endregion Get By Index Functions
		
	}
	
} // end namespace
