using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Obvobex.Altrix.Data.ArticulosProviderBaseCore

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProviderBase"/> implementation.
	/// It exposes overridable top-level (not Column or FK related) CRUD methods.
	/// </summary>
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{
		#region Private Members
		private string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		/// The connection string is only stored here. Each method builds a new SqlDatabase from it
		/// on every call, so nothing is opened or checked until the first query runs.
		/// </summary>
		public ArticulosProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion
		
		
		#region Properties
		/// <summary>
		///	Sets the connectionstring for this instance of the <see cref="ArticulosProviderBase"/> class.
		///  </summary>	
		public string ConnectionString
		{
			// Methods read the field at call time, so a value assigned through the setter applies
			// to every later call on this instance.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get Methods
	
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is built per call from the current connection string. It is used
			// to build the command and, when no transaction manager is given, to run it.
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// The procedure name must match the stored procedure in the database exactly. The call
			// passes no parameters, so every article row it returns ends up in the list.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_Get_List");	
			
			IDataReader reader = null;
			// The list is created before the query so the same instance can travel in both event
			// args. Handlers therefore see the list before and after it is filled. With no rows it
			// is returned empty, never null.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			try
			{
				// In this method the requesting event is raised inside the try, unlike the finder
				// methods. Either way no reader exists yet, so a handler that throws leaves
				// nothing open.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			
				// A non-null transaction manager makes the read run in that manager's transaction.
				// Otherwise the command runs against the database built above, outside any
				// caller's transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill copies every row of the reader into the list. If Fill throws, the finally
				// block still closes the reader, and the requested event is not raised.
				Fill(reader, tmp);
				// The requested event fires only after a successful fill, so handlers see the
				// complete result.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
			}
			finally
			{
				// Closing the reader here covers both the normal path and an exception thrown by
				// execution or by Fill. The null check covers a failure before the reader was
				// assigned.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ArticuloEPI_Articulo index.
		/// </summary>
		/// <param name="_idEPI"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdEPIFromArticuloEPI(System.Int32 _idEPI)
		{
			// Passing a null transaction manager makes the overload run the query on its own
			// database instead of inside a transaction.
			return GetByIdEPIFromArticuloEPI(null, _idEPI);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ArticuloEPI_Articulo index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEPI"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdEPIFromArticuloEPI(TransactionManager transactionManager, System.Int32 _idEPI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdEPIFromArticuloEPI");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The parameter name must match the stored procedure's parameter. Int32 matches the C#
			// type of the argument.
			database.AddInParameter(commandWrapper, "@IdEPI", System.Data.DbType.Int32, _idEPI);
			
			
			// In the finder methods this event is raised before the try, with the parameter
			// already added, so a handler can inspect or change the command before it runs. An
			// exception here leaves nothing to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPIFromArticuloEPI", tmp));
			IDataReader reader =null;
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
				
				// Rows are appended to the list already handed to the requesting event, so any
				// handler holding that reference sees the results.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPIFromArticuloEPI", tmp));
				
			}
			finally
			{
				// The reader is closed even when Fill throws. Without this, a failed read would
				// leave the reader open on the connection.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulos_PlantillaAnalitica index.
		/// </summary>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo(System.Int32 _idPlantillaAnalitica)
		{
			// The null transaction manager makes the query run outside any transaction.
			return GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo(null, _idPlantillaAnalitica);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulos_PlantillaAnalitica index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaAnalitica"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// Int32 here matches the non-nullable argument, so a value is always sent.
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", System.Data.DbType.Int32, _idPlantillaAnalitica);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_PrioridadNodo_Articulo index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdNodeFromPrioridadNodo(System.Int32 _idNode)
		{
			return GetByIdNodeFromPrioridadNodo(null, _idNode);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_PrioridadNodo_Articulo index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdNodeFromPrioridadNodo(TransactionManager transactionManager, System.Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdNodeFromPrioridadNodo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The parameter name and the Int32 type must match the stored procedure's parameter.
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, _idNode);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeFromPrioridadNodo", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeFromPrioridadNodo", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TarifaArticulo_Articulos index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTarifaFromTarifaArticulo(System.Int64 _idTarifa)
		{
			// This lookup takes a non-nullable Int64 and calls a different procedure from
			// GetByIdTarifa, which takes a nullable Int64. The two are not interchangeable.
			return GetByIdTarifaFromTarifaArticulo(null, _idTarifa);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TarifaArticulo_Articulos index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTarifaFromTarifaArticulo(TransactionManager transactionManager, System.Int64 _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdTarifaFromTarifaArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// Int64 keeps the full range of the long argument. A narrower DbType could not hold
			// large values.
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, _idTarifa);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifaFromTarifaArticulo", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifaFromTarifaArticulo", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticulosKey key)
		{
			// The key is dereferenced without a check, so a null key throws a
			// NullReferenceException before any database work. Only IdArticulo is sent to the
			// procedure.
			return Delete(transactionManager, key.IdArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idArticulo)
		{
			// With no transaction manager, the delete commits on its own and cannot be rolled back
			// together with other work.
			return Delete(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_Delete");
			
			// The article code is sent as a String, matching the string primary key. A null
			// argument is passed on as it stands.
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, _idArticulo);
			
			// The delete events carry no list, only the command and the operation name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// results holds the value returned by the non-query call. Unlike the readers, this
			// method has no try/finally, so an exception from execution skips the requested event
			// and propagates to the caller.
			int results = 0;
			if (transactionManager != null)
			{
				// Inside a transaction manager, a successful delete stays pending until that
				// transaction is committed or rolled back.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// This event is raised whether or not a row was deleted, so handlers see zero-row
			// deletes too.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero means nothing was deleted, for example because no row had that code. The method
			// then reports false rather than throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Convert.ToBoolean gives true for any non-zero int. For example, 1 gives true, 3
			// gives true and -1 also gives true, so only an exact zero yields false.
			return Convert.ToBoolean(results);
		}
		
			
		#endregion	
		
		#region Find Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Articulos_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// The nullable argument is passed through unchanged to the overload.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Articulos_IdSysAlmacen index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The argument is a nullable Int32 and is passed as it stands. How a null value is
			// sent and matched depends on AddInParameter and the stored procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, _idSysAlmacen);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			IDataReader reader =null;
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
		/// 	Gets rows from the datasource based on the FK_Articulo_Departamentos index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdDepartamento(System.String _idDepartamento)
		{
			// Delegates without a transaction. A null department code is passed through unchanged.
			return GetByIdDepartamento(null, _idDepartamento);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Departamentos index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdDepartamento");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// String codes go into the parameter as they are, with no trimming or case change, so
			// matching follows the database's rules.
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, _idDepartamento);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Envase index.
		/// </summary>
		/// <param name="_idEnvase"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdEnvase(System.String _idEnvase)
		{
			return GetByIdEnvase(null, _idEnvase);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Envase index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEnvase"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdEnvase(TransactionManager transactionManager, System.String _idEnvase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdEnvase");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The parameter name must match the one declared by Articulos_GetByIdEnvase.
			database.AddInParameter(commandWrapper, "@IdEnvase", System.Data.DbType.String, _idEnvase);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEnvase", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEnvase", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_EnvasePalet index.
		/// </summary>
		/// <param name="_idEnvasePalet"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdEnvasePalet(System.String _idEnvasePalet)
		{
			return GetByIdEnvasePalet(null, _idEnvasePalet);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_EnvasePalet index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEnvasePalet"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdEnvasePalet(TransactionManager transactionManager, System.String _idEnvasePalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdEnvasePalet");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// This lookup uses the palette packaging column, separate from GetByIdEnvase. The two
			// procedures and parameters must not be swapped.
			database.AddInParameter(commandWrapper, "@IdEnvasePalet", System.Data.DbType.String, _idEnvasePalet);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEnvasePalet", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEnvasePalet", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Precios index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Precios index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSysFormula(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdSysFormula");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The nullable Int64 is passed as it stands, and Int64 keeps the full range of the
			// value.
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, _idSysFormula);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Monedas index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Monedas index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdMoneda");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The currency code is sent as a String parameter, matching the string argument.
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, _idMoneda);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_OrigenTorta index.
		/// </summary>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdOrigenTorta(System.String _idOrigenTorta)
		{
			return GetByIdOrigenTorta(null, _idOrigenTorta);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_OrigenTorta index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrigenTorta"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdOrigenTorta(TransactionManager transactionManager, System.String _idOrigenTorta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdOrigenTorta");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The parameter name must match the one declared by Articulos_GetByIdOrigenTorta.
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", System.Data.DbType.String, _idOrigenTorta);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Proveedor_02 index.
		/// </summary>
		/// <param name="_idFabricante"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdFabricante(System.String _idFabricante)
		{
			// Manufacturer lookup. It uses its own procedure and @IdFabricante parameter, separate
			// from the supplier lookup in GetByIdProveedor.
			return GetByIdFabricante(null, _idFabricante);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Proveedor_02 index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFabricante"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdFabricante(TransactionManager transactionManager, System.String _idFabricante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdFabricante");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// Only the parameter name and the procedure differ from GetByIdProveedor. Mixing them
			// up would return articles filtered by the wrong column.
			database.AddInParameter(commandWrapper, "@IdFabricante", System.Data.DbType.String, _idFabricante);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFabricante", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFabricante", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Proveedor index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdProveedor(System.String _idProveedor)
		{
			return GetByIdProveedor(null, _idProveedor);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_Proveedor index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProveedor"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdProveedor");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The supplier code goes to @IdProveedor, as declared by Articulos_GetByIdProveedor.
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, _idProveedor);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_SeriesLoteRecepcion index.
		/// </summary>
		/// <param name="_idSerieLoteRecepcion"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSerieLoteRecepcion(System.String _idSerieLoteRecepcion)
		{
			return GetByIdSerieLoteRecepcion(null, _idSerieLoteRecepcion);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_SeriesLoteRecepcion index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSerieLoteRecepcion"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSerieLoteRecepcion(TransactionManager transactionManager, System.String _idSerieLoteRecepcion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdSerieLoteRecepcion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The parameter name must match the one declared by
			// Articulos_GetByIdSerieLoteRecepcion.
			database.AddInParameter(commandWrapper, "@IdSerieLoteRecepcion", System.Data.DbType.String, _idSerieLoteRecepcion);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieLoteRecepcion", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieLoteRecepcion", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_SubFamilia index.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSubFamilia(System.String _idSubFamilia)
		{
			return GetByIdSubFamilia(null, _idSubFamilia);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_SubFamilia index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamilia"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdSubFamilia(TransactionManager transactionManager, System.String _idSubFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdSubFamilia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The subfamily code is sent as a String parameter.
			database.AddInParameter(commandWrapper, "@IdSubFamilia", System.Data.DbType.String, _idSubFamilia);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", tmp));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulos_Tarifas index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// This overload takes a nullable Int64, unlike GetByIdTarifaFromTarifaArticulo, which
			// takes a plain long.
			return GetByIdTarifa(null, _idTarifa);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulos_Tarifas index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdTarifa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// Int64 matches the nullable long argument, and a null value is passed through as it
			// stands.
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, _idTarifa);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			IDataReader reader =null;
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
		/// 	Gets rows from the datasource based on the FK_Articulo_TipoControlCalidad index.
		/// </summary>
		/// <param name="_idTipoControlCalidad"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTipoControlCalidad(System.Nullable<System.Int32> _idTipoControlCalidad)
		{
			return GetByIdTipoControlCalidad(null, _idTipoControlCalidad);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_TipoControlCalidad index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoControlCalidad"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTipoControlCalidad(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoControlCalidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdTipoControlCalidad");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The nullable Int32 is passed as it stands.
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", System.Data.DbType.Int32, _idTipoControlCalidad);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));
			IDataReader reader =null;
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
		/// 	Gets rows from the datasource based on the FK_Articulo_TipoIVA index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			return GetByIdTipoIVA(null, _idTipoIVA);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_TipoIVA index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdTipoIVA");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The tax-type code is sent as a String parameter, matching the string argument.
			database.AddInParameter(commandWrapper, "@IdTipoIVA", System.Data.DbType.String, _idTipoIVA);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", tmp));
			IDataReader reader =null;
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
		/// 	Gets rows from the datasource based on the FK_Articulo_UnidadMedida index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_UnidadMedida index.
		/// </summary>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdUnidadBase");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>();
			
			// The base unit code goes to @IdUnidadBase. The price unit has its own lookup in
			// GetByIdUnidadPrecio.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, _idUnidadBase);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			IDataReader reader =null;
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Articulo_UnidadMedida_02 index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Entities.Articulos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Delegates with a null transaction manager, so the query runs outside any
			// transaction.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		#endregion
	}
}

#endregion
