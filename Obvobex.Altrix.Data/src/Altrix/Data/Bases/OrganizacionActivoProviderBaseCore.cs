#region

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region OrganizacionActivoProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="OrganizacionActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the associated database table.
	/// This class can use the Enterprise Library to access the database. (http://www.microsoft.com/practices/ESFamily.mspx)
	/// </summary>	
	public partial class OrganizacionActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrganizacionActivo, Obvobex.Altrix.Model.OrganizacionActivoKey>
	{
		#region Constructors

		private string _connectionString;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="OrganizacionActivoProviderBaseCore"/> class.
		/// </summary>	
		/// <param name="connectionString"></param>
		public OrganizacionActivoProviderBaseCore(string connectionString)
		{
			// The string is stored unchecked; an empty or invalid value only shows up when the
			// first query builds its SqlDatabase.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Setting this redirects every later query of this provider to another database; no
		/// connection is held between calls.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region General Get By Methods

		#region GetAll
		
		/// <summary>
		///	Retrieves all <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;OrganizacionActivo&gt;"/> class.</returns>
		public override TList<OrganizacionActivo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call, so a
			// change through the ConnectionString setter affects the next call, not one already
			// running.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_Get_List");
			IDataReader dataReader = null;
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			try
			{
				// The requesting event is raised before the reader is opened, so handlers can
				// still inspect or change the command and its parameters; here it sits inside the
				// try, in the other lookups just before it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager the command runs on its connection and transaction,
				// so uncommitted changes made in that transaction are visible; without one it runs
				// on its own connection.
				if(transactionManager != null)
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else			
					dataReader = Utility.ExecuteReader(database, commandWrapper);
			
				// Fill appends every row the reader returns to tmp; an empty result leaves tmp as
				// an empty list, never null.
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}			
			finally
			{
				// Closing the reader releases the connection it holds, even when Fill or an event
				// handler throws; the null check covers a failure during execution, before a
				// reader exists.
				if(dataReader != null) dataReader.Close();
				// Only clears the local reference; it has no effect on the command object seen by
				// event handlers.
				commandWrapper = null;
			}
			// The list is returned whether or not it has rows.
			return tmp;
		}
		
		#endregion
		
		#region GetByIdActivoFromActivoNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdActivoFromActivoNodo(int _idActivo)
		{
			// A null transaction manager makes the query run on its own connection, outside any
			// caller transaction.
			return GetByIdActivoFromActivoNodo(null, _idActivo);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdActivoFromActivoNodo(TransactionManager transactionManager, int _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdActivoFromActivoNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			// The event is raised after the @IdActivo parameter is added, so handlers see the
			// final parameter set.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivoFromActivoNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                // Rows are appended in the order the stored procedure returns them; no sorting is
                // done here.
                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivoFromActivoNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdSysAlmacenFromAlmacenNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdSysAlmacenFromAlmacenNodo(int _idSysAlmacen)
		{
			// Runs outside any transaction; use the overload with a TransactionManager to see
			// uncommitted changes.
			return GetByIdSysAlmacenFromAlmacenNodo(null, _idSysAlmacen);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdSysAlmacenFromAlmacenNodo(TransactionManager transactionManager, int _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdSysAlmacenFromAlmacenNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// Warehouse ids are 32-bit integers here, the same parameter name as in the silo
			// lookup but a different procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenFromAlmacenNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenFromAlmacenNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdArchivoFromArchivoNodoActivo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idArchivo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdArchivoFromArchivoNodoActivo(long _idArchivo)
		{
			return GetByIdArchivoFromArchivoNodoActivo(null, _idArchivo);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArchivo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdArchivoFromArchivoNodoActivo(TransactionManager transactionManager, long _idArchivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdArchivoFromArchivoNodoActivo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// Archive ids are 64-bit, so this parameter is DbType.Int64; changing it to Int32
			// would fail for ids above 2,147,483,647.
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArchivoFromArchivoNodoActivo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArchivoFromArchivoNodoActivo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdCentroTrabajoFromCentroTrabajoNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdCentroTrabajoFromCentroTrabajoNodo(int _idCentroTrabajo)
		{
			return GetByIdCentroTrabajoFromCentroTrabajoNodo(null, _idCentroTrabajo);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdCentroTrabajoFromCentroTrabajoNodo(TransactionManager transactionManager, int _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdCentroTrabajoFromCentroTrabajoNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajoFromCentroTrabajoNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajoFromCentroTrabajoNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdDosificadorFromDosificadorNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idDosificador"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdDosificadorFromDosificadorNodo(int _idDosificador)
		{
			return GetByIdDosificadorFromDosificadorNodo(null, _idDosificador);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDosificador"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdDosificadorFromDosificadorNodo(TransactionManager transactionManager, int _idDosificador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdDosificadorFromDosificadorNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificadorFromDosificadorNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificadorFromDosificadorNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(long _idLineaOperacionFormula)
		{
			return GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(null, _idLineaOperacionFormula);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(TransactionManager transactionManager, long _idLineaOperacionFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// Formula line ids are 64-bit as well, hence DbType.Int64 to match the long argument.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdOperacionFromOperacionNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdOperacionFromOperacionNodo(int _idOperacion)
		{
			return GetByIdOperacionFromOperacionNodo(null, _idOperacion);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdOperacionFromOperacionNodo(TransactionManager transactionManager, int _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdOperacionFromOperacionNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacionFromOperacionNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacionFromOperacionNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdArticuloFromPrioridadNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdArticuloFromPrioridadNodo(string _idArticulo)
		{
			return GetByIdArticuloFromPrioridadNodo(null, _idArticulo);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdArticuloFromPrioridadNodo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdArticuloFromPrioridadNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// Article ids are strings, not numbers; a null _idArticulo is passed through as the
			// parameter value.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromPrioridadNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromPrioridadNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#region GetByIdSysAlmacenFromSiloNodo
		
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdSysAlmacenFromSiloNodo(int _idSysAlmacen)
		{
			return GetByIdSysAlmacenFromSiloNodo(null, _idSysAlmacen);
		}
		/// <summary>
		///	Retrieves a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>
		///		A <see cref="TList&lt;OrganizacionActivo&gt;"/> object.
		///	</returns>
		public TList<OrganizacionActivo> GetByIdSysAlmacenFromSiloNodo(TransactionManager transactionManager, int _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same @IdSysAlmacen parameter as GetByIdSysAlmacenFromAlmacenNodo but a different
			// procedure, so the two can return different nodes for the same warehouse id.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdSysAlmacenFromSiloNodo");
			
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenFromSiloNodo", tmp));
			IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    dataReader = Utility.ExecuteReader(database, commandWrapper);

                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenFromSiloNodo", tmp));
            }
            finally
            {
                if (dataReader != null) dataReader.Close();
                commandWrapper = null;
            }
            return tmp;
		}
		
		#endregion
		
		#endregion
		
		#region General Delete Methods

		#region Delete

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object specified by the Selected criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary key.</param>
		/// <returns>Returns true if operation is successful, otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, OrganizacionActivoKey key)
		{
			// A null key throws NullReferenceException here, since IdNode is read from it before
			// any database work.
			return Delete(transactionManager, key.IdNode);
		}

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object specified by the Selected criteria.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns true if operation is successful, otherwise false.</returns>
		public bool Delete(int _idNode)
		{
			return Delete(null, _idNode);
		}
		
		#endregion

		#region Delete Methods
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object specified by the Selected criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns true if operation is successful, otherwise false.</returns>
		public bool Delete(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_Delete");
			
			// IdNode is the primary key, so at most one node is expected to be removed; rows tied
			// to it are handled by the procedure, not here.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			// Delete events carry no list, only the command and the method name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// There is no try/finally here, so if execution throws, OnDataRequested is never
			// raised for the delete and the exception reaches the caller unchanged.
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Reached only when execution returns, so handlers here can rely on the delete having
			// run.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));	
			// Returning here leaves the wrapper reference set, but it is a local and goes out of
			// scope anyway; the false result means the procedure reported no affected rows for
			// this IdNode.
			if (results == 0) return false;
			
			commandWrapper = null;
			// Any non-zero row count converts to true, so 1 affected row gives true, 3 rows
			// (cascading or duplicates) also give true, and a negative count also gives true; only
			// 0 reaches false, on the line above.
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion
		
		#region Custom Methods

		#region GetByIdActivo
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdActivo index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdActivo(int? _idActivo)
		{
			return GetByIdActivo(null, _idActivo);
		}
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdActivo index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivo"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdActivo(TransactionManager transactionManager, int? _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdActivo");
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// The parameter is an int?, so a null id is passed through as a null value for
			// @IdActivo; what rows that matches is up to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", tmp));
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					dataReader = Utility.ExecuteReader(database, commandWrapper);
                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();

				commandWrapper = null;
			}
            return tmp;
		} 
		
		#endregion

		#region GetByIdParentNode
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdParentNode index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="_idParentNode"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdParentNode(int? _idParentNode)
		{
			return GetByIdParentNode(null, _idParentNode);
		}
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdParentNode index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParentNode"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdParentNode(TransactionManager transactionManager, int? _idParentNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdParentNode");
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// A null _idParentNode is passed as a null @IdParentNode; the procedure decides
			// whether that selects root nodes or nothing.
			database.AddInParameter(commandWrapper, "@IdParentNode", DbType.Int32, _idParentNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParentNode", tmp));
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					dataReader = Utility.ExecuteReader(database, commandWrapper);
                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParentNode", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();

				commandWrapper = null;
			}
            return tmp;
		} 
		
		#endregion

		#region GetByIdTipoActivo
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdTipoActivo index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="_idTipoActivo"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdTipoActivo(int _idTipoActivo)
		{
			return GetByIdTipoActivo(null, _idTipoActivo);
		}
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdTipoActivo index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoActivo"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdTipoActivo(TransactionManager transactionManager, int _idTipoActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdTipoActivo");
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// _idTipoActivo is a plain int, so this lookup cannot be called with a null asset
			// type, unlike GetByIdActivo.
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, _idTipoActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoActivo", tmp));
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					dataReader = Utility.ExecuteReader(database, commandWrapper);
                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoActivo", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();

				commandWrapper = null;
			}
            return tmp;
		} 
		
		#endregion

		#region Get
		
		/// <summary>
		/// 	Gets a OrganizacionActivo object from the datasource by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary key.</param>
		/// <returns>Returns a singe instance of a typed OrganizacionActivo object.</returns>
		public override OrganizacionActivo Get(TransactionManager transactionManager, OrganizacionActivoKey key)
		{
			// Primary key lookups all go through GetByIdNode, so its single-row rule applies to
			// Get as well.
			return GetByIdNode(transactionManager, key.IdNode);
		}
		
		#endregion

		#region GetByIdNode
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdNode index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a singe instance of a typed OrganizacionActivo object.</returns>
		public OrganizacionActivo GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_GetByIdNode");
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			// The node id is sent as DbType.Int32, matching the int IdNode of the key.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					dataReader = Utility.ExecuteReader(database, commandWrapper);
                Fill(dataReader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();

				commandWrapper = null;
			}
			// The lookup is by primary key, so exactly one row gives the node, no rows gives null,
			// and two or more rows raise a DataException rather than silently picking one; callers
			// must check for null before use.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				// More than one row for a primary key means the data or the procedure is
				// inconsistent, so the call fails instead of guessing.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		} 
		
		#endregion

		#region GetByIdCentroTrabajoRecursive
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdCentroTrabajo index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdCentroTrabajoRecursive(int? idCentroTrabajo)
		{
			return GetByIdCentroTrabajoRecursive(null, idCentroTrabajo);
		}
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdCentroTrabajo index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByIdCentroTrabajoRecursive(TransactionManager transactionManager, int? idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure and the one in GetByNoConformidad are built with
			// database.GetStoredProcCommand directly, not StoredProcedureProvider, and their names
			// start with an underscore; keep the exact names in step with the database.
			DbCommand commandWrapper = database.GetStoredProcCommand("_OrganizacionActivo_GetByIdCentroTrabajoRecursive");
			
			// idCentroTrabajo may be null and is passed as is; the recursive walk over the tree is
			// done by the stored procedure, not in this method.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, idCentroTrabajo);
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajoRecursive", tmp));
			IDataReader dataReader;
			
			// The reader is opened outside the try block, so if execution throws there is no
			// reader to close and the exception propagates before any event after this point.
			if (transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				// Without a transaction manager the query runs on a separate connection from the
				// database object.
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(dataReader, tmp);
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
			}
			// Raised only after the reader has been filled and closed; a failure in Fill skips
			// this event, unlike the generated lookups, which raise it inside the try.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajoRecursive", tmp));
			return tmp;
		} 
		
		#endregion

		#region GetByNoConformidad
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdNoConformidad index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="idNoConformidad"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByNoConformidad(int? idNoConformidad)
		{
			return GetByNoConformidad(null, idNoConformidad);
		}
		
		/// <summary>
		/// 	Gets OrganizacionActivo objects from the datasource by IdNoConformidad index key.
		/// 	This Method uses stored procedures to select records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idNoConformidad"></param>
		/// <returns>Returns a typed collection of OrganizacionActivo objects.</returns>
		public TList<OrganizacionActivo> GetByNoConformidad(TransactionManager transactionManager, int? idNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_OrganizacionActivo_GetByNoConformidad");
			
			// A null idNoConformidad is sent as a null @IdNoConformidad value.
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, idNoConformidad);
			TList<OrganizacionActivo> tmp = new TList<OrganizacionActivo>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoConformidad", tmp));
			// Same shape as GetByIdCentroTrabajoRecursive: execution sits outside the try, so only
			// Fill is guarded by the close in finally.
			IDataReader dataReader;
			
			if (transactionManager != null)
			{
				// A transaction manager makes the query run inside the caller's transaction.
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(dataReader, tmp);
			}
			finally
			{
				if (dataReader != null)
				{
					// Closing in finally releases the connection even when Fill throws.
					dataReader.Close();
				}
			}
			// Fires only once Fill has finished and the reader is closed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoConformidad", tmp));
			return tmp;
		} 
		#endregion
		
		#endregion
	}
	
	#endregion
}
