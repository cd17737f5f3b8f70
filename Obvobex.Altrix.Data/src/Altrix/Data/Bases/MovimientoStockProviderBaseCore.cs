/*
 * Maps rows of the MovimientoStock table to MovimientoStock entities and back, through stored
 * procedures, a dynamic find procedure and SqlBulkCopy. Each data method builds a new SqlDatabase
 * from the stored connection string and prepares a command. It raises OnDataRequesting, then runs
 * the command inside the caller's TransactionManager when one is given, or directly against the
 * database when it is null. It then raises OnDataRequested, and queries turn the reader into
 * entities through the static Fill method. DeepLoad fetches the referenced parent entities through
 * the other providers in DataRepository after this entity is loaded. DeepSave saves those parents
 * before saving this entity, so their keys can be copied into it first.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
	
using Obvobex.Altrix.Model; using Obvobex.Altrix.Data.Bases; 
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="MovimientoStockProviderBase"/> implementation.
	/// It exposes methods that maps directly to database stored procedures.
	///</summary>
	public class MovimientoStockProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.MovimientoStock, Obvobex.Altrix.Model.MovimientoStockKey>
	{
		#region Private members
		
		/// <summary>
		/// The only state the provider keeps between calls. Each method reads it when it runs, so a
		/// value set through ConnectionString affects every later call but not a command that is
		/// already built.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		/// <summary>
		/// Only stores the string. Nothing is opened here, so a bad connection string shows up only
		/// when a later method first uses it.
		/// </summary>
		public MovimientoStockProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get {return _connectionString; }
			// Setting this switches the database for all later calls, including BulkInsert when no
			// open transaction is passed to it.
			set { _connectionString = value; }
		}

		#region Get By Index Functions
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_Get_List"/> procedure.
		/// </summary>
		/// <remarks>
		/// This method performs select on all rows of MovimientoStock table.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/>  of <see cref="MovimientoStock"/> instances.</returns>
		public override TList<MovimientoStock> GetAll(TransactionManager transactionManager)
		{			
			// A new SqlDatabase is created on every call from the current connection string
			// instead of being cached on the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The list procedure takes no parameters, so every row of the table is returned and
			// mapped.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_Get_List");
			
			IDataReader reader = null;
			// The list exists before the event is raised, so OnDataRequesting handlers get the
			// same instance that Fill later populates and the method returns.
			TList<MovimientoStock> list = new TList<MovimientoStock>();
			try{
				// wire-up cancel/done delegates
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", list));
				
				// execute command
				if (transactionManager != null)
				{
					// With a TransactionManager the reader runs through it, so the query takes
					// part in the caller's open transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	// Without a TransactionManager, Utility runs the command straight on the
                	// database built above.
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends one entity per row. When the table is empty, the list is returned
				// empty rather than null.
				Fill(reader, list);
				// wire-up cancel/done delegates
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", list));
			} 
			finally
			{
				// Closing in finally releases the reader even if Fill or an event handler throws.
				// The reader is still null when ExecuteReader itself failed, which the null check
				// covers.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}			
			return list;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_Delete"/> procedure.
		/// </summary>
		/// <remarks>
		///		This method deletes a record from the MovimientoStock table.
		///		Delete criteria is based on primary key(s) passed as parameter.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, MovimientoStockKey key)
		{
			// Unwraps the key object to its single Int64 column and uses the transactional
			// overload. A null key throws before any command is built.
			return Delete(transactionManager, key.IdMovimientoStock);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_Delete"/> procedure.
		/// </summary>
		/// <remarks>
		///		This method deletes a record from the MovimientoStock table.
		///		Delete criteria is based on primary key(s) passed as parameter.
		/// </remarks>
		/// <param name="_idMovimientoStock">A <c>Int64</c> instance. Primary Key.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public bool Delete(Int64 _idMovimientoStock)
		{
			// A null TransactionManager makes the delete run directly against the database instead
			// of inside a caller's transaction.
			return Delete(null, _idMovimientoStock);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_Delete"/> procedure.
		/// </summary>
		/// <remarks>
		///		This method deletes a record from the MovimientoStock table.
		///		Delete criteria is based on primary key(s) passed as parameter.
		/// </remarks>
		/// <param name="_idMovimientoStock">A <c>Int64</c> instance. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idMovimientoStock)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is resolved by procedure name through StoredProcedureProvider, the same
			// helper the queries use.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_Delete");
			
			// The primary key is the only parameter, so at most the row with that id is targeted
			// by the procedure.
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, _idMovimientoStock);

			// OnDataRequesting is raised outside any try block here, so an exception from a
			// handler stops the method before the delete runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// results receives the affected-row count reported by Utility.ExecuteNonQuery and
			// drives the return value.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OnDataRequested is raised before the count is checked, so handlers are told even
			// when nothing was deleted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A count of zero, for example when no row has the given id, returns false.
			if (results == 0)
			{
				return false;
			}
						
			commandWrapper = null;			
			// Any non-zero count converts to true, including a negative one. A count of 1 gives
			// true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Custom Methods

		#region GetByIdSysAlmacen
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdSysAlmacen"/> procedure.
		/// </summary>
		/// <param name="_idSysAlmacen">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdSysAlmacen(Int32? _idSysAlmacen)
		{
			// Forwards with a null TransactionManager, so the lookup runs directly against the
			// database.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdSysAlmacen"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdSysAlmacen(TransactionManager transactionManager, Int32? _idSysAlmacen)
		{
			// Each call opens its own SqlDatabase, so this query shares no state with other calls
			// on the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdSysAlmacen");
			// The name says sorted, but nothing here sorts the list; rows keep the order in which
			// the procedure returns them.
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// The Int32? value goes to AddInParameter as given, without the DBNull conversion that
			// Insert and Update apply to their nullable columns.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// Unlike GetAll, OnDataRequesting is raised before the try block, so a throwing
			// handler exits without touching the reader.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// The same branch as in every query. A TransactionManager keeps the read inside
				// the caller's transaction; otherwise the database runs it on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Every row for the warehouse id is appended, so the result can hold any number of
				// movements, including none.
				Fill(reader, sortTempList);
				// Raised only after Fill succeeds, so handlers see the filled list; on an
				// exception it is skipped and the finally still runs.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", sortTempList));
			}
			finally
			{
				// Closes the reader in every case where it was opened, including when Fill throws
				// on a bad cast.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// The caller receives the same list instance that was passed to both events.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdArticulo
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdArticulo"/> procedure.
		/// </summary>
		/// <param name="_idArticulo">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdArticulo(System.String _idArticulo)
		{
			// Non-transactional overload for lookups by article id; it passes null as the
			// TransactionManager.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdArticulo"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// A fresh SqlDatabase per call, built from the connection string as it is now.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdArticulo");
			// Collects the rows; the list starts empty, so the result holds only rows from this
			// query.
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// DbType.String sends the id as Unicode text; a null article id is handed to
			// AddInParameter unchanged.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			// Handlers receive the command with its parameter already added, so they can inspect
			// the article id being queried.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// When a TransactionManager is supplied, its connection and transaction carry the
				// read.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// An article can have many movements, so all matching rows are appended, in
				// procedure order.
				Fill(reader, sortTempList);
				// Signals completion with the filled list.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", sortTempList));
			}
			finally
			{
				// Runs whether or not the read succeeded, so the reader never stays open after the
				// method returns.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// An article with no movements yields an empty list, not null.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdSysFormula
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdSysFormula"/> procedure.
		/// </summary>
		/// <param name="_idSysFormula">A <c>Int64?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdSysFormula(Int64? _idSysFormula)
		{
			// Uses the transactional overload with a null TransactionManager.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdSysFormula"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula">A <c>Int64?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdSysFormula(TransactionManager transactionManager, Int64? _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is bound to the formula lookup procedure by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdSysFormula");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// The formula id is Int64?, so the parameter is typed DbType.Int64 and the value may
			// be null when passed.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			
			// OnDataRequesting sees the command with its single parameter in place.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// The read runs through the TransactionManager when one is given, otherwise
				// directly on the database.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// All movements referencing the formula are appended to the list.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", sortTempList));
			}
			finally
			{
				// The reader is closed even when mapping a row fails.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns the list that both events referred to.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdSysPalet
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdSysPalet"/> procedure.
		/// </summary>
		/// <param name="_idSysPalet">A <c>Int64?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdSysPalet(Int64? _idSysPalet)
		{
			// Forwards with null, so no caller transaction is used.
			return GetByIdSysPalet(null, _idSysPalet);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdSysPalet"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPalet">A <c>Int64?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdSysPalet(TransactionManager transactionManager, Int64? _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Targets the pallet lookup procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdSysPalet");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// The pallet id is sent as DbType.Int64 and may be null, since the argument is Int64?.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			
			// The event gets the list before it is filled, so a handler sees it empty at this
			// point.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Executes inside the caller's transaction when one is supplied.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Each row found for the pallet becomes one MovimientoStock in the list.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", sortTempList));
			}
			finally
			{
				// Releases the reader in all outcomes once it was opened.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// The list may be empty when the pallet has no movements.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdTipoMovimientoStock
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdTipoMovimientoStock"/> procedure.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdTipoMovimientoStock(Int32? _idTipoMovimientoStock)
		{
			// Non-transactional overload; passes null for the TransactionManager.
			return GetByIdTipoMovimientoStock(null, _idTipoMovimientoStock);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdTipoMovimientoStock"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoMovimientoStock">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdTipoMovimientoStock(TransactionManager transactionManager, Int32? _idTipoMovimientoStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is resolved for the movement-type lookup procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdTipoMovimientoStock");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// The movement type id is Int32? and is sent as DbType.Int32 without conversion to
			// DBNull.
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, _idTipoMovimientoStock);
			
			// OnDataRequesting fires with the command ready but not yet executed.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Chooses between transactional and direct execution the same way as the other
				// queries.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Every movement of that type is appended to the list.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", sortTempList));
			}
			finally
			{
				// The reader is closed in finally so it is released even if Fill throws.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns all matches, possibly none.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdTipoTratamiento
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdTipoTratamiento"/> procedure.
		/// </summary>
		/// <param name="_idTipoTratamiento">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdTipoTratamiento(Int32? _idTipoTratamiento)
		{
			// Forwards with a null TransactionManager.
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdTipoTratamiento"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTratamiento">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdTipoTratamiento(TransactionManager transactionManager, Int32? _idTipoTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Uses the treatment-type lookup procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdTipoTratamiento");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// The treatment type id travels as DbType.Int32 and may be null.
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, _idTipoTratamiento);
			
			// Handlers are given the command and the list before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// The read joins the caller's transaction when a TransactionManager is passed.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Appends every row returned for the treatment type.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", sortTempList));
			}
			finally
			{
				// Closes the reader after a successful or failed read.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// The result is the list the events referred to.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdUnidadBase
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdUnidadBase"/> procedure.
		/// </summary>
		/// <param name="_idUnidadBase">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Non-transactional overload; null is passed as the TransactionManager.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdUnidadBase"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Looks up movements by their first unit column.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdUnidadBase");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// Matches only the IdUnidadBase column. The second unit has its own method,
			// GetByIdUnidadBase2.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			// Raised before execution with the parameter already set.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Transactional or direct execution, chosen by whether a TransactionManager is
				// present.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Every movement whose base unit equals the argument is appended.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", sortTempList));
			}
			finally
			{
				// Releases the reader in all cases once opened.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// The list is empty when no movement uses that unit.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdUnidadBase2
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdUnidadBase2"/> procedure.
		/// </summary>
		/// <param name="_idUnidadBase2">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdUnidadBase2(System.String _idUnidadBase2)
		{
			// Forwards with a null TransactionManager.
			return GetByIdUnidadBase2(null, _idUnidadBase2);
		}
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdUnidadBase2"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase2">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdUnidadBase2(TransactionManager transactionManager, System.String _idUnidadBase2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Targets the procedure for the second unit column, IdUnidadBase2.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdUnidadBase2");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			// The argument is matched against IdUnidadBase2 only, not against IdUnidadBase.
			database.AddInParameter(commandWrapper, "@IdUnidadBase2", DbType.String, _idUnidadBase2);
			
			// Handlers see the command with the second-unit parameter.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase2", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Runs through the TransactionManager when one is given.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Appends all rows returned for the second unit.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase2", sortTempList));
			}
			finally
			{
				// The reader is closed even when a row fails to map.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns the filled list, possibly empty.
			return sortTempList;			
		}
		#endregion 
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	This method wrap the <see cref="MovimientoStock_GetByIdMovimientoStock"/> procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of MovimientoStock class.</returns>
		public override MovimientoStock Get(TransactionManager transactionManager, MovimientoStockKey key)
		{
			// Resolves the key to its single id and returns one entity or null. It throws when
			// more than one row matches, since it relies on GetByIdMovimientoStock.
			return GetByIdMovimientoStock(transactionManager, key.IdMovimientoStock);
		}
		
		#endregion "Get By Foreign Key Functions"
		
		#region Get Methods
		
		#region GetByOrigenMovimientoIdDocumento
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByOrigenMovimientoIdDocumento"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_origenMovimiento">A <c>Int32</c> instance.</param>
		/// <param name="_idDocumento">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByOrigenMovimientoIdDocumento(TransactionManager transactionManager, System.Int32 _origenMovimiento, System.String _idDocumento)
		{
			// This two-column lookup has only a transactional overload; callers pass null to run
			// it directly against the database.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure filters on the movement origin and the document id together.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByOrigenMovimientoIdDocumento");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			
			// OrigenMovimiento is a non-nullable Int32, so a value is always sent; only the
			// document id can be null.
			database.AddInParameter(commandWrapper, "@OrigenMovimiento", DbType.Int32, _origenMovimiento);
			// Parameters are added in the same order as the method arguments, and each is
			// identified by its name.
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			
			// The event receives the list before any rows are read.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByOrigenMovimientoIdDocumento", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Runs inside the caller's transaction when a TransactionManager is supplied.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Several movements can share an origin and document, so all of them are appended.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByOrigenMovimientoIdDocumento", sortTempList));
			}
			finally
			{
				// Closes the reader whether or not Fill succeeded.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns every matching movement in procedure order.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDocumento">A <c>String</c> instance.</param>
		/// <param name="_idTipoMovimientoStock">A <c>Int32?</c> instance.</param>
		/// <param name="_idSysAlmacen">A <c>Int32?</c> instance.</param>
		/// <param name="_tipoMovimiento">A <c>Int32</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento(TransactionManager transactionManager, System.String _idDocumento, System.Int32? _idTipoMovimientoStock, System.Int32? _idSysAlmacen, System.Int32 _tipoMovimiento)
		{
			// A four-column lookup with only a transactional overload; pass null for direct
			// execution.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure filters on document, movement type, warehouse and direction together.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			
			// The document id is a string and may be null.
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			// The movement type id is Int32? and may be null.
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, _idTipoMovimientoStock);
			// The warehouse id is Int32? and may be null.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			// TipoMovimiento is a non-nullable Int32, so it is always sent with a value.
			database.AddInParameter(commandWrapper, "@TipoMovimiento", DbType.Int32, _tipoMovimiento);
			
			// Handlers see all four parameters on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Chooses transactional or direct execution.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// All rows that meet the procedure's filter on the four values are appended.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento", sortTempList));
			}
			finally
			{
				// Releases the reader even when mapping fails.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns the matching movements, possibly none.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByFechaMovimientoIdArticuloIdSysAlmacen
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByFechaMovimientoIdArticuloIdSysAlmacen"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_fechaMovimiento">A <c>DateTime</c> instance.</param>
		/// <param name="_idArticulo">A <c>String</c> instance.</param>
		/// <param name="_idSysAlmacen">A <c>Int32?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByFechaMovimientoIdArticuloIdSysAlmacen(TransactionManager transactionManager, System.DateTime _fechaMovimiento, System.String _idArticulo, System.Int32? _idSysAlmacen)
		{
			// Filters by movement date, article and warehouse; only a transactional overload
			// exists.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Binds the three-column lookup procedure by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByFechaMovimientoIdArticuloIdSysAlmacen");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			
			// The date is sent as DbType.DateTime with whatever time part the caller's value
			// carries.
			database.AddInParameter(commandWrapper, "@FechaMovimiento", DbType.DateTime, _fechaMovimiento);
			// The article id is sent as a Unicode string.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// The warehouse id is Int32? and may be null.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// OnDataRequesting fires with all three parameters set.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByFechaMovimientoIdArticuloIdSysAlmacen", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Uses the caller's transaction when one is provided.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Every movement returned for the date, article and warehouse is appended.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByFechaMovimientoIdArticuloIdSysAlmacen", sortTempList));
			}
			finally
			{
				// The reader is closed in finally.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns the list, empty when nothing matches.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdArticuloIdLote
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdArticuloIdLote"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">A <c>String</c> instance.</param>
		/// <param name="_idLote">A <c>String</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdArticuloIdLote(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote)
		{
			// Looks up movements by article and lot; transactional overload only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Targets the article-and-lot lookup procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdArticuloIdLote");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			
			// The article id is the first filter value.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// The lot id is the second; lots are nullable on the entity, and a null is passed as
			// given.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			
			// Handlers receive the command with both values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Runs through the TransactionManager when present.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Appends every movement of that article and lot.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", sortTempList));
			}
			finally
			{
				// Releases the reader in all outcomes.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns all matches in procedure order.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdTransaccion
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdTransaccion"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaccion">A <c>Int64?</c> instance.</param>
		/// <returns>Returns a typed <see cref="MovimientoStock"/> class.</returns>
		public TList<MovimientoStock> GetByIdTransaccion(TransactionManager transactionManager, System.Int64? _idTransaccion)
		{
			// Looks up movements by transaction id; only a transactional overload exists.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Binds the transaction-id lookup procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdTransaccion");
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			
			
			// The id is Int64?, so a null transaction id can be sent.
			database.AddInParameter(commandWrapper, "@IdTransaccion", DbType.Int64, _idTransaccion);
			
			// The event sees the command before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransaccion", sortTempList));
			
			IDataReader reader = null;
			try
			{
				// Uses the caller's transaction when supplied.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// All movements of that transaction are appended.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransaccion", sortTempList));
			}
			finally
			{
				// Closes the reader whether or not Fill succeeded.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			
			// Returns the movements for the transaction, possibly none.
			return sortTempList;			
		}
		#endregion 
		
		#region GetByIdMovimientoStock
		
		/// <summary>
		///	This method wrap the <see cref="MovimientoStock_GetByIdMovimientoStock"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMovimientoStock">A <c>Int64</c> instance.</param>
		/// <returns>Returns an instance of <see cref="MovimientoStock"/> class.</returns>
		public MovimientoStock GetByIdMovimientoStock(TransactionManager transactionManager, System.Int64 _idMovimientoStock)
		{
			// Primary-key lookup that returns a single entity instead of a list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_GetByIdMovimientoStock");
			// A temporary list collects the rows so their count can be checked after the read.
			TList<MovimientoStock> tmp = new TList<MovimientoStock>();
			
			
			// The key is a non-nullable Int64, so a value is always sent.
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, _idMovimientoStock);
			
			// Handlers receive the temporary list rather than a single entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMovimientoStock", tmp));
			
			IDataReader reader = null;
			try
			{
				// Runs inside the caller's transaction when one is given.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                	reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fills the temporary list with every row the procedure returns for the key.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMovimientoStock", tmp));
			}
			finally
			{
				// The reader is closed before the count is examined, so it is released on every
				// return path.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}				
			// Exactly one row is the expected case; for example, id 42 with one matching row
			// returns that entity.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				// No row for the key gives null rather than an exception.
				return null;
			}
			else
			{
				// Two or more rows for one key cannot be mapped to a single instance, so a
				// DataException is thrown.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion 
		
		#region UpdateStockUT
		
		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_UpdateStockUT"/> procedure.
		///	</summary>
		/// <param name="idMovimientoStock">A <c>Int64?</c> instance.</param>
		/// <param name="commit">A <c>Boolean?</c> instance.</param>
		public void UpdateStockUT(System.Int64? idMovimientoStock, System.Boolean? commit)
		{
			 // Forwards with a null TransactionManager, so the procedure runs directly against the
			 // database.
			 UpdateStockUT(null, idMovimientoStock, commit);
		}

		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_UpdateStockUT"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idMovimientoStock">A <c>Int64?</c> instance.</param>
		/// <param name="commit">A <c>Boolean?</c> instance.</param>
		public void UpdateStockUT(TransactionManager transactionManager, System.Int64? idMovimientoStock, System.Boolean? commit)
		{
			// Unlike the queries, the command is built with database.GetStoredProcCommand, not
			// through StoredProcedureProvider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_MovimientoStock_UpdateStockUT");

			
			// Both arguments are nullable and are passed to AddInParameter as given.
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, idMovimientoStock);
			// The commit flag is sent as a nullable Boolean; this method does not interpret it.
			database.AddInParameter(commandWrapper, "@Commit", DbType.Boolean, commit);
			
			// No entity is involved, so the event carries a null IEntity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateStockUT", (IEntity)null));

			// Runs inside the caller's transaction when a TransactionManager is supplied.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// The affected-row count is discarded, so the method gives no sign of whether
				// anything changed.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised after the procedure returns; an exception from ExecuteNonQuery skips it.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateStockUT", (IEntity)null));
		}
		#endregion
		
		#region UpdateStock
		
		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_UpdateStock"/> procedure.
		///	</summary>
		/// <param name="idMovimientoStock">A <c>Int64?</c> instance.</param>
		/// <param name="commit">A <c>Boolean?</c> instance.</param>
		public void UpdateStock(System.Int64? idMovimientoStock, System.Boolean? commit)
		{
			 // Non-transactional overload; passes null for the TransactionManager.
			 UpdateStock(null, idMovimientoStock, commit);
		}

		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_UpdateStock"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idMovimientoStock">A <c>Int64?</c> instance.</param>
		/// <param name="commit">A <c>Boolean?</c> instance.</param>
		public void UpdateStock(TransactionManager transactionManager, System.Int64? idMovimientoStock, System.Boolean? commit)
		{
			// A new SqlDatabase per call, as in the other methods.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built directly from the procedure name, bypassing
			// StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_MovimientoStock_UpdateStock");

			
			// The movement id is Int64? and is passed without conversion.
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, idMovimientoStock);
			// The commit flag is handed to the procedure unchanged.
			database.AddInParameter(commandWrapper, "@Commit", DbType.Boolean, commit);
			
			// The event carries a null IEntity because the call is not tied to one entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateStock", (IEntity)null));

			// Transactional execution when a TransactionManager is given.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Direct execution; the row count is not returned to the caller.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Signals completion after the procedure has run.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateStock", (IEntity)null));
		}
		#endregion
		
		#region UpdateLineaPalet
		
		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_UpdateLineaPalet"/> procedure.
		///	</summary>
		/// <param name="idMovimientoStock">A <c>Int64?</c> instance.</param>
		/// <param name="commit">A <c>Boolean?</c> instance.</param>
		public void UpdateLineaPalet(System.Int64? idMovimientoStock, System.Boolean? commit)
		{
			 // Forwards with a null TransactionManager.
			 UpdateLineaPalet(null, idMovimientoStock, commit);
		}

		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_UpdateLineaPalet"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idMovimientoStock">A <c>Int64?</c> instance.</param>
		/// <param name="commit">A <c>Boolean?</c> instance.</param>
		public void UpdateLineaPalet(TransactionManager transactionManager, System.Int64? idMovimientoStock, System.Boolean? commit)
		{
			// Each call builds its own SqlDatabase from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses GetStoredProcCommand directly with the pallet-line procedure name.
			DbCommand commandWrapper = database.GetStoredProcCommand("_MovimientoStock_UpdateLineaPalet");

			
			// The movement id may be null, since the argument is Int64?.
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, idMovimientoStock);
			// The commit flag is passed through as given.
			database.AddInParameter(commandWrapper, "@Commit", DbType.Boolean, commit);
			
			// The event has no entity attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateLineaPalet", (IEntity)null));

			// Runs inside the caller's transaction when one is supplied.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Runs directly against the database and ignores the returned count.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised only if the procedure completed without an exception.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateLineaPalet", (IEntity)null));
		}
		#endregion
		
		#endregion
		
		#region Helper Functions

		
		#region GetTipoMovimiento
		
		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_GetTipoMovimiento"/> procedure.
		///	</summary>
		/// <param name="origenMovimiento">A <c>Int32?</c> instance.</param>
		/// <param name="idTipoMovimientoStock">A <c>Int32?</c> instance.</param>
		public void GetTipoMovimiento(System.Int32? origenMovimiento, ref System.Int32? idTipoMovimientoStock)
		{
			 // The ref argument is passed through, so its value after the call is the one the
			 // procedure returned.
			 GetTipoMovimiento(null, origenMovimiento, ref idTipoMovimientoStock);
		}

		/// <summary>
		///	This method wrap the <see cref="_MovimientoStock_GetTipoMovimiento"/> procedure.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="origenMovimiento">A <c>Int32?</c> instance.</param>
		/// <param name="idTipoMovimientoStock">A <c>Int32?</c> instance.</param>
		public void GetTipoMovimiento(TransactionManager transactionManager, System.Int32? origenMovimiento, ref System.Int32? idTipoMovimientoStock)
		{
			// A new SqlDatabase is created for this call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the procedure name without StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_MovimientoStock_GetTipoMovimiento");
			
			
			// The origin is the only input value.
			database.AddInParameter(commandWrapper, "@OrigenMovimiento", DbType.Int32, origenMovimiento);
			// OnDataRequesting is raised before the output parameter is added, so handlers see
			// only the input parameter.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetTipoMovimiento", (IEntity)null));
			
			// The result parameter is registered as output and seeded with the caller's current
			// idTipoMovimientoStock.
			database.AddParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, 4, ParameterDirection.Output, true, 10, 0, String.Empty, DataRowVersion.Current, idTipoMovimientoStock);
			
			if (transactionManager != null)
			{
				// Runs inside the caller's transaction when a TransactionManager is given.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Otherwise it runs directly against the database.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised after execution, while the output parameter already holds the procedure's
			// value.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetTipoMovimiento", (IEntity)null));
			// Copies the output back into the ref argument as Int32?; if the call threw earlier,
			// the argument keeps its original value.
			idTipoMovimientoStock = Utility.GetParameterValue<System.Int32?>(commandWrapper.Parameters["@IdTipoMovimientoStock"]);
		}
		#endregion

		#endregion

	
		#region Fill Methods
		
		/// <summary>
		/// Fill a <see cref="TList<MovimientoStock>"/> from a <c>DataSet</c>.
		/// </summary>
		/// <param name="reader">The <c>DataSet</c> object to retrieve data from.</param>
		/// <param name="rows">A list of entities.</param>
		/// <returns>Returns a typed collection of MovimientoStock objects.</returns>
		public static TList<MovimientoStock> Fill(IDataReader reader, TList<MovimientoStock> rows)
		{	
			// The custom-field list decides which loop runs. When it is not null, each row also
			// carries extra columns read by name.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(MovimientoStock));
			// List-changed notifications are turned off while rows are added and turned back on
			// after both loops.
			rows.RaiseListChangedEvents = false;
			
			// Both branches map the same 23 fixed columns by position, 0 to 22. The custom-field
			// branch then reads one extra column per field.
			if (customFields != null)
			{
		   
				// Each Read moves to the next row; the loop ends when the result set is exhausted.
				// An empty result adds nothing.
				while (reader.Read())
				{
					// A new entity per row; existing items in rows are kept, because Fill only
					// appends.
					MovimientoStock c = new MovimientoStock();
					// Entity events are suppressed while the properties are set from the row.
					c.SuppressEntityEvents = true;
					// Columns read without an IsDBNull check must not be NULL in the result set,
					// or the cast throws.
					c.IdMovimientoStock = (System.Int64)reader[0];
					c.FechaMovimiento = (System.DateTime)reader[1];
					// Nullable columns are tested with IsDBNull first, so a NULL becomes a null
					// property value.
					c.IdTransaccion = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
					c.IdArticulo = (System.String)reader[3];
					c.IdLote = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
					c.IdUnidadBase = (System.String)reader[5];
					c.OrigenMovimiento = (System.Int32)reader[6];
					c.IdDocumento = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
					c.TipoMovimiento = (System.Int32)reader[8];
					// Quantities and price are cast straight to Decimal, so the database columns
					// must come back as decimal values.
					c.Unidades = (System.Decimal)reader[9];
					c.Precio = (System.Decimal)reader[10];
					c.Observaciones = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
					c.IdUnidadBase2 = (System.String)reader[12];
					c.Unidades2 = (System.Decimal)reader[13];
					c.IdTipoMovimientoStock = (reader.IsDBNull(14)) ? null : (System.Int32?)reader[14];
					c.IdUnidadPrecio = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
					c.IdTipoTratamiento = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
					c.IdSysAlmacen = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
					c.IdUnico = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
					c.Medicado = (System.Boolean)reader[19];
					c.IdUsuario = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
					c.IdSysPalet = (reader.IsDBNull(21)) ? null : (System.Int64?)reader[21];
					c.IdSysFormula = (reader.IsDBNull(22)) ? null : (System.Int64?)reader[22];
					// Each custom field is looked up by its Campo name through GetOrdinal and
					// stored in CustomFields under that name, so the result set must contain a
					// column with that name.
					foreach (LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					// AcceptChanges runs after every column is set, so the entity starts out in
					// the Unchanged state, as the BulkInsert comment describes.
					c.AcceptChanges();
				   // Events are enabled again before the entity is added to the list.
				   c.SuppressEntityEvents = false;
					rows.Add(c);
				}
			}
			else
			{
			   
				// With no custom fields, only the fixed columns are read.
				while (reader.Read())
				{
					// Same mapping as the branch above, without the CustomFields step.
					MovimientoStock c = new MovimientoStock();
					c.SuppressEntityEvents = true;
					c.IdMovimientoStock = (System.Int64)reader[0];
					c.FechaMovimiento = (System.DateTime)reader[1];
					c.IdTransaccion = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
					c.IdArticulo = (System.String)reader[3];
					c.IdLote = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
					c.IdUnidadBase = (System.String)reader[5];
					c.OrigenMovimiento = (System.Int32)reader[6];
					c.IdDocumento = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
					c.TipoMovimiento = (System.Int32)reader[8];
					c.Unidades = (System.Decimal)reader[9];
					c.Precio = (System.Decimal)reader[10];
					c.Observaciones = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
					c.IdUnidadBase2 = (System.String)reader[12];
					c.Unidades2 = (System.Decimal)reader[13];
					c.IdTipoMovimientoStock = (reader.IsDBNull(14)) ? null : (System.Int32?)reader[14];
					c.IdUnidadPrecio = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
					c.IdTipoTratamiento = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
					c.IdSysAlmacen = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
					c.IdUnico = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
					c.Medicado = (System.Boolean)reader[19];
					c.IdUsuario = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
					c.IdSysPalet = (reader.IsDBNull(21)) ? null : (System.Int64?)reader[21];
					c.IdSysFormula = (reader.IsDBNull(22)) ? null : (System.Int64?)reader[22];
					// Marks the loaded entity as unchanged.
					c.AcceptChanges();
				   c.SuppressEntityEvents = false;
					rows.Add(c);
				}
			}
		   
			// Notifications are enabled again after all rows are added. The method returns the
			// same list it was given.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="MovimientoStock"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <c>IDataReader</c> object to retrieve data from.</param>
		/// <param name="entity">A <see cref="TList<MovimientoStock>"/>  object.</param>
		public static void RefreshEntity(IDataReader reader, MovimientoStock entity)
		{
			// Reads only the first row. When the reader has no row, the entity is left untouched
			// and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Uses the same positional column order as Fill, so the reader must return the columns
			// in that order.
			entity.IdMovimientoStock = (System.Int64)reader[0];
			entity.FechaMovimiento = (System.DateTime)reader[1];
			// Nullable columns become null when the database value is NULL.
			entity.IdTransaccion = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			entity.IdLote = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.IdUnidadBase = (System.String)reader[5];
			entity.OrigenMovimiento = (System.Int32)reader[6];
			entity.IdDocumento = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.TipoMovimiento = (System.Int32)reader[8];
			entity.Unidades = (System.Decimal)reader[9];
			entity.Precio = (System.Decimal)reader[10];
			entity.Observaciones = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
			entity.IdUnidadBase2 = (System.String)reader[12];
			entity.Unidades2 = (System.Decimal)reader[13];
			entity.IdTipoMovimientoStock = (reader.IsDBNull(14)) ? null : (System.Int32?)reader[14];
			entity.IdUnidadPrecio = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.IdTipoTratamiento = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
			entity.IdSysAlmacen = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
			entity.IdUnico = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.Medicado = (System.Boolean)reader[19];
			entity.IdUsuario = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
			entity.IdSysPalet = (reader.IsDBNull(21)) ? null : (System.Int64?)reader[21];
			// Custom fields are not refreshed here; only the fixed columns are assigned.
			entity.IdSysFormula = (reader.IsDBNull(22)) ? null : (System.Int64?)reader[22];
			// The entity's pending changes are accepted after the refresh.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="MovimientoStock"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to retrieve data from.</param>
		/// <param name="entity">A <see cref="TList<MovimientoStock>"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, MovimientoStock entity)
		{
			// Takes the first row of the first table. An empty table makes Rows[0] throw, so the
			// caller must supply at least one row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// The DataSet version reads columns by name instead of by position, so their order
			// does not matter.
			entity.IdMovimientoStock = (System.Int64)dataRow["IdMovimientoStock"];
			entity.FechaMovimiento = (System.DateTime)dataRow["FechaMovimiento"];
			// Convert.IsDBNull maps NULL cells to null for the nullable properties.
			entity.IdTransaccion = (Convert.IsDBNull(dataRow["IdTransaccion"])) ? null : (System.Int64?)dataRow["IdTransaccion"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"])) ? null : (System.String)dataRow["IdLote"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.OrigenMovimiento = (System.Int32)dataRow["OrigenMovimiento"];
			entity.IdDocumento = (Convert.IsDBNull(dataRow["IdDocumento"])) ? null : (System.String)dataRow["IdDocumento"];
			entity.TipoMovimiento = (System.Int32)dataRow["TipoMovimiento"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.Precio = (System.Decimal)dataRow["Precio"];
			entity.Observaciones = (Convert.IsDBNull(dataRow["Observaciones"])) ? null : (System.String)dataRow["Observaciones"];
			entity.IdUnidadBase2 = (System.String)dataRow["IdUnidadBase2"];
			entity.Unidades2 = (System.Decimal)dataRow["Unidades2"];
			entity.IdTipoMovimientoStock = (Convert.IsDBNull(dataRow["IdTipoMovimientoStock"])) ? null : (System.Int32?)dataRow["IdTipoMovimientoStock"];
			entity.IdUnidadPrecio = (Convert.IsDBNull(dataRow["IdUnidadPrecio"])) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.IdTipoTratamiento = (Convert.IsDBNull(dataRow["IdTipoTratamiento"])) ? null : (System.Int32?)dataRow["IdTipoTratamiento"];
			entity.IdSysAlmacen = (Convert.IsDBNull(dataRow["IdSysAlmacen"])) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdUnico = (Convert.IsDBNull(dataRow["IdUnico"])) ? null : (System.String)dataRow["IdUnico"];
			// Medicado is a non-nullable Boolean and is cast directly.
			entity.Medicado = (System.Boolean)dataRow["Medicado"];
			entity.IdUsuario = (Convert.IsDBNull(dataRow["IdUsuario"])) ? null : (System.String)dataRow["IdUsuario"];
			entity.IdSysPalet = (Convert.IsDBNull(dataRow["IdSysPalet"])) ? null : (System.Int64?)dataRow["IdSysPalet"];
			entity.IdSysFormula = (Convert.IsDBNull(dataRow["IdSysFormula"])) ? null : (System.Int64?)dataRow["IdSysFormula"];
			// Accepts changes so the refreshed values count as the entity's current state.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level of Loading is supported.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Loads the full deep hierarchy.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Child <see cref="System.Type"/> Types</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, MovimientoStock entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
			{
				return;
			}
			
			#region Almacen
			// Each reference is loaded only when CanDeepLoad allows it for the type-and-property
			// pair and the property is still empty, so a reference that is already loaded is not
			// fetched again.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null warehouse id is replaced by 0 through default(int), so the lookup then
				// asks for warehouse 0.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? default(int)));
		
				// Recursion happens only when deep is true and the parent was found.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and cleared after it returns.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ArticulosSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The article id is a string and is passed as is.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
		
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region FormulaSource
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				// A null formula id becomes 0L before the lookup.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormula ?? default(long)));
		
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Palet
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) 
				&& entity.IdSysPaletSource == null)
			{
				// A null pallet id becomes 0L before the lookup.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, (entity.IdSysPalet ?? default(long)));
		
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoMovimientoStock
			if (CanDeepLoad(entity, "TipoMovimientoStock|IdTipoMovimientoStockSource", deepLoadType, innerList) 
				&& entity.IdTipoMovimientoStockSource == null)
			{
				// A null movement type id becomes 0 before the lookup.
				entity.IdTipoMovimientoStockSource = DataRepository.TipoMovimientoStockProvider.GetByIdTipoMovimientoStock(transactionManager, (entity.IdTipoMovimientoStock ?? default(int)));
		
				if (deep && entity.IdTipoMovimientoStockSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoMovimientoStockProvider.DeepLoad(transactionManager, entity.IdTipoMovimientoStockSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoTratamiento
			if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTipoTratamientoSource == null)
			{
				// A null treatment type id becomes 0 before the lookup.
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, (entity.IdTipoTratamiento ?? default(int)));
		
				if (deep && entity.IdTipoTratamientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UnidadesSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// The base unit is fetched through UnidadesProvider.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
		
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UnidadesSource1	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBase2Source", deepLoadType, innerList) 
				&& entity.IdUnidadBase2Source == null)
			{
				// The second unit uses the same provider and lookup method as the first, keyed by
				// IdUnidadBase2.
				entity.IdUnidadBase2Source = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase2);
		
				if (deep && entity.IdUnidadBase2Source != null)
				{
					innerList.SkipChildren = true;
					// Deep-loads the second unit entity with the same session.
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBase2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in tasks.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			tasks = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the MovimientoStock object with criteria based of the child 
		/// property collections only N Level of Loading is supported.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="MovimientoStock"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Type of child property object.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, MovimientoStock entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; every other path returns true.
			if (entity == null)
			{
				return false;
			}
			
			#region Almacen
			// Parent references are saved before this entity so their keys can be copied into it
			// first.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// After the save, the warehouse key is copied from the saved parent into the
				// foreign-key property.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region ArticulosSource
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The article key is taken from the saved article entity.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region FormulaSource
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// The formula key is copied back after saving the formula.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region Palet
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) 
				&& entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				// The pallet key is copied back after saving the pallet.
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#region TipoMovimientoStock
			if (CanDeepSave(entity, "TipoMovimientoStock|IdTipoMovimientoStockSource", deepSaveType, innerList) 
				&& entity.IdTipoMovimientoStockSource != null)
			{
				DataRepository.TipoMovimientoStockProvider.Save(transactionManager, entity.IdTipoMovimientoStockSource);
				// The movement type key is copied from the saved type entity.
				entity.IdTipoMovimientoStock = entity.IdTipoMovimientoStockSource.IdTipoMovimientoStock;
			}
			#endregion 
			
			#region TipoTratamiento
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				// The treatment type key is copied from the saved treatment entity.
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			#endregion 
			
			#region UnidadesSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The base unit key is copied from the saved unit entity.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region UnidadesSource1
			if (CanDeepSave(entity, "Unidades|IdUnidadBase2Source", deepSaveType, innerList) 
				&& entity.IdUnidadBase2Source != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBase2Source);
				// The second unit is also a Unidades entity, so its key is read from IdUnidadBase
				// on that entity.
				entity.IdUnidadBase2 = entity.IdUnidadBase2Source.IdUnidadBase;
			}
			#endregion 
			
			// A live entity is saved after its parents, so the row it writes carries the copied
			// keys.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in tasks.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved at the end, after the steps above.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			tasks = null;
			return true;
		}
		#endregion 
		
		#region Find Methods
			
		/// <summary>
		/// Find rows in the database that match the parameters and sort expression.
		/// Unlike the Select, only those fields in the <see cref="MovimientoStockColumn"/> enumeration are available to be filtered or sorted on,
		/// and this method is meant only for ad-hoc queries returning a subset of columns, as opposed to the entire MovimientoStock rows.
		/// <para>Refer to the <see cref="FilterParameterCollection"/> and the <see cref="SqlFilterParameter"/> classes to see how to build filters.</para>		
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// A collection of <see cref="IFilterParameter"/> objects that contain the Columns, <see cref="SqlFilterOperator"/> to use to filter, and values to filter by.
		/// A <see cref="FilterParameterCollection"/> collection of <see cref="SqlFilterParameter"/> objects that has a Equal SqlFilterType.
		/// </param>
		/// <param name="orderBy">
		/// A string containing an expression as one would use in a T-SQL <c>WHERE</c>, along with optional keywords (<c>ASC</c>, <c>DESC</c>, <c>BETWEEN</c>, <c>IN</c>, and so on).
		/// </param>
		/// <returns>
		/// Returns a typed collection of MovimientoStock class.
		/// </returns>
		/// <remarks>
		/// The standard SQL filters <c>WHERE</c>, <c>GROUP BY</c>, <c>HAVING</c>, and the <c>ORDER BY</c> expressions are the allowed clauses that are available to you to use.
		/// Refer to ADO.net or your RDMBS documentation for the syntax of these expressions.
		/// </remarks>		
		public override TList<MovimientoStock> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// With no filter collection, an empty one is used, so no filter parameters are added.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The dynamic procedure command is built from the column enumeration, the filters and
			// the orderBy text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_Find_Dynamic", typeof(MovimientoStockColumn), sqlParams, orderBy);
			
			SqlFilterParameter sqlParam;
			// Each filter parameter is added under its own name and type with its current value.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				sqlParam = sqlParams[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
					
			TList<MovimientoStock> sortTempList = new TList<MovimientoStock>();
			// Handlers see the command with all filter parameters added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", sortTempList));

			// The using block disposes the reader even if Fill or the event handler throws.
			using (IDataReader reader = transactionManager == null ? Utility.ExecuteReader(database, commandWrapper) : Utility.ExecuteReader(transactionManager, commandWrapper))
			{
				// Matching rows are mapped by the same Fill as the other queries.
				Fill(reader, sortTempList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", sortTempList));
			}

			commandWrapper = null;			
			
			return sortTempList;			
		}
		
		#endregion
	
		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk Insert all rows from the <see cref="TList<MovimientoStock>"/> using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Entities to bulk save.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<MovimientoStock> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction lends its connection and transaction to the copy, so the
			// inserted rows commit or roll back with it.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy =  new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Without an open transaction, SqlBulkCopy works from the connection string alone.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the copy is allowed 360 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination table name is fixed, so rows always go to MovimientoStock.
			bulkCopy.DestinationTableName = "MovimientoStock";
			
			// The DataTable is disposed when the block ends, after the copy.
			using(DataTable table = new DataTable())
			{			
				#region Create Column Mappings
				// Each column's AllowDBNull matches the nullability of the entity property it
				// holds.
				DataColumn c_IdMovimientoStock = table.Columns.Add("IdMovimientoStock", typeof(System.Int64));
				c_IdMovimientoStock.AllowDBNull = false;
				DataColumn c_FechaMovimiento = table.Columns.Add("FechaMovimiento", typeof(System.DateTime));
				c_FechaMovimiento.AllowDBNull = false;
				DataColumn c_IdTransaccion = table.Columns.Add("IdTransaccion", typeof(System.Int64));
				c_IdTransaccion.AllowDBNull = true;
				DataColumn c_IdArticulo = table.Columns.Add("IdArticulo", typeof(System.String));
				c_IdArticulo.AllowDBNull = false;
				DataColumn c_IdLote = table.Columns.Add("IdLote", typeof(System.String));
				c_IdLote.AllowDBNull = true;
				DataColumn c_IdUnidadBase = table.Columns.Add("IdUnidadBase", typeof(System.String));
				c_IdUnidadBase.AllowDBNull = false;
				DataColumn c_OrigenMovimiento = table.Columns.Add("OrigenMovimiento", typeof(System.Int32));
				c_OrigenMovimiento.AllowDBNull = false;
				DataColumn c_IdDocumento = table.Columns.Add("IdDocumento", typeof(System.String));
				c_IdDocumento.AllowDBNull = true;
				DataColumn c_TipoMovimiento = table.Columns.Add("TipoMovimiento", typeof(System.Int32));
				c_TipoMovimiento.AllowDBNull = false;
				DataColumn c_Unidades = table.Columns.Add("Unidades", typeof(System.Decimal));
				c_Unidades.AllowDBNull = false;
				DataColumn c_Precio = table.Columns.Add("Precio", typeof(System.Decimal));
				c_Precio.AllowDBNull = false;
				DataColumn c_Observaciones = table.Columns.Add("Observaciones", typeof(System.String));
				c_Observaciones.AllowDBNull = true;
				DataColumn c_IdUnidadBase2 = table.Columns.Add("IdUnidadBase2", typeof(System.String));
				c_IdUnidadBase2.AllowDBNull = false;
				DataColumn c_Unidades2 = table.Columns.Add("Unidades2", typeof(System.Decimal));
				c_Unidades2.AllowDBNull = false;
				DataColumn c_IdTipoMovimientoStock = table.Columns.Add("IdTipoMovimientoStock", typeof(System.Int32));
				c_IdTipoMovimientoStock.AllowDBNull = true;
				DataColumn c_IdUnidadPrecio = table.Columns.Add("IdUnidadPrecio", typeof(System.String));
				c_IdUnidadPrecio.AllowDBNull = true;
				DataColumn c_IdTipoTratamiento = table.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
				c_IdTipoTratamiento.AllowDBNull = true;
				DataColumn c_IdSysAlmacen = table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
				c_IdSysAlmacen.AllowDBNull = true;
				DataColumn c_IdUnico = table.Columns.Add("IdUnico", typeof(System.String));
				c_IdUnico.AllowDBNull = true;
				DataColumn c_Medicado = table.Columns.Add("Medicado", typeof(System.Boolean));
				c_Medicado.AllowDBNull = false;
				DataColumn c_IdUsuario = table.Columns.Add("IdUsuario", typeof(System.String));
				c_IdUsuario.AllowDBNull = true;
				DataColumn c_IdSysPalet = table.Columns.Add("IdSysPalet", typeof(System.Int64));
				c_IdSysPalet.AllowDBNull = true;
				DataColumn c_IdSysFormula = table.Columns.Add("IdSysFormula", typeof(System.Int64));
				c_IdSysFormula.AllowDBNull = true;
				// Source and destination names are identical, so each DataTable column feeds the
				// table column of the same name.
				bulkCopy.ColumnMappings.Add("IdMovimientoStock", "IdMovimientoStock");
				bulkCopy.ColumnMappings.Add("FechaMovimiento", "FechaMovimiento");
				bulkCopy.ColumnMappings.Add("IdTransaccion", "IdTransaccion");
				bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
				bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
				bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
				bulkCopy.ColumnMappings.Add("OrigenMovimiento", "OrigenMovimiento");
				bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
				bulkCopy.ColumnMappings.Add("TipoMovimiento", "TipoMovimiento");
				bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
				bulkCopy.ColumnMappings.Add("Precio", "Precio");
				bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
				bulkCopy.ColumnMappings.Add("IdUnidadBase2", "IdUnidadBase2");
				bulkCopy.ColumnMappings.Add("Unidades2", "Unidades2");
				bulkCopy.ColumnMappings.Add("IdTipoMovimientoStock", "IdTipoMovimientoStock");
				bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
				bulkCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento");
				bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
				bulkCopy.ColumnMappings.Add("IdUnico", "IdUnico");
				bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
				bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
				bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
				bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
				#endregion
				
				foreach(MovimientoStock entity in entities)
				{
					// Only entities in the Added state become rows; for example, 3 entities with 2
					// Added give a table of 2 rows.
					if (entity.EntityState == EntityState.Added) // only add new records
					{
						DataRow row = table.NewRow();
						
						// The entity's own id is sent as given, unlike Insert, which reads the key
						// back from the procedure.
						row["IdMovimientoStock"] = entity.IdMovimientoStock;
						row["FechaMovimiento"] = entity.FechaMovimiento;
						// Nullable values fall back to DBNull.Value so the DataTable stores them
						// as NULL.
						row["IdTransaccion"] = (object)entity.IdTransaccion ?? DBNull.Value;
						row["IdArticulo"] = entity.IdArticulo;
						row["IdLote"] = (object)entity.IdLote ?? DBNull.Value;
						row["IdUnidadBase"] = entity.IdUnidadBase;
						row["OrigenMovimiento"] = entity.OrigenMovimiento;
						row["IdDocumento"] = (object)entity.IdDocumento ?? DBNull.Value;
						row["TipoMovimiento"] = entity.TipoMovimiento;
						row["Unidades"] = entity.Unidades;
						row["Precio"] = entity.Precio;
						row["Observaciones"] = (object)entity.Observaciones ?? DBNull.Value;
						row["IdUnidadBase2"] = entity.IdUnidadBase2;
						row["Unidades2"] = entity.Unidades2;
						row["IdTipoMovimientoStock"] = (object)entity.IdTipoMovimientoStock ?? DBNull.Value;
						row["IdUnidadPrecio"] = (object)entity.IdUnidadPrecio ?? DBNull.Value;
						row["IdTipoTratamiento"] = (object)entity.IdTipoTratamiento ?? DBNull.Value;
						row["IdSysAlmacen"] = (object)entity.IdSysAlmacen ?? DBNull.Value;
						row["IdUnico"] = (object)entity.IdUnico ?? DBNull.Value;
						row["Medicado"] = entity.Medicado;
						row["IdUsuario"] = (object)entity.IdUsuario ?? DBNull.Value;
						row["IdSysPalet"] = (object)entity.IdSysPalet ?? DBNull.Value;
						row["IdSysFormula"] = (object)entity.IdSysFormula ?? DBNull.Value;
						table.Rows.Add(row);
					}			
				}
				
				try
				{
					// All collected rows are written in one WriteToServer call.
					bulkCopy.WriteToServer(table);
				}
				finally
				{
					// The copier is closed whether the write succeeded or threw.
					bulkCopy.Close();
				}
			}

			// Accept Entity Changes and Set Each State to UnChanged
			foreach(MovimientoStock entity in entities)
			{
				// Runs only after a successful write; if WriteToServer throws, the exception skips
				// this loop and entities stay Added.
				if (entity.EntityState == EntityState.Added) // only add new records
				{
					entity.AcceptChanges();
				}
			}

		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a MovimientoStock record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">MovimientoStock entity.</param>
		public override bool Insert(TransactionManager transactionManager, MovimientoStock entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_Insert");
			
			// OnDataRequesting is raised before any parameter is added, so handlers see an empty
			// parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			// The key is an output parameter; the procedure returns the new id through it.
			database.AddOutParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@FechaMovimiento", DbType.DateTime, entity.FechaMovimiento);
			// Nullable columns with no value are sent as DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdTransaccion", DbType.Int64, entity.IdTransaccion.HasValue ? (object)entity.IdTransaccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			// Nullable string columns are passed as given, without the DBNull conversion used for
			// nullable numbers.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@OrigenMovimiento", DbType.Int32, entity.OrigenMovimiento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoMovimiento", DbType.Int32, entity.TipoMovimiento);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// Precio is sent as DbType.Currency, although it is a Decimal on the entity.
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdUnidadBase2", DbType.String, entity.IdUnidadBase2);
			database.AddInParameter(commandWrapper, "@Unidades2", DbType.Decimal, entity.Unidades2);
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, entity.IdTipoMovimientoStock.HasValue ? (object)entity.IdTipoMovimientoStock : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnico", DbType.String, entity.IdUnico);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			// Custom fields are appended as extra parameters named after each field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(MovimientoStock));
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{ 
					// Each field's type comes from Utility.GetDbType and its value from the
					// entity's CustomFields.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			// Runs inside the caller's transaction when one is given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
   			// After execution the output parameter holds the new key.
   			object pkVal = database.GetParameterValue(commandWrapper, "@IdMovimientoStock");
			// The new key is assigned to the entity before AcceptChanges, so the entity keeps the
			// id the procedure produced.
			entity.IdMovimientoStock = (System.Int64)pkVal;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero row count returns true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">MovimientoStock entity.</param>
		public override bool Update(TransactionManager transactionManager, MovimientoStock entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MovimientoStock_Update");
			
			// As in Insert, handlers see the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			// The key is an input parameter here, identifying the row to update.
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, entity.IdMovimientoStock);
			database.AddInParameter(commandWrapper, "@FechaMovimiento", DbType.DateTime, entity.FechaMovimiento);
			database.AddInParameter(commandWrapper, "@IdTransaccion", DbType.Int64, entity.IdTransaccion.HasValue ? (object)entity.IdTransaccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@OrigenMovimiento", DbType.Int32, entity.OrigenMovimiento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoMovimiento", DbType.Int32, entity.TipoMovimiento);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdUnidadBase2", DbType.String, entity.IdUnidadBase2);
			database.AddInParameter(commandWrapper, "@Unidades2", DbType.Decimal, entity.Unidades2);
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, entity.IdTipoMovimientoStock.HasValue ? (object)entity.IdTipoMovimientoStock : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnico", DbType.String, entity.IdUnico);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			// Custom fields are sent exactly as Insert sends them.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(MovimientoStock));
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{ 
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			
			
			int results = 0;
			if (transactionManager != null)
			{
				// Executes inside the caller's transaction when supplied.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// OnDataRequested is raised before AcceptChanges, so handlers still see the entity's
			// pending changes.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Changes are accepted even when the count is zero, so an update that touched no row
			// still leaves the entity Unchanged.
			entity.AcceptChanges();

			// Zero affected rows returns false; any other count returns true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
	}
}
