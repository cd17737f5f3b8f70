/*
 * Maps rows of the LineaOF table to LineaOF entities and back, using stored procedures for reads,
 * inserts, updates and deletes, a dynamic procedure for filtered searches, and SqlBulkCopy for
 * bulk inserts. Every query method follows the same path: it builds a SqlDatabase from the stored
 * connection string, wraps a named procedure, adds parameters, raises the requesting event, runs
 * the command through the caller's TransactionManager when one is given, fills a TList through the
 * shared Fill method and raises the requested event. Fill and RefreshEntity read columns by fixed
 * position or by name, so the procedures' result sets must keep the 27-column layout they expect.
 * DeepLoad and DeepSave walk the ten referenced parent entities and two child collections through
 * the providers on DataRepository. DeepSave fixes the order of work: parents are saved first, then
 * this row, then children, and a deleted row is saved last.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="LineaOFProviderBase"/> implementation.
	/// It exists to provide functionality for the Find, Get, Insert, Update, Delete and Save methods on the <see cref="LineaOF"/> object.
	/// All custom implementations should inherit this abstract class.	
	///</summary>
	public class LineaOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaOF, Obvobex.Altrix.Model.LineaOFKey>
	{						
	
		#region Connection string
		/// <summary>
		/// Connection string read at the start of every data call; each method builds its own
		/// SqlDatabase from it, so no connection object is kept between calls.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Create a new instance with a connection string.
		/// </summary>
		/// <param name="connectionString">Represents a ConnectionString.</param>
		public LineaOFProviderBaseCore(string connectionString)
		{
			// The value is stored without any check; a null or malformed string only surfaces when
			// a data method first builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets a ConnectionString.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			// Because every method reads the field when it starts, a new value affects only calls
			// made after the assignment; calls already running keep the database they built.
			set {_connectionString = value;}
		}
		#endregion 
		
		#region Get Methods

		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a <see cref="TList&lt;LineaOF&gt;"/>
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public override TList<LineaOF> GetAll(TransactionManager transactionManager)
		{
			
			// A fresh SqlDatabase per call means this method shares no connection state with other
			// calls unless a transaction manager is passed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// LineaOF_Get_List takes no parameters, so the result is every row the procedure
			// returns, shaped the way Fill expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_Get_List");
			IDataReader reader = null;				
			// The list is created before the requesting event so handlers of both events receive
			// the same instance that Fill later populates.
			TList<LineaOF> sink = new TList<LineaOF>();
							
			try
			{
				// Data Requesting Event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", sink));
				// With a transaction manager the reader is opened through it, so the read takes
				// part in the caller's unit of work; with null, the command runs directly against
				// the database built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to sink and leaves the reader positioned after the last row; the
				// reader is closed only in the finally block below.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", sink));
			}
			finally
			{
				// The null check matters because ExecuteReader can throw before reader is
				// assigned; in that case there is nothing to close and the exception propagates
				// unchanged.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// When the procedure returns no rows the method returns an empty list, not null, so
			// callers can test Count directly.
			return sink;
		}


		/// <summary>
		/// 	Deletes a record from the Altrix.LineaOF table through a LineaOFKey
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">LineaOFKey Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaOFKey key)
		{
		  // Only the IdLineaOF part of the key is used; a null key throws NullReferenceException
		  // here before any command is built.
		  return Delete(transactionManager, key.IdLineaOF);
		}
		
		/// <summary>
		/// 	Deletes a record from the Altrix.LineaOF table through a LineaOFKey
		/// </summary>
		/// <param name="_idLineaOF">Id Linea de la OF. Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idLineaOF)
		{
			// Passing null for the transaction manager makes the overload below run the delete
			// directly against a database built from the connection string.
			return Delete(null, _idLineaOF);
		}
		
		/// <summary>
		/// 	Deletes a record from the Altrix.LineaOF table through a LineaOFKey
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOF">Id Linea de la OF. Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idLineaOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_Delete");
			// The single Int64 key is the only parameter, so at most the rows carrying that
			// IdLineaOF are affected, according to the procedure.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, _idLineaOF);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// results holds the affected-row count returned by the non-query call and decides the
			// method's return value.
			int results = 0;
			// A supplied transaction manager makes the delete part of the caller's transaction;
			// otherwise it runs on its own against the database.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Data Requested Event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows, such as an IdLineaOF that no longer exists, returns false before
			// the requested event's command reference is cleared.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Convert.ToBoolean(int) is true for any nonzero value, so a count of 1 gives true and
			// so does 2 or a negative count.
			return Convert.ToBoolean(results);
		}
		
		
		// IdSysAlmacen
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdSysAlmacen(System.Nullable<Int32> _idSysAlmacen)
		{
			// Convenience overload that runs without a transaction by passing null to the overload
			// below.
			return GetByIdSysAlmacen(null,_idSysAlmacen);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdSysAlmacen");
			TList<LineaOF> sink = new TList<LineaOF>();
			// The nullable Int32 is handed to AddInParameter as it is; the stored procedure
			// decides which rows match.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", sink));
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
				// Every matching row is added, so several LineaOF rows can come back for one
				// IdSysAlmacen.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// An empty list means no line references the given value.
			return sink;
		}
		
		// IdArticulo
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdArticulo(string _idArticulo)
		{
			// Runs the IdArticulo lookup outside any transaction.
			return GetByIdArticulo(null,_idArticulo);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdArticulo");
			TList<LineaOF> sink = new TList<LineaOF>();
			// IdArticulo is sent as a DbType.String parameter; the string is passed through
			// without trimming or null checks.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", sink));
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
				// All rows returned for the article are loaded through the shared Fill, so custom
				// fields are read here as well.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// The caller owns the returned list; nothing in this class keeps a reference to it.
			return sink;
		}
		
		// IdSysFormulaArticulo
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdSysFormulaArticulo(System.Nullable<Int64> _idSysFormulaArticulo)
		{
			// Runs the IdSysFormulaArticulo lookup outside any transaction.
			return GetByIdSysFormulaArticulo(null,_idSysFormulaArticulo);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdSysFormulaArticulo(TransactionManager transactionManager, System.Nullable<Int64> _idSysFormulaArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdSysFormulaArticulo");
			TList<LineaOF> sink = new TList<LineaOF>();
			// The formula reference is an Int64, unlike the Int32 almacen and receta references,
			// so the DbType must match the column.
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", sink));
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
				// Rows are appended to sink in the order the procedure returns them.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the filled list, empty when no line points at the formula.
			return sink;
		}
		
		// IdReceta
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdReceta(System.Nullable<Int32> _idReceta)
		{
			// Runs the IdReceta lookup outside any transaction.
			return GetByIdReceta(null,_idReceta);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdReceta(TransactionManager transactionManager, System.Nullable<Int32> _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdReceta");
			TList<LineaOF> sink = new TList<LineaOF>();
			// IdReceta is sent as a nullable Int32 parameter named @IdReceta, which must match the
			// procedure's parameter name.
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", sink));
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
				// Fill maps each row into a LineaOF with change tracking reset.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns every line returned for the recipe.
			return sink;
		}
		
		// IdLineaOperacionOF
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdLineaOperacionOF(System.Nullable<Int64> _idLineaOperacionOF)
		{
			// Runs the IdLineaOperacionOF lookup outside any transaction.
			return GetByIdLineaOperacionOF(null,_idLineaOperacionOF);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdLineaOperacionOF(TransactionManager transactionManager, System.Nullable<Int64> _idLineaOperacionOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdLineaOperacionOF");
			TList<LineaOF> sink = new TList<LineaOF>();
			// The operation-line reference is an Int64 parameter and may be null.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", sink));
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
				// The reader is consumed fully before the requested event fires, so handlers see
				// the final list.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the lines tied to the operation line, possibly none.
			return sink;
		}
		
		// IdOFConsumo
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdOFConsumo(System.Nullable<Int64> _idOFConsumo)
		{
			// Runs the IdOFConsumo lookup outside any transaction.
			return GetByIdOFConsumo(null,_idOFConsumo);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdOFConsumo(TransactionManager transactionManager, System.Nullable<Int64> _idOFConsumo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdOFConsumo");
			TList<LineaOF> sink = new TList<LineaOF>();
			// IdOFConsumo is a second Int64 reference to an OF, separate from IdOF; this query
			// matches on the consumption reference only.
			database.AddInParameter(commandWrapper, "@IdOFConsumo", DbType.Int64, _idOFConsumo);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOFConsumo", sink));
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
				// Results pass through the same Fill as every other query, so column positions
				// must match.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOFConsumo", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the matching lines, empty when none reference that OF for consumption.
			return sink;
		}
		
		// IdOperacion
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdOperacion(System.Nullable<Int32> _idOperacion)
		{
			// Runs the IdOperacion lookup outside any transaction.
			return GetByIdOperacion(null,_idOperacion);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdOperacion(TransactionManager transactionManager, System.Nullable<Int32> _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdOperacion");
			TList<LineaOF> sink = new TList<LineaOF>();
			// IdOperacion is a nullable Int32 parameter.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", sink));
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
				// Rows are loaded with events suppressed per entity and list notifications paused
				// until Fill ends.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the lines linked to the operation.
			return sink;
		}
		
		// IdNodeFabricacion
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdNodeFabricacion(System.Nullable<Int32> _idNodeFabricacion)
		{
			// Runs the IdNodeFabricacion lookup outside any transaction.
			return GetByIdNodeFabricacion(null,_idNodeFabricacion);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdNodeFabricacion(TransactionManager transactionManager, System.Nullable<Int32> _idNodeFabricacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdNodeFabricacion");
			TList<LineaOF> sink = new TList<LineaOF>();
			// The manufacturing-node reference is sent as a nullable Int32.
			database.AddInParameter(commandWrapper, "@IdNodeFabricacion", DbType.Int32, _idNodeFabricacion);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeFabricacion", sink));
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
				// Fill reads positional columns 0 to 26 plus any named custom fields from this
				// result set.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeFabricacion", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the lines assigned to that node.
			return sink;
		}
		
		// IdUnidadBase
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdUnidadBase(string _idUnidadBase)
		{
			// Runs the IdUnidadBase lookup outside any transaction.
			return GetByIdUnidadBase(null,_idUnidadBase);
		}
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdUnidadBase");
			TList<LineaOF> sink = new TList<LineaOF>();
			// The base-unit id is a string parameter; null is passed as given.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", sink));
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
				// Every row returned is turned into a LineaOF and appended.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the lines using that base unit.
			return sink;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the LineaOFKey key.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object</param>
		/// <param name="key"> The <c>LineaOFKey</c> key to perform the get operation.</param>
		/// <returns>Returns a valid <see cref="LineaOF"/> object</returns>
		public override LineaOF Get(TransactionManager transactionManager, LineaOFKey key)
		{
			// Key lookup delegates to GetByIdLineaOF, so the result is a single entity or null,
			// and duplicates raise a DataException.
			return GetByIdLineaOF(transactionManager, key.IdLineaOF );
		}
		
				
		
		// IdOF
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdOF(TransactionManager transactionManager, Int64 _idOF)
		{
			// This lookup has only the transactional signature; passing null still runs it
			// directly against the database.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdOF");
			TList<LineaOF> sink = new TList<LineaOF>();
			// IdOF is a non-nullable Int64 here, so every call filters on a concrete order id.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", sink));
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
				// All lines of the given OF are loaded in the order the procedure returns them.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns the order's lines, empty when the order has none.
			return sink;
		}
		
		
		
		// idx_LineaOF_ArticuloLote
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/> instance.</returns>
		public TList<LineaOF> GetByIdArticuloIdLote(TransactionManager transactionManager, string _idArticulo, string _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the article and lot pair, which the preceding comment ties to the
			// idx_LineaOF_ArticuloLote index.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdArticuloIdLote");
			TList<LineaOF> sink = new TList<LineaOF>();
			// Both strings are sent as separate parameters; the procedure decides how they combine
			// and how a null lot is treated.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", sink));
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
				// The index is not treated as unique: every returned row is kept.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Returns all lines for that article and lot.
			return sink;
		}
		
		
		// Get By Index Functions
		
		
		
		/// <summary>
		/// 	Gets a record from the Altrix.LineaOF table through a SqlFilterParameter collection.
		/// </summary>
		/// <returns> Returns a <see cref="LineaOF"/> instance.</returns>
		public LineaOF GetByIdLineaOF(TransactionManager transactionManager, Int64 _idLineaOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Single-row lookup by primary key; it still reads into a list so the count can be
			// checked afterwards.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_GetByIdLineaOF");
			TList<LineaOF> sink = new TList<LineaOF>();
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, _idLineaOF);
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOF", sink));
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
				// Fill is reused, so a key lookup pays the same custom-field cost as a list query.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOF", sink));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// The list size decides the outcome: exactly one row is the normal case for a primary
			// key.
			if (sink.Count == 1)
			{
				return sink[0];
			}
			else if (sink.Count == 0)
			{
				// No row for the key yields null rather than an exception, so callers must check
				// before using the result.
				return null;
			}
			else
			{
				// More than one row for a single key breaks the uniqueness this method relies on,
				// so it throws DataException instead of picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill Methods
			
		/// <summary>
		/// 	Fills a <see cref="TList&lt;LineaOF&gt;"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">specified <see cref="IDataReader"/>.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns> Returns a <see cref="TList&lt;LineaOF&gt;"/>.</returns>
		public static TList<LineaOF> Fill(IDataReader reader, TList<LineaOF> rows)
		{
			// Custom-field metadata is fetched once per Fill call, not once per row, and null
			// means the type has no extra columns.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaOF));
			// List-change notifications are paused while rows are added, so bound listeners get no
			// event per row and the list is re-enabled only after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// Each row yields a new entity; existing entities are never reused or merged here.
				LineaOF c = new LineaOF();
				// Entity events are suppressed while the 27 properties are assigned, so setters
				// don't report partial or intermediate changes.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's select list must keep this
				// exact order: IdLineaOF at 0, IdOF at 1 and so on up to UnidadesFormula at 26.
				c.IdLineaOF = (System.Int64)reader[0];
				// The original key is recorded right after loading so a later Update can locate
				// the row even if IdLineaOF is changed in memory.
				c.OriginalIdLineaOF = c.IdLineaOF;
				// Non-nullable columns use a direct cast, so a DBNull in IdOF,
				// TipoArticuloFormula, IdArticulo, Unidades, TipoConsumo, the two grouping
				// quantities or Orden throws InvalidCastException.
				c.IdOF = (System.Int64)reader[1];
				c.TipoArticuloFormula = (System.Int32)reader[2];
				c.IdArticulo = (System.String)reader[3];
				// Nullable columns test IsDBNull first; for example a NULL IdLote becomes null
				// while 'L1' stays 'L1'.
				c.IdLote = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.IdUnidadBase = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.ObservacionesLinea = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Unidades = (System.Decimal)reader[7];
				c.Anotaciones = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.TipoConsumo = (System.Int32)reader[9];
				// The boxed Int64 unboxes into Int64?, which keeps null distinct from a stored 0.
				c.IdOFConsumo = (reader.IsDBNull(10))?null:(System.Int64?)reader[10];
				c.IdSysFormulaArticulo = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
				c.IdOperacion = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				c.UnidadesAgrupacion = (System.Decimal)reader[13];
				c.UnidadesPorAgrupacion = (System.Decimal)reader[14];
				c.IdNodeFabricacion = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
				c.IdLineaOperacionOF = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
				c.IdFormula = (reader.IsDBNull(17))?null:(System.String)reader[17];
				c.IdSysAlmacen = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
				c.Orden = (System.Int32)reader[19];
				c.IdReceta = (reader.IsDBNull(20))?null:(System.Int32?)reader[20];
				c.ListaCategoriasArticulo = (reader.IsDBNull(21))?null:(System.String)reader[21];
				c.IdLineaFormula = (reader.IsDBNull(22))?null:(System.Int64?)reader[22];
				c.IdFamilia = (reader.IsDBNull(23))?null:(System.String)reader[23];
				c.IdSubFamilia = (reader.IsDBNull(24))?null:(System.String)reader[24];
				c.UnidadesPorFormula = (reader.IsDBNull(25))?null:(System.Decimal?)reader[25];
				c.UnidadesFormula = (reader.IsDBNull(26))?null:(System.Decimal?)reader[26];
				// Custom fields are only read when metadata exists; each one is looked up by its
				// Campo name rather than position.
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// GetOrdinal throws when the result set lacks a column named by Campo, so
						// every configured custom field must be selected by the procedure.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}		
				
				// AcceptChanges marks the loaded values as the baseline, so a freshly read entity
				// doesn't count as edited or added.
				c.AcceptChanges();
				// Events are re-enabled only after the baseline is set, so listeners never see the
				// load itself as changes.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			// Notifications resume once all rows are in the list.
			rows.RaiseListChangedEvents = true;
			// Returns the same list that was passed in, now extended.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaOF"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="LineaOF"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaOF entity)
		{
			// Only the first row is read; when the reader has no row the entity is left exactly as
			// it was and still carries any pending changes.
			if (!reader.Read())
				return;
			
			// Same positional mapping as Fill, so both must change together if the result-set
			// layout changes.
			entity.IdLineaOF = (System.Int64)reader[0];
			// The original key is read by the column name IdLineaOF, so the result set must expose
			// that name as well as putting it at position 0.
			entity.OriginalIdLineaOF = (System.Int64)reader["IdLineaOF"];
			entity.IdOF = (System.Int64)reader[1];
			entity.TipoArticuloFormula = (System.Int32)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			// Nullable columns follow the same IsDBNull guard as Fill; custom fields are not
			// refreshed by this overload.
			entity.IdLote = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.IdUnidadBase = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.ObservacionesLinea = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Unidades = (System.Decimal)reader[7];
			entity.Anotaciones = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.TipoConsumo = (System.Int32)reader[9];
			entity.IdOFConsumo = (reader.IsDBNull(10))?null:(System.Int64?)reader[10];
			entity.IdSysFormulaArticulo = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
			entity.IdOperacion = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
			entity.UnidadesAgrupacion = (System.Decimal)reader[13];
			entity.UnidadesPorAgrupacion = (System.Decimal)reader[14];
			entity.IdNodeFabricacion = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
			entity.IdLineaOperacionOF = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
			entity.IdFormula = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.IdSysAlmacen = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
			entity.Orden = (System.Int32)reader[19];
			entity.IdReceta = (reader.IsDBNull(20))?null:(System.Int32?)reader[20];
			entity.ListaCategoriasArticulo = (reader.IsDBNull(21))?null:(System.String)reader[21];
			entity.IdLineaFormula = (reader.IsDBNull(22))?null:(System.Int64?)reader[22];
			entity.IdFamilia = (reader.IsDBNull(23))?null:(System.String)reader[23];
			entity.IdSubFamilia = (reader.IsDBNull(24))?null:(System.String)reader[24];
			entity.UnidadesPorFormula = (reader.IsDBNull(25))?null:(System.Decimal?)reader[25];
			entity.UnidadesFormula = (reader.IsDBNull(26))?null:(System.Decimal?)reader[26];
			// Values loaded from the server become the new baseline, discarding the entity's
			// pending change state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EntityBase"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="LineaOF"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LineaOF entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException from the row collection.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so column order in the DataSet doesn't matter, but
			// every name must be present.
			entity.IdLineaOF = (System.Int64)dataRow["IdLineaOF"];
			entity.OriginalIdLineaOF = (System.Int64)dataRow["IdLineaOF"];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.TipoArticuloFormula = (System.Int32)dataRow["TipoArticuloFormula"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// Convert.IsDBNull guards each nullable column; a DBNull IdLote becomes null.
			entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"]))?null:(System.String)dataRow["IdLote"];
			entity.IdUnidadBase = (Convert.IsDBNull(dataRow["IdUnidadBase"]))?null:(System.String)dataRow["IdUnidadBase"];
			entity.ObservacionesLinea = (Convert.IsDBNull(dataRow["ObservacionesLinea"]))?null:(System.String)dataRow["ObservacionesLinea"];
			// Non-nullable decimals are cast directly, so a DBNull here throws
			// InvalidCastException.
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.Anotaciones = (Convert.IsDBNull(dataRow["Anotaciones"]))?null:(System.String)dataRow["Anotaciones"];
			entity.TipoConsumo = (System.Int32)dataRow["TipoConsumo"];
			entity.IdOFConsumo = (Convert.IsDBNull(dataRow["IdOFConsumo"]))?null:(System.Int64?)dataRow["IdOFConsumo"];
			entity.IdSysFormulaArticulo = (Convert.IsDBNull(dataRow["IdSysFormulaArticulo"]))?null:(System.Int64?)dataRow["IdSysFormulaArticulo"];
			entity.IdOperacion = (Convert.IsDBNull(dataRow["IdOperacion"]))?null:(System.Int32?)dataRow["IdOperacion"];
			entity.UnidadesAgrupacion = (System.Decimal)dataRow["UnidadesAgrupacion"];
			entity.UnidadesPorAgrupacion = (System.Decimal)dataRow["UnidadesPorAgrupacion"];
			entity.IdNodeFabricacion = (Convert.IsDBNull(dataRow["IdNodeFabricacion"]))?null:(System.Int32?)dataRow["IdNodeFabricacion"];
			entity.IdLineaOperacionOF = (Convert.IsDBNull(dataRow["IdLineaOperacionOF"]))?null:(System.Int64?)dataRow["IdLineaOperacionOF"];
			entity.IdFormula = (Convert.IsDBNull(dataRow["IdFormula"]))?null:(System.String)dataRow["IdFormula"];
			entity.IdSysAlmacen = (Convert.IsDBNull(dataRow["IdSysAlmacen"]))?null:(System.Int32?)dataRow["IdSysAlmacen"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdReceta = (Convert.IsDBNull(dataRow["IdReceta"]))?null:(System.Int32?)dataRow["IdReceta"];
			entity.ListaCategoriasArticulo = (Convert.IsDBNull(dataRow["ListaCategoriasArticulo"]))?null:(System.String)dataRow["ListaCategoriasArticulo"];
			entity.IdLineaFormula = (Convert.IsDBNull(dataRow["IdLineaFormula"]))?null:(System.Int64?)dataRow["IdLineaFormula"];
			entity.IdFamilia = (Convert.IsDBNull(dataRow["IdFamilia"]))?null:(System.String)dataRow["IdFamilia"];
			entity.IdSubFamilia = (Convert.IsDBNull(dataRow["IdSubFamilia"]))?null:(System.String)dataRow["IdSubFamilia"];
			entity.UnidadesPorFormula = (Convert.IsDBNull(dataRow["UnidadesPorFormula"]))?null:(System.Decimal?)dataRow["UnidadesPorFormula"];
			entity.UnidadesFormula = (Convert.IsDBNull(dataRow["UnidadesFormula"]))?null:(System.Decimal?)dataRow["UnidadesFormula"];
			// As with the reader overload, the refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineaOF"/> object for which to get the hierarchy.</param>
		/// <param name="deep">Boolean deep flag indicating if the load should be deep or shallow (default is shallow).</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes"><see cref="Type "/>array of child types to include/exclude in the criteria based on deepLoadType.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance to attach to deep session.</param>
		/// <remarks>	
		/// This method loads the properties in this entity as shallowLoad as well as
		/// the these child property types: <see cref="Obvobex.Altrix.Model.LineaOF.GPComposicionOPCollection"/>, <see cref="Obvobex.Altrix.Model.LineaOF.ParametroLineaOFCollection"/>
		/// 
		/// <br/>
		/// Properties: 
		/// <see cref="Obvobex.Altrix.Model.LineaOF.IdSysAlmacenSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdArticuloSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdSysFormulaArticuloSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdRecetaSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdLineaOperacionOFSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOFSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOFConsumoSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOperacionSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdNodeFabricacionSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdUnidadBaseSource"/>
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently, so callers can pass lookup results without
			// checking them first.
			if (entity == null)
				return;
				

			#region IdSysAlmacenSource
			// Each parent reference is loaded only when CanDeepLoad approves its type and property
			// pair and the property is still null; a reference already set by the caller is kept
			// and not reloaded.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is replaced by 0 for the lookup; for example IdSysAlmacen 7
				// looks up 7 and null looks up 0, whatever that returns.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? 0));
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad call so the parent
					// provider loads its references without walking its child collections, then it
					// is cleared for the rest of this method.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdArticuloSource
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// IdArticulo is a non-nullable string column, so it is passed without a fallback.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdSysFormulaArticuloSource
			if (CanDeepLoad(entity, "Formula|IdSysFormulaArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaArticuloSource == null)
			{
				// The formula provider is keyed by IdSysFormula; a null IdSysFormulaArticulo falls
				// back to 0.
				entity.IdSysFormulaArticuloSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormulaArticulo ?? 0));
				
				if (deep && entity.IdSysFormulaArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdRecetaSource
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) 
				&& entity.IdRecetaSource == null)
			{
				// A null IdReceta falls back to 0 for the recipe lookup.
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, (entity.IdReceta ?? 0));
				
				if (deep && entity.IdRecetaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdLineaOperacionOFSource
			if (CanDeepLoad(entity, "LineaOperacionOF|IdLineaOperacionOFSource", deepLoadType, innerList) 
				&& entity.IdLineaOperacionOFSource == null)
			{
				// A null IdLineaOperacionOF falls back to 0 for the operation-line lookup.
				entity.IdLineaOperacionOFSource = DataRepository.LineaOperacionOFProvider.GetByIdLineaOperacionOF(transactionManager, (entity.IdLineaOperacionOF ?? 0));
				
				if (deep && entity.IdLineaOperacionOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaOperacionOFProvider.DeepLoad(transactionManager, entity.IdLineaOperacionOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdOFSource
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) 
				&& entity.IdOFSource == null)
			{
				// IdOF is never null, so the order is looked up by its value directly.
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
				
				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdOFConsumoSource
			// The same OF provider serves a second relation; a separate CanDeepLoad key lets
			// IdOFSource and IdOFConsumoSource be selected independently.
			if (CanDeepLoad(entity, "OF|IdOFConsumoSource", deepLoadType, innerList) 
				&& entity.IdOFConsumoSource == null)
			{
				// A null IdOFConsumo falls back to 0 for the consumption-order lookup.
				entity.IdOFConsumoSource = DataRepository.OFProvider.GetByIdOF(transactionManager, (entity.IdOFConsumo ?? 0));
				
				if (deep && entity.IdOFConsumoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFConsumoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdOperacionSource
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
				&& entity.IdOperacionSource == null)
			{
				// A null IdOperacion falls back to 0 for the operation lookup.
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, (entity.IdOperacion ?? 0));
				
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdNodeFabricacionSource
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeFabricacionSource", deepLoadType, innerList) 
				&& entity.IdNodeFabricacionSource == null)
			{
				// The manufacturing node is looked up through OrganizacionActivoProvider by
				// IdNode, with 0 used for a null IdNodeFabricacion.
				entity.IdNodeFabricacionSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNodeFabricacion ?? 0));
				
				if (deep && entity.IdNodeFabricacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeFabricacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase is sent as string.Empty instead of null.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (entity.IdUnidadBase == null ? string.Empty : entity.IdUnidadBase));
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			//Relationship Entity
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ParametroLineaOFCollection
			// Child collections are fetched whenever CanDeepLoad allows, replacing any collection
			// already on the entity; unlike parent references, there is no null check first.
			if (CanDeepLoad(entity, "List<ParametroLineaOF>|ParametroLineaOFCollection", deepLoadType, innerList)) 
			{
				// Children are found by this line's IdLineaOF, so the key must be set before deep
				// loading.
				entity.ParametroLineaOFCollection = DataRepository.ParametroLineaOFProvider.GetByIdLineaOF(transactionManager, entity.IdLineaOF);

				// Recursive loading is queued only when deep is requested and the fetched
				// collection has rows, so empty collections cost no extra calls.
				if (deep && entity.ParametroLineaOFCollection.Count > 0)
				{
					// The recursive DeepLoad is stored as a delegate with its argument array
					// rather than called immediately, so both collections are fetched before any
					// grandchild loading starts.
					deepHandles.Add("ParametroLineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroLineaOF >) DataRepository.ParametroLineaOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPComposicionOPCollection
			// Same pattern as above for GPComposicionOP children, matched on IdLineaOF.
			if (CanDeepLoad(entity, "List<GPComposicionOP>|GPComposicionOPCollection", deepLoadType, innerList)) 
			{
				entity.GPComposicionOPCollection = DataRepository.GPComposicionOPProvider.GetByIdLineaOF(transactionManager, entity.IdLineaOF);

				if (deep && entity.GPComposicionOPCollection.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPComposicionOP >) DataRepository.GPComposicionOPProvider.DeepLoad,
					new object[] { transactionManager, entity.GPComposicionOPCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepLoad Handles.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued DeepLoad runs through DynamicInvoke; an exception inside it surfaces
				// wrapped in TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// Clear all the Handles.
			deepHandles = null;
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		/// Finds the specified params.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns></returns>
		public override TList<LineaOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter;
			// A null parameter collection becomes an empty filter, so Find with null parameters
			// returns what the dynamic procedure yields with no conditions.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the procedure name, the LineaOFColumn column type, the
			// filter and orderBy; how orderBy is validated is left to StoredProcedureProvider.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_Find_Dynamic", typeof(LineaOFColumn), filter, orderBy);
			// Each filter entry becomes an input parameter with its own name and DbType, added in
			// filter order after the command text is built.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter sqlParam = filter[i];
				// GetValue supplies the parameter value, so the value conversion is defined by the
				// filter type.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			// Results are collected in a new list even when the filter is empty.
			TList<LineaOF> sink = new TList<LineaOF>();
			// Data Requesting Event 
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", sink));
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
				// Rows go through the shared Fill, so the dynamic procedure must return the same
				// 27-column layout.
				Fill(reader, sink);
				// Data Requested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", sink));
			}
			finally
			{
				// The reader is closed even when Fill or the event handler throws.
				if (null != reader)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// Returns the matching rows, empty when none match.
			return sink;
		}

		#endregion
		
		#region Custom Methods

		/// <summary>
		/// Performs all the SQL statements in the <see cref="TList&lt;LineaOF&gt;"/> using best practice.
		/// </summary>
		/// <remarks>
		/// This method provides an alternative to adding entities to the 
		/// <c>DataSet</c> and then calling the <c>Update(DataSet)</c> methods.  
		/// The major difference between the two methods is that the <c>DataSet</c> approach
		/// will add all the contained entities to memory whereas this method uses 
		/// <c>SqlBulkCopy</c>, a method that doesn't need excess memory.
		/// </remarks>
		/// <param name="transactionManager">A valid <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of <see cref="Obvobex.Altrix.Model.LineaOF"/> entities to persist to the database.</param>
		/// <remarks> 
		/// <br/>
		/// Custom Properties:
		/// <see cref="Obvobex.Altrix.Model.LineaOF.IdSysAlmacen"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdArticulo"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdSysFormulaArticulo"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdReceta"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOperacion"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdNodeFabricacion"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdLineaOperacionOF"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOF"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOFConsumo"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdUnidadBase"/>
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaOF> entities)
		{
			// The bulk copy is created on one of two paths depending on whether an open
			// transaction is available.
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the copy run on that transaction's connection so
			// the rows commit or roll back with the rest of the caller's work; a closed or null
			// manager falls through to a standalone copy.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as-casts yield null when the transaction object isn't SQL Server based, and
				// SqlBulkCopy then receives null arguments.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				
				// CheckConstraints makes the server enforce table constraints on the copied rows,
				// so a row breaking one fails the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// Without a transaction the copy opens its own connection from the connection
				// string and commits independently.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so a copy taking longer than 360 seconds, six
			// minutes, is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go to the table named LineaOF as resolved by the connection's default schema.
			bulkCopy.DestinationTableName = "LineaOF";
			
			// An in-memory table holds every added entity before the single write below, so memory
			// grows with the number of new rows.
			DataTable dataTable = new DataTable();
			
			//Create the columns for the DataTable
			DataColumn IdLineaOF = dataTable.Columns.Add("IdLineaOF", typeof(Int64));
			// AllowDBNull mirrors the nullability used when reading: the columns Fill casts
			// directly are required here too.
			IdLineaOF.AllowDBNull = false;
			DataColumn IdOF = dataTable.Columns.Add("IdOF", typeof(Int64));
			IdOF.AllowDBNull = false;
			DataColumn TipoArticuloFormula = dataTable.Columns.Add("TipoArticuloFormula", typeof(Int32));
			TipoArticuloFormula.AllowDBNull = false;
			DataColumn IdArticulo = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			IdArticulo.AllowDBNull = false;
			DataColumn IdLote = dataTable.Columns.Add("IdLote", typeof(System.String));
			IdLote.AllowDBNull = true;
			DataColumn IdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBase.AllowDBNull = true;
			DataColumn ObservacionesLinea = dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			ObservacionesLinea.AllowDBNull = true;
			DataColumn Unidades = dataTable.Columns.Add("Unidades", typeof(Decimal));
			Unidades.AllowDBNull = false;
			DataColumn Anotaciones = dataTable.Columns.Add("Anotaciones", typeof(System.String));
			Anotaciones.AllowDBNull = true;
			DataColumn TipoConsumo = dataTable.Columns.Add("TipoConsumo", typeof(Int32));
			TipoConsumo.AllowDBNull = false;
			DataColumn IdOFConsumo = dataTable.Columns.Add("IdOFConsumo", typeof(Int64));
			IdOFConsumo.AllowDBNull = true;
			DataColumn IdSysFormulaArticulo = dataTable.Columns.Add("IdSysFormulaArticulo", typeof(Int64));
			IdSysFormulaArticulo.AllowDBNull = true;
			DataColumn IdOperacion = dataTable.Columns.Add("IdOperacion", typeof(Int32));
			IdOperacion.AllowDBNull = true;
			DataColumn UnidadesAgrupacion = dataTable.Columns.Add("UnidadesAgrupacion", typeof(Decimal));
			UnidadesAgrupacion.AllowDBNull = false;
			DataColumn UnidadesPorAgrupacion = dataTable.Columns.Add("UnidadesPorAgrupacion", typeof(Decimal));
			UnidadesPorAgrupacion.AllowDBNull = false;
			DataColumn IdNodeFabricacion = dataTable.Columns.Add("IdNodeFabricacion", typeof(Int32));
			IdNodeFabricacion.AllowDBNull = true;
			DataColumn IdLineaOperacionOF = dataTable.Columns.Add("IdLineaOperacionOF", typeof(Int64));
			IdLineaOperacionOF.AllowDBNull = true;
			DataColumn IdFormula = dataTable.Columns.Add("IdFormula", typeof(System.String));
			IdFormula.AllowDBNull = true;
			DataColumn IdSysAlmacen = dataTable.Columns.Add("IdSysAlmacen", typeof(Int32));
			IdSysAlmacen.AllowDBNull = true;
			DataColumn Orden = dataTable.Columns.Add("Orden", typeof(Int32));
			Orden.AllowDBNull = false;
			DataColumn IdReceta = dataTable.Columns.Add("IdReceta", typeof(Int32));
			IdReceta.AllowDBNull = true;
			DataColumn ListaCategoriasArticulo = dataTable.Columns.Add("ListaCategoriasArticulo", typeof(System.String));
			ListaCategoriasArticulo.AllowDBNull = true;
			DataColumn IdLineaFormula = dataTable.Columns.Add("IdLineaFormula", typeof(Int64));
			IdLineaFormula.AllowDBNull = true;
			DataColumn IdFamilia = dataTable.Columns.Add("IdFamilia", typeof(System.String));
			IdFamilia.AllowDBNull = true;
			DataColumn IdSubFamilia = dataTable.Columns.Add("IdSubFamilia", typeof(System.String));
			IdSubFamilia.AllowDBNull = true;
			DataColumn UnidadesPorFormula = dataTable.Columns.Add("UnidadesPorFormula", typeof(Decimal));
			UnidadesPorFormula.AllowDBNull = true;
			DataColumn UnidadesFormula = dataTable.Columns.Add("UnidadesFormula", typeof(Decimal));
			UnidadesFormula.AllowDBNull = true;

			
			//Create the column mappings
			bulkCopy.ColumnMappings.Add("IdLineaOF", "IdLineaOF" );
			// Mappings are by name with identical source and destination names, so the DataTable
			// column order needn't match the server table; custom fields are not copied by this
			// method.
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF" );
			bulkCopy.ColumnMappings.Add("TipoArticuloFormula", "TipoArticuloFormula" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("Anotaciones", "Anotaciones" );
			bulkCopy.ColumnMappings.Add("TipoConsumo", "TipoConsumo" );
			bulkCopy.ColumnMappings.Add("IdOFConsumo", "IdOFConsumo" );
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo", "IdSysFormulaArticulo" );
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion" );
			bulkCopy.ColumnMappings.Add("UnidadesAgrupacion", "UnidadesAgrupacion" );
			bulkCopy.ColumnMappings.Add("UnidadesPorAgrupacion", "UnidadesPorAgrupacion" );
			bulkCopy.ColumnMappings.Add("IdNodeFabricacion", "IdNodeFabricacion" );
			bulkCopy.ColumnMappings.Add("IdLineaOperacionOF", "IdLineaOperacionOF" );
			bulkCopy.ColumnMappings.Add("IdFormula", "IdFormula" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen" );
			bulkCopy.ColumnMappings.Add("Orden", "Orden" );
			bulkCopy.ColumnMappings.Add("IdReceta", "IdReceta" );
			bulkCopy.ColumnMappings.Add("ListaCategoriasArticulo", "ListaCategoriasArticulo" );
			bulkCopy.ColumnMappings.Add("IdLineaFormula", "IdLineaFormula" );
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia" );
			bulkCopy.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia" );
			bulkCopy.ColumnMappings.Add("UnidadesPorFormula", "UnidadesPorFormula" );
			bulkCopy.ColumnMappings.Add("UnidadesFormula", "UnidadesFormula" );	
				
			// Only entities in the Added state are copied; unchanged, modified or deleted entities
			// in the same list are skipped.
			foreach (LineaOF entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{

					DataRow row = dataTable.NewRow();
					// IdLineaOF comes from the entity, so callers must assign unique keys before a
					// bulk insert.
					row["IdLineaOF"] = entity.IdLineaOF;
					row["IdOF"] = entity.IdOF;
					row["TipoArticuloFormula"] = entity.TipoArticuloFormula;
					row["IdArticulo"] = entity.IdArticulo;
					// Strings are assigned directly while nullable value types are converted to
					// DBNull explicitly below.
					row["IdLote"] = entity.IdLote;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["Unidades"] = entity.Unidades;
					row["Anotaciones"] = entity.Anotaciones;
					row["TipoConsumo"] = entity.TipoConsumo;
					// HasValue picks between the boxed value and DBNull.Value; for example
					// IdOFConsumo null stores DBNull and 42 stores 42.
					row["IdOFConsumo"] = entity.IdOFConsumo.HasValue ? (object) entity.IdOFConsumo : DBNull.Value;
					row["IdSysFormulaArticulo"] = entity.IdSysFormulaArticulo.HasValue ? (object) entity.IdSysFormulaArticulo : DBNull.Value;
					row["IdOperacion"] = entity.IdOperacion.HasValue ? (object) entity.IdOperacion : DBNull.Value;
					row["UnidadesAgrupacion"] = entity.UnidadesAgrupacion;
					row["UnidadesPorAgrupacion"] = entity.UnidadesPorAgrupacion;
					row["IdNodeFabricacion"] = entity.IdNodeFabricacion.HasValue ? (object) entity.IdNodeFabricacion : DBNull.Value;
					row["IdLineaOperacionOF"] = entity.IdLineaOperacionOF.HasValue ? (object) entity.IdLineaOperacionOF : DBNull.Value;
					row["IdFormula"] = entity.IdFormula;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : DBNull.Value;
					row["Orden"] = entity.Orden;
					row["IdReceta"] = entity.IdReceta.HasValue ? (object) entity.IdReceta : DBNull.Value;
					row["ListaCategoriasArticulo"] = entity.ListaCategoriasArticulo;
					row["IdLineaFormula"] = entity.IdLineaFormula.HasValue ? (object) entity.IdLineaFormula : DBNull.Value;
					row["IdFamilia"] = entity.IdFamilia;
					row["IdSubFamilia"] = entity.IdSubFamilia;
					row["UnidadesPorFormula"] = entity.UnidadesPorFormula.HasValue ? (object) entity.UnidadesPorFormula : DBNull.Value;
					row["UnidadesFormula"] = entity.UnidadesFormula.HasValue ? (object) entity.UnidadesFormula : DBNull.Value;

					// The row joins the table only after every column is set.
					dataTable.Rows.Add(row);
				}
			}

			try
			{
				// All collected rows are sent in one WriteToServer call; an empty table sends
				// nothing.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even when the write throws, releasing the bulk copy and any
				// connection it opened itself.
				bulkCopy.Close();
			}
			// This second pass runs only after a successful write, because an exception above
			// skips it and leaves the entities in the Added state.
			foreach (LineaOF entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{

					// Each copied entity gets its original key set and its changes accepted, so a
					// later Save treats it as existing rather than new.
					entity.OriginalIdLineaOF = entity.IdLineaOF;
					entity.AcceptChanges();
				}
			}
		}		
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.LineaOF object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"></param>
		/// <remarks>After inserting the entity, the Properties that are marked as Identity, Computed or defaulted
		/// will be set in entity property</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Insert runs the LineaOF_Insert procedure; the requesting event fires before any
			// parameter is added.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_Insert");
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// IdLineaOF is sent as an input parameter, so the key is supplied by the caller and
			// not read back from the database.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, entity.IdLineaOF);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@TipoArticuloFormula", DbType.Int32, entity.TipoArticuloFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			// Strings are passed as they are, including null.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Anotaciones", DbType.String, entity.Anotaciones);
			database.AddInParameter(commandWrapper, "@TipoConsumo", DbType.Int32, entity.TipoConsumo);
			// Nullable value types are sent as DBNull.Value when empty so the parameter is still
			// present with an explicit null.
			database.AddInParameter(commandWrapper, "@IdOFConsumo", DbType.Int64, entity.IdOFConsumo.HasValue ? (object) entity.IdOFConsumo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object) entity.IdSysFormulaArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object) entity.IdOperacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesAgrupacion", DbType.Decimal, entity.UnidadesAgrupacion);
			database.AddInParameter(commandWrapper, "@UnidadesPorAgrupacion", DbType.Decimal, entity.UnidadesPorAgrupacion);
			database.AddInParameter(commandWrapper, "@IdNodeFabricacion", DbType.Int32, entity.IdNodeFabricacion.HasValue ? (object) entity.IdNodeFabricacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, entity.IdLineaOperacionOF.HasValue ? (object) entity.IdLineaOperacionOF : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta.HasValue ? (object) entity.IdReceta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula.HasValue ? (object) entity.IdLineaFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@UnidadesPorFormula", DbType.Decimal, entity.UnidadesPorFormula.HasValue ? (object) entity.UnidadesPorFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesFormula", DbType.Decimal, entity.UnidadesFormula.HasValue ? (object) entity.UnidadesFormula : DBNull.Value);
			
			// Custom fields become extra parameters named "@" plus Campo, so the insert procedure
			// must declare one parameter per configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaOF));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// The DbType comes from the field's IdCampoSource through Utility.GetDbType,
					// and the value from the entity's CustomFields dictionary under the same name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results=0;
			// With a transaction manager the insert joins its transaction; otherwise it runs on
			// its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the insert the original key matches the current one, so a later Update finds
			// the row by the key just written.
			entity.OriginalIdLineaOF = entity.IdLineaOF;
			// AcceptChanges runs regardless of the row count, so the entity is marked unchanged
			// even when results is 0.
			entity.AcceptChanges();

			// The requested event fires after AcceptChanges, so handlers see the entity in its
			// accepted state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected count returns true; 0 returns false.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates a record in the Altrix.LineaOF table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="LineaOF"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, LineaOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Update runs the LineaOF_Update procedure with every column plus the original key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOF_Update");
			// Data Requesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Both the current and the original key are sent; for example a row loaded as 10 and
			// changed to 12 sends @IdLineaOF 12 and @OriginalIdLineaOF 10, so the procedure can
			// find the row by its old key.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, entity.IdLineaOF);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOF", DbType.Int64, entity.OriginalIdLineaOF);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@TipoArticuloFormula", DbType.Int32, entity.TipoArticuloFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Anotaciones", DbType.String, entity.Anotaciones);
			database.AddInParameter(commandWrapper, "@TipoConsumo", DbType.Int32, entity.TipoConsumo);
			database.AddInParameter(commandWrapper, "@IdOFConsumo", DbType.Int64, entity.IdOFConsumo.HasValue ? (object) entity.IdOFConsumo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object) entity.IdSysFormulaArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object) entity.IdOperacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesAgrupacion", DbType.Decimal, entity.UnidadesAgrupacion);
			database.AddInParameter(commandWrapper, "@UnidadesPorAgrupacion", DbType.Decimal, entity.UnidadesPorAgrupacion);
			database.AddInParameter(commandWrapper, "@IdNodeFabricacion", DbType.Int32, entity.IdNodeFabricacion.HasValue ? (object) entity.IdNodeFabricacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, entity.IdLineaOperacionOF.HasValue ? (object) entity.IdLineaOperacionOF : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta.HasValue ? (object) entity.IdReceta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula.HasValue ? (object) entity.IdLineaFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@UnidadesPorFormula", DbType.Decimal, entity.UnidadesPorFormula.HasValue ? (object) entity.UnidadesPorFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesFormula", DbType.Decimal, entity.UnidadesFormula.HasValue ? (object) entity.UnidadesFormula : DBNull.Value);
			
			// Custom fields are sent the same way as in Insert, one parameter per configured
			// field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaOF));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results=0;
			// With a transaction manager the update joins its transaction; otherwise it runs on
			// its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is moved to the new value, so the next update locates the row by 12
			// in the example above.
			entity.OriginalIdLineaOF = entity.IdLineaOF;
			// Unlike Insert, the requested event fires before AcceptChanges, so handlers still see
			// the entity's pending change state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Zero affected rows, such as a stale original key, returns false, but the entity has
			// already been marked accepted.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Saves all changes to this <c>Entity</c>, including any deep loaded child property collections.
		/// </summary>
		/// <param name="transactionManager">A valid <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineaOF"/> instance to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> that indicates if the save should be deep or not.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types criteria for determining which child collections to include in the save based on DeepSaveType.</param>
		/// <param name="innerList"><see cref="DeepSession"/> to attach to the session.</param>
		/// <returns>true if successful false if not.</returns>
		/// <remarks>
		/// This method saves this entity as well the these child property types:
		/// <see cref="Obvobex.Altrix.Model.LineaOF.GPComposicionOPCollection"/>, <see cref="Obvobex.Altrix.Model.LineaOF.ParametroLineaOFCollection"/>
		/// <br/>
		/// The following child entities are also saved via their respective providers:
		/// <see cref="Obvobex.Altrix.Model.LineaOF.IdSysAlmacenSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdArticuloSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdSysFormulaArticuloSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdRecetaSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdLineaOperacionOFSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOFSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOFConsumoSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdOperacionSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdNodeFabricacionSource"/>, <see cref="Obvobex.Altrix.Model.LineaOF.IdUnidadBaseSource"/>
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity returns false without touching any provider.
			if (entity == null)
				return false;
			
			
			#region IdSysAlmacenSource
			// Parent references are saved first, each only when CanDeepSave allows it and the
			// reference is set, so their keys exist before this row is written.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// The parent's key is copied back into the foreign-key field, so a new or re-keyed
				// almacen is what this line's row will reference.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdArticuloSource
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The saved article's IdArticulo overwrites this line's article reference.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdSysFormulaArticuloSource
			if (CanDeepSave(entity, "Formula|IdSysFormulaArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaArticuloSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaArticuloSource);
				// The formula's IdSysFormula becomes this line's IdSysFormulaArticulo, matching
				// the lookup used by DeepLoad.
				entity.IdSysFormulaArticulo = entity.IdSysFormulaArticuloSource.IdSysFormula;
			}
			#endregion 
			
			#region IdRecetaSource
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) 
				&& entity.IdRecetaSource != null)
			{
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}
			#endregion 
			
			#region IdLineaOperacionOFSource
			if (CanDeepSave(entity, "LineaOperacionOF|IdLineaOperacionOFSource", deepSaveType, innerList) 
				&& entity.IdLineaOperacionOFSource != null)
			{
				DataRepository.LineaOperacionOFProvider.Save(transactionManager, entity.IdLineaOperacionOFSource);
				entity.IdLineaOperacionOF = entity.IdLineaOperacionOFSource.IdLineaOperacionOF;
			}
			#endregion 
			
			#region IdOFSource
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) 
				&& entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				// Saving the order updates IdOF from the order's own key.
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region IdOFConsumoSource
			if (CanDeepSave(entity, "OF|IdOFConsumoSource", deepSaveType, innerList) 
				&& entity.IdOFConsumoSource != null)
			{
				// The same OF provider saves the consumption order, and its IdOF is copied into
				// IdOFConsumo rather than IdOF.
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFConsumoSource);
				entity.IdOFConsumo = entity.IdOFConsumoSource.IdOF;
			}
			#endregion 
			
			#region IdOperacionSource
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region IdNodeFabricacionSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeFabricacionSource", deepSaveType, innerList) 
				&& entity.IdNodeFabricacionSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeFabricacionSource);
				// The node's IdNode becomes IdNodeFabricacion.
				entity.IdNodeFabricacion = entity.IdNodeFabricacionSource.IdNode;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The saved unit's key overwrites IdUnidadBase, so a unit set here replaces
				// whatever id was assigned earlier.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// A live entity is saved before its children so the child rows are written after this
			// row, with its key already in place.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// Child saves are queued in this dictionary and run together after both collections
			// have had their keys fixed.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ParametroLineaOFCollection
			// CanDeepSave is given the collection itself rather than the entity, with a type and
			// property key like the ones used for loading.
			if (CanDeepSave(entity.ParametroLineaOFCollection, "List<ParametroLineaOF>|ParametroLineaOFCollection", deepSaveType, innerList)) 
			{	
				foreach(ParametroLineaOF item in entity.ParametroLineaOFCollection)
				{
					// A child linked to its own parent object takes that object's IdLineaOF;
					// otherwise it is pointed at this entity's IdLineaOF.
					if (item.IdLineaOFSource != null)
					{
						item.IdLineaOF = item.IdLineaOFSource.IdLineaOF;
					}
					else
					{
						item.IdLineaOF = entity.IdLineaOF;
					}
					
				}
				
				// A collection whose only content is deleted items is still saved, so removals
				// reach the database.
				if (entity.ParametroLineaOFCollection.Count > 0 || entity.ParametroLineaOFCollection.DeletedItems.Count > 0)
				{
					// The recursive DeepSave is stored with its argument array instead of being
					// called now.
					deepHandles.Add("ParametroLineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroLineaOF >) DataRepository.ParametroLineaOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroLineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPComposicionOPCollection
			// Same key assignment and queuing for GPComposicionOP children.
			if (CanDeepSave(entity.GPComposicionOPCollection, "List<GPComposicionOP>|GPComposicionOPCollection", deepSaveType, innerList)) 
			{	
				foreach(GPComposicionOP item in entity.GPComposicionOPCollection)
				{
					if (item.IdLineaOFSource != null)
					{
						item.IdLineaOF = item.IdLineaOFSource.IdLineaOF;
					}
					else
					{
						item.IdLineaOF = entity.IdLineaOF;
					}
					
				}
				
				if (entity.GPComposicionOPCollection.Count > 0 || entity.GPComposicionOPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPComposicionOP >) DataRepository.GPComposicionOPProvider.DeepSave,
					new object[] { transactionManager, entity.GPComposicionOPCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			// Execute all DeepSave Handles.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run through DynamicInvoke; an exception inside surfaces
				// wrapped in TargetInvocationException and stops the remaining saves.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}

			// A deleted entity is saved only after its children have been processed, so child rows
			// are handled before the parent row is removed.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// Clear all the Handles
			deepHandles = null;
			
			// Returns true whenever the entity was non-null; the results of the individual saves
			// are not checked.
			return true;
		}	
		#endregion
	} // end class
} // end namespace
