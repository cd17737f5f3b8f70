/*
 * Reads and writes Estimacion rows in SQL Server through stored procedures, turning result rows
 * into Estimacion entities and entities back into command parameters. Each data method builds a
 * new SqlDatabase from the stored connection string and attaches its parameters. It runs the
 * command through the caller's TransactionManager when one is given, or directly against the
 * database when it is null, raising OnDataRequesting and OnDataRequested around the run. Entity
 * queries pass their readers through the static Fill, which maps columns by enum position and also
 * copies any configured custom fields, while the custom report methods hand back raw DataSets.
 * DeepLoad and DeepSave handle the four parent references first and run the two child-collection
 * cascades only after every collection has been prepared, and BulkInsert sends only newly added
 * entities through SqlBulkCopy.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using System.Data.SqlTypes;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EstimacionProviderBase"/> implementation.
	/// It exposes methods for persisting <see cref="Estimacion"/> objects to a database.
	///</summary>
	public class EstimacionProviderBaseCore : EntityProviderBase<Estimacion, EstimacionKey>
	{
		#region Private members

		/// <summary>
		/// Connection string that every method reads when it runs. Each call builds its own
		/// SqlDatabase or SqlBulkCopy from it, so nothing else holds connection state between
		/// calls.
		/// </summary>
		private string _connectionString;

		#endregion 
		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="EstimacionProviderBaseCore"/> instance. 
		///</summary>
		public EstimacionProviderBaseCore(string connectionString)
		{
			// The value is stored as given, with no check. A null or malformed string only shows
			// up when the first data method runs.
			_connectionString = connectionString;
		}
		
        #endregion Constructors

		#region Properties
		/// <summary>
		/// Changing this after construction takes effect on the next call, because each method
		/// reads the field again rather than caching a database object.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString; 
			}
			set
			{
				_connectionString = value; 
			}
		}

		#endregion Properties

		#region Delete Methods

		#region GetAll

		///<summary>
		/// Gets all rows from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed <see cref="TList&lt;Estimacion&gt;"/></returns>
		public override TList<Estimacion> GetAll(TransactionManager transactionManager)
		{
			// Runs the list procedure with no parameters. The result is a new list, never null,
			// and it is empty when the table has no rows.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Estimacion_Get_List");
			IDataReader reader = null;
			TList<Estimacion> rows = new TList<Estimacion>();
			try
			{
				// The event is raised inside the try so that the reader is still closed if a
				// handler throws. Handlers get the still-empty rows list, which Fill populates
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null manager sends the command through the manager's connection and
				// transaction. With null, the command runs on its own through the database object.
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to the same list instance that the requesting event already
				// received, so the requested event sees that object filled.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed whether or not Fill succeeded. The reader is still null
				// when execution itself threw, hence the check. Setting commandWrapper to null
				// only drops this method's local reference.
				if (null != reader)
					reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region Delete

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, EstimacionKey key)
		{
			// Only the key's IdSysEstimacion is used, so deleting by key and deleting by the long
			// id run the same procedure.
			return Delete(transactionManager, key.IdSysEstimacion);
	} 
		
		/// <summary>
		/// 	Deletes a record from the 'Estimacion'	table through a stored procedure
		/// </summary>
		/// <param name="_idSysEstimacion">Id Sys Estimacion</param>
		/// <returns>Returns a bool value that indicates operation success.</returns>
		public bool Delete(long _idSysEstimacion)
		{
			// Passing null selects the path that runs the command without a transaction.
			return Delete(null, _idSysEstimacion);
		}
		
		/// <summary>
		/// 	Deletes a record from the 'Estimacion'	table through a stored procedure
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEstimacion">Id Sys Estimacion</param>
		/// <returns>Returns a bool value that indicates operation success.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysEstimacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_Delete" ); 
		
			// make sure the parameters are set correctly
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, _idSysEstimacion);
			
			// No try/finally is needed here because ExecuteNonQuery returns a count rather than an
			// open reader. If execution throws, the requested event is not raised and the
			// exception reaches the caller.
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
		
			// A count of zero means no row matched the id, so the method reports false; it does
			// not throw.
			if ( results == 0 )
				return false;
		
			commandWrapper = null;
			// Any non-zero count gives true, including a negative one. For example, 1 gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion


		#endregion

		#region Find Methods
		
		#region GetByIdDominioUnidad

		///<summary>
		///	Searches the DataSource for items that have the 'IdDominioUnidad' column equal to the 'IdDominioUnidad'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdDominioUnidad(System.Nullable<System.Int32> _idDominioUnidad)
		{
			// This overload runs without a transaction.
			return GetByIdDominioUnidad(null, _idDominioUnidad);
		}
		
		///<summary>
		///	Searches the DataSource for items that have the 'IdDominioUnidad' column equal to the 'IdDominioUnidad'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdDominioUnidad(TransactionManager transactionManager, System.Nullable<System.Int32> _idDominioUnidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_GetByIdDominioUnidad");
			TList<Estimacion> rows = new TList<Estimacion>();

			// The nullable id is passed to AddInParameter as it is. How a null value is sent
			// depends on that call and on the stored procedure's handling of it.
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, _idDominioUnidad);

			// Unlike GetAll, this event is raised before the try, so an exception from a handler
			// leaves no reader open because none has been created yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The matching rows are appended through Fill. When nothing matches the list stays
				// empty and is still returned.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdSysEmpresa

		///<summary>
		///	Searches the DataSource for items that have the 'IdSysEmpresa' column equal to the 'IdSysEmpresa'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			// This overload runs without a transaction.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		///<summary>
		///	Searches the DataSource for items that have the 'IdSysEmpresa' column equal to the 'IdSysEmpresa'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdSysEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysEmpresa)
		{
			// Same flow as the IdDominioUnidad lookup, but filtering on the Int64 IdSysEmpresa
			// column.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_GetByIdSysEmpresa");
			TList<Estimacion> rows = new TList<Estimacion>();

			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdEstimacionPadre

		///<summary>
		///	Searches the DataSource for items that have the 'IdEstimacionPadre' column equal to the 'IdEstimacionPadre'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdEstimacionPadre(System.Nullable<System.Int64> _idEstimacionPadre)
		{
			// This overload runs without a transaction.
			return GetByIdEstimacionPadre(null, _idEstimacionPadre);
		}
		
		///<summary>
		///	Searches the DataSource for items that have the 'IdEstimacionPadre' column equal to the 'IdEstimacionPadre'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdEstimacionPadre(TransactionManager transactionManager, System.Nullable<System.Int64> _idEstimacionPadre)
		{
			// Returns the Estimacion rows whose IdEstimacionPadre equals the given id. DeepLoad
			// uses this to fill an entity's EstimacionCollection with its children.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_GetByIdEstimacionPadre");
			TList<Estimacion> rows = new TList<Estimacion>();

			database.AddInParameter(commandWrapper, "@IdEstimacionPadre", DbType.Int64, _idEstimacionPadre);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEstimacionPadre", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEstimacionPadre", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdUnidadBase

		///<summary>
		///	Searches the DataSource for items that have the 'IdUnidadBase' column equal to the 'IdUnidadBase'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// This overload runs without a transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		///<summary>
		///	Searches the DataSource for items that have the 'IdUnidadBase' column equal to the 'IdUnidadBase'  parameter.
		///</summary>
		public TList<Estimacion> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// The key is sent as DbType.String. A null string is passed through unchanged to
			// AddInParameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_GetByIdUnidadBase");
			TList<Estimacion> rows = new TList<Estimacion>();

			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null )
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
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region Get By Index Functions
		#region GetByIdSysEstimacion

		///<summary>
		///	Searches the DataSource for items that have the 'IdSysEstimacion' column equal to the 'IdSysEstimacion'  parameter.
		///</summary>
		public override Estimacion Get(TransactionManager transactionManager, EstimacionKey key)
		{
			// The generic key-based Get goes through the id lookup, so it returns null when no row
			// is found.
			return GetByIdSysEstimacion(transactionManager, key.IdSysEstimacion );
		} 

		///<summary>
		///	Searches the DataSource for items that have the 'IdSysEstimacion' column equal to the 'IdSysEstimacion'  parameter.
		///</summary>
		public Estimacion GetByIdSysEstimacion(TransactionManager transactionManager, System.Int64 _idSysEstimacion)
		{
			// Unlike the list lookups, this method reduces the rows to one entity after the reader
			// is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_GetByIdSysEstimacion");
			TList<Estimacion> rows = new TList<Estimacion>();

			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, _idSysEstimacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEstimacion", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEstimacion", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			// if a single record is found then return it, if none then null
			if (rows.Count == 1)
				return rows[0];
			// Zero rows gives null, so callers such as DeepLoad must test for null. Two or more
			// rows for the same id fall through to the exception.
			if (rows.Count == 0)
				return null;
			// Raised when the procedure returns more than one row for an id that should be unique.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

        #endregion Get By Index Functions

		#region Custom Methods

		
		#region GetSalesPeriodPlanning
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesPeriodPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesPeriodPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idCliente, System.String idRepresentante, System.String idClasificacionCliente, System.Nullable<System.Boolean> verClasificacion)
		{
			// This overload runs without a transaction.
			return GetSalesPeriodPlanning(null, inicio, fin, fam1, fam2, idCliente, idRepresentante, idClasificacionCliente, verClasificacion);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesPeriodPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesPeriodPlanning(TransactionManager transactionManager, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idCliente, System.String idRepresentante, System.String idClasificacionCliente, System.Nullable<System.Boolean> verClasificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The report methods build the command with GetStoredProcCommand on the database
			// directly rather than through StoredProcedureProvider. The result is read into a
			// DataSet, not mapped to entities.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetSalesPeriodPlanning");

			database.AddInParameter(commandWrapper, "@inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@fam1", DbType.String, fam1);
			database.AddInParameter(commandWrapper, "@fam2", DbType.String, fam2);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, idCliente);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, idRepresentante);
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, idClasificacionCliente);
			database.AddInParameter(commandWrapper, "@VerClasificacion", DbType.Boolean, verClasificacion);

			// The cast tells the compiler to use the CommandEventArgs constructor that takes an
			// entity. A bare null literal could match several reference-type overloads.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetSalesPeriodPlanning", (IEntity)null));
			DataSet dataSetResult = null;
			// A non-null manager runs the procedure inside its transaction; otherwise it runs
			// through the database object alone.
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetSalesPeriodPlanning", (IEntity)null));
			// The DataSet is returned as produced, with whatever tables and columns the procedure
			// yields. No entity mapping happens.
			return dataSetResult;
		}
		#endregion
		
		#region GetSalesPlanningBalance
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesPlanningBalance' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesPlanningBalance(System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante, System.Nullable<System.Int64> revision)
		{
			// This overload runs without a transaction.
			return GetSalesPlanningBalance(null, ejercicio, idCliente, idRepresentante, revision);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesPlanningBalance' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesPlanningBalance(TransactionManager transactionManager, System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante, System.Nullable<System.Int64> revision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Sends four parameters. Here the client and representative ids go as AnsiString,
			// whereas the period planning methods send them as String.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetSalesPlanningBalance");

			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, ejercicio);
			// AnsiString describes a non-Unicode string parameter. Changing it to String would
			// send the value as Unicode.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.AnsiString, idCliente);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.AnsiString, idRepresentante);
			database.AddInParameter(commandWrapper, "@Revision", DbType.Int64, revision);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetSalesPlanningBalance", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetSalesPlanningBalance", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetTreeView
		
		///<summary>
		///	This method wrap the '_Estimacion_GetTreeView' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetTreeView(System.String tIPODOCUMENTO, System.String iDDOCUMENTO, System.Nullable<System.Int64> iDDOCUMENTOITEM)
		{
			// This overload runs without a transaction.
			return GetTreeView(null, tIPODOCUMENTO, iDDOCUMENTO, iDDOCUMENTOITEM);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetTreeView' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetTreeView(TransactionManager transactionManager, System.String tIPODOCUMENTO, System.String iDDOCUMENTO, System.Nullable<System.Int64> iDDOCUMENTOITEM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Sends the document type, document id and item id. The item id is a nullable Int64,
			// so it may be absent.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetTreeView");

			database.AddInParameter(commandWrapper, "@TIPODOCUMENTO", DbType.String, tIPODOCUMENTO);
			database.AddInParameter(commandWrapper, "@IDDOCUMENTO", DbType.String, iDDOCUMENTO);
			database.AddInParameter(commandWrapper, "@IDDOCUMENTOITEM", DbType.Int64, iDDOCUMENTOITEM);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetTreeView", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetTreeView", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetPotencialEstimationPlanning
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPotencialEstimationPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPotencialEstimationPlanning(System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante, System.String idUnidad, System.String idFamilia, System.String idFamilia1, System.Nullable<System.Boolean> ocultarEnPlanning)
		{
			// This overload runs without a transaction.
			return GetPotencialEstimationPlanning(null, ejercicio, idCliente, idRepresentante, idUnidad, idFamilia, idFamilia1, ocultarEnPlanning);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPotencialEstimationPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPotencialEstimationPlanning(TransactionManager transactionManager, System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante, System.String idUnidad, System.String idFamilia, System.String idFamilia1, System.Nullable<System.Boolean> ocultarEnPlanning)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Mixes parameter types: the client and representative ids are AnsiString, while the
			// unit and family ids are String.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetPotencialEstimationPlanning");

			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, ejercicio);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.AnsiString, idCliente);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.AnsiString, idRepresentante);
			database.AddInParameter(commandWrapper, "@IdUnidad", DbType.String, idUnidad);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, idFamilia);
			database.AddInParameter(commandWrapper, "@IdFamilia1", DbType.String, idFamilia1);
			database.AddInParameter(commandWrapper, "@OcultarEnPlanning", DbType.Boolean, ocultarEnPlanning);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPotencialEstimationPlanning", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPotencialEstimationPlanning", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetPotencialPlanningBalance
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPotencialPlanningBalance' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPotencialPlanningBalance(System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante)
		{
			// This overload runs without a transaction.
			return GetPotencialPlanningBalance(null, ejercicio, idCliente, idRepresentante);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPotencialPlanningBalance' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPotencialPlanningBalance(TransactionManager transactionManager, System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Takes the same three filters as GetSalesPlanning but calls a different procedure.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetPotencialPlanningBalance");

			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, ejercicio);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.AnsiString, idCliente);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.AnsiString, idRepresentante);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPotencialPlanningBalance", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPotencialPlanningBalance", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetPurchasesPeriodPlanning
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPurchasesPeriodPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPurchasesPeriodPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idProveedor, System.String idRepresentante, System.String idClasificacionProveedor, System.Nullable<System.Boolean> verClasificacion)
		{
			// This overload runs without a transaction.
			return GetPurchasesPeriodPlanning(null, inicio, fin, fam1, fam2, idProveedor, idRepresentante, idClasificacionProveedor, verClasificacion);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPurchasesPeriodPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPurchasesPeriodPlanning(TransactionManager transactionManager, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idProveedor, System.String idRepresentante, System.String idClasificacionProveedor, System.Nullable<System.Boolean> verClasificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Mirrors GetSalesPeriodPlanning, with supplier id and supplier classification
			// parameters in place of the client ones.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetPurchasesPeriodPlanning");

			database.AddInParameter(commandWrapper, "@inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@fam1", DbType.String, fam1);
			database.AddInParameter(commandWrapper, "@fam2", DbType.String, fam2);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, idProveedor);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, idRepresentante);
			database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, idClasificacionProveedor);
			database.AddInParameter(commandWrapper, "@VerClasificacion", DbType.Boolean, verClasificacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPurchasesPeriodPlanning", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPurchasesPeriodPlanning", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetPurchasesGroupPlanning
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPurchasesGroupPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPurchasesGroupPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idRepresentante)
		{
			// This overload runs without a transaction.
			return GetPurchasesGroupPlanning(null, inicio, fin, fam1, fam2, idRepresentante);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetPurchasesGroupPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetPurchasesGroupPlanning(TransactionManager transactionManager, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Sends the date range, two family filters and a representative id. There is no
			// per-supplier filter.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetPurchasesGroupPlanning");

			database.AddInParameter(commandWrapper, "@inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@fam1", DbType.String, fam1);
			database.AddInParameter(commandWrapper, "@fam2", DbType.String, fam2);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, idRepresentante);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPurchasesGroupPlanning", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPurchasesGroupPlanning", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetRevisionPlanningByEjercicio
		
		///<summary>
		///	This method wrap the '_Estimacion_GetRevisionPlanningByEjercicio' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetRevisionPlanningByEjercicio(System.Nullable<System.Int32> ejercicio, System.Nullable<System.Int64> revision, System.String idCliente, System.String idRepresentante)
		{
			// This overload runs without a transaction.
			return GetRevisionPlanningByEjercicio(null, ejercicio, revision, idCliente, idRepresentante);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetRevisionPlanningByEjercicio' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetRevisionPlanningByEjercicio(TransactionManager transactionManager, System.Nullable<System.Int32> ejercicio, System.Nullable<System.Int64> revision, System.String idCliente, System.String idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Parameter order here is ejercicio, revision, client and representative. The names on
			// the command, not their order, are what identify each value.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetRevisionPlanningByEjercicio");

			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, ejercicio);
			database.AddInParameter(commandWrapper, "@Revision", DbType.Int64, revision);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.AnsiString, idCliente);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.AnsiString, idRepresentante);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetRevisionPlanningByEjercicio", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetRevisionPlanningByEjercicio", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetSalesGroupPlanning
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesGroupPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesGroupPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idRepresentante)
		{
			// This overload runs without a transaction.
			return GetSalesGroupPlanning(null, inicio, fin, fam1, fam2, idRepresentante);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesGroupPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesGroupPlanning(TransactionManager transactionManager, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String fam1, System.String fam2, System.String idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Sales counterpart of GetPurchasesGroupPlanning, taking the same five filters.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetSalesGroupPlanning");

			database.AddInParameter(commandWrapper, "@inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@fam1", DbType.String, fam1);
			database.AddInParameter(commandWrapper, "@fam2", DbType.String, fam2);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, idRepresentante);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetSalesGroupPlanning", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetSalesGroupPlanning", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		
		#region GetSalesPlanning
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesPlanning(System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante)
		{
			// This overload runs without a transaction.
			return GetSalesPlanning(null, ejercicio, idCliente, idRepresentante);
		}
		
		///<summary>
		///	This method wrap the '_Estimacion_GetSalesPlanning' stored procedure. 
		///</summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetSalesPlanning(TransactionManager transactionManager, System.Nullable<System.Int32> ejercicio, System.String idCliente, System.String idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The client and representative ids are sent as AnsiString, matching the other methods
			// keyed by ejercicio.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Estimacion_GetSalesPlanning");

			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, ejercicio);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.AnsiString, idCliente);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.AnsiString, idRepresentante);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetSalesPlanning", (IEntity)null));
			DataSet dataSetResult = null;
			if (transactionManager != null)
			{
				dataSetResult = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSetResult = Utility.ExecuteDataSet(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetSalesPlanning", (IEntity)null));
			return dataSetResult;
		}
		#endregion
		#endregion
		#endregion

        #region Helper Functions
        ///<summary>
        /// Fill a TList&lt;Estimacion&gt; From a DataReader.
        ///</summary>
        public static TList<Estimacion> Fill(IDataReader reader, TList<Estimacion> rows)
        {
            
            // Looks up the extra fields configured for Estimacion. When the result is non-null,
            // each entry's Campo name must also exist as a column in the reader.
            TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Estimacion));



            // List change notifications are turned off while rows are appended and turned back on
            // after the loop, so listeners are not notified once per row.
            rows.RaiseListChangedEvents = false;
			
            // Reads until the result set ends, creating one new entity per row. An empty result
            // leaves the list unchanged.
            while (reader.Read())
            {
                Estimacion c = new Estimacion();
                c.SuppressEntityEvents = true;
                // Column positions come from the EstimacionColumn enum minus one, so the enum is
                // treated as one-based. A member whose value is 3 reads ordinal 2, which means the
                // procedure's column order must match the enum.
                c.IdSysEstimacion = (System.Int64)reader[((int)EstimacionColumn.IdSysEstimacion - 1)];
				// The original key is set equal to the loaded key so that a later Update can find
				// the row even if IdSysEstimacion is changed.
				c.OriginalIdSysEstimacion = c.IdSysEstimacion;
				// Nullable columns are checked with IsDBNull first and become null. Unboxing
				// DBNull straight into a nullable type would throw.
				c.IdEstimacionPadre = (reader.IsDBNull(((int)EstimacionColumn.IdEstimacionPadre - 1)))?null:(System.Int64?)reader[((int)EstimacionColumn.IdEstimacionPadre - 1)];
				// Columns read without an IsDBNull check are expected to be non-null. A DBNull
				// value there makes the cast throw InvalidCastException.
				c.TipoDocumento = (System.String)reader[((int)EstimacionColumn.TipoDocumento - 1)];
				c.IdDocumento = (reader.IsDBNull(((int)EstimacionColumn.IdDocumento - 1)))?null:(System.String)reader[((int)EstimacionColumn.IdDocumento - 1)];
				c.IdDocumentoItem = (reader.IsDBNull(((int)EstimacionColumn.IdDocumentoItem - 1)))?null:(System.Int64?)reader[((int)EstimacionColumn.IdDocumentoItem - 1)];
				c.TipoItemEstimable = (reader.IsDBNull(((int)EstimacionColumn.TipoItemEstimable - 1)))?null:(System.String)reader[((int)EstimacionColumn.TipoItemEstimable - 1)];
				c.IdItemEstimable = (reader.IsDBNull(((int)EstimacionColumn.IdItemEstimable - 1)))?null:(System.String)reader[((int)EstimacionColumn.IdItemEstimable - 1)];
				c.FechaInicioEstimacion = (System.DateTime)reader[((int)EstimacionColumn.FechaInicioEstimacion - 1)];
				c.FechaFinEstimacion = (System.DateTime)reader[((int)EstimacionColumn.FechaFinEstimacion - 1)];
				c.PeriodoRecurrencia = (System.Int32)reader[((int)EstimacionColumn.PeriodoRecurrencia - 1)];
				c.TipoPropiedad = (System.Int32)reader[((int)EstimacionColumn.TipoPropiedad - 1)];
				c.IdUnidadBase = (System.String)reader[((int)EstimacionColumn.IdUnidadBase - 1)];
				c.UnidadesEstimadas = (System.Decimal)reader[((int)EstimacionColumn.UnidadesEstimadas - 1)];
				c.Precio = (reader.IsDBNull(((int)EstimacionColumn.Precio - 1)))?null:(System.Decimal?)reader[((int)EstimacionColumn.Precio - 1)];
				c.IdSysEmpresa = (reader.IsDBNull(((int)EstimacionColumn.IdSysEmpresa - 1)))?null:(System.Int64?)reader[((int)EstimacionColumn.IdSysEmpresa - 1)];
				c.IdDominioUnidad = (reader.IsDBNull(((int)EstimacionColumn.IdDominioUnidad - 1)))?null:(System.Int32?)reader[((int)EstimacionColumn.IdDominioUnidad - 1)];
                // Custom fields are looked up by name with GetOrdinal, which throws if the reader
                // lacks that column. Values are stored as raw objects, so they may hold DBNull.
                if (columns != null)
                {
                    foreach (LineaTabla column in columns)
                    {
                        c.CustomFields[column.Campo] = reader[reader.GetOrdinal(column.Campo)]; 
                    }
                }
                // Marks the freshly loaded values as unchanged, so the entity does not appear
                // modified merely because its setters ran.
                c.AcceptChanges();
                // Entity events stay suppressed while the properties are set and are turned back
                // on only after AcceptChanges.
                c.SuppressEntityEvents = false;
                rows.Add(c);
            }
            // Notifications are turned back on once the loop ends.
            rows.RaiseListChangedEvents = true;

            return rows;
        }
        
        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.Estimacion"/> object using the supplied <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">A <see cref="IDataReader"/> object that is having the <see cref="Obvobex.Altrix.Model.Estimacion"/> object's member values.</param>
        /// <param name="entity">The <c>Estimacion</c> object to be refreshed.</param>
        public static void RefreshEntity(IDataReader reader, Estimacion entity)
        {
			// Reads only the reader's next row. When there is none, the entity is left exactly as
			// it was, and the method does not tell the caller.
			if (!reader.Read()) return;
			
			entity.IdSysEstimacion = (System.Int64)reader[((int)EstimacionColumn.IdSysEstimacion - 1)];
			// The original key is read by column name rather than by enum position. It gets the
			// same value as the line above only while the column named IdSysEstimacion sits at
			// that enum position.
			entity.OriginalIdSysEstimacion = (System.Int64)reader["IdSysEstimacion"];
			entity.IdEstimacionPadre = (reader.IsDBNull(((int)EstimacionColumn.IdEstimacionPadre - 1)))?null:(System.Int64?)reader[((int)EstimacionColumn.IdEstimacionPadre - 1)];
			entity.TipoDocumento = (System.String)reader[((int)EstimacionColumn.TipoDocumento - 1)];
			entity.IdDocumento = (reader.IsDBNull(((int)EstimacionColumn.IdDocumento - 1)))?null:(System.String)reader[((int)EstimacionColumn.IdDocumento - 1)];
			entity.IdDocumentoItem = (reader.IsDBNull(((int)EstimacionColumn.IdDocumentoItem - 1)))?null:(System.Int64?)reader[((int)EstimacionColumn.IdDocumentoItem - 1)];
			entity.TipoItemEstimable = (reader.IsDBNull(((int)EstimacionColumn.TipoItemEstimable - 1)))?null:(System.String)reader[((int)EstimacionColumn.TipoItemEstimable - 1)];
			entity.IdItemEstimable = (reader.IsDBNull(((int)EstimacionColumn.IdItemEstimable - 1)))?null:(System.String)reader[((int)EstimacionColumn.IdItemEstimable - 1)];
			entity.FechaInicioEstimacion = (System.DateTime)reader[((int)EstimacionColumn.FechaInicioEstimacion - 1)];
			entity.FechaFinEstimacion = (System.DateTime)reader[((int)EstimacionColumn.FechaFinEstimacion - 1)];
			entity.PeriodoRecurrencia = (System.Int32)reader[((int)EstimacionColumn.PeriodoRecurrencia - 1)];
			entity.TipoPropiedad = (System.Int32)reader[((int)EstimacionColumn.TipoPropiedad - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)EstimacionColumn.IdUnidadBase - 1)];
			entity.UnidadesEstimadas = (System.Decimal)reader[((int)EstimacionColumn.UnidadesEstimadas - 1)];
			entity.Precio = (reader.IsDBNull(((int)EstimacionColumn.Precio - 1)))?null:(System.Decimal?)reader[((int)EstimacionColumn.Precio - 1)];
			entity.IdSysEmpresa = (reader.IsDBNull(((int)EstimacionColumn.IdSysEmpresa - 1)))?null:(System.Int64?)reader[((int)EstimacionColumn.IdSysEmpresa - 1)];
			entity.IdDominioUnidad = (reader.IsDBNull(((int)EstimacionColumn.IdDominioUnidad - 1)))?null:(System.Int32?)reader[((int)EstimacionColumn.IdDominioUnidad - 1)];
			// Custom fields are not refreshed here, unlike Fill. Only the fixed columns are
			// overwritten before the entity is marked unchanged.
			entity.AcceptChanges();
        }
        
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Estimacion"/> object using the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object that is having the <see cref="Obvobex.Altrix.Model.Estimacion"/> object's member values.</param>
		/// <param name="entity">The <c>Estimacion</c> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Estimacion entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table makes this
			// indexer throw, and any extra rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// The DataSet overload reads every column by name, so it does not depend on column
			// order the way the reader overload does.
			entity.IdSysEstimacion = (System.Int64)dataRow["IdSysEstimacion"];
			entity.OriginalIdSysEstimacion = (System.Int64)dataRow["IdSysEstimacion"];
			entity.IdEstimacionPadre = Convert.IsDBNull(dataRow["IdEstimacionPadre"]) ? null : (System.Int64?)dataRow["IdEstimacionPadre"];
			entity.TipoDocumento = (System.String)dataRow["TipoDocumento"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdDocumentoItem = Convert.IsDBNull(dataRow["IdDocumentoItem"]) ? null : (System.Int64?)dataRow["IdDocumentoItem"];
			entity.TipoItemEstimable = Convert.IsDBNull(dataRow["TipoItemEstimable"]) ? null : (System.String)dataRow["TipoItemEstimable"];
			entity.IdItemEstimable = Convert.IsDBNull(dataRow["IdItemEstimable"]) ? null : (System.String)dataRow["IdItemEstimable"];
			entity.FechaInicioEstimacion = (System.DateTime)dataRow["FechaInicioEstimacion"];
			entity.FechaFinEstimacion = (System.DateTime)dataRow["FechaFinEstimacion"];
			entity.PeriodoRecurrencia = (System.Int32)dataRow["PeriodoRecurrencia"];
			entity.TipoPropiedad = (System.Int32)dataRow["TipoPropiedad"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.UnidadesEstimadas = (System.Decimal)dataRow["UnidadesEstimadas"];
			entity.Precio = Convert.IsDBNull(dataRow["Precio"]) ? null : (System.Decimal?)dataRow["Precio"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.IdDominioUnidad = Convert.IsDBNull(dataRow["IdDominioUnidad"]) ? null : (System.Int32?)dataRow["IdDominioUnidad"];
			// As with the reader overload, custom fields are left untouched and the entity ends in
			// the unchanged state.
			entity.AcceptChanges();
		}
		
		#endregion Helper Functions
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items in the hierarchy 
		/// </remarks>
		/// <param name="entity">The <see cref="Estimacion"/> object to load.</param>
		/// <param name="deep">Boolean flag to signal for either deep load or shallow load</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type collection of the child property objects to included/excluded while cascading deep load, 
		/// This needs to be passed in only when deepLoadType == DeepLoadType.IncludeChildren</param>
		/// <param name="innerList">A collection of child types for cascading deep loads</param>
		public override void DeepLoad(TransactionManager transactionManager, Estimacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored. The method loads each permitted parent reference first,
			// then replaces the permitted child collections, and only then runs the deep loads
			// queued for those collections.
			if (entity == null)
				return;
			

			#region ParentDominioUnidadSource	
			// A parent is fetched only when CanDeepLoad allows it and the reference is still
			// empty, so a parent already attached is kept rather than reloaded.
			if (CanDeepLoad(entity, "DominioUnidad|IdDominioUnidadSource", deepLoadType, innerList) 
				&& entity.IdDominioUnidadSource == null)
			{				
				// A null IdDominioUnidad is sent as 0. For example, an entity with no domain unit
				// looks up id 0, and the reference stays null if no such row exists.
				entity.IdDominioUnidadSource = DataRepository.DominioUnidadProvider.GetByIdDominioUnidad(transactionManager, (entity.IdDominioUnidad.HasValue ? entity.IdDominioUnidad.Value : (int)0));
				if (deep && entity.IdDominioUnidadSource != null)
				{
					// SkipChildren is set while the parent is deep loaded and cleared afterwards,
					// on the shared session object that CanDeepLoad receives. An exception inside
					// leaves it set.
					innerList.SkipChildren = true;
					DataRepository.DominioUnidadProvider.DeepLoad(transactionManager, entity.IdDominioUnidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}
			#endregion ParentDominioUnidadSource
			#region ParentEmpresasSource	
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{				
				// A null IdSysEmpresa is replaced with 0 before the lookup, the same way as the
				// domain unit id.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (entity.IdSysEmpresa.HasValue ? entity.IdSysEmpresa.Value : (long)0));
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}
			#endregion ParentEmpresasSource
			#region ParentEstimacionIdEstimacionPadreSource	
			if (CanDeepLoad(entity, "Estimacion|IdEstimacionPadreSource", deepLoadType, innerList) 
				&& entity.IdEstimacionPadreSource == null)
			{				
				// The parent Estimacion is fetched by id through the repository's Estimacion
				// provider. A null IdEstimacionPadre becomes 0, which normally matches no row and
				// leaves the reference null.
				entity.IdEstimacionPadreSource = DataRepository.EstimacionProvider.GetByIdSysEstimacion(transactionManager, (entity.IdEstimacionPadre.HasValue ? entity.IdEstimacionPadre.Value : (long)0));
				if (deep && entity.IdEstimacionPadreSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EstimacionProvider.DeepLoad(transactionManager, entity.IdEstimacionPadreSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}
			#endregion ParentEstimacionIdEstimacionPadreSource
			#region ParentUnidadesSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{				
				// IdUnidadBase is a string key and is passed as it is, without any default
				// substitution.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}
			#endregion ParentUnidadesSource

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			#region EstimacionCollection
			// Child collections are reloaded whenever CanDeepLoad allows it, even if they were
			// already populated, so any unsaved in-memory children in them are replaced.
			if (CanDeepLoad(entity, "List<Estimacion>|EstimacionCollection", deepLoadType, innerList)) 
			{
				// Children are the Estimacion rows whose IdEstimacionPadre equals this entity's
				// id. The long id converts implicitly to the nullable parameter.
				entity.EstimacionCollection = DataRepository.EstimacionProvider.GetByIdEstimacionPadre(transactionManager, entity.IdSysEstimacion);

				// The recursive deep load is queued rather than run at once, and only when there
				// is at least one child. The queued array holds the arguments later passed to
				// DynamicInvoke.
				if (deep && entity.EstimacionCollection.Count > 0)
				{
					deepHandles.Add("EstimacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Estimacion >) DataRepository.EstimacionProvider.DeepLoad, 
					new object[] { transactionManager, entity.EstimacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaEstimacionCollection
			if (CanDeepLoad(entity, "List<LineaEstimacion>|LineaEstimacionCollection", deepLoadType, innerList)) 
			{
				// Loads the line items that reference this estimate's id.
				entity.LineaEstimacionCollection = DataRepository.LineaEstimacionProvider.GetByIdSysEstimacion(transactionManager, entity.IdSysEstimacion);

				// The line items' deep load is queued the same way. DynamicInvoke later wraps any
				// exception from it in a TargetInvocationException.
				if (deep && entity.LineaEstimacionCollection.Count > 0)
				{
					deepHandles.Add("LineaEstimacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaEstimacion >) DataRepository.LineaEstimacionProvider.DeepLoad, 
					new object[] { transactionManager, entity.LineaEstimacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			

			//fire all DeepLoad methods here.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)	
				pair.Key.DynamicInvoke(pair.Value as object[]);				

			// The queued handles are only needed for this call; setting the variable to null only
			// drops the local reference.
			deepHandles = null;	
		}
		#endregion 		
		
		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource that match the parameters, with an option to sort the data.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic query filter coolection.</param>
		/// <param name="orderBy">Dynamic SQL order by clause.</param>
		/// <returns>Returns a typed collection of <c>Estimacion</c> objects, if acceptable sorting clause is passed, else none set .</returns>
		/// <remarks>Operators must be capitalized (OR, AND)
		/// Valid strings include alfanumeric, single quotes or spaces:
		/// Valid Operators are: =, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;=, LIKE, BEGINS, ENDS
		///</remarks>
		public override TList<Estimacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Filters may come from any IFilterParameterCollection implementation and are
			// converted into the SQL-specific collection.
			SqlFilterParameterCollection parmsCollection = null;

			if (parameters == null)
			{	
				// With no filters an empty collection is used, so the dynamic query runs with no
				// filter parameters.
				parmsCollection = new SqlFilterParameterCollection();
			
			}
			else
			{// use the inherited property due to the possibility that it's a different type of collection
				// GetParameters is called rather than casting the argument, so other collection
				// types are also accepted.
				parmsCollection = parameters.GetParameters();
			} 
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filters and the orderBy text
			// together. The parameters are then added to it in the same order.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_Find_Dynamic", typeof(EstimacionColumn), parmsCollection, orderBy);
			
			SqlFilterParameter sqlParam;
			// Each filter's name, DbType and GetValue result become one input parameter. The names
			// must match those that GetCommandWrapper placed in the generated query.
			for(int i =0; i< parmsCollection.Count; i++)
			{
				sqlParam = parmsCollection[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			TList<Estimacion> rows = new TList<Estimacion>();
			IDataReader reader = null;
			
			try
			{
				// Raised inside the try with the empty list, as in GetAll.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				// Matches are mapped with the same Fill as the other queries, so custom fields are
				// included here too.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region "BulkInsert"
		
		/// <summary>
		/// Bulk Insert entities in the <c>TList&lt;Estimacion&gt;</c> to the datasource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <c>TList&lt;Estimacion&gt;</c> class.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Estimacion> entities)
		{
		     // Entities are copied with SqlBulkCopy rather than the insert procedure, so any logic
		     // in that procedure does not run for these rows.
		     SqlBulkCopy bulkCopy = null;
		
		     // A manager is used only when it is non-null and open. A closed manager falls through
		     // to a separate connection, so those rows are not written inside its transaction.
		     if ( transactionManager != null && transactionManager.IsOpen ) 
		     {
		          // The connection and transaction are cast with as, so they must be the SqlClient
		          // types for the copy to join the manager's transaction.
		          bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction);
		     }
		     else 
		     {
		          // Without a transaction, SqlBulkCopy opens its own connection from the stored
		          // string. CheckConstraints makes the server enforce the table's constraints
		          // during the copy.
		          bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		     }
		     
		     // The timeout is in seconds, so 360 allows the copy six minutes.
		     bulkCopy.BulkCopyTimeout = 360;
		     // The copy targets the table named Estimacion directly.
		     bulkCopy.DestinationTableName = "Estimacion";
		
		     // This in-memory table is the copy's source. Its column names must match the source
		     // names in the mappings added below.
		     DataTable table = new DataTable();
		     DataColumn dataColumn;
		     // 
			 // IdSysEstimacion
			 //
			 dataColumn = new DataColumn("IdSysEstimacion", typeof(System.Int64));
			 // AllowDBNull on these columns follows the nullability that Fill assumes. The
			 // required columns reject DBNull as soon as a row is added.
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdEstimacionPadre
			 //
			 dataColumn = new DataColumn("IdEstimacionPadre", typeof(System.Int64));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // TipoDocumento
			 //
			 dataColumn = new DataColumn("TipoDocumento", typeof(System.String));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdDocumento
			 //
			 dataColumn = new DataColumn("IdDocumento", typeof(System.String));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdDocumentoItem
			 //
			 dataColumn = new DataColumn("IdDocumentoItem", typeof(System.Int64));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // TipoItemEstimable
			 //
			 dataColumn = new DataColumn("TipoItemEstimable", typeof(System.String));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdItemEstimable
			 //
			 dataColumn = new DataColumn("IdItemEstimable", typeof(System.String));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // FechaInicioEstimacion
			 //
			 dataColumn = new DataColumn("FechaInicioEstimacion", typeof(System.DateTime));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // FechaFinEstimacion
			 //
			 dataColumn = new DataColumn("FechaFinEstimacion", typeof(System.DateTime));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // PeriodoRecurrencia
			 //
			 dataColumn = new DataColumn("PeriodoRecurrencia", typeof(System.Int32));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // TipoPropiedad
			 //
			 dataColumn = new DataColumn("TipoPropiedad", typeof(System.Int32));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdUnidadBase
			 //
			 dataColumn = new DataColumn("IdUnidadBase", typeof(System.String));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // UnidadesEstimadas
			 //
			 dataColumn = new DataColumn("UnidadesEstimadas", typeof(System.Decimal));
			 dataColumn.AllowDBNull = false; 
			 table.Columns.Add(dataColumn);
			 // 
			 // Precio
			 //
			 dataColumn = new DataColumn("Precio", typeof(System.Decimal));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdSysEmpresa
			 //
			 dataColumn = new DataColumn("IdSysEmpresa", typeof(System.Int64));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			 // 
			 // IdDominioUnidad
			 //
			 dataColumn = new DataColumn("IdDominioUnidad", typeof(System.Int32));
			 dataColumn.AllowDBNull = true; 
			 table.Columns.Add(dataColumn);
			// Each source column maps to the destination column of the same name, so the
			// destination's column order does not matter.
			bulkCopy.ColumnMappings.Add("IdSysEstimacion", "IdSysEstimacion");
			bulkCopy.ColumnMappings.Add("IdEstimacionPadre", "IdEstimacionPadre");
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdDocumentoItem", "IdDocumentoItem");
			bulkCopy.ColumnMappings.Add("TipoItemEstimable", "TipoItemEstimable");
			bulkCopy.ColumnMappings.Add("IdItemEstimable", "IdItemEstimable");
			bulkCopy.ColumnMappings.Add("FechaInicioEstimacion", "FechaInicioEstimacion");
			bulkCopy.ColumnMappings.Add("FechaFinEstimacion", "FechaFinEstimacion");
			bulkCopy.ColumnMappings.Add("PeriodoRecurrencia", "PeriodoRecurrencia");
			bulkCopy.ColumnMappings.Add("TipoPropiedad", "TipoPropiedad");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("UnidadesEstimadas", "UnidadesEstimadas");
			bulkCopy.ColumnMappings.Add("Precio", "Precio");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bulkCopy.ColumnMappings.Add("IdDominioUnidad", "IdDominioUnidad");
		    foreach (Estimacion entity in entities)
		    {
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// entities are skipped without error.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
		        DataRow row = table.NewRow();
		        
				// The key is copied from the entity, so every added entity must already carry its
				// IdSysEstimacion.
				row["IdSysEstimacion"] = entity.IdSysEstimacion;
				// Nullable value types are turned into DBNull when empty. The object cast gives
				// both branches of the conditional a common type.
				row["IdEstimacionPadre"] = entity.IdEstimacionPadre.HasValue ? (object)entity.IdEstimacionPadre.Value : System.DBNull.Value;
				row["TipoDocumento"] = entity.TipoDocumento;
				// String values are assigned directly, without the HasValue conversion used for
				// the nullable value types.
				row["IdDocumento"] = entity.IdDocumento;
				row["IdDocumentoItem"] = entity.IdDocumentoItem.HasValue ? (object)entity.IdDocumentoItem.Value : System.DBNull.Value;
				row["TipoItemEstimable"] = entity.TipoItemEstimable;
				row["IdItemEstimable"] = entity.IdItemEstimable;
				row["FechaInicioEstimacion"] = entity.FechaInicioEstimacion;
				row["FechaFinEstimacion"] = entity.FechaFinEstimacion;
				row["PeriodoRecurrencia"] = entity.PeriodoRecurrencia;
				row["TipoPropiedad"] = entity.TipoPropiedad;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["UnidadesEstimadas"] = entity.UnidadesEstimadas;
				row["Precio"] = entity.Precio.HasValue ? (object)entity.Precio.Value : System.DBNull.Value;
				row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa.Value : System.DBNull.Value;
				row["IdDominioUnidad"] = entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad.Value : System.DBNull.Value;
		        table.Rows.Add(row);
		    }
		
		    try
		    {
		    	// Every Added row goes to the server in one call. An empty table is still written,
		    	// and nothing is sent to the server for it.
		    	bulkCopy.WriteToServer(table);
		    }
		    finally
		    {
		    	// The copy is closed in finally, whether or not the write succeeded.
		    	bulkCopy.Close();
		    }
		    // This loop runs only after a successful write. If WriteToServer throws, the entities
		    // keep their Added state and original keys.
		    foreach (Estimacion entity in entities)
		    {
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// The original key is aligned with the written key so that a later Update targets
				// the inserted row.
				entity.OriginalIdSysEstimacion = entity.IdSysEstimacion;
				entity.AcceptChanges(); // so that each record isn't in scope as changed	
			}		
		} // end BulkInsert
		
		#endregion "BulkInsert"
		
		#region Update
		
		/// <summary>
		/// Updates a <see cref="Estimacion"/> object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>Estimacion</c> entity.</param>
		public override bool Update(TransactionManager transactionManager, Estimacion entity)
		{
            // Sends every field plus the original key. The stored procedure can then find the row
            // by its old id even when IdSysEstimacion itself has changed.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_Update");
			// The event is raised before any parameter is attached, so a handler sees the command
			// without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            			
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, entity.IdSysEstimacion);
			// The original key is sent alongside the current one, which lets an update change the
			// primary key value.
			database.AddInParameter(commandWrapper, "@OriginalIdSysEstimacion", DbType.Int64, entity.OriginalIdSysEstimacion);
			// A nullable with a value is boxed as that value; an empty one is sent as DBNull.
			database.AddInParameter(commandWrapper, "@IdEstimacionPadre", DbType.Int64, entity.IdEstimacionPadre.HasValue ? (object)entity.IdEstimacionPadre : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumentoItem", DbType.Int64, entity.IdDocumentoItem.HasValue ? (object)entity.IdDocumentoItem : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoItemEstimable", DbType.String, entity.TipoItemEstimable);
			database.AddInParameter(commandWrapper, "@IdItemEstimable", DbType.String, entity.IdItemEstimable);
			database.AddInParameter(commandWrapper, "@FechaInicioEstimacion", DbType.DateTime, entity.FechaInicioEstimacion);
			database.AddInParameter(commandWrapper, "@FechaFinEstimacion", DbType.DateTime, entity.FechaFinEstimacion);
			database.AddInParameter(commandWrapper, "@PeriodoRecurrencia", DbType.Int32, entity.PeriodoRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoPropiedad", DbType.Int32, entity.TipoPropiedad);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@UnidadesEstimadas", DbType.Decimal, entity.UnidadesEstimadas);
			// Precio is sent as DbType.Currency, while UnidadesEstimadas uses Decimal.
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio.HasValue ? (object)entity.Precio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value);
			// Custom fields, when configured, become extra parameters named after each field, so
			// the procedure must accept them.
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Estimacion));
			if ( columns != null)
			{
				foreach (LineaTabla column in columns)
				{
					// Each custom value is sent with the DbType that Utility.GetDbType derives
					// from the field's IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
		       
			// After the update runs, the current key becomes the original, so a later Update uses
			// the new id. This happens even when no row was affected.
			entity.OriginalIdSysEstimacion = entity.IdSysEstimacion;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged only after the requested event, so handlers still see
			// its pending state.
			entity.AcceptChanges();
						
			// A zero count gives false and any non-zero count gives true. The entity has already
			// been accepted by then in either case.
			return Convert.ToBoolean(results);
		}		
		
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Inserts a <see cref="Estimacion"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Estimacion"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Estimacion entity)
		{
			// Inserts through the insert procedure with a caller-supplied IdSysEstimacion; no key
			// value is read back from the database.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Estimacion_Insert");
			
			// As in Update, the event fires before the parameters are attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The id is taken from the entity, so callers must assign it before inserting.
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, entity.IdSysEstimacion);
			database.AddInParameter(commandWrapper, "@IdEstimacionPadre", DbType.Int64, entity.IdEstimacionPadre.HasValue ? (object)entity.IdEstimacionPadre : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumentoItem", DbType.Int64, entity.IdDocumentoItem.HasValue ? (object)entity.IdDocumentoItem : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoItemEstimable", DbType.String, entity.TipoItemEstimable);
			database.AddInParameter(commandWrapper, "@IdItemEstimable", DbType.String, entity.IdItemEstimable);
			database.AddInParameter(commandWrapper, "@FechaInicioEstimacion", DbType.DateTime, entity.FechaInicioEstimacion);
			database.AddInParameter(commandWrapper, "@FechaFinEstimacion", DbType.DateTime, entity.FechaFinEstimacion);
			database.AddInParameter(commandWrapper, "@PeriodoRecurrencia", DbType.Int32, entity.PeriodoRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoPropiedad", DbType.Int32, entity.TipoPropiedad);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@UnidadesEstimadas", DbType.Decimal, entity.UnidadesEstimadas);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio.HasValue ? (object)entity.Precio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value);
			// Custom fields are sent the same way as in Update.
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Estimacion));
			if ( columns != null)
			{
				foreach (LineaTabla column in columns)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			// Aligning the original key lets a following Update find the inserted row.
			entity.OriginalIdSysEstimacion = entity.IdSysEstimacion;
			// Unlike Update, the entity is accepted before the requested event, so handlers
			// already see it as unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// Zero affected rows gives false, but the entity has already been marked unchanged.
			return Convert.ToBoolean(results);		
		}		
		
		#endregion
	 
	   
	   #region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Estimacion"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child items in the hierarchy 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="entity">The <see cref="Estimacion"/> instance to save.</param>
		/// <param name="deepSaveType">Type of the deep load.</param>
		/// <param name="childTypes">Type collection of the child property objects to included/excluded while cascading deep load, 
		/// This needs to be passed in only when deepLoadType == DeepLoadType.IncludeChildren</param>
		/// <param name="innerList">A collection of child types for cascading deep Loads</param>
		public override bool DeepSave(TransactionManager transactionManager, Estimacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity gives false. Every other path through this method reaches the final
			// return true.
			if (entity == null)
				return false;
			
			#region ParentDominioUnidadSource	
			// Each permitted, non-null parent reference is saved before the root, so the foreign
			// key copied from it is in place when the root is written.
			if (CanDeepSave(entity, "DominioUnidad|IdDominioUnidadSource", deepSaveType, innerList) 
				&& entity.IdDominioUnidadSource != null)
			{			
				DataRepository.DominioUnidadProvider.Save(transactionManager, entity.IdDominioUnidadSource);
				// The saved parent's id is copied into the foreign key, picking up any id set on
				// it during the save.
				entity.IdDominioUnidad = entity.IdDominioUnidadSource.IdDominioUnidad;
			}
			#endregion 
			
			#region ParentEmpresasSource	
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{			
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				// Copies the saved company's IdSysEmpresa into the nullable foreign key.
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region ParentEstimacionIdEstimacionPadreSource	
			if (CanDeepSave(entity, "Estimacion|IdEstimacionPadreSource", deepSaveType, innerList) 
				&& entity.IdEstimacionPadreSource != null)
			{			
				DataRepository.EstimacionProvider.Save(transactionManager, entity.IdEstimacionPadreSource);
				// The saved parent estimate's IdSysEstimacion becomes this entity's
				// IdEstimacionPadre.
				entity.IdEstimacionPadre = entity.IdEstimacionPadreSource.IdSysEstimacion;
			}
			#endregion 
			
			#region ParentUnidadesSource	
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{			
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The saved unit's string key replaces IdUnidadBase.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			
			#region EstimacionCollection>Estimacion>EstimacionCollection
			// Runs after the root is saved, so the root's IdSysEstimacion can be written into each
			// child.
			if (CanDeepSave(entity.EstimacionCollection, "List<Estimacion>|EstimacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly for newly inserted parents)
				foreach (Estimacion child in entity.EstimacionCollection)
				{
					// A child that points at its own parent object keeps that parent's id; the
					// other children are tied to this root.
					if(child.IdEstimacionPadreSource != null)
					{
						child.IdEstimacionPadre = child.IdEstimacionPadreSource.IdSysEstimacion;
					}
					else
					{
						// For example, a root with IdSysEstimacion 42 gives each child with no
						// parent reference IdEstimacionPadre 42.
						child.IdEstimacionPadre = entity.IdSysEstimacion;
					}

				}
				// The child save is queued when the collection holds items or removed items, so
				// deletions are saved even when the list is now empty.
				if (entity.EstimacionCollection.Count > 0 || entity.EstimacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EstimacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Estimacion >) DataRepository.EstimacionProvider.DeepSave,
					new object[] { transactionManager, entity.EstimacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}				
			#endregion 
			
			#region LineaEstimacionCollection>LineaEstimacion
			// Line items receive the root's id the same way before their save is queued.
			if (CanDeepSave(entity.LineaEstimacionCollection, "List<LineaEstimacion>|LineaEstimacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly for newly inserted parents)
				foreach (LineaEstimacion child in entity.LineaEstimacionCollection)
				{
					// A line item pointing at an Estimacion object takes that object's id;
					// otherwise it takes the root's.
					if(child.IdSysEstimacionSource != null)
					{
						child.IdSysEstimacion = child.IdSysEstimacionSource.IdSysEstimacion;
					}
					else
					{
						child.IdSysEstimacion = entity.IdSysEstimacion;
					}

				}
				// Queued under the same rule: live items or pending deletions.
				if (entity.LineaEstimacionCollection.Count > 0 || entity.LineaEstimacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEstimacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEstimacion >) DataRepository.LineaEstimacionProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEstimacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}				
			#endregion 
			
			//fire all DeepSave Handle methods here for the composite, all the children have been saved.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)	
				pair.Key.DynamicInvoke(pair.Value as object[]);
		
			// Save Root Entity through Provider, if it was deleted
			// We save it here because we had to save the children first
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepHandles = null;
			
			// Reaching this point returns true. Failures surface only as exceptions from the saves
			// or the invoked handles.
			return true;
		}
		#endregion
    } // end class

} // end namespace
