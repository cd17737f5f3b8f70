using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#region Custom DataAccess Using Statements
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for FormacionProvider
	///</summary>
	public class FormacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Formacion, Obvobex.Altrix.Model.FormacionKey>
	{
		#region Declarations
		
		/// <summary>
		/// This is read on every call and never cached, so a new value set through ConnectionString
		/// applies to the next operation.
		/// </summary>
		private string _connectionString = null;
		
		#endregion
		
		#region Constructors
    	/// <summary>
        /// Constructs a new instance of the <see cref="FormacionProviderBaseCore"/> class.
        /// </summary>
		public FormacionProviderBaseCore(string connectionString)
		{
			// The value is not checked here. A null or bad string only fails when the first
			// command opens a connection.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or Sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Calls already running keep the SqlDatabase they built from the old value. Only later
			// calls use the new one.
			set { _connectionString = value; }
		}
		#endregion		

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets all Formacion objects from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public override TList<Formacion> GetAll(TransactionManager transactionManager)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The same pattern appears in every read: build a command for the stored procedure,
			// fire DataRequesting, read through the transaction when one is given, fill, fire
			// DataRequested, and close the reader in finally.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_Get_List");
			IDataReader reader = null;
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				// Fill appends rows to tmpCollection, and an empty result gives an empty list,
				// never null.
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		#endregion
		
	    #region Delete Methods
	    
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>  
		public override bool Delete(TransactionManager transactionManager, FormacionKey key)
		{		
			// The composite key reduces to IdFormacion alone.
			return Delete(transactionManager, key.IdFormacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFormacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idFormacion)
		{
			return Delete(null, _idFormacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFormacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idFormacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_Delete");
			// Only the primary key is sent. Any rows that reference this one through
			// AsistenteFormacion or AccionesFormativasCargoEmpleado are not touched here.
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, _idFormacion);
			
			// DataRequesting fires before execution, but there is no try/finally here. If the
			// command throws, DataRequested never fires.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			// Use transaction if specified otherwise use current database
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Raise 'DataRequested' Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows is reported as false, meaning nothing matched the key.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			
			// Any non-zero count is true, including a negative value such as the -1 that SqlClient
			// returns when the procedure suppresses row counts.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// 	Select based on primary key.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns the row associated with the provided primary key.</returns>
		public override Formacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormacionKey key)
		{
			return GetByIdFormacion(transactionManager, key.IdFormacion);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on the primary key.
		/// </summary>
		/// <param name="_idFormacion">. Primary Key.</param>
		/// <remarks>
		///		Gets a row from the DataSource based on the primary key.
		/// </remarks>
		/// <returns>Returns an instance of the Model.Formacion class.</returns>
		public Obvobex.Altrix.Model.Formacion GetByIdFormacion(TransactionManager transactionManager, System.Int32 _idFormacion)
		{			
			TList<Formacion> _tmpCollection;
			
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdFormacion");
			_tmpCollection = new TList<Formacion>();
			
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, _idFormacion);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormacion", _tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// The DataRequested event is raised only when execution and Fill succeed. On an
				// exception only DataRequesting will have fired.
				Fill(reader, _tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormacion", _tmpCollection));
			}
			finally 
			{
				// The reader is closed on every path so its connection is released. This matters
				// most when no transaction owns the connection.
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			// Exactly one row gives the entity and zero rows give null. More than one row means
			// the key lookup is not unique, and that throws instead of choosing a row.
			if (_tmpCollection.Count == 1)
			{
				return _tmpCollection[0];
			}
			else if (_tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion
		
		#region Find By FK Functions

		/// <summary>
		/// 	Gets Formacion objects from the datasource by AccionFormativa table's foreign key IdAccionFormativa.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdAccionFormativa(System.Nullable<System.Int32> _idAccionFormativa)
		{
			return GetByIdAccionFormativa(null,_idAccionFormativa);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by AccionFormativa table's foreign key IdAccionFormativa.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdAccionFormativa(TransactionManager transactionManager, System.Nullable<System.Int32> _idAccionFormativa)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdAccionFormativa");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			// A null key is passed as a null parameter value. What the procedure matches for it
			// depends on the procedure, so callers should not rely on a null key finding rows with
			// null foreign keys.
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, _idAccionFormativa);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdEmpleadoFormador_Empleado table's foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idEmpleadoFormador"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdEmpleadoFormador(System.String _idEmpleadoFormador)
		{
			return GetByIdEmpleadoFormador(null,_idEmpleadoFormador);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdEmpleadoFormador_Empleado table's foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idEmpleadoFormador"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdEmpleadoFormador(TransactionManager transactionManager, System.String _idEmpleadoFormador)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdEmpleadoFormador");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			// Employee keys are strings. Null and empty strings are passed as they are.
			database.AddInParameter(commandWrapper, "@IdEmpleadoFormador", DbType.String, _idEmpleadoFormador);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoFormador", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoFormador", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdResponsableFormacion_Empleado table's foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idResponsableFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdResponsableFormacion(System.String _idResponsableFormacion)
		{
			return GetByIdResponsableFormacion(null,_idResponsableFormacion);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdResponsableFormacion_Empleado table's foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idResponsableFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdResponsableFormacion(TransactionManager transactionManager, System.String _idResponsableFormacion)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdResponsableFormacion");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableFormacion", DbType.String, _idResponsableFormacion);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableFormacion", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableFormacion", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdResponsableEvaluacion_Empleado table's foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idResponsableEvaluacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdResponsableEvaluacion(System.String _idResponsableEvaluacion)
		{
			return GetByIdResponsableEvaluacion(null,_idResponsableEvaluacion);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdResponsableEvaluacion_Empleado table's foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idResponsableEvaluacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdResponsableEvaluacion(TransactionManager transactionManager, System.String _idResponsableEvaluacion)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdResponsableEvaluacion");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableEvaluacion", DbType.String, _idResponsableEvaluacion);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableEvaluacion", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableEvaluacion", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdEmpresadormadora_Empresas table's foreign key IdSysEmpresa.
		/// </summary>
		/// <param name="_idEmpresaFormadora"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdEmpresaFormadora(System.Nullable<System.Int64> _idEmpresaFormadora)
		{
			return GetByIdEmpresaFormadora(null,_idEmpresaFormadora);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdEmpresadormadora_Empresas table's foreign key IdSysEmpresa.
		/// </summary>
		/// <param name="_idEmpresaFormadora"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdEmpresaFormadora(TransactionManager transactionManager, System.Nullable<System.Int64> _idEmpresaFormadora)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdEmpresaFormadora");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			// This foreign key is Int64, unlike the other numeric keys, which are Int32.
			database.AddInParameter(commandWrapper, "@IdEmpresaFormadora", DbType.Int64, _idEmpresaFormadora);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpresaFormadora", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpresaFormadora", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdEvaluacionFormacion_TipoCalidad table's foreign key IdTipoCalidad.
		/// </summary>
		/// <param name="_idEvaluacionFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdEvaluacionFormacion(System.Nullable<System.Int32> _idEvaluacionFormacion)
		{
			return GetByIdEvaluacionFormacion(null,_idEvaluacionFormacion);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdEvaluacionFormacion_TipoCalidad table's foreign key IdTipoCalidad.
		/// </summary>
		/// <param name="_idEvaluacionFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdEvaluacionFormacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idEvaluacionFormacion)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdEvaluacionFormacion");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			database.AddInParameter(commandWrapper, "@IdEvaluacionFormacion", DbType.Int32, _idEvaluacionFormacion);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEvaluacionFormacion", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEvaluacionFormacion", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdTipoFormacion_TipoFormacion table's foreign key IdTipoFormacion.
		/// </summary>
		/// <param name="_idTipoFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdTipoFormacion(System.Nullable<System.Int32> _idTipoFormacion)
		{
			return GetByIdTipoFormacion(null,_idTipoFormacion);
		}
		
		/// <summary>
		/// 	Gets Formacion objects from the datasource by IdTipoFormacion_TipoFormacion table's foreign key IdTipoFormacion.
		/// </summary>
		/// <param name="_idTipoFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Formacion> GetByIdTipoFormacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoFormacion)
		{
			// Create instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_GetByIdTipoFormacion");
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, _idTipoFormacion);
			
			IDataReader reader = null;
			
			try
			{ 
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoFormacion", tmpCollection));
				
				// Use transaction if specified otherwise use current database
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
						
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoFormacion", tmpCollection));
			}
			finally 
			{
				if (reader != null)
					reader.Close();

				// Close Command
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		#endregion
		
		#region Find Functions
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formacion objects.</returns>
		public override TList<Formacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, so the dynamic procedure runs
			// with no conditions.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter, the FormacionColumn type and orderBy. The
			// parameters below must therefore carry the same names the filter produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_Find_Dynamic", typeof(FormacionColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<Formacion> tmpCollection = new TList<Formacion>();
			
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				// Parameters are added by name in filter order. A duplicate name in the filter
				// adds two parameters with the same name.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// In Find, DataRequesting fires after the parameters are attached, so handlers can see
			// the filter values.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
			IDataReader reader = null;
			
			try
			{
				// Use transaction if specified otherwise use current database
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpCollection);
				
				// Raise 'DataRequested' Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		#endregion Find Functions
		
		#region Insert Methods
		
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only the entities in the Added state are inserted.
		/// </remarks>	
		public override void BulkInsert(TransactionManager transactionManager, TList<Formacion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction is reused by taking its own connection and SqlTransaction. This
			// is needed because SqlBulkCopy has to run on the same connection as the transaction
			// it joins.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check and foreign key
				// constraints during the copy, which a plain bulk copy would skip.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without a transaction, SqlBulkCopy opens and commits its own connection,
				// independent of any other work in progress.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 gives the whole copy six minutes before it is
			// aborted.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the Formacion table, bypassing Formacion_Insert. Custom fields
			// are not written, and no insert procedure logic runs.
			bulkCopy.DestinationTableName = "Formacion";
			
			DataTable dataTable = new DataTable();
			// The AllowDBNull settings mirror the columns that Fill treats as required. A required
			// column left DBNull makes Rows.Add throw before anything is sent.
			DataColumn col0 = dataTable.Columns.Add("IdFormacion", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("Nombre", typeof(System.String));
			col1.AllowDBNull = true;
			DataColumn col2 = dataTable.Columns.Add("IdAccionFormativa", typeof(System.Int32));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("IdEmpresaFormadora", typeof(System.Int64));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdEmpleadoFormador", typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("IdResponsableFormacion", typeof(System.String));
			col7.AllowDBNull = true;
			DataColumn col8 = dataTable.Columns.Add("IdResponsableEvaluacion", typeof(System.String));
			col8.AllowDBNull = true;
			DataColumn col9 = dataTable.Columns.Add("Observaciones", typeof(System.String));
			col9.AllowDBNull = true;
			DataColumn col10 = dataTable.Columns.Add("EstadoFormacion", typeof(System.Int32));
			col10.AllowDBNull = false;
			DataColumn col11 = dataTable.Columns.Add("Duracion", typeof(System.Decimal));
			col11.AllowDBNull = true;
			DataColumn col12 = dataTable.Columns.Add("IdEvaluacionFormacion", typeof(System.Int32));
			col12.AllowDBNull = true;
			DataColumn col13 = dataTable.Columns.Add("ObservacionesEvaluacion", typeof(System.String));
			col13.AllowDBNull = true;
			DataColumn col14 = dataTable.Columns.Add("MotivoFormacion", typeof(System.Int32));
			col14.AllowDBNull = false;
			DataColumn col15 = dataTable.Columns.Add("IdTipoFormacion", typeof(System.Int32));
			col15.AllowDBNull = true;
			DataColumn col16 = dataTable.Columns.Add("DescripcionFormacion", typeof(System.String));
			col16.AllowDBNull = true;
			DataColumn col17 = dataTable.Columns.Add("FechaPlanificacion", typeof(System.DateTime));
			col17.AllowDBNull = true;
			DataColumn col18 = dataTable.Columns.Add("ModalidadFormacion", typeof(System.Int32));
			col18.AllowDBNull = false;
			DataColumn col19 = dataTable.Columns.Add("Bonificado", typeof(System.Boolean));
			col19.AllowDBNull = false;
			DataColumn col20 = dataTable.Columns.Add("CosteFormacion", typeof(System.Decimal));
			col20.AllowDBNull = false;
			DataColumn col21 = dataTable.Columns.Add("ObjetivoFormacion", typeof(System.String));
			col21.AllowDBNull = true;
			DataColumn col22 = dataTable.Columns.Add("ContenidoFormacion", typeof(System.String));
			col22.AllowDBNull = true;
			DataColumn col23 = dataTable.Columns.Add("TipoModalidadFormacion", typeof(System.Int32));
			col23.AllowDBNull = true;
			
			// Source and destination names are identical. Every column is mapped explicitly so
			// that the copy matches by name rather than by position.
			bulkCopy.ColumnMappings.Add("IdFormacion", "IdFormacion");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("IdAccionFormativa", "IdAccionFormativa");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("IdEmpresaFormadora", "IdEmpresaFormadora");
			bulkCopy.ColumnMappings.Add("IdEmpleadoFormador", "IdEmpleadoFormador");
			bulkCopy.ColumnMappings.Add("IdResponsableFormacion", "IdResponsableFormacion");
			bulkCopy.ColumnMappings.Add("IdResponsableEvaluacion", "IdResponsableEvaluacion");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("EstadoFormacion", "EstadoFormacion");
			bulkCopy.ColumnMappings.Add("Duracion", "Duracion");
			bulkCopy.ColumnMappings.Add("IdEvaluacionFormacion", "IdEvaluacionFormacion");
			bulkCopy.ColumnMappings.Add("ObservacionesEvaluacion", "ObservacionesEvaluacion");
			bulkCopy.ColumnMappings.Add("MotivoFormacion", "MotivoFormacion");
			bulkCopy.ColumnMappings.Add("IdTipoFormacion", "IdTipoFormacion");
			bulkCopy.ColumnMappings.Add("DescripcionFormacion", "DescripcionFormacion");
			bulkCopy.ColumnMappings.Add("FechaPlanificacion", "FechaPlanificacion");
			bulkCopy.ColumnMappings.Add("ModalidadFormacion", "ModalidadFormacion");
			bulkCopy.ColumnMappings.Add("Bonificado", "Bonificado");
			bulkCopy.ColumnMappings.Add("CosteFormacion", "CosteFormacion");
			bulkCopy.ColumnMappings.Add("ObjetivoFormacion", "ObjetivoFormacion");
			bulkCopy.ColumnMappings.Add("ContenidoFormacion", "ContenidoFormacion");
			bulkCopy.ColumnMappings.Add("TipoModalidadFormacion", "TipoModalidadFormacion");
			
			foreach (Obvobex.Altrix.Model.Formacion entity in entities)
			{
				// Only entities in the Added state are copied. Modified or Deleted entities in the
				// list are ignored, not updated or removed.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				
				// IdFormacion is taken from the entity as is. Every Added entity must already hold
				// a key that does not exist in the table, or the copy fails.
				row["IdFormacion"] = entity.IdFormacion;
				row["Nombre"] = entity.Nombre;
				// Nullable values are turned into DBNull explicitly. A boxed null would not be
				// accepted as a DataRow value.
				row["IdAccionFormativa"] = entity.IdAccionFormativa.HasValue ? (object) entity.IdAccionFormativa : System.DBNull.Value;
				row["FechaInicio"] = entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value;
				row["IdEmpresaFormadora"] = entity.IdEmpresaFormadora.HasValue ? (object) entity.IdEmpresaFormadora : System.DBNull.Value;
				row["IdEmpleadoFormador"] = entity.IdEmpleadoFormador;
				row["IdResponsableFormacion"] = entity.IdResponsableFormacion;
				row["IdResponsableEvaluacion"] = entity.IdResponsableEvaluacion;
				row["Observaciones"] = entity.Observaciones;
				row["EstadoFormacion"] = entity.EstadoFormacion;
				row["Duracion"] = entity.Duracion.HasValue ? (object) entity.Duracion : System.DBNull.Value;
				row["IdEvaluacionFormacion"] = entity.IdEvaluacionFormacion.HasValue ? (object) entity.IdEvaluacionFormacion : System.DBNull.Value;
				row["ObservacionesEvaluacion"] = entity.ObservacionesEvaluacion;
				row["MotivoFormacion"] = entity.MotivoFormacion;
				row["IdTipoFormacion"] = entity.IdTipoFormacion.HasValue ? (object) entity.IdTipoFormacion : System.DBNull.Value;
				row["DescripcionFormacion"] = entity.DescripcionFormacion;
				row["FechaPlanificacion"] = entity.FechaPlanificacion.HasValue ? (object) entity.FechaPlanificacion : System.DBNull.Value;
				row["ModalidadFormacion"] = entity.ModalidadFormacion;
				row["Bonificado"] = entity.Bonificado;
				row["CosteFormacion"] = entity.CosteFormacion;
				row["ObjetivoFormacion"] = entity.ObjetivoFormacion;
				row["ContenidoFormacion"] = entity.ContenidoFormacion;
				row["TipoModalidadFormacion"] = entity.TipoModalidadFormacion.HasValue ? (object) entity.TipoModalidadFormacion : System.DBNull.Value;
				
				// The row is added to the local table only. Nothing reaches the server until
				// WriteToServer runs.
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// update back the state
			foreach (Obvobex.Altrix.Model.Formacion entity in entities)
			{
				// This second pass uses the same filter as the first, so only the entities that
				// were copied get accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// This runs only after WriteToServer returns. If the copy throws, every entity
				// keeps its Added state and can be sent again.
				entity.OriginalIdFormacion = entity.IdFormacion;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Formacion object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formacion object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Formacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_Insert");
			
			// In Insert and Update, DataRequesting fires before the parameters are attached, so
			// handlers see an empty parameter list.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, entity.IdFormacion);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			// Nullable value types are sent as DBNull when empty. String properties are passed as
			// they are.
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, (entity.IdAccionFormativa.HasValue ? (object) entity.IdAccionFormativa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEmpresaFormadora", DbType.Int64, (entity.IdEmpresaFormadora.HasValue ? (object) entity.IdEmpresaFormadora : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEmpleadoFormador", DbType.String, entity.IdEmpleadoFormador);
			database.AddInParameter(commandWrapper, "@IdResponsableFormacion", DbType.String, entity.IdResponsableFormacion);
			database.AddInParameter(commandWrapper, "@IdResponsableEvaluacion", DbType.String, entity.IdResponsableEvaluacion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@EstadoFormacion", DbType.Int32, entity.EstadoFormacion);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, (entity.Duracion.HasValue ? (object) entity.Duracion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEvaluacionFormacion", DbType.Int32, (entity.IdEvaluacionFormacion.HasValue ? (object) entity.IdEvaluacionFormacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesEvaluacion", DbType.String, entity.ObservacionesEvaluacion);
			database.AddInParameter(commandWrapper, "@MotivoFormacion", DbType.Int32, entity.MotivoFormacion);
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, (entity.IdTipoFormacion.HasValue ? (object) entity.IdTipoFormacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DescripcionFormacion", DbType.String, entity.DescripcionFormacion);
			database.AddInParameter(commandWrapper, "@FechaPlanificacion", DbType.DateTime, (entity.FechaPlanificacion.HasValue ? (object) entity.FechaPlanificacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ModalidadFormacion", DbType.Int32, entity.ModalidadFormacion);
			database.AddInParameter(commandWrapper, "@Bonificado", DbType.Boolean, entity.Bonificado);
			// DbType.Currency maps to the SQL money type, which has four decimal places and a
			// narrower range than decimal. Cost values are sent in that form, while Duracion is
			// sent as Decimal.
			database.AddInParameter(commandWrapper, "@CosteFormacion", DbType.Currency, entity.CosteFormacion);
			database.AddInParameter(commandWrapper, "@ObjetivoFormacion", DbType.String, entity.ObjetivoFormacion);
			database.AddInParameter(commandWrapper, "@ContenidoFormacion", DbType.String, entity.ContenidoFormacion);
			database.AddInParameter(commandWrapper, "@TipoModalidadFormacion", DbType.Int32, (entity.TipoModalidadFormacion.HasValue ? (object) entity.TipoModalidadFormacion : System.DBNull.Value));
			
			// Add all dynamic properties
			TList<LineaTabla> dynamicPropertiesColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Formacion));
			if (dynamicPropertiesColumns != null)
			{
				foreach (LineaTabla column in dynamicPropertiesColumns)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, with a type
					// derived from IdCampoSource. Formacion_Insert must declare a parameter for
					// every custom field, or the call fails.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			int results = 0;
			
			// Use transaction if specified otherwise use current database
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The original key is synced only after a successful insert, so a following Update
			// finds the row through @OriginalIdFormacion.
			entity.OriginalIdFormacion = entity.IdFormacion;
			
			// Acceptance does not depend on the row count. The entity is marked unchanged even if
			// the procedure affected zero rows.
			entity.AcceptChanges();
			
			// Raise 'DataRequested' Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A positive count, or -1 when the procedure suppresses row counts, both return true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formacion object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Formacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formacion_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Both the current and the original key are sent, so the procedure can locate the row
			// by its old key while writing a new IdFormacion.
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, entity.IdFormacion);
			database.AddInParameter(commandWrapper, "@OriginalIdFormacion", DbType.Int32, entity.OriginalIdFormacion);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, (entity.IdAccionFormativa.HasValue ? (object) entity.IdAccionFormativa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEmpresaFormadora", DbType.Int64, (entity.IdEmpresaFormadora.HasValue ? (object) entity.IdEmpresaFormadora : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEmpleadoFormador", DbType.String, entity.IdEmpleadoFormador);
			database.AddInParameter(commandWrapper, "@IdResponsableFormacion", DbType.String, entity.IdResponsableFormacion);
			database.AddInParameter(commandWrapper, "@IdResponsableEvaluacion", DbType.String, entity.IdResponsableEvaluacion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@EstadoFormacion", DbType.Int32, entity.EstadoFormacion);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, (entity.Duracion.HasValue ? (object) entity.Duracion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEvaluacionFormacion", DbType.Int32, (entity.IdEvaluacionFormacion.HasValue ? (object) entity.IdEvaluacionFormacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesEvaluacion", DbType.String, entity.ObservacionesEvaluacion);
			database.AddInParameter(commandWrapper, "@MotivoFormacion", DbType.Int32, entity.MotivoFormacion);
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, (entity.IdTipoFormacion.HasValue ? (object) entity.IdTipoFormacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DescripcionFormacion", DbType.String, entity.DescripcionFormacion);
			database.AddInParameter(commandWrapper, "@FechaPlanificacion", DbType.DateTime, (entity.FechaPlanificacion.HasValue ? (object) entity.FechaPlanificacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ModalidadFormacion", DbType.Int32, entity.ModalidadFormacion);
			database.AddInParameter(commandWrapper, "@Bonificado", DbType.Boolean, entity.Bonificado);
			database.AddInParameter(commandWrapper, "@CosteFormacion", DbType.Currency, entity.CosteFormacion);
			database.AddInParameter(commandWrapper, "@ObjetivoFormacion", DbType.String, entity.ObjetivoFormacion);
			database.AddInParameter(commandWrapper, "@ContenidoFormacion", DbType.String, entity.ContenidoFormacion);
			database.AddInParameter(commandWrapper, "@TipoModalidadFormacion", DbType.Int32, (entity.TipoModalidadFormacion.HasValue ? (object) entity.TipoModalidadFormacion : System.DBNull.Value));
			
			// Add all dynamic properties
			TList<LineaTabla> dynamicPropertiesColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Formacion));
			if (dynamicPropertiesColumns != null)
			{
				foreach (LineaTabla column in dynamicPropertiesColumns)
				{
					// These are the same custom field parameters as in Insert, and
					// Formacion_Update must accept them too.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			int results = 0;
			
			// Use transaction if specified otherwise use current database
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After the update, the current key becomes the original key. A second Update then
			// targets the row under its new key.
			entity.OriginalIdFormacion = entity.IdFormacion;
			
			// Raise 'DataRequested' Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// In Update, unlike Insert, acceptance happens after DataRequested fires, so handlers
			// still see the entity in its modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
		
		#region Custom Methods
		/// <summary>
		/// Fills the typed collection of <see cref="Formacion"/> objects from the <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The typed collection of <see cref="Formacion"/> objects to fill.</param>
		/// <returns>The filled typed collection of <see cref="Obvobex.Altrix.Model.Formacion"/></returns>
		public static TList<Formacion> Fill(IDataReader reader, TList<Formacion> rows)
		{
			// Get Dynamic Properties

			TList<LineaTabla> dynamicPropertiesColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Formacion));

			// Turn off events until we load all rows
			rows.RaiseListChangedEvents = false;

			// An empty reader leaves the collection as it was passed in. Rows are appended to it,
			// not replacing what it already holds.
			while (reader.Read())
			{
				Formacion c = new Formacion();
				c.SuppressEntityEvents = true;
				// Ordinals are the FormacionColumn enum value minus one, so the enum is 1-based
				// and its order must match the column order of every result set passed here. For
				// example, if IdFormacion is 1 it is read from ordinal 0. A stored procedure that
				// reorders or inserts a column shifts every field after it.
				c.IdFormacion = (System.Int32)reader[((int)FormacionColumn.IdFormacion - 1)];
				c.OriginalIdFormacion = c.IdFormacion;
				c.Nombre = (reader.IsDBNull(((int)FormacionColumn.Nombre - 1)))?null:(System.String)reader[((int)FormacionColumn.Nombre - 1)];
				c.IdAccionFormativa = (reader.IsDBNull(((int)FormacionColumn.IdAccionFormativa - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.IdAccionFormativa - 1)];
				c.FechaInicio = (reader.IsDBNull(((int)FormacionColumn.FechaInicio - 1)))?null:(System.DateTime?)reader[((int)FormacionColumn.FechaInicio - 1)];
				c.FechaFin = (reader.IsDBNull(((int)FormacionColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)FormacionColumn.FechaFin - 1)];
				c.IdEmpresaFormadora = (reader.IsDBNull(((int)FormacionColumn.IdEmpresaFormadora - 1)))?null:(System.Int64?)reader[((int)FormacionColumn.IdEmpresaFormadora - 1)];
				c.IdEmpleadoFormador = (reader.IsDBNull(((int)FormacionColumn.IdEmpleadoFormador - 1)))?null:(System.String)reader[((int)FormacionColumn.IdEmpleadoFormador - 1)];
				c.IdResponsableFormacion = (reader.IsDBNull(((int)FormacionColumn.IdResponsableFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.IdResponsableFormacion - 1)];
				c.IdResponsableEvaluacion = (reader.IsDBNull(((int)FormacionColumn.IdResponsableEvaluacion - 1)))?null:(System.String)reader[((int)FormacionColumn.IdResponsableEvaluacion - 1)];
				c.Observaciones = (reader.IsDBNull(((int)FormacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)FormacionColumn.Observaciones - 1)];
				// Non-nullable columns are cast without an IsDBNull check. A NULL coming back from
				// the database throws InvalidCastException and stops filling the collection
				// partway through.
				c.EstadoFormacion = (System.Int32)reader[((int)FormacionColumn.EstadoFormacion - 1)];
				c.Duracion = (reader.IsDBNull(((int)FormacionColumn.Duracion - 1)))?null:(System.Decimal?)reader[((int)FormacionColumn.Duracion - 1)];
				c.IdEvaluacionFormacion = (reader.IsDBNull(((int)FormacionColumn.IdEvaluacionFormacion - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.IdEvaluacionFormacion - 1)];
				c.ObservacionesEvaluacion = (reader.IsDBNull(((int)FormacionColumn.ObservacionesEvaluacion - 1)))?null:(System.String)reader[((int)FormacionColumn.ObservacionesEvaluacion - 1)];
				c.MotivoFormacion = (System.Int32)reader[((int)FormacionColumn.MotivoFormacion - 1)];
				c.IdTipoFormacion = (reader.IsDBNull(((int)FormacionColumn.IdTipoFormacion - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.IdTipoFormacion - 1)];
				c.DescripcionFormacion = (reader.IsDBNull(((int)FormacionColumn.DescripcionFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.DescripcionFormacion - 1)];
				c.FechaPlanificacion = (reader.IsDBNull(((int)FormacionColumn.FechaPlanificacion - 1)))?null:(System.DateTime?)reader[((int)FormacionColumn.FechaPlanificacion - 1)];
				c.ModalidadFormacion = (System.Int32)reader[((int)FormacionColumn.ModalidadFormacion - 1)];
				c.Bonificado = (System.Boolean)reader[((int)FormacionColumn.Bonificado - 1)];
				c.CosteFormacion = (System.Decimal)reader[((int)FormacionColumn.CosteFormacion - 1)];
				c.ObjetivoFormacion = (reader.IsDBNull(((int)FormacionColumn.ObjetivoFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.ObjetivoFormacion - 1)];
				c.ContenidoFormacion = (reader.IsDBNull(((int)FormacionColumn.ContenidoFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.ContenidoFormacion - 1)];
				c.TipoModalidadFormacion = (reader.IsDBNull(((int)FormacionColumn.TipoModalidadFormacion - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.TipoModalidadFormacion - 1)];
				// Load all dynamic properties
				if (dynamicPropertiesColumns != null)
				{
					foreach (LineaTabla column in dynamicPropertiesColumns)
					{
						// Custom fields are looked up by column name, not by ordinal. Every field
						// that GetCustomFields returns must be present in the result set, or
						// GetOrdinal throws.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}

				// Values were assigned while entity events were suppressed. AcceptChanges then
				// marks the row as unchanged, so a freshly loaded entity is not treated as dirty.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				// List change events stay off until the loop ends. If a read throws,
				// RaiseListChangedEvents stays false on the caller's collection.
				rows.Add(c);
			}
		
			// Turn on events after we are done
			rows.RaiseListChangedEvents = true;
		
			// The same instance that was passed in is returned, for chaining.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Formacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Formacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Formacion entity)
		{
			// If no row is available, the entity is left completely untouched. Only the first row
			// is consumed, and the rest of the reader is ignored.
			if (!reader.Read())
				return;
			
			entity.IdFormacion = (System.Int32)reader[((int)FormacionColumn.IdFormacion - 1)];
			// The original key is read by column name here, while every other field is read by
			// enum ordinal. Both must name the same column.
			entity.OriginalIdFormacion = (System.Int32)reader["IdFormacion"];
			entity.Nombre = (reader.IsDBNull(((int)FormacionColumn.Nombre - 1)))?null:(System.String)reader[((int)FormacionColumn.Nombre - 1)];
			entity.IdAccionFormativa = (reader.IsDBNull(((int)FormacionColumn.IdAccionFormativa - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.IdAccionFormativa - 1)];
			entity.FechaInicio = (reader.IsDBNull(((int)FormacionColumn.FechaInicio - 1)))?null:(System.DateTime?)reader[((int)FormacionColumn.FechaInicio - 1)];
			entity.FechaFin = (reader.IsDBNull(((int)FormacionColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)FormacionColumn.FechaFin - 1)];
			entity.IdEmpresaFormadora = (reader.IsDBNull(((int)FormacionColumn.IdEmpresaFormadora - 1)))?null:(System.Int64?)reader[((int)FormacionColumn.IdEmpresaFormadora - 1)];
			entity.IdEmpleadoFormador = (reader.IsDBNull(((int)FormacionColumn.IdEmpleadoFormador - 1)))?null:(System.String)reader[((int)FormacionColumn.IdEmpleadoFormador - 1)];
			entity.IdResponsableFormacion = (reader.IsDBNull(((int)FormacionColumn.IdResponsableFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.IdResponsableFormacion - 1)];
			entity.IdResponsableEvaluacion = (reader.IsDBNull(((int)FormacionColumn.IdResponsableEvaluacion - 1)))?null:(System.String)reader[((int)FormacionColumn.IdResponsableEvaluacion - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)FormacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)FormacionColumn.Observaciones - 1)];
			entity.EstadoFormacion = (System.Int32)reader[((int)FormacionColumn.EstadoFormacion - 1)];
			entity.Duracion = (reader.IsDBNull(((int)FormacionColumn.Duracion - 1)))?null:(System.Decimal?)reader[((int)FormacionColumn.Duracion - 1)];
			entity.IdEvaluacionFormacion = (reader.IsDBNull(((int)FormacionColumn.IdEvaluacionFormacion - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.IdEvaluacionFormacion - 1)];
			entity.ObservacionesEvaluacion = (reader.IsDBNull(((int)FormacionColumn.ObservacionesEvaluacion - 1)))?null:(System.String)reader[((int)FormacionColumn.ObservacionesEvaluacion - 1)];
			entity.MotivoFormacion = (System.Int32)reader[((int)FormacionColumn.MotivoFormacion - 1)];
			entity.IdTipoFormacion = (reader.IsDBNull(((int)FormacionColumn.IdTipoFormacion - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.IdTipoFormacion - 1)];
			entity.DescripcionFormacion = (reader.IsDBNull(((int)FormacionColumn.DescripcionFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.DescripcionFormacion - 1)];
			entity.FechaPlanificacion = (reader.IsDBNull(((int)FormacionColumn.FechaPlanificacion - 1)))?null:(System.DateTime?)reader[((int)FormacionColumn.FechaPlanificacion - 1)];
			entity.ModalidadFormacion = (System.Int32)reader[((int)FormacionColumn.ModalidadFormacion - 1)];
			entity.Bonificado = (System.Boolean)reader[((int)FormacionColumn.Bonificado - 1)];
			entity.CosteFormacion = (System.Decimal)reader[((int)FormacionColumn.CosteFormacion - 1)];
			entity.ObjetivoFormacion = (reader.IsDBNull(((int)FormacionColumn.ObjetivoFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.ObjetivoFormacion - 1)];
			entity.ContenidoFormacion = (reader.IsDBNull(((int)FormacionColumn.ContenidoFormacion - 1)))?null:(System.String)reader[((int)FormacionColumn.ContenidoFormacion - 1)];
			entity.TipoModalidadFormacion = (reader.IsDBNull(((int)FormacionColumn.TipoModalidadFormacion - 1)))?null:(System.Int32?)reader[((int)FormacionColumn.TipoModalidadFormacion - 1)];
			// Custom fields are not refreshed here, unlike in Fill.
			entity.AcceptChanges();
		}


		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Formacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Formacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Formacion entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// here, rather than returning quietly as the reader overload does.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFormacion = (System.Int32)dataRow["IdFormacion"];
			entity.OriginalIdFormacion = (System.Int32)dataRow["IdFormacion"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.IdAccionFormativa = Convert.IsDBNull(dataRow["IdAccionFormativa"]) ? null : (System.Int32?)dataRow["IdAccionFormativa"];
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.IdEmpresaFormadora = Convert.IsDBNull(dataRow["IdEmpresaFormadora"]) ? null : (System.Int64?)dataRow["IdEmpresaFormadora"];
			entity.IdEmpleadoFormador = Convert.IsDBNull(dataRow["IdEmpleadoFormador"]) ? null : (System.String)dataRow["IdEmpleadoFormador"];
			entity.IdResponsableFormacion = Convert.IsDBNull(dataRow["IdResponsableFormacion"]) ? null : (System.String)dataRow["IdResponsableFormacion"];
			entity.IdResponsableEvaluacion = Convert.IsDBNull(dataRow["IdResponsableEvaluacion"]) ? null : (System.String)dataRow["IdResponsableEvaluacion"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.EstadoFormacion = (System.Int32)dataRow["EstadoFormacion"];
			entity.Duracion = Convert.IsDBNull(dataRow["Duracion"]) ? null : (System.Decimal?)dataRow["Duracion"];
			entity.IdEvaluacionFormacion = Convert.IsDBNull(dataRow["IdEvaluacionFormacion"]) ? null : (System.Int32?)dataRow["IdEvaluacionFormacion"];
			entity.ObservacionesEvaluacion = Convert.IsDBNull(dataRow["ObservacionesEvaluacion"]) ? null : (System.String)dataRow["ObservacionesEvaluacion"];
			entity.MotivoFormacion = (System.Int32)dataRow["MotivoFormacion"];
			entity.IdTipoFormacion = Convert.IsDBNull(dataRow["IdTipoFormacion"]) ? null : (System.Int32?)dataRow["IdTipoFormacion"];
			entity.DescripcionFormacion = Convert.IsDBNull(dataRow["DescripcionFormacion"]) ? null : (System.String)dataRow["DescripcionFormacion"];
			entity.FechaPlanificacion = Convert.IsDBNull(dataRow["FechaPlanificacion"]) ? null : (System.DateTime?)dataRow["FechaPlanificacion"];
			entity.ModalidadFormacion = (System.Int32)dataRow["ModalidadFormacion"];
			entity.Bonificado = (System.Boolean)dataRow["Bonificado"];
			entity.CosteFormacion = (System.Decimal)dataRow["CosteFormacion"];
			entity.ObjetivoFormacion = Convert.IsDBNull(dataRow["ObjetivoFormacion"]) ? null : (System.String)dataRow["ObjetivoFormacion"];
			entity.ContenidoFormacion = Convert.IsDBNull(dataRow["ContenidoFormacion"]) ? null : (System.String)dataRow["ContenidoFormacion"];
			entity.TipoModalidadFormacion = Convert.IsDBNull(dataRow["TipoModalidadFormacion"]) ? null : (System.Int32?)dataRow["TipoModalidadFormacion"];
			// The entity ends up marked unchanged, so any edits it held before the refresh are
			// lost.
			entity.AcceptChanges();
		}
		#endregion Custom Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child propery collection in this object. 
		/// Note that this method will override the PropertyLoad Settings for deep loading.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Formacion"/> object to load.</param>
		/// <param name="deep">Boolean. False will not load current Navigate Properties.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">Type Array to Exclude or Include for deep loading</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Formacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			
			#region AccionFormativa
			// Deep load property - IdAccionFormativaSource
			if (CanDeepLoad(entity, "AccionFormativa|IdAccionFormativaSource", deepLoadType, innerList) 
				&& entity.IdAccionFormativaSource == null)
			{
				// A null foreign key is replaced with 0, so the lookup still runs with key 0
				// rather than being skipped.
				entity.IdAccionFormativaSource = DataRepository.AccionFormativaProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa ?? default(System.Int32));

				if (deep && entity.IdAccionFormativaSource != null)
				{
					// SkipChildren stays set only while the parent is being deep loaded, then it
					// is cleared. There is no finally, so an exception leaves it set on the shared
					// session.
					innerList.SkipChildren = true;
					DataRepository.AccionFormativaProvider.DeepLoad(transactionManager, entity.IdAccionFormativaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdAccionFormativaSource
			
			#region Empleados
			// Deep load property - IdEmpleadoFormadorSource
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoFormadorSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoFormadorSource == null)
			{
				// A null employee key is replaced with String.Empty, and that empty key is looked
				// up.
				entity.IdEmpleadoFormadorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleadoFormador ?? String.Empty);

				if (deep && entity.IdEmpleadoFormadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoFormadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdEmpleadoFormadorSource

			#region Empleados
			// Deep load property - IdResponsableFormacionSource
			if (CanDeepLoad(entity, "Empleados|IdResponsableFormacionSource", deepLoadType, innerList) 
				&& entity.IdResponsableFormacionSource == null)
			{
				entity.IdResponsableFormacionSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableFormacion ?? String.Empty);

				if (deep && entity.IdResponsableFormacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdResponsableFormacionSource

			#region Empleados
			// Deep load property - IdResponsableEvaluacionSource
			if (CanDeepLoad(entity, "Empleados|IdResponsableEvaluacionSource", deepLoadType, innerList) 
				&& entity.IdResponsableEvaluacionSource == null)
			{
				entity.IdResponsableEvaluacionSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableEvaluacion ?? String.Empty);

				if (deep && entity.IdResponsableEvaluacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableEvaluacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdResponsableEvaluacionSource

			#region Empresas
			// Deep load property - IdEmpresaFormadoraSource
			if (CanDeepLoad(entity, "Empresas|IdEmpresaFormadoraSource", deepLoadType, innerList) 
				&& entity.IdEmpresaFormadoraSource == null)
			{
				entity.IdEmpresaFormadoraSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdEmpresaFormadora ?? default(System.Int64));

				if (deep && entity.IdEmpresaFormadoraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdEmpresaFormadoraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdEmpresaFormadoraSource
			
			#region TipoCalidad
			// Deep load property - IdEvaluacionFormacionSource
			if (CanDeepLoad(entity, "TipoCalidad|IdEvaluacionFormacionSource", deepLoadType, innerList) 
				&& entity.IdEvaluacionFormacionSource == null)
			{
				entity.IdEvaluacionFormacionSource = DataRepository.TipoCalidadProvider.GetByIdTipoCalidad(transactionManager, entity.IdEvaluacionFormacion ?? default(System.Int32));

				if (deep && entity.IdEvaluacionFormacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoCalidadProvider.DeepLoad(transactionManager, entity.IdEvaluacionFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdEvaluacionFormacionSource
			
			#region TipoFormacion
			// Deep load property - IdTipoFormacionSource
			if (CanDeepLoad(entity, "TipoFormacion|IdTipoFormacionSource", deepLoadType, innerList) 
				&& entity.IdTipoFormacionSource == null)
			{
				entity.IdTipoFormacionSource = DataRepository.TipoFormacionProvider.GetByIdTipoFormacion(transactionManager, entity.IdTipoFormacion ?? default(System.Int32));

				if (deep && entity.IdTipoFormacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoFormacionProvider.DeepLoad(transactionManager, entity.IdTipoFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdTipoFormacionSource
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<AsistenteFormacion>
			if (CanDeepLoad(entity, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepLoadType, innerList))
			{
				// Child collections, unlike parent references, are always replaced with a fresh
				// query, and any unsaved child edits are dropped.
				entity.AsistenteFormacionCollection = DataRepository.AsistenteFormacionProvider.GetByIdFormacion(transactionManager, entity.IdFormacion);

				if (deep && entity.AsistenteFormacionCollection.Count > 0)
				{
					// Each child collection key is added once. Adding the same key twice would
					// throw ArgumentException.
					deepHandles.Add("AsistenteFormacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepLoad,
					new object[] { transactionManager, entity.AsistenteFormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<AccionesFormativasCargoEmpleado>
			if (CanDeepLoad(entity, "List<AccionesFormativasCargoEmpleado>|AccionesFormativasCargoEmpleadoCollection", deepLoadType, innerList))
			{
				entity.AccionesFormativasCargoEmpleadoCollection = DataRepository.AccionesFormativasCargoEmpleadoProvider.GetByIdFormacion(transactionManager, entity.IdFormacion);

				if (deep && entity.AccionesFormativasCargoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("AccionesFormativasCargoEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AccionesFormativasCargoEmpleado >) DataRepository.AccionesFormativasCargoEmpleadoProvider.DeepLoad,
					new object[] { transactionManager, entity.AccionesFormativasCargoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			
			// Call deep loaded event handlers on each sub-type
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads run only after every local reference and collection is
				// assigned. DynamicInvoke wraps any exception in TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Formacion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formacion object</param>
		/// <param name="deepSaveType"><seealso cref="DeepSaveType"/> Which Type of Deep Save</param>
		/// <param name="childTypes">Type Array to Include or Exclude from Load</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Formacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;
			
			#region AccionFormativa
			if (CanDeepSave(entity, "AccionFormativa|IdAccionFormativaSource", deepSaveType, innerList) 
				&& entity.IdAccionFormativaSource != null)
			{
				// Parent records are saved first, so that keys generated for them can be copied
				// into this entity's foreign keys before the root is saved.
				DataRepository.AccionFormativaProvider.Save(transactionManager, entity.IdAccionFormativaSource);
				// This overwrites any foreign key value set directly on the entity with the key
				// from the loaded Source object.
				entity.IdAccionFormativa = entity.IdAccionFormativaSource.IdAccionFormativa;
			}
			#endregion 
			
			#region IdEmpleadoFormadorSource
			if (CanDeepSave(entity, "Empleados|IdEmpleadoFormadorSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoFormadorSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoFormadorSource);
				entity.IdEmpleadoFormador = entity.IdEmpleadoFormadorSource.IdEmpleado;
			}
			#endregion 
			#region IdResponsableFormacionSource
			if (CanDeepSave(entity, "Empleados|IdResponsableFormacionSource", deepSaveType, innerList) 
				&& entity.IdResponsableFormacionSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableFormacionSource);
				entity.IdResponsableFormacion = entity.IdResponsableFormacionSource.IdEmpleado;
			}
			#endregion 
			#region IdResponsableEvaluacionSource
			if (CanDeepSave(entity, "Empleados|IdResponsableEvaluacionSource", deepSaveType, innerList) 
				&& entity.IdResponsableEvaluacionSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableEvaluacionSource);
				entity.IdResponsableEvaluacion = entity.IdResponsableEvaluacionSource.IdEmpleado;
			}
			#endregion 
			#region IdEmpresaFormadoraSource
			if (CanDeepSave(entity, "Empresas|IdEmpresaFormadoraSource", deepSaveType, innerList) 
				&& entity.IdEmpresaFormadoraSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdEmpresaFormadoraSource);
				entity.IdEmpresaFormadora = entity.IdEmpresaFormadoraSource.IdSysEmpresa;
			}
			#endregion 
			
			#region IdEvaluacionFormacionSource
			if (CanDeepSave(entity, "TipoCalidad|IdEvaluacionFormacionSource", deepSaveType, innerList) 
				&& entity.IdEvaluacionFormacionSource != null)
			{
				DataRepository.TipoCalidadProvider.Save(transactionManager, entity.IdEvaluacionFormacionSource);
				entity.IdEvaluacionFormacion = entity.IdEvaluacionFormacionSource.IdTipoCalidad;
			}
			#endregion 			
			
			#region IdTipoFormacionSource
			if (CanDeepSave(entity, "TipoFormacion|IdTipoFormacionSource", deepSaveType, innerList) 
				&& entity.IdTipoFormacionSource != null)
			{
				DataRepository.TipoFormacionProvider.Save(transactionManager, entity.IdTipoFormacionSource);
				entity.IdTipoFormacion = entity.IdTipoFormacionSource.IdTipoFormacion;
			}
			#endregion 
			
			//used to hold DeepSave method delegates and fire after all the local children have been save.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#region List<AsistenteFormacion>
			if (CanDeepSave(entity.AsistenteFormacionCollection, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepSaveType, innerList))
			{
				foreach(AsistenteFormacion child in entity.AsistenteFormacionCollection)
				{
					// A child linked to its own Formacion source takes that source's key.
					// Otherwise it takes this entity's key, after the root save above.
					if(child.IdFormacionSource != null)
					{
						child.IdFormacion = child.IdFormacionSource.IdFormacion;
					}
					else
					{
						child.IdFormacion = entity.IdFormacion;
					}

				}
				
				// The collection is queued when it has deleted items, even if it is now empty, so
				// that the removals still reach the database.
				if (entity.AsistenteFormacionCollection.Count > 0 || entity.AsistenteFormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AsistenteFormacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepSave,
					new object[] { transactionManager, entity.AsistenteFormacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AccionesFormativasCargoEmpleado>
			if (CanDeepSave(entity.AccionesFormativasCargoEmpleadoCollection, "List<AccionesFormativasCargoEmpleado>|AccionesFormativasCargoEmpleadoCollection", deepSaveType, innerList))
			{
				foreach(AccionesFormativasCargoEmpleado child in entity.AccionesFormativasCargoEmpleadoCollection)
				{
					if(child.IdFormacionSource != null)
					{
						child.IdFormacion = child.IdFormacionSource.IdFormacion;
					}
					else
					{
						child.IdFormacion = entity.IdFormacion;
					}

				}
				
				if (entity.AccionesFormativasCargoEmpleadoCollection.Count > 0 || entity.AccionesFormativasCargoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AccionesFormativasCargoEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AccionesFormativasCargoEmpleado >) DataRepository.AccionesFormativasCargoEmpleadoProvider.DeepSave,
					new object[] { transactionManager, entity.AccionesFormativasCargoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepSave Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The queued child saves run here, after the root save for a live entity and
				// before the root save for a deleted one.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			deepHandles = null;
			
			// True is returned whenever the entity is not null. The results of the individual
			// saves are not checked.
			return true;
		}
		#endregion 
	} // end class
	
} // end namespace
