/*
 * Reads and writes rows of the GPOperacionGranulacion table through named stored procedures and
 * SqlBulkCopy, and turns result rows into GPOperacionGranulacion entities. Every query method
 * follows the same path: it builds a fresh SqlDatabase from the stored connection string and wraps
 * a stored procedure command. It then adds typed parameters and runs the command either through a
 * caller's TransactionManager or directly, and hands the reader to Fill, which maps columns by
 * position. Insert, Update and BulkInsert copy IdGranulacion into OriginalIdGranulacion after
 * writing and accept changes. DeepLoad and DeepSave handle the parent entities first and the two
 * child collections last, through DataRepository providers.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPOperacionGranulacionProviderBase"/> implementation.
	/// It provides predefined methods to create, read, update and delete elements from the datasource.
	///</summary>
	public class GPOperacionGranulacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPOperacionGranulacion, Obvobex.Altrix.Model.GPOperacionGranulacionKey>
	{		
		/// <summary>
		/// Shared by every method. Each call reads it anew, so a change made through
		/// ConnectionString applies to the next call. BulkInsert reads this field directly when it
		/// opens its own connection.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Creates a new provider that works against the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string of the datasource.</param>
		public GPOperacionGranulacionProviderBaseCore(string connectionString)
		{
			// No check is made here, so a null or malformed value surfaces only when a method
			// first uses it to build a SqlDatabase or SqlBulkCopy.
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string of the datasource.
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

		#region Get Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means no database object is kept between calls. No
			// parameters are added, so the list comes from the procedure alone.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_Get_List");
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> rows = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			try
			{
				// The requesting event is raised inside the try, so the finally block still runs
				// if a handler throws. Handlers receive the still empty rows list, which Fill
				// populates afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null TransactionManager routes execution through its transaction. With
				// null, the command runs against the database object built above. Every query and
				// write in this provider uses this same split.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill maps columns by ordinal, so the procedure's result must keep the column
				// order Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws, so a partial read does
				// not leave it open. It is null here only if execution itself failed.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}//end

		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionGranulacionKey key)
		{
			// Only the key's IdGranulacion is used, so deleting by key is the same as deleting by
			// that id.
			return Delete(transactionManager, key.IdGranulacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGranulacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idGranulacion)
		{
			// A null transaction manager makes the command run directly against the database
			// rather than within a caller's transaction.
			return Delete(null, _idGranulacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGranulacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idGranulacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_Delete");
			// The id is sent as a 64-bit integer input parameter, under the name the delete
			// procedure declares.
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, _idGranulacion);
			// Unlike the reading methods, this method runs its command outside any try block, and
			// no result list is attached to the event arguments.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Holds the affected-row count as reported by the execution helper.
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
			// Zero affected rows, for example an id that matches nothing, gives false. Any other
			// count gives true through Convert.ToBoolean, which treats every nonzero integer,
			// including a negative one, as true.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}//end

		#endregion
			
		#region GetByIdSysFormula
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysFormula</c> Key.
		///</summary>
		/// <param name="_idSysFormula"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysFormula(System.Int64? _idSysFormula)
		{
			// Passing null for the transaction manager runs the query outside a transaction. The
			// nullable id is forwarded unchanged.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysFormula</c> Key.
		///</summary>
		/// <param name="_idSysFormula"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysFormula(TransactionManager transactionManager, System.Int64? _idSysFormula)
		{
			// Same flow as GetAll, except that one filter parameter is added before the requesting
			// event, so handlers can see it on the command.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdSysFormula");
			

			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// The Int64? is passed as given. How a null id reaches the procedure is left to
			// AddInParameter.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmpRow));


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
				
				// An id with no matching rows leaves tmpRow empty rather than null, so callers can
				// rely on Count.
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpRow;
		}//end
		#endregion
		
		#region GetByIdSysArticulo
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysArticulo</c> Key.
		///</summary>
		/// <param name="_idSysArticulo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			// The non-nullable Int64 variant. Null for the transaction manager means direct
			// execution.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysArticulo</c> Key.
		///</summary>
		/// <param name="_idSysArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdSysArticulo");
			

			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// The article id is always present here, unlike the formula id, because the parameter
			// type is not nullable.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmpRow));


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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpRow;
		}//end
		#endregion
		
		#region GetByIdSysSiloOrigen
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysSiloOrigen</c> Key.
		///</summary>
		/// <param name="_idSysSiloOrigen"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysSiloOrigen(System.Int32 _idSysSiloOrigen)
		{
			// Silo ids are 32-bit, matching the int columns Fill reads at ordinals 3 and 4.
			return GetByIdSysSiloOrigen(null, _idSysSiloOrigen);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysSiloOrigen</c> Key.
		///</summary>
		/// <param name="_idSysSiloOrigen"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysSiloOrigen(TransactionManager transactionManager, System.Int32 _idSysSiloOrigen)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdSysSiloOrigen");
			

			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// The origin silo filter is sent as Int32. A value of a different integer width would
			// not match the procedure's declared type.
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, _idSysSiloOrigen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloOrigen", tmpRow));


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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloOrigen", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpRow;
		}//end
		#endregion
		
		#region GetByIdSysSiloDestino
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysSiloDestino</c> Key.
		///</summary>
		/// <param name="_idSysSiloDestino"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysSiloDestino(System.Int32 _idSysSiloDestino)
		{
			return GetByIdSysSiloDestino(null, _idSysSiloDestino);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdSysSiloDestino</c> Key.
		///</summary>
		/// <param name="_idSysSiloDestino"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdSysSiloDestino(TransactionManager transactionManager, System.Int32 _idSysSiloDestino)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdSysSiloDestino");
			

			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// Filters on the destination silo, which Fill reads at ordinal 4. The alternative
			// destination silo at ordinal 13 has no lookup of its own in this provider.
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, _idSysSiloDestino);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", tmpRow));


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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpRow;
		}//end
		#endregion
		
		#region GetByIdOF
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdOF</c> Key.
		///</summary>
		/// <param name="_idOF"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdOF(System.Int64 _idOF)
		{
			// The production order id is non-nullable and 64-bit, read at ordinal 8 by Fill.
			return GetByIdOF(null, _idOF);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdOF</c> Key.
		///</summary>
		/// <param name="_idOF"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdOF(TransactionManager transactionManager, System.Int64 _idOF)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdOF");
			

			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// Sent as Int64 to match the IdOF column type used in BulkInsert and Fill.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", tmpRow));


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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpRow;
		}//end
		#endregion
		
		#region GetByIdNode
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdNode</c> Key.
		///</summary>
		/// <param name="_idNode"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdNode(System.Int32? _idNode)
		{
			// IdNode is nullable here and at ordinal 11 in Fill, so rows without a node can exist.
			// The value is forwarded unchanged.
			return GetByIdNode(null, _idNode);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the <c>IdNode</c> Key.
		///</summary>
		/// <param name="_idNode"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPOperacionGranulacion objects.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionGranulacion> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdNode");
			

			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmpRow));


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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpRow;
		}//end
		#endregion
		
		#region Get By Index Functions
		
#region GetByIdGranulacion
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> class.</returns>
		public override Obvobex.Altrix.Model.GPOperacionGranulacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionGranulacionKey key)
		{
			// Get with a key delegates to the primary key lookup, so the same zero, one or many
			// rule applies to it.
			return GetByIdGranulacion(transactionManager, key.IdGranulacion);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the <c>IdGranulacion</c> primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGranulacion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a <see cref="GPOperacionGranulacion"/> class.</returns>
		public Obvobex.Altrix.Model.GPOperacionGranulacion GetByIdGranulacion(TransactionManager transactionManager, System.Int64 _idGranulacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_GetByIdGranulacion");
			
			TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// Only the primary key is sent. The procedure's result still goes through the generic
			// Fill into a list so that the count can be checked below.
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, _idGranulacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGranulacion", tmpRow));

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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGranulacion", tmpRow));
			}
			finally 
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			// The result is decided by count. Exactly one row is returned as the entity, none
			// gives null, and two or more throw DataException instead of picking one. Example: id
			// 42 with one stored row returns that entity, while id 43 with none returns null.
			if (tmpRow.Count == 1)
			{
				return (Obvobex.Altrix.Model.GPOperacionGranulacion) tmpRow[0];
			}
			else if (tmpRow.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
#endregion
		
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;GPOperacionGranulacion&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">Collection to fill.</param>
		public static TList<GPOperacionGranulacion> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPOperacionGranulacion> rows)
		{
			// Custom field definitions are fetched once per call rather than once per row. A null
			// result means no extra columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOperacionGranulacion));
			// turn off notifications
			rows.RaiseListChangedEvents = false;

			// Each reader row becomes one new entity appended to rows, so items already in the
			// list stay. An empty reader leaves the list as passed.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPOperacionGranulacion c = new Obvobex.Altrix.Model.GPOperacionGranulacion();
				// Entity events are suppressed while the properties are set, so loading does not
				// register as edits. They are re-enabled before the entity is added to the list.
				c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 15. The direct casts need non-null values of
				// exactly these CLR types, so a NULL or a differently typed value in a required
				// column throws InvalidCastException.
				c.IdGranulacion = (System.Int64)reader[0];
				// Recording the loaded key as the original is what Update later sends as
				// OriginalIdGranulacion, even if IdGranulacion changes in memory.
				c.OriginalIdGranulacion = c.IdGranulacion;
				c.IdSysArticulo = (System.Int64)reader[1];
				c.Unidades = (System.Decimal)reader[2];
				c.IdSysSiloOrigen = (System.Int32)reader[3];
				c.IdSysSiloDestino = (System.Int32)reader[4];
				c.FechaInicio = (System.DateTime)reader[5];
				// Nullable columns are tested with IsDBNull before the cast. For example, a NULL
				// FechaFin yields a null property instead of a cast failure.
				c.FechaFin = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
				c.GranulacionCompleta = (System.Boolean)reader[7];
				c.IdOF = (System.Int64)reader[8];
				c.IdGPArticulo = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
				c.IdSysFormula = (reader.IsDBNull(10))?null:(System.Int64?)reader[10];
				c.IdNode = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
				c.PackMedicado = (reader.IsDBNull(12))?null:(System.String)reader[12];
				c.IdSysSiloDestinoAlternativo = (System.Int32)reader[13];
				c.Porcentaje = (System.Decimal)reader[14];
				c.Lotes = (System.Int32)reader[15];
				if(customFields != null)
				{
					foreach(LineaTabla Campo in customFields)
					{
						// Custom columns are found by name, so their position in the result does
						// not matter. GetOrdinal requires each defined custom column to be present
						// in the result set.
						c.CustomFields[Campo.Campo] = reader.GetValue(reader.GetOrdinal(Campo.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so its state
				// reflects the stored row rather than pending edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			// turn on the notifications
			rows.RaiseListChangedEvents = true;
			// Returns the caller's list itself, not a copy.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to be read.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPOperacionGranulacion entity)
		{
			// Only the reader's next row is used. When no row is left, the entity keeps its values
			// and AcceptChanges is not called.
			if (!reader.Read()) return;

			entity.IdGranulacion = (System.Int64)reader[0];
			// The original key is read by column name, while the current key uses ordinal 0. Both
			// expect the same IdGranulacion column.
			entity.OriginalIdGranulacion = (System.Int64)reader["IdGranulacion"];
			entity.IdSysArticulo = (System.Int64)reader[1];
			entity.Unidades = (System.Decimal)reader[2];
			entity.IdSysSiloOrigen = (System.Int32)reader[3];
			entity.IdSysSiloDestino = (System.Int32)reader[4];
			entity.FechaInicio = (System.DateTime)reader[5];
			entity.FechaFin = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
			entity.GranulacionCompleta = (System.Boolean)reader[7];
			entity.IdOF = (System.Int64)reader[8];
			entity.IdGPArticulo = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
			entity.IdSysFormula = (reader.IsDBNull(10))?null:(System.Int64?)reader[10];
			entity.IdNode = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.PackMedicado = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.IdSysSiloDestinoAlternativo = (System.Int32)reader[13];
			entity.Porcentaje = (System.Decimal)reader[14];
			entity.Lotes = (System.Int32)reader[15];
			// Unlike Fill, this method does not refresh custom fields and does not suppress entity
			// events while the properties change.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be read.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPOperacionGranulacion entity)
		{
			// Only the first row of the first table is read. The dataset must hold at least one
			// table with one row, or the indexing throws. Columns are looked up by name, so their
			// order does not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGranulacion = (System.Int64)dataRow["IdGranulacion"];
			entity.OriginalIdGranulacion = (System.Int64)dataRow["IdGranulacion"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdSysSiloOrigen = (System.Int32)dataRow["IdSysSiloOrigen"];
			entity.IdSysSiloDestino = (System.Int32)dataRow["IdSysSiloDestino"];
			entity.FechaInicio = (System.DateTime)dataRow["FechaInicio"];
			// Convert.IsDBNull guards each nullable column, in the same way IsDBNull does in the
			// reader version.
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.GranulacionCompleta = (System.Boolean)dataRow["GranulacionCompleta"];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.PackMedicado = Convert.IsDBNull(dataRow["PackMedicado"]) ? null : (System.String)dataRow["PackMedicado"];
			entity.IdSysSiloDestinoAlternativo = (System.Int32)dataRow["IdSysSiloDestinoAlternativo"];
			entity.Porcentaje = (System.Decimal)dataRow["Porcentaje"];
			entity.Lotes = (System.Int32)dataRow["Lotes"];
			entity.AcceptChanges();
		}
		#endregion 
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns the new DeepLoad method replacing the previoused Load() methods.</returns>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object.</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load.</param>
		/// <param name="deepLoadType">Type of deepload method to use <see cref="DeepLoadType"/> object.</param>
		/// <param name="childTypes">Array of child types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> used to track the DeepLoad Stack.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionGranulacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so a lookup result that found nothing can be passed
			// straight in.
			if (entity == null)
			{
				return;
			}

			#region IdSysFormulaSource
			// A parent is fetched only when CanDeepLoad allows this relation and the Source
			// property is still empty, so a parent that is already attached is not queried again.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is sent as 0, so the lookup still runs for an entity without
				// a formula. For example, IdSysFormula null queries formula 0 and attaches
				// whatever that lookup returns.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula==null?0:(Int64)entity.IdSysFormula);
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set only for the nested parent load and is cleared right
					// after, so the flag is off again for the later relations of this entity.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysArticuloSource
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				// IdSysArticulo is not nullable, so it is passed without substitution.
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysSiloOrigenSource
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloOrigenSource", deepLoadType, innerList) && entity.IdSysSiloOrigenSource == null)
			{
				// Both silo relations use the GPSilo provider, once with the origin id and once
				// with the destination id. For origin 3 and destination 5, two separate lookups
				// run.
				entity.IdSysSiloOrigenSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloOrigen);
				if (deep && entity.IdSysSiloOrigenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloOrigenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysSiloDestinoSource
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloDestinoSource", deepLoadType, innerList) && entity.IdSysSiloDestinoSource == null)
			{
				entity.IdSysSiloDestinoSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloDestino);
				if (deep && entity.IdSysSiloDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOFSource
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) && entity.IdOFSource == null)
			{
				// IdOF is a non-nullable id, passed as stored.
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// As with the formula, a null IdNode is sent as 0 to the lookup.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode==null?0:(Int32)entity.IdNode);
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep loads of the child collections are collected here and run only after every
			// relation of this entity has been fetched. The keys differ, so each Add succeeds.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GPBatch>
				// RelationshipType.OneToMany
				if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList))
				{
					// The child collection is replaced whenever the relation is allowed, unlike
					// the parents, which are skipped when already set.
					entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdGranulacion(transactionManager, entity.IdGranulacion);

					// An empty collection is not queued, so no nested DeepLoad runs for it.
					if (deep && entity.GPBatchCollection.Count > 0)
					{
						// The argument array must match DeepLoad's parameter order exactly,
						// because DynamicInvoke binds the arguments by position at run time and
						// throws on a mismatch.
						deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPBatch>) DataRepository.GPBatchProvider.DeepLoad,
						new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			#endregion 
			
			#region GPDetalleGranulacionCollection
				// RelationshipType.OneToMany
				if (CanDeepLoad(entity, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepLoadType, innerList))
				{
					entity.GPDetalleGranulacionCollection = DataRepository.GPDetalleGranulacionProvider.GetByIdGranulacion(transactionManager, entity.IdGranulacion);

					if (deep && entity.GPDetalleGranulacionCollection.Count > 0)
					{
						deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPDetalleGranulacion>) DataRepository.GPDetalleGranulacionProvider.DeepLoad,
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
		    {
		        // Each queued delegate is invoked with its stored arguments. An exception inside
		        // one is wrapped in TargetInvocationException by DynamicInvoke and ends the loop.
		        pair.Key.DynamicInvoke(pair.Value as Object[]);
		    }
		    deepHandles = null;
			
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that satisfy the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A dynamic instance of the <see cref="SqlFilterParameterCollection"/> class that is used to select objects.</param>
		/// <param name="orderBy">A string containing the SQL ORDER BY clause.</param>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.GPOperacionGranulacion</c> objects.</returns>
		/// <remarks>The conjuctive logic of the <c>parameters</c> collection such as AND or OR will be maintained in the where clause.</remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the command is built with no
			// conditions.
			SqlFilterParameterCollection whereClauseParameters = null; 
			if (parameters == null)
			{
				whereClauseParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauseParameters = parameters.GetParameters();
			}
			
			#region SqlDatabase database = new SqlDatabase(this.ConnectionString);
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The command is built from the column enum, the filters and the orderBy string. The
			// parameters added next use the same filter names, so they must match what the builder
			// placed in the command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_Find_Dynamic", typeof(GPOperacionGranulacionColumn), whereClauseParameters, orderBy);
			#endregion
			
			#region parameter for Where clause
			SqlFilterParameter op;
			
			// Each filter adds one input parameter with its own name, type and value. Zero filters
			// add none.
			for (int i = 0; i < whereClauseParameters.Count; i++)
			{
				op = whereClauseParameters[i];
				database.AddInParameter(commandWrapper, op.Name, op.DbType, op.GetValue());
			}
			#endregion
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion> tmpRow = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
			
			// At this point every filter parameter is attached, so handlers see the complete
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpRow));
			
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
				
				Fill(reader, tmpRow);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpRow));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null; 
			}
			
			return tmpRow;
		}
		
		#endregion
		
		#region BulkInsert
		
	        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion> entities)
		{
            System.Data.SqlClient.SqlBulkCopy bulk;
            // A caller's transaction is used only when it is open. In that case the copy shares
            // its connection and transaction, so the rows commit or roll back with it. A null or
            // closed manager makes SqlBulkCopy open its own connection from the connection string.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                System.Data.SqlClient.SqlConnection par = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                System.Data.SqlClient.SqlTransaction sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
                // CheckConstraints makes the server check table constraints while the rows are
                // copied.
                bulk = new System.Data.SqlClient.SqlBulkCopy(par, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
            else
            {
                bulk = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
            }

            // BulkCopyTimeout is in seconds, so 360 allows six minutes for the whole write.
            bulk.BulkCopyTimeout = 360;
			bulk.DestinationTableName = "GPOperacionGranulacion";
			
			// The in-memory table mirrors the sixteen stored columns, with the same types.
			// AllowDBNull follows which entity fields are nullable.
			DataTable dataTable = new DataTable();
			DataColumn col;
			
			col = dataTable.Columns.Add("IdGranulacion", typeof(System.Int64));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdSysSiloOrigen", typeof(System.Int32));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdSysSiloDestino", typeof(System.Int32));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("GranulacionCompleta", typeof(System.Boolean));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdOF", typeof(System.Int64));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("PackMedicado", typeof(System.String));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("IdSysSiloDestinoAlternativo", typeof(System.Int32));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("Porcentaje", typeof(System.Decimal));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("Lotes", typeof(System.Int32));
			col.AllowDBNull = false;
			
			// Each mapping pairs a source column with the destination column of the same name,
			// taken from the enum's ToString. The DataTable column names must equal these strings
			// for the copy to resolve them.
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdGranulacion.ToString(), GPOperacionGranulacionColumn.IdGranulacion.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdSysArticulo.ToString(), GPOperacionGranulacionColumn.IdSysArticulo.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.Unidades.ToString(), GPOperacionGranulacionColumn.Unidades.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdSysSiloOrigen.ToString(), GPOperacionGranulacionColumn.IdSysSiloOrigen.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdSysSiloDestino.ToString(), GPOperacionGranulacionColumn.IdSysSiloDestino.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.FechaInicio.ToString(), GPOperacionGranulacionColumn.FechaInicio.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.FechaFin.ToString(), GPOperacionGranulacionColumn.FechaFin.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.GranulacionCompleta.ToString(), GPOperacionGranulacionColumn.GranulacionCompleta.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdOF.ToString(), GPOperacionGranulacionColumn.IdOF.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdGPArticulo.ToString(), GPOperacionGranulacionColumn.IdGPArticulo.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdSysFormula.ToString(), GPOperacionGranulacionColumn.IdSysFormula.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdNode.ToString(), GPOperacionGranulacionColumn.IdNode.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.PackMedicado.ToString(), GPOperacionGranulacionColumn.PackMedicado.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.IdSysSiloDestinoAlternativo.ToString(), GPOperacionGranulacionColumn.IdSysSiloDestinoAlternativo.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.Porcentaje.ToString(), GPOperacionGranulacionColumn.Porcentaje.ToString());
			bulk.ColumnMappings.Add(GPOperacionGranulacionColumn.Lotes.ToString(), GPOperacionGranulacionColumn.Lotes.ToString());
			
			foreach(Obvobex.Altrix.Model.GPOperacionGranulacion entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state in the
				// same list are skipped rather than written.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr;
					dr = dataTable.NewRow();
					dr["IdGranulacion"] = entity.IdGranulacion;
					dr["IdSysArticulo"] = entity.IdSysArticulo;
					dr["Unidades"] = entity.Unidades;
					dr["IdSysSiloOrigen"] = entity.IdSysSiloOrigen;
					dr["IdSysSiloDestino"] = entity.IdSysSiloDestino;
					dr["FechaInicio"] = entity.FechaInicio;
					// Empty nullable values are stored as DBNull.Value, which the copy sends as
					// SQL NULL.
					dr["FechaFin"] = entity.FechaFin.HasValue?(object)entity.FechaFin:DBNull.Value;
					dr["GranulacionCompleta"] = entity.GranulacionCompleta;
					dr["IdOF"] = entity.IdOF;
					dr["IdGPArticulo"] = entity.IdGPArticulo.HasValue?(object)entity.IdGPArticulo:DBNull.Value;
					dr["IdSysFormula"] = entity.IdSysFormula.HasValue?(object)entity.IdSysFormula:DBNull.Value;
					dr["IdNode"] = entity.IdNode.HasValue?(object)entity.IdNode:DBNull.Value;
					dr["PackMedicado"] = entity.PackMedicado;
					dr["IdSysSiloDestinoAlternativo"] = entity.IdSysSiloDestinoAlternativo;
					dr["Porcentaje"] = entity.Porcentaje;
					dr["Lotes"] = entity.Lotes;
					dataTable.Rows.Add(dr);
				}
			}
			
			try
			{
				// The close in finally releases the bulk copy even when the write fails. In that
				// case the loop below is not reached, and every copied entity stays Added.
				bulk.WriteToServer(dataTable);
			}
			finally
			{
				bulk.Close();
			}
			
			// A second pass over the same list accepts exactly the entities the first pass copied.
			// For a list with three Added and two Modified entities, the three are accepted while
			// the two stay Modified.
			foreach(Obvobex.Altrix.Model.GPOperacionGranulacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Setting the original key means a later Update of these rows sends the key
					// just inserted as OriginalIdGranulacion.
					entity.OriginalIdGranulacion = entity.IdGranulacion;
					entity.AcceptChanges();
				}
			}			
		}
		#endregion
			
		#region Update Methods
	        /// <summary>
	        /// Sends every field of the entity to the update procedure, then marks the entity
	        /// unchanged. It returns true for any nonzero affected-row count.
	        /// </summary>
	        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionGranulacion entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOperacionGranulacion_Update");
			
			// The requesting event is raised before the parameters are attached, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, entity.IdGranulacion);
			// Both the current and the original key are sent. The original is the key as last
			// loaded or saved, set by Fill, Insert, BulkInsert or the assignment after execution
			// here.
			database.AddInParameter(commandWrapper, "@OriginalIdGranulacion", DbType.Int64, entity.OriginalIdGranulacion);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, entity.IdSysSiloOrigen);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@GranulacionCompleta", DbType.Boolean, entity.GranulacionCompleta);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			// PackMedicado is a string and is passed directly, without the HasValue test used for
			// the nullable value fields.
			database.AddInParameter(commandWrapper, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestinoAlternativo", DbType.Int32, entity.IdSysSiloDestinoAlternativo);
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			database.AddInParameter(commandWrapper, "@Lotes", DbType.Int32, entity.Lotes);
			// Each custom field adds a parameter named after the field, with a DbType derived from
			// its source definition. The procedure must therefore accept a matching parameter for
			// every custom field defined for the entity.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOperacionGranulacion));
			if(customFields != null)
			{
				foreach(LineaTabla Campo in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + Campo.Campo, Utility.GetDbType(Campo.IdCampoSource), entity.CustomFields[Campo.Campo]);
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
			// The original key is moved to the current one after the call, whatever the affected
			// count, so the next update sends IdGranulacion as it is now set.
			entity.OriginalIdGranulacion = entity.IdGranulacion;
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs even when no row was affected. The caller learns of that case
			// only from the returned false.
			entity.AcceptChanges();
			// Convert.ToBoolean gives true for any nonzero count, for example 1 for one updated
			// row, and false for 0.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPOperacionGranulacion object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionGranulacion entity)
		{
			int results = 0;		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
      
      		const string spName = "GPOperacionGranulacion_Insert";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The entity's own IdGranulacion is sent as an input parameter, and no value is read
			// back, so the key must be set on the entity before inserting.
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, entity.IdGranulacion);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, entity.IdSysSiloOrigen);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@GranulacionCompleta", DbType.Boolean, entity.GranulacionCompleta);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestinoAlternativo", DbType.Int32, entity.IdSysSiloDestinoAlternativo);
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			database.AddInParameter(commandWrapper, "@Lotes", DbType.Int32, entity.Lotes);
			// The custom fields follow the same naming and typing rule as in Update.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOperacionGranulacion));
			if(customFields != null)
			{
				foreach(LineaTabla Campo in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + Campo.Campo, Utility.GetDbType(Campo.IdCampoSource), entity.CustomFields[Campo.Campo]);
				}
			}
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// The entity is accepted before the requested event, so handlers see it in its saved
			// state. Update raises its event before accepting.
			entity.OriginalIdGranulacion = entity.IdGranulacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// True for any nonzero affected count, false for 0.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPOperacionGranulacion object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <returns>Returns the new DeepSave method replacing the previoused Save() methods.</returns>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPOperacionGranulacion"/> object.</param>
		/// <param name="deepSaveType">Type of deepsave method to use <see cref="DeepSaveType"/> object.</param>
		/// <param name="childTypes">Array of child types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> used to track the DeepSave Stack.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionGranulacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity returns false at once, before any parent or child is saved.
			if (entity == null)
			{ 
				return false;
			}
			#region IdSysFormulaSource
			// Parents are saved first so their keys exist before this entity is saved. The key is
			// then copied back; for example, a formula saved with IdSysFormula 8 sets this
			// entity's IdSysFormula to 8.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region IdSysArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region IdSysSiloOrigenSource
			if (CanDeepSave(entity, "GPSilo|IdSysSiloOrigenSource", deepSaveType, innerList) && entity.IdSysSiloOrigenSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloOrigenSource);
				// The silo key property is IdSysSilo. The destination relation below uses the same
				// provider and the same property.
				entity.IdSysSiloOrigen = entity.IdSysSiloOrigenSource.IdSysSilo;
			}
			#endregion 
			
			#region IdSysSiloDestinoSource
			if (CanDeepSave(entity, "GPSilo|IdSysSiloDestinoSource", deepSaveType, innerList) && entity.IdSysSiloDestinoSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloDestinoSource);
				entity.IdSysSiloDestino = entity.IdSysSiloDestinoSource.IdSysSilo;
			}
			#endregion 
			
			#region IdOFSource
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) && entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				// After the order is saved, its IdOF replaces this entity's foreign key, so a
				// changed parent key is carried over.
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// Save is not called when the entitiy is deleted.
			if (!entity.IsDeleted)
			{
				// For an entity that is not deleted, its own save runs here, after the parents and
				// before the children, so the children can take its key.
				this.Save(transactionManager, entity);
			}
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<GPBatch>
				// CanDeepSave receives the collection itself rather than the entity.
				if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList))
				{
					foreach(Obvobex.Altrix.Model.GPBatch obj in entity.GPBatchCollection)
					{
						// Each child takes its key from its own attached parent when it has one,
						// and otherwise from this entity. For example, a batch with no source gets
						// this entity's IdGranulacion, such as 42.
						if(obj.IdGranulacionSource != null)
						{
							obj.IdGranulacion = obj.IdGranulacionSource.IdGranulacion;
						}
						else
						{
							obj.IdGranulacion = entity.IdGranulacion;
						}
					}
					// A collection is queued when it has items or pending deletions, so removing
					// every child still reaches the child provider's DeepSave.
					if (entity.GPBatchCollection.Count > 0 || entity.GPBatchCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPBatch>) DataRepository.GPBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
			#endregion 
			
			#region GPDetalleGranulacionCollection
				if (CanDeepSave(entity.GPDetalleGranulacionCollection, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepSaveType, innerList))
				{
					foreach(Obvobex.Altrix.Model.GPDetalleGranulacion obj in entity.GPDetalleGranulacionCollection)
					{
						if(obj.IdGranulacionSource != null)
						{
							obj.IdGranulacion = obj.IdGranulacionSource.IdGranulacion;
						}
						else
						{
							obj.IdGranulacion = entity.IdGranulacion;
						}
					}
					// The same rule as for batches applies: a collection whose items were all
					// removed is still queued because of its DeletedItems.
					if (entity.GPDetalleGranulacionCollection.Count > 0 || entity.GPDetalleGranulacionCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPDetalleGranulacion>) DataRepository.GPDetalleGranulacionProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
		    {
		        // The arguments are bound by position to the child DeepSave signature. An
		        // exception is wrapped in TargetInvocationException and skips the remaining
		        // handlers as well as the deleted-entity save.
		        pair.Key.DynamicInvoke(pair.Value as Object[]);
		    }
	
			// A deleted entity is saved only after its child collections.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
		    deepHandles = null;			
			// True is returned once every step has finished without an exception. The results of
			// the individual saves are not examined.
			return true;
		}
		#endregion
	} // end class
}
