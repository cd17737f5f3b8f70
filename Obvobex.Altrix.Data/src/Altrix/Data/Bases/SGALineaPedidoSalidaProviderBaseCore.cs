/*
 * Maps rows of the SGALineaPedidoSalida table to SGALineaPedidoSalida entities and back, using
 * named stored procedures, one dynamic find procedure and SqlBulkCopy. Every data method builds a
 * fresh SqlDatabase from the stored connection string and wraps a stored procedure command. It
 * raises OnDataRequesting before execution and OnDataRequested after, and runs on the
 * TransactionManager when one is given, or directly on the database otherwise. All reads go
 * through the static Fill, which maps result columns by position and then copies configured custom
 * fields by name. Insert and Update add those same custom fields as extra parameters. DeepLoad and
 * DeepSave walk six parent references and three child collections through DataRepository
 * providers, deferring the nested child calls until the direct relations have been handled.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SGALineaPedidoSalidaProviderBase"/> implementation. It exposes predefined Find methods.
	///</summary>
	public class SGALineaPedidoSalidaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGALineaPedidoSalida, Obvobex.Altrix.Model.SGALineaPedidoSalidaKey>
	{
		/// <summary>
		/// The only state the provider keeps. Each data method reads it when it builds its own
		/// SqlDatabase, so a change made through ConnectionString affects the next call, not one
		/// already in progress.
		/// </summary>
		private string _connectionString;

		/// <summary>
		///	Creates a new provider that uses the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public SGALineaPedidoSalidaProviderBaseCore(string connectionString)
		{
			// The value is stored as given, with no validation. It is first used when a data
			// method constructs its SqlDatabase, or when BulkInsert opens its own connection.
			_connectionString = connectionString;
		}

		/// <summary>
		///	Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			// Replacing the value redirects every later call, including the connection BulkInsert
			// opens when it gets no open transaction.
			set
			{
				_connectionString = value;
			}
		}

		#region Get By Index Functions

		/// <summary>
		///	Get All items
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<SGALineaPedidoSalida>"/> class.</returns>
		public override Altrix.Model.TList<SGALineaPedidoSalida> GetAll(TransactionManager transactionManager)
		{			
			// A new database wrapper is built on each call, so no connection object is shared
			// between calls or between threads using this provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters, so every row it returns ends up in the
			// result list.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_Get_List");
		    IDataReader reader = null;
		    // The list is created before the requesting event so that handlers receive the same
		    // instance Fill later populates. When OnDataRequesting fires, it is still empty.
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			
			try
			{
				// Unlike the find-by-index methods, the requesting event is raised inside the try
				// block here. The reader is still null at this point, so a handler exception only
				// passes through the finally block with nothing to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// This is the execution choice shared by every method in the class. A non-null
				// TransactionManager makes the command run inside its transaction. With null, the
				// command runs directly against the SqlDatabase built from _connectionString.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to tmp and reads the reader to its end. With no rows, the method
				// returns an empty list, never null.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}//fin try
			finally
			{
				// The reader is null when execution threw before assignment, so the close is
				// guarded. Closing it in finally releases the result set even when Fill throws on
				// a cast.
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			// The returned list is the same instance both events received, so any change a handler
			// made to it is included.
			return tmp;
		}//fin GetAll





		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, SGALineaPedidoSalidaKey key)
		{
			// This key overload only forwards the key's IdLineaPedidoSalida. A null key throws
			// NullReferenceException before any database work starts.
			return Delete(transactionManager, key.IdLineaPedidoSalida);
		} //Fin Delete(transactionManager, key)

		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaPedidoSalida)
		{
			// Passing null as the transaction selects the direct database path in the overload
			// below.
			return Delete(null, _idLineaPedidoSalida);
		} //Fin Delete(_idLineaPedidoSalida)	
			
		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaPedidoSalida">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaPedidoSalida)
		{
					
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_Delete");

			// The single parameter is typed Int64 to match the long key column that Fill reads at
			// ordinal 0.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, _idLineaPedidoSalida);

			// Delete raises its events with neither a list nor an entity, so handlers only see the
			// command and the method name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// An affected-row count of zero means no row had that key. It is reported as false
			// rather than as an exception.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			// Any non-zero count converts to true. For example, 1 gives true, and so would a count
			// above one or a negative value returned by the execution helper.
			return Convert.ToBoolean(results);
		} //Fin Delete(transactionManager, _idLineaPedidoSalida)

		#endregion

		#region Find By Index Functions

		/// <summary>
		///	 Finds rows in the DataSource that match the specified criteria. Overloaded method.
		/// </summary>
		/// <param name="_idSysAlmacen">A <see cref="System.Nullable`1"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdSysAlmacen(Nullable<System.Int32> _idSysAlmacen)
		{
			// The overload without a transaction forwards null, so the lookup runs outside any
			// transaction.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="_idSysAlmacen">A <see cref="System.Nullable`1"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdSysAlmacen(TransactionManager transactionManager, Nullable<System.Int32> _idSysAlmacen)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Each find-by-index method uses its own procedure with one parameter and then shares
			// the same reader, Fill and close sequence.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdSysAlmacen");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			// A Nullable<int> without a value boxes to a null reference, so AddInParameter
			// receives null for @IdSysAlmacen. Which rows that matches is decided by the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

		    // The requesting event fires before the reader is declared and outside the try block.
		    // If a handler throws, nothing has been opened yet and the exception propagates
		    // directly.
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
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
				Fill(reader, tmp);
				// The requested event gets the filled list. Handlers may inspect or alter it
				// before it is returned.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin GetByIdSysAlmacen


		/// <summary>
		///	 Finds rows in the DataSource that match the specified criteria. Overloaded method.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">A <see cref="System.Nullable`1"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdSysAlmacenDestino(Nullable<System.Int32> _idSysAlmacenDestino)
		{
			// Forwards null as the transaction, so the query runs directly on the database.
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">A <see cref="System.Nullable`1"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdSysAlmacenDestino(TransactionManager transactionManager, Nullable<System.Int32> _idSysAlmacenDestino)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdSysAlmacenDestino");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			// Same nullable handling as @IdSysAlmacen: a value without HasValue is passed as null
			// rather than as DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);

		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin GetByIdSysAlmacenDestino


		/// <summary>
		///	 Finds rows in the DataSource that match the specified criteria. Overloaded method.
		/// </summary>
		/// <param name="_idArticulo">A <see cref="System.String"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdArticulo(System.String _idArticulo)
		{
			// Forwards null as the transaction. The string key is passed on unchanged, null
			// included.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="_idArticulo">A <see cref="System.String"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdArticulo");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			// The article key is sent as DbType.String. A null argument is handed over as a null
			// value, with no conversion here.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin GetByIdArticulo


		/// <summary>
		///	 Finds rows in the DataSource that match the specified criteria. Overloaded method.
		/// </summary>
		/// <param name="_idPedidoSalida">A <see cref="System.Int64"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdPedidoSalida(System.Int64 _idPedidoSalida)
		{
			// This overload takes a plain Int64 rather than a Nullable, because IdPedidoSalida is
			// read as a non-null column in Fill.
			return GetByIdPedidoSalida(null, _idPedidoSalida);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="_idPedidoSalida">A <see cref="System.Int64"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdPedidoSalida(TransactionManager transactionManager, System.Int64 _idPedidoSalida)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdPedidoSalida");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			// There is no null case for this parameter. Every call sends a concrete Int64, for
			// example 0 when the caller passes default(long).
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, _idPedidoSalida);

		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPedidoSalida", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPedidoSalida", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin GetByIdPedidoSalida


		/// <summary>
		///	 Finds rows in the DataSource that match the specified criteria. Overloaded method.
		/// </summary>
		/// <param name="_idTipoControlCalidad">A <see cref="System.Nullable`1"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdTipoControlCalidad(Nullable<System.Int32> _idTipoControlCalidad)
		{
			// Forwards null as the transaction, so the lookup runs without one.
			return GetByIdTipoControlCalidad(null, _idTipoControlCalidad);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="_idTipoControlCalidad">A <see cref="System.Nullable`1"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdTipoControlCalidad(TransactionManager transactionManager, Nullable<System.Int32> _idTipoControlCalidad)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdTipoControlCalidad");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			// An unset quality-control type id is passed as null, in the same way as the warehouse
			// id lookups.
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, _idTipoControlCalidad);

		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin GetByIdTipoControlCalidad


		/// <summary>
		///	 Finds rows in the DataSource that match the specified criteria. Overloaded method.
		/// </summary>
		/// <param name="_idUnidadBase">A <see cref="System.String"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Forwards null as the transaction. The base unit id is passed on as given.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="_idUnidadBase">A <see cref="System.String"/>.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public Altrix.Model.TList<SGALineaPedidoSalida> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdUnidadBase");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
			// The base unit key is sent as DbType.String, like the article key.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin GetByIdUnidadBase



		#endregion
		
		#region GetByIdLineaPedidoSalida

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of the <see cref="SGALineaPedidoSalida"/> class.</returns>
		public override Obvobex.Altrix.Model.SGALineaPedidoSalida Get(TransactionManager transactionManager, SGALineaPedidoSalidaKey key)
		{
			// The primary-key lookup routes to GetByIdLineaPedidoSalida. The key object must be
			// non-null.
			return GetByIdLineaPedidoSalida(transactionManager, key.IdLineaPedidoSalida);
		}

		/// <summary>
		///	This method wrap the 'SGALineaPedidoSalida_GetByIdLineaPedidoSalida' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param> 
		/// <param name="_idLineaPedidoSalida"> A <c>System.Int64</c> instance.</param>
		/// <returns>An instance of the <see cref="SGALineaPedidoSalida"/> class.</returns>
		public Obvobex.Altrix.Model.SGALineaPedidoSalida GetByIdLineaPedidoSalida(TransactionManager transactionManager, System.Int64 _idLineaPedidoSalida)
		{
		    // Create an instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The single-row lookup uses the same Fill as the list queries, then reduces the list
			// to one entity below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_GetByIdLineaPedidoSalida");
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();

			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, _idLineaPedidoSalida);
				
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", tmp));
		    IDataReader reader = null;
		    
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader= Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
		        OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", tmp));
			}
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The result is reduced by count. One row returns that entity, no row returns null,
			// and two or more rows throw DataException. Callers must handle null for a missing
			// key.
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
				// Reaching this branch means the procedure returned several rows for one key. The
				// filled list is discarded and no partial result is returned.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region Fill Methods
		
		/// <summary>
		///		Fills a <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> from the DataSource.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which contains the data to retrieve.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/>.</returns>
		public static TList<SGALineaPedidoSalida> Fill(IDataReader reader, TList<SGALineaPedidoSalida> rows)
		{
			// Custom fields are fetched once per Fill call, not once per row. A null result skips
			// custom mapping entirely.
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields( typeof(SGALineaPedidoSalida));
			
			// List-change notifications are turned off while rows are added, and turned back on
			// after the loop. Bound consumers are not notified row by row during the load.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// Each row becomes a new entity with SuppressEntityEvents set, so the property
				// assignments below do not raise change events.
				Altrix.Model.SGALineaPedidoSalida c = new Altrix.Model.SGALineaPedidoSalida();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal 0 to 19, so the procedure's select list must keep
				// exactly this order. A non-nullable column such as this one fails the direct cast
				// if it holds DBNull.
				c.IdLineaPedidoSalida = (System.Int64)reader[0];
				// Recording the original key lets Update send @OriginalIdLineaPedidoSalida even
				// after the caller changes IdLineaPedidoSalida on the entity.
				c.OriginalIdLineaPedidoSalida = c.IdLineaPedidoSalida;
				c.IdPedidoSalida = (System.Int64)reader[1];
				// Nullable columns test IsDBNull first and map DBNull to null. For example, a NULL
				// at ordinal 2 yields IdLineaDocumento == null instead of a cast failure.
				c.IdLineaDocumento = (reader.IsDBNull(2))?null:(System.Int64?)reader[2];
				// IdArticulo and DescripcionArticulo are cast without a null check, so ordinals 3
				// and 4 must not be NULL in the result.
				c.IdArticulo = (System.String)reader[3];
				c.DescripcionArticulo = (System.String)reader[4];
				// Unidades is read as a non-null Decimal, while UnidadesReal at ordinal 6 may be
				// NULL.
				c.Unidades = (System.Decimal)reader[5];
				c.UnidadesReal = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
				c.IdUnidadBase = (System.String)reader[7];
				c.IdLote = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.IdTipoControlCalidad = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
				c.Bultos = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
				c.BultosReal = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
				c.UnidadesPorBulto = (reader.IsDBNull(12))?null:(System.Decimal?)reader[12];
				c.Palets = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
				c.PaletsReal = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
				c.UnidadesPorPalet = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
				c.ObservacionesLinea = (reader.IsDBNull(16))?null:(System.String)reader[16];
				// EstadoLineaPS is read without a null check, so ordinal 17 must never be NULL.
				c.EstadoLineaPS = (System.Int32)reader[17];
				c.IdSysAlmacenDestino = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
				c.IdSysAlmacen = (reader.IsDBNull(19))?null:(System.Int32?)reader[19];

				if (customProperties != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lg in customProperties)
					{							
						// Custom columns are located by name through GetOrdinal, not by position,
						// so they may appear anywhere after the fixed columns. A configured field
						// missing from the result makes GetOrdinal throw.
						c.CustomFields[lg.Campo] = reader.GetValue(reader.GetOrdinal(lg.Campo));
					}//Fin foreach
				}
				// AcceptChanges marks the freshly loaded values as the unchanged baseline, so the
				// entity does not look modified to later save logic.
				c.AcceptChanges();
				
				// Events are re-enabled only after the baseline is accepted. Later edits by
				// callers raise events as usual.
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}//fin while
		
			// Notifications come back on once all rows are added. The same list passed in is
			// returned, so callers may ignore the return value.
			rows.RaiseListChangedEvents = true;
			return rows;
		}//fin Fill



		
		#endregion

		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="SGALineaPedidoSalida"/> object from the <see cref="DataSource"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which contains the data to retrieve.</param>
		/// <param name="entity">A <see cref="SGALineaPedidoSalida"/> object.</param>
		public static void RefreshEntity(IDataReader reader, SGALineaPedidoSalida entity)
		{
			// Reads at most one row. With no row available, the entity is left exactly as it was
			// and no exception is raised.
			if (!reader.Read())
				return;
			
			entity.IdLineaPedidoSalida = (System.Int64)reader[0];
			// Unlike Fill, the original key is read here by column name, so the result must
			// contain a column named IdLineaPedidoSalida as well as the key at ordinal 0.
			entity.OriginalIdLineaPedidoSalida = (System.Int64)reader["IdLineaPedidoSalida"];
			entity.IdPedidoSalida = (System.Int64)reader[1];
			entity.IdLineaDocumento = (reader.IsDBNull(2))?null:(System.Int64?)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			entity.DescripcionArticulo = (System.String)reader[4];
			entity.Unidades = (System.Decimal)reader[5];
			entity.UnidadesReal = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.IdUnidadBase = (System.String)reader[7];
			entity.IdLote = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdTipoControlCalidad = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
			entity.Bultos = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
			entity.BultosReal = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.UnidadesPorBulto = (reader.IsDBNull(12))?null:(System.Decimal?)reader[12];
			entity.Palets = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
			entity.PaletsReal = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
			entity.UnidadesPorPalet = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
			entity.ObservacionesLinea = (reader.IsDBNull(16))?null:(System.String)reader[16];
			entity.EstadoLineaPS = (System.Int32)reader[17];
			entity.IdSysAlmacenDestino = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
			entity.IdSysAlmacen = (reader.IsDBNull(19))?null:(System.Int32?)reader[19];
			// AcceptChanges makes the refreshed values the new baseline. Custom fields are not
			// copied in this method, unlike in Fill.
			entity.AcceptChanges();
		
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="SGALineaPedidoSalida"/> object from the <see cref="DataSource"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> instance which contains the data to retrieve.</param>
		/// <param name="entity">A <see cref="SGALineaPedidoSalida"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, SGALineaPedidoSalida entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw,
			// and a DataSet without tables makes Tables[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Every column here is addressed by name, so column order in the DataSet does not
			// matter, unlike the reader overload.
			entity.IdLineaPedidoSalida = (System.Int64)dataRow["IdLineaPedidoSalida"];
			entity.OriginalIdLineaPedidoSalida = (System.Int64)dataRow["IdLineaPedidoSalida"];
			entity.IdPedidoSalida = (System.Int64)dataRow["IdPedidoSalida"];
			// Convert.IsDBNull detects database NULL before the cast. For example, DBNull in
			// IdLineaDocumento gives null rather than an InvalidCastException.
			entity.IdLineaDocumento = Convert.IsDBNull(dataRow["IdLineaDocumento"]) ? null : (System.Int64?)dataRow["IdLineaDocumento"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.DescripcionArticulo = (System.String)dataRow["DescripcionArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.UnidadesReal = Convert.IsDBNull(dataRow["UnidadesReal"]) ? null : (System.Decimal?)dataRow["UnidadesReal"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.IdTipoControlCalidad = Convert.IsDBNull(dataRow["IdTipoControlCalidad"]) ? null : (System.Int32?)dataRow["IdTipoControlCalidad"];
			entity.Bultos = Convert.IsDBNull(dataRow["Bultos"]) ? null : (System.Int32?)dataRow["Bultos"];
			entity.BultosReal = Convert.IsDBNull(dataRow["BultosReal"]) ? null : (System.Int32?)dataRow["BultosReal"];
			entity.UnidadesPorBulto = Convert.IsDBNull(dataRow["UnidadesPorBulto"]) ? null : (System.Decimal?)dataRow["UnidadesPorBulto"];
			entity.Palets = Convert.IsDBNull(dataRow["Palets"]) ? null : (System.Int32?)dataRow["Palets"];
			entity.PaletsReal = Convert.IsDBNull(dataRow["PaletsReal"]) ? null : (System.Int32?)dataRow["PaletsReal"];
			entity.UnidadesPorPalet = Convert.IsDBNull(dataRow["UnidadesPorPalet"]) ? null : (System.Decimal?)dataRow["UnidadesPorPalet"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			// EstadoLineaPS and the other non-nullable columns are cast directly and must hold
			// values.
			entity.EstadoLineaPS = (System.Int32)dataRow["EstadoLineaPS"];
			entity.IdSysAlmacenDestino = Convert.IsDBNull(dataRow["IdSysAlmacenDestino"]) ? null : (System.Int32?)dataRow["IdSysAlmacenDestino"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			// The refreshed values become the baseline, matching the reader overload.
			entity.AcceptChanges();
		}
		#endregion	
			
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate association of child values.
		/// </remarks>

		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGALineaPedidoSalida"/> object to load.</param>
		/// <param name="deep">
		///		Utility flag indicated if we need to load your child properties
		/// </param>
		/// <param name="deepLoadType">
		/// DeepLoad Type to Load into property Collection
		/// </param>		
		/// <param name="childTypes">
		/// Type of Child Properties to Load 
		/// </param>		
		/// <param name="innerList">
		/// Collection of all laoded child properties 
		/// </param>				
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaPedidoSalida entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity exits silently, so callers can pass the result of a lookup that
			// returned null.
			if (entity == null)
				return;
			
			#region Almacen
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
					&& entity.IdSysAlmacenSource == null)
			{
				// This runs only when CanDeepLoad allows the Almacen relation and the reference is
				// not yet set, so an already loaded reference is kept. A null IdSysAlmacen becomes
				// 0 through the ?? operator, and the lookup is made with key 0.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
		
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is raised around the nested call and lowered after it. The same
					// DeepSession instance is passed to the nested provider, so the nested
					// DeepLoad sees the flag set while it runs.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region AlmacenDestino
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) 
					&& entity.IdSysAlmacenDestinoSource == null)
			{
				// This uses the same Almacen provider as above, but keyed by IdSysAlmacenDestino
				// and filling the separate destination reference. A null id likewise becomes 0.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? 0);
		
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulo
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
					&& entity.IdArticuloSource == null)
			{
				// IdArticulo is a string and is passed unchanged, null included, so no default key
				// is substituted here.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
		
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PedidoSalida
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "SGAPedidoSalida|IdPedidoSalidaSource", deepLoadType, innerList) 
					&& entity.IdPedidoSalidaSource == null)
			{
				// IdPedidoSalida is a non-nullable long, so no ?? default is needed before the
				// lookup.
				entity.IdPedidoSalidaSource = DataRepository.SGAPedidoSalidaProvider.GetByIdPedidoSalida(transactionManager, entity.IdPedidoSalida);
		
				if (deep && entity.IdPedidoSalidaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGAPedidoSalidaProvider.DeepLoad(transactionManager, entity.IdPedidoSalidaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoControlCalidad
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepLoadType, innerList) 
					&& entity.IdTipoControlCalidadSource == null)
			{
				// A missing quality-control type id is replaced by 0 before the lookup, as with
				// the warehouse ids.
				entity.IdTipoControlCalidadSource = DataRepository.TipoControlCalidadProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad ?? 0);
		
				if (deep && entity.IdTipoControlCalidadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoControlCalidadProvider.DeepLoad(transactionManager, entity.IdTipoControlCalidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
					&& entity.IdUnidadBaseSource == null)
			{
				// The base unit reference is fetched by its string key, which is passed as stored
				// on the entity.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
		
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
		
			// Deep load child collections  - Call GetByIdLineaPedidoSalida methods taking 2 params
			// call the overloaded version of the method that takes the transaction parameter 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// RelationshipType.OneToMany
			#region SGAExpedicionPedidoCollection
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList)) 
			{
				// Child collections are fetched eagerly here by this row's key, replacing whatever
				// collection the entity held. Only their own deep loading is postponed.
				entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdLineaPedidoSalida(transactionManager, entity.IdLineaPedidoSalida);

				// Nested loading is queued only when deep is set and the fetched collection is
				// non-empty. Count is read directly, so the provider must return a list rather
				// than null.
				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					// The delegate and its argument array are stored under a fixed key. The array
					// order must match the DeepLoadHandle signature exactly, because DynamicInvoke
					// binds arguments by position.
					deepHandles.Add("SGAExpedicionPedidoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAExpedicionPedido>) DataRepository.SGAExpedicionPedidoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// RelationshipType.OneToMany
			#region SGALineaPedidoEntradaCollection
			if (CanDeepLoad(entity, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepLoadType, innerList)) 
			{
				// Entry lines linked to this row are fetched by IdLineaPedidoSalida, following the
				// same pattern as the expedition collection.
				entity.SGALineaPedidoEntradaCollection = DataRepository.SGALineaPedidoEntradaProvider.GetByIdLineaPedidoSalida(transactionManager, entity.IdLineaPedidoSalida);

				if (deep && entity.SGALineaPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGALineaPedidoEntrada>) DataRepository.SGALineaPedidoEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// RelationshipType.OneToMany
			#region SGAOrdenMovimientoCollection
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepLoadType, innerList)) 
			{
				// Movement orders linked to this row are fetched the same way. Their nested
				// loading is queued only when deep is set and some were found.
				entity.SGAOrdenMovimientoCollection = DataRepository.SGAOrdenMovimientoProvider.GetByIdLineaPedidoSalida(transactionManager, entity.IdLineaPedidoSalida);

				if (deep && entity.SGAOrdenMovimientoCollection.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAOrdenMovimiento>) DataRepository.SGAOrdenMovimientoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
		
			// Execute all DeepLoad calls
 			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
            	// The deferred calls run after all three collections have been fetched.
            	// DynamicInvoke wraps an exception thrown by a nested DeepLoad in a
            	// TargetInvocationException.
            	pair.Key.DynamicInvoke(pair.Value as object[]);
            }// end foreach
            deepHandles = null;
		}	
		#endregion

		#region Find

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;SGALineaPedidoSalida&gt;"/> class.</returns>
		public override Altrix.Model.TList<SGALineaPedidoSalida> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			// A null filter collection becomes an empty SqlFilterParameterCollection, so Find
			// without parameters goes through the same dynamic procedure with no parameters added.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command builder receives the column enum type, the filter and orderBy. orderBy
			// is passed through here without any checks.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_Find_Dynamic", typeof(SGALineaPedidoSalidaColumn), filter, orderBy);
			SqlFilterParameter param;
		    TList<SGALineaPedidoSalida> tmp = new TList<SGALineaPedidoSalida>();
		    IDataReader reader;

			// Each filter entry also becomes an in-parameter with its own name, DbType and value,
			// added in collection order. For example, two filters yield two parameters.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

		    // As in the index lookups, handlers see the command with its parameters already added
		    // and the still-empty list.
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
		    reader = null;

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
				// Rows are mapped by the same positional Fill, so the dynamic procedure must
				// return columns in the fixed order.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}//fin try
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}//fin finally
			return tmp;
		}//fin Find

		#endregion

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///	Only the entities in the added state are written; they are accepted afterwards.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<SGALineaPedidoSalida> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			// The supplied transaction is used only when IsOpen is true. The copy then shares its
			// SqlConnection and SqlTransaction, both obtained with as-casts, so a transaction
			// object that is not SqlClient yields null for them.
			if (transactionManager != null && transactionManager.IsOpen)
			{			
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Otherwise SqlBulkCopy opens its own connection from _connectionString, outside
				// any transaction. CheckConstraints makes the server check constraints during the
				// copy in both cases.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run for up to 360 seconds before failing.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SGALineaPedidoSalida";
			
			// The in-memory table mirrors all twenty columns with the same types and nullability
			// as the entity mapping in Fill.
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdLineaPedidoSalida", typeof(System.Int64));
			col0.AllowDBNull = false;		
			DataColumn col1 = dataTable.Columns.Add("IdPedidoSalida", typeof(System.Int64));
			col1.AllowDBNull = false;		
			DataColumn col2 = dataTable.Columns.Add("IdLineaDocumento", typeof(System.Int64));
			col2.AllowDBNull = true;		
			DataColumn col3 = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			col3.AllowDBNull = false;		
			DataColumn col4 = dataTable.Columns.Add("DescripcionArticulo", typeof(System.String));
			col4.AllowDBNull = false;		
			DataColumn col5 = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			col5.AllowDBNull = false;		
			DataColumn col6 = dataTable.Columns.Add("UnidadesReal", typeof(System.Decimal));
			col6.AllowDBNull = true;		
			DataColumn col7 = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			col7.AllowDBNull = false;		
			DataColumn col8 = dataTable.Columns.Add("IdLote", typeof(System.String));
			col8.AllowDBNull = true;		
			DataColumn col9 = dataTable.Columns.Add("IdTipoControlCalidad", typeof(System.Int32));
			col9.AllowDBNull = true;		
			DataColumn col10 = dataTable.Columns.Add("Bultos", typeof(System.Int32));
			col10.AllowDBNull = true;		
			DataColumn col11 = dataTable.Columns.Add("BultosReal", typeof(System.Int32));
			col11.AllowDBNull = true;		
			DataColumn col12 = dataTable.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
			col12.AllowDBNull = true;		
			DataColumn col13 = dataTable.Columns.Add("Palets", typeof(System.Int32));
			col13.AllowDBNull = true;		
			DataColumn col14 = dataTable.Columns.Add("PaletsReal", typeof(System.Int32));
			col14.AllowDBNull = true;		
			DataColumn col15 = dataTable.Columns.Add("UnidadesPorPalet", typeof(System.Decimal));
			col15.AllowDBNull = true;		
			DataColumn col16 = dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			col16.AllowDBNull = true;		
			DataColumn col17 = dataTable.Columns.Add("EstadoLineaPS", typeof(System.Int32));
			col17.AllowDBNull = false;		
			DataColumn col18 = dataTable.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			col18.AllowDBNull = true;		
			DataColumn col19 = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			col19.AllowDBNull = true;		
			
			// Each mapping pairs a source column with the destination column of the same name, so
			// column order in the server table does not matter.
			bulkCopy.ColumnMappings.Add("IdLineaPedidoSalida", "IdLineaPedidoSalida");
			bulkCopy.ColumnMappings.Add("IdPedidoSalida", "IdPedidoSalida");
			bulkCopy.ColumnMappings.Add("IdLineaDocumento", "IdLineaDocumento");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("UnidadesReal", "UnidadesReal");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("IdTipoControlCalidad", "IdTipoControlCalidad");
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos");
			bulkCopy.ColumnMappings.Add("BultosReal", "BultosReal");
			bulkCopy.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
			bulkCopy.ColumnMappings.Add("Palets", "Palets");
			bulkCopy.ColumnMappings.Add("PaletsReal", "PaletsReal");
			bulkCopy.ColumnMappings.Add("UnidadesPorPalet", "UnidadesPorPalet");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("EstadoLineaPS", "EstadoLineaPS");
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			
			foreach(Obvobex.Altrix.Model.SGALineaPedidoSalida entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities in the list are skipped, and a list without new entities produces an
				// empty table.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
					row["IdLineaPedidoSalida"] = entity.IdLineaPedidoSalida;
					row["IdPedidoSalida"] = entity.IdPedidoSalida;
					// Nullable values become DBNull.Value when unset. For example, an
					// IdLineaDocumento without a value lands as DBNull in a column declared with
					// AllowDBNull = true.
					row["IdLineaDocumento"] = entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento : System.DBNull.Value;
					row["IdArticulo"] = entity.IdArticulo;
					row["DescripcionArticulo"] = entity.DescripcionArticulo;
					row["Unidades"] = entity.Unidades;
					row["UnidadesReal"] = entity.UnidadesReal.HasValue ? (object) entity.UnidadesReal : System.DBNull.Value;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["IdLote"] = entity.IdLote;
					row["IdTipoControlCalidad"] = entity.IdTipoControlCalidad.HasValue ? (object) entity.IdTipoControlCalidad : System.DBNull.Value;
					row["Bultos"] = entity.Bultos.HasValue ? (object) entity.Bultos : System.DBNull.Value;
					row["BultosReal"] = entity.BultosReal.HasValue ? (object) entity.BultosReal : System.DBNull.Value;
					row["UnidadesPorBulto"] = entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value;
					row["Palets"] = entity.Palets.HasValue ? (object) entity.Palets : System.DBNull.Value;
					row["PaletsReal"] = entity.PaletsReal.HasValue ? (object) entity.PaletsReal : System.DBNull.Value;
					row["UnidadesPorPalet"] = entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["EstadoLineaPS"] = entity.EstadoLineaPS;
					row["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value;
				
				// Rows are staged in memory first, so the whole batch is built before anything is
				// sent to the server.
				dataTable.Rows.Add(row);
			}//fin foreach
			
			// send the data to the server		
			try
			{
				// WriteToServer sends every staged row in one call.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The copy object is closed even on failure. If WriteToServer throws, the
				// exception propagates and the state loop below never runs, so the entities stay
				// in Added state.
				bulkCopy.Close();
			}
			
			// update back the state
			foreach(Obvobex.Altrix.Model.SGALineaPedidoSalida entity in entities)
			{
				// The same Added filter is applied again, so exactly the entities that were
				// written are accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
			
				// Syncing the original key prepares the entity for a later Update, which sends it
				// as @OriginalIdLineaPedidoSalida.
				entity.OriginalIdLineaPedidoSalida = entity.IdLineaPedidoSalida;
				entity.AcceptChanges();
			}//fin foreach
		}//fin BulkInsert

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.SGALineaPedidoSalida object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGALineaPedidoSalida object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaPedidoSalida entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_Insert");

			// The requesting event fires before any parameters are added, so handlers see the
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// All twenty columns become parameters in table order. The primary key value is
			// supplied by the caller and is not generated by this method.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, entity.IdLineaPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, entity.IdPedidoSalida);
			// Nullable values are sent as DBNull.Value when unset, and typed by the explicit
			// DbType.
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, (entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesReal", DbType.Decimal, (entity.UnidadesReal.HasValue ? (object) entity.UnidadesReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// IdLote and ObservacionesLinea are passed as their string values directly, without a
			// DBNull substitution.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, (entity.IdTipoControlCalidad.HasValue ? (object) entity.IdTipoControlCalidad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, (entity.Bultos.HasValue ? (object) entity.Bultos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@BultosReal", DbType.Int32, (entity.BultosReal.HasValue ? (object) entity.BultosReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, (entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Palets", DbType.Int32, (entity.Palets.HasValue ? (object) entity.Palets : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PaletsReal", DbType.Int32, (entity.PaletsReal.HasValue ? (object) entity.PaletsReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal, (entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@EstadoLineaPS", DbType.Int32, entity.EstadoLineaPS);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value));

			// Each custom field adds one extra parameter, named "@" plus the field name. For
			// example, a field named X produces parameter @X, with its type from Utility.GetDbType
			// and its value from entity.CustomFields.
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields( typeof(SGALineaPedidoSalida));
			if (customProperties != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lg in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + lg.Campo, Utility.GetDbType(lg.IdCampoSource), entity.CustomFields[lg.Campo]);
				}//Fin foreach
			}

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}

			// The original key and the accepted state are set after execution whatever the
			// affected count, so the boolean result is the only sign that no row was written.
			entity.OriginalIdLineaPedidoSalida = entity.IdLineaPedidoSalida;
			entity.AcceptChanges();

			// The requested event sees the entity already accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A count of zero gives false and any non-zero count gives true.
			return Convert.ToBoolean(results);
		}//fin Insert

		#endregion

		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGALineaPedidoSalida object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaPedidoSalida entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "SGALineaPedidoSalida_Update");

			// As in Insert, handlers of the requesting event see the command before its parameters
			// are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, entity.IdLineaPedidoSalida);
			// Both the current and the original key are sent, which lets the key itself change in
			// an update. The original value comes from Fill, Insert, BulkInsert or a previous
			// Update.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPedidoSalida", DbType.Int64, entity.OriginalIdLineaPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, entity.IdPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, (entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesReal", DbType.Decimal, (entity.UnidadesReal.HasValue ? (object) entity.UnidadesReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, (entity.IdTipoControlCalidad.HasValue ? (object) entity.IdTipoControlCalidad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, (entity.Bultos.HasValue ? (object) entity.Bultos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@BultosReal", DbType.Int32, (entity.BultosReal.HasValue ? (object) entity.BultosReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, (entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Palets", DbType.Int32, (entity.Palets.HasValue ? (object) entity.Palets : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PaletsReal", DbType.Int32, (entity.PaletsReal.HasValue ? (object) entity.PaletsReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal, (entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@EstadoLineaPS", DbType.Int32, entity.EstadoLineaPS);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value));

			// Custom fields are sent the same way as in Insert, so the update procedure must
			// accept them.
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields( typeof(SGALineaPedidoSalida));
			if (customProperties != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lg in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + lg.Campo, Utility.GetDbType(lg.IdCampoSource), entity.CustomFields[lg.Campo]);
				}//Fin foreach
			}

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}

			// After execution the original key is resynced to the current one, so a following
			// update targets the row under its new key.
			entity.OriginalIdLineaPedidoSalida = entity.IdLineaPedidoSalida;

			// Unlike Insert, OnDataRequested runs here before AcceptChanges, so handlers still see
			// the entity's pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			// A count of zero gives false, for example when no row matched the original key.
			return Convert.ToBoolean(results);
		}//fin Update

		#endregion
			
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all of its child collections into the datasoure
		/// with the option of Transaction support.
		/// </summary>
		/// <remarks>
		/// Using this method, you can update the <see cref="Obvobex.Altrix.Model.SGALineaPedidoSalida"/> object, all of its modified child objects as well as insert new child objects in a single transaction.
		/// </remarks>

		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGALineaPedidoSalida"/> object to save.</param>
		/// <param name="deepSaveType">
		/// Type of Deep Save (Insert / Update)
		/// </param>		
		/// <param name="childTypes">
		/// Type of Child Properties to Load 
		/// </param>		
		/// <param name="innerList">
		/// Collection of all loaded child properties 
		/// </param>				
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaPedidoSalida entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false. This is the only path in the method that does.
			if (entity == null)
				return false;
		
				
			#region Almacen
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
					&& entity.IdSysAlmacenSource != null)
			{
							
				// Each parent reference is saved first so that its key exists, and then the key is
				// copied back. For example, if the Almacen source holds IdSysAlmacen 12 after
				// saving, entity.IdSysAlmacen becomes 12.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}//Fin: OneToOne
			#endregion 
		
						
			#region AlmacenDestino
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) 
					&& entity.IdSysAlmacenDestinoSource != null)
			{
							
				// The destination warehouse reference also uses AlmacenProvider, and its
				// IdSysAlmacen is copied into IdSysAlmacenDestino.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
			}//Fin: OneToOne
			#endregion 
		
						
			#region Articulo
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
					&& entity.IdArticuloSource != null)
			{
							
				// The saved article's IdArticulo replaces the entity's string key.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}//Fin: OneToOne
			#endregion 
		
						
			#region PedidoSalida
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "SGAPedidoSalida|IdPedidoSalidaSource", deepSaveType, innerList) 
					&& entity.IdPedidoSalidaSource != null)
			{
							
				// The saved header's IdPedidoSalida becomes this row's foreign key before the row
				// itself is saved.
				DataRepository.SGAPedidoSalidaProvider.Save(transactionManager, entity.IdPedidoSalidaSource);
				entity.IdPedidoSalida = entity.IdPedidoSalidaSource.IdPedidoSalida;
			}//Fin: OneToOne
			#endregion 
		
						
			#region TipoControlCalidad
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepSaveType, innerList) 
					&& entity.IdTipoControlCalidadSource != null)
			{
							
				// The quality-control type key is copied back as a value, so a saved reference
				// turns a null IdTipoControlCalidad into that key.
				DataRepository.TipoControlCalidadProvider.Save(transactionManager, entity.IdTipoControlCalidadSource);
				entity.IdTipoControlCalidad = entity.IdTipoControlCalidadSource.IdTipoControlCalidad;
			}//Fin: OneToOne
			#endregion 
		
						
			#region Unidades
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
					&& entity.IdUnidadBaseSource != null)
			{
							
				// The base unit key is copied from the saved reference, completing the parent
				// saves before the root save that follows.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}//Fin: OneToOne
			#endregion 
			
		
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
		
		
			// Dictionary to collect Objects requiring DeepSave call
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// RelationshipType.OneToMany
			#region SGAExpedicionPedidoCollection
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList)) 
			{
				// Update all associations to ensure Updates / Inserts occur properly
				foreach(SGAExpedicionPedido child in entity.SGAExpedicionPedidoCollection)
				{
					// Each child's foreign key follows its own parent reference when one is set,
					// and this row's key otherwise. This runs after the root save, so
					// entity.IdLineaPedidoSalida already holds the saved value.
					if(child.IdLineaPedidoSalidaSource != null)
					{
						child.IdLineaPedidoSalida = child.IdLineaPedidoSalidaSource.IdLineaPedidoSalida;
					}
					else
					{
						child.IdLineaPedidoSalida = entity.IdLineaPedidoSalida;
					}
				}
				
				// A handle is queued when the collection has current items or pending deletions,
				// so a collection emptied by deletes still reaches the child provider.
				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					// The argument array order must match the DeepSaveHandle signature, because
					// DynamicInvoke binds arguments by position.
					deepHandles.Add("SGAExpedicionPedidoCollection",  
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGAExpedicionPedido>) DataRepository.SGAExpedicionPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// RelationshipType.OneToMany
			#region SGALineaPedidoEntradaCollection
			if (CanDeepSave(entity.SGALineaPedidoEntradaCollection, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepSaveType, innerList)) 
			{
				// Update all associations to ensure Updates / Inserts occur properly
				foreach(SGALineaPedidoEntrada child in entity.SGALineaPedidoEntradaCollection)
				{
					// Entry lines get their foreign key by the same rule: their own reference
					// first, this row's key otherwise.
					if(child.IdLineaPedidoSalidaSource != null)
					{
						child.IdLineaPedidoSalida = child.IdLineaPedidoSalidaSource.IdLineaPedidoSalida;
					}
					else
					{
						child.IdLineaPedidoSalida = entity.IdLineaPedidoSalida;
					}
				}
				
				// As above, deleted-only collections still produce a handle.
				if (entity.SGALineaPedidoEntradaCollection.Count > 0 || entity.SGALineaPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",  
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGALineaPedidoEntrada>) DataRepository.SGALineaPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// RelationshipType.OneToMany
			#region SGAOrdenMovimientoCollection
			if (CanDeepSave(entity.SGAOrdenMovimientoCollection, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepSaveType, innerList)) 
			{
				// Update all associations to ensure Updates / Inserts occur properly
				foreach(SGAOrdenMovimiento child in entity.SGAOrdenMovimientoCollection)
				{
					// Movement orders get their foreign key by the same rule before being queued.
					if(child.IdLineaPedidoSalidaSource != null)
					{
						child.IdLineaPedidoSalida = child.IdLineaPedidoSalidaSource.IdLineaPedidoSalida;
					}
					else
					{
						child.IdLineaPedidoSalida = entity.IdLineaPedidoSalida;
					}
				}
				
				// The movement order collection is queued under its own key, so each of the three
				// collections is added at most once per call.
				if (entity.SGAOrdenMovimientoCollection.Count > 0 || entity.SGAOrdenMovimientoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection",  
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGAOrdenMovimiento>) DataRepository.SGAOrdenMovimientoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
		
			// Execute all DeepSave calls
 			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
            	// The deferred child saves run after all foreign keys have been assigned. A
            	// deleted root is saved only afterwards, in the block below, so its children are
            	// processed before it.
            	pair.Key.DynamicInvoke(pair.Value as object[]);
            }// end foreach
            
            // Save Root Entity through Provider, if it wasn't already deleted because it was part of a parent's deep save 
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
       	     
			deepHandles = null;
       	     
       	    // Returns true whenever the entity is not null. The results of the nested Save and
       	    // DeepSave calls are not inspected.
       	    return true;
		}	
		#endregion
	} // End generated Provider

	 //Fin definición clase	
}//fin namespace
