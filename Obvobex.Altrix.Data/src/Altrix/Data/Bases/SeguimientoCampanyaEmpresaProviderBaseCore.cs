/*
 * Reads and writes SeguimientoCampanyaEmpresa rows through named stored procedures and
 * SqlBulkCopy, and loads or saves the five related objects that each row refers to. Each operation
 * builds its own SqlDatabase from the stored connection string and gets a command for a procedure.
 * It adds input parameters, raises OnDataRequesting, and runs the command either through the given
 * TransactionManager or directly on that database. It then raises OnDataRequested. Every reader
 * result passes through the static Fill, which maps columns by position. Insert, Update and
 * BulkInsert then copy the current id into OriginalIdSeguimientoCampanyaEmpresa, which is the key
 * that Update sends back to locate the row.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="SeguimientoCampanyaEmpresaProviderBase"/> implementation.
	/// It exposes predefined 'get' methods.
	///</summary>
	public class SeguimientoCampanyaEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey>
	{	
		/// <summary>
		/// The only state the provider keeps; every operation reads it when it creates its
		/// SqlDatabase or SqlBulkCopy, so nothing is cached between calls.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// The string is stored as given; it is first used when an operation opens a database
		/// object.
		/// </summary>
		public SeguimientoCampanyaEmpresaProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Replacing the value redirects every later call, because no operation keeps a database
		/// object from an earlier one.
		/// </summary>
		public string ConnectionString 
		{
			get 
			{
				return _connectionString;
			}

			set
			{
				this._connectionString = value;
			}
		}


		#region Get Methods
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;SeguimientoCampanyaEmpresa&gt;"/> class.</returns>
		public override TList<SeguimientoCampanyaEmpresa> GetAll(TransactionManager transactionManager)
		{
			
			// A fresh database object per call; the transaction branch below still builds it,
			// because it is needed to create the command.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// The list procedure takes no parameters, so the whole table comes back.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_Get_List");
			IDataReader reader = null;
			// The list is created before the event so handlers receive the same instance that Fill
			// later populates and the caller gets back.
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();

			try 
			{
				// Raised inside the try, so if a handler throws, the finally still runs with
				// reader still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null manager selects the ExecuteReader overload that takes it instead of
				// the database; a null manager runs the query on the database object alone.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads until the reader is exhausted; a query with no rows leaves the list
				// empty, never null.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The null check covers the case where execution threw before a reader was
				// assigned; Close runs whether Fill succeeded or threw.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Returns the populated list, which may be empty.
			return rows;

            
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey key)
		{
			// Unpacks the key's single id and delegates to the overload taking a transaction
			// manager.
			return Delete(transactionManager, key.IdSeguimientoCampanyaEmpresa);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSeguimientoCampanyaEmpresa)
		{
			// Passing a null manager makes the delete run on the database object without a
			// transaction manager.
			return Delete(null, _idSeguimientoCampanyaEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSeguimientoCampanyaEmpresa">. Primary Key.</param>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSeguimientoCampanyaEmpresa)
		{
		
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_Delete");

			// The id is bound as Int64 under the same name the insert and update procedures use.
			database.AddInParameter(commandWrapper, "@IdSeguimientoCampanyaEmpresa", DbType.Int64, _idSeguimientoCampanyaEmpresa);

			// Delete events carry only the command and operation name, with no list or entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Holds the int returned by ExecuteNonQuery; it stays 0 only if that call returns 0.
			int results = 0;

			// Same choice as in the readers: the manager overload when one is given, otherwise the
			// database overload.
			if(transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Raised after execution and before the result is inspected, so handlers see every
			// delete that did not throw.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A zero count is reported as failure, for instance when no row had that id.
			if(results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Convert.ToBoolean maps any non-zero int to true, so 1 gives true and so would -1 or
			// 2.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find By Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_Campanya_Empresa index.
		/// </summary>
		/// <param name="_idCampanyaComercial"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdCampanyaComercial(string _idCampanyaComercial)
		{
			// Convenience overload that runs without a transaction manager.
			return GetByIdCampanyaComercial(null, _idCampanyaComercial);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_Campanya_Empresa index.
		/// </summary>
		/// <param name="_idCampanyaComercial"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdCampanyaComercial(TransactionManager transactionManager, string _idCampanyaComercial)
		{
			// Same read pattern as GetAll, but with one filter parameter bound before the events
			// are raised.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_GetByIdCampanyaComercial");
			
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			
			// Bound as DbType.String; the value is passed exactly as received, including null.
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, _idCampanyaComercial);
			
			// Unlike GetAll, this event fires before the try, so an exception from a handler
			// leaves this method before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampanyaComercial", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Any number of rows may match, so the result is a list rather than a single
				// entity.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampanyaComercial", rows));
			}
			finally
			{
				// The reader is closed whether Fill completed or threw.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_IdResponsableEmpresaCampanya index.
		/// </summary>
		/// <param name="_idResponsableEmpresaCampanya"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdResponsableEmpresaCampanya(string _idResponsableEmpresaCampanya)
		{
			// Convenience overload that runs without a transaction manager.
			return GetByIdResponsableEmpresaCampanya(null, _idResponsableEmpresaCampanya);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_IdResponsableEmpresaCampanya index.
		/// </summary>
		/// <param name="_idResponsableEmpresaCampanya"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdResponsableEmpresaCampanya(TransactionManager transactionManager, string _idResponsableEmpresaCampanya)
		{
			// Same pattern, filtering on the responsible column that Fill treats as nullable.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_GetByIdResponsableEmpresaCampanya");
			
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			
			// Bound as DbType.String, matching the string type Fill reads for this column.
			database.AddInParameter(commandWrapper, "@IdResponsableEmpresaCampanya", DbType.String, _idResponsableEmpresaCampanya);
			
			// The event fires with parameters already bound, so handlers can inspect them on the
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableEmpresaCampanya", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are appended to the list created above; a non-matching value yields an
				// empty list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableEmpresaCampanya", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_Empresas index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdSysEmpresa(long _idSysEmpresa)
		{
			// Convenience overload that runs without a transaction manager.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_Empresas index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdSysEmpresa(TransactionManager transactionManager, long _idSysEmpresa)
		{
			// Same pattern, filtering on the non-nullable Int64 company column.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_GetByIdSysEmpresa");
			
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			
			// Bound as Int64, matching the non-nullable long that Fill reads.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Any number of matches may come back, including none.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_Estado index.
		/// </summary>
		/// <param name="_idEstadoCampanyaEmpresa"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdEstadoCampanyaEmpresa(Nullable<long> _idEstadoCampanyaEmpresa)
		{
			// Convenience overload; the nullable argument is forwarded unchanged.
			return GetByIdEstadoCampanyaEmpresa(null, _idEstadoCampanyaEmpresa);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_Estado index.
		/// </summary>
		/// <param name="_idEstadoCampanyaEmpresa"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdEstadoCampanyaEmpresa(TransactionManager transactionManager, Nullable<long> _idEstadoCampanyaEmpresa)
		{
			// Same pattern, for the nullable Int64 state column.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_GetByIdEstadoCampanyaEmpresa");
			
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			
			// The nullable long is passed as given, typed as Int64.
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, _idEstadoCampanyaEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEstadoCampanyaEmpresa", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are mapped by Fill like every other query here.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEstadoCampanyaEmpresa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_MotivoDescarte index.
		/// </summary>
		/// <param name="_idMotivoDescarte"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdMotivoDescarte(Nullable<int> _idMotivoDescarte)
		{
			// Convenience overload; the nullable argument is forwarded unchanged.
			return GetByIdMotivoDescarte(null, _idMotivoDescarte);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SeguimientoCampanyaEmpresa_MotivoDescarte index.
		/// </summary>
		/// <param name="_idMotivoDescarte"></param>
		/// <returns>Returns a typed collection of SeguimientoCampanyaEmpresa objects.</returns>
		public TList<SeguimientoCampanyaEmpresa> GetByIdMotivoDescarte(TransactionManager transactionManager, Nullable<int> _idMotivoDescarte)
		{
			// Same pattern, for the nullable Int32 column.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_GetByIdMotivoDescarte");
			
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			
			// Int32 here, unlike the Int64 ids, matching the int? that Fill reads for this column.
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, _idMotivoDescarte);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMotivoDescarte", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Matches are appended to the list created above.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMotivoDescarte", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>Operations using this method will use the(<see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey.Properties"/>) of the <see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey"/> to filter the results.</remarks>
		/// <returns>Returns an instance of the<see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> class.</returns>
		public override Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey key)
		{
			// Delegates the key's single id to the primary-key lookup, keeping the caller's
			// transaction manager.
			return GetByIdSeguimientoCampanyaEmpresa(transactionManager, key.IdSeguimientoCampanyaEmpresa);
		}

		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSeguimientoCampanyaEmpresa"></param>
		/// <remarks>Operations using this method will use the(<see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey.Properties"/>) of the <see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaKey"/> to filter the results.</remarks>
		/// <returns>Returns an instance of the<see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> class.</returns>
		public Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa GetByIdSeguimientoCampanyaEmpresa(TransactionManager transactionManager, long _idSeguimientoCampanyaEmpresa)
		{
			// Reuses the list-based read pattern, then narrows the result to one entity below.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_GetByIdSeguimientoCampanyaEmpresa");
			
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			
			// The primary key is bound as Int64.
			database.AddInParameter(commandWrapper, "@IdSeguimientoCampanyaEmpresa", DbType.Int64, _idSeguimientoCampanyaEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSeguimientoCampanyaEmpresa", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill may add several rows; the count check below decides what is returned.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSeguimientoCampanyaEmpresa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// One row returns that entity and zero rows return null. Two or more, for example two
			// rows sharing id 7, raise a DataException rather than picking one.
			if (rows.Count == 1) 
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Maps every remaining row of the reader into a new entity appended to rows, and returns
		/// the same list it was given. The custom-field list is fetched once per call, not once per
		/// row.
		/// </summary>
		public static TList<SeguimientoCampanyaEmpresa> Fill(IDataReader reader, TList<SeguimientoCampanyaEmpresa> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoCampanyaEmpresa));
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// A new entity for each row; no existing instances are reused.
				SeguimientoCampanyaEmpresa c = new SeguimientoCampanyaEmpresa();
				// Entity events are held back while the properties are set and are released only
				// after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by position, taking the enum value minus one. A member whose
				// value is 3 reads ordinal 2, so the procedure's column order must follow the enum
				// order.
				c.IdSeguimientoCampanyaEmpresa = (System.Int64)reader[(int)SeguimientoCampanyaEmpresaColumn.IdSeguimientoCampanyaEmpresa - 1];
				// Records the loaded key as the original key; Update later sends it so the
				// procedure can find the row even if the id has been changed since.
				c.OriginalIdSeguimientoCampanyaEmpresa = c.IdSeguimientoCampanyaEmpresa;
				// A direct cast is used for columns treated as non-nullable; a DBNull there throws
				// InvalidCastException instead of giving null.
				c.IdCampanyaComercial = (System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.IdCampanyaComercial - 1];
				c.IdSysEmpresa = (System.Int64)reader[(int)SeguimientoCampanyaEmpresaColumn.IdSysEmpresa - 1];
				// Nullable columns are checked with IsDBNull first, so a database null becomes a
				// null property rather than a failed cast.
				c.ProximaAccion = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.ProximaAccion - 1)))?null:(System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.ProximaAccion - 1];
				c.ProximaAccionFecha = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha - 1)))?null:(System.DateTime?)reader[(int)SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha - 1];
				c.ObservacionesDescarte = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte - 1)))?null:(System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte - 1];
				// The flag is cast straight to bool, so a null in this column makes the row fail.
				c.Descartado = (System.Boolean)reader[(int)SeguimientoCampanyaEmpresaColumn.Descartado - 1];
				c.IdEstadoCampanyaEmpresa = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa - 1)))?null:(System.Int64?)reader[(int)SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa - 1];
				c.IdMotivoDescarte = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte - 1)))?null:(System.Int32?)reader[(int)SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte - 1];
				c.IdResponsableEmpresaCampanya = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya - 1)))?null:(System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya - 1];
				// A null custom-field list means the type has no extra columns, and the loop is
				// skipped.
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Custom fields are read by column name, not position, so they may come
						// anywhere in the result set. GetValue stores the raw value, DBNull
						// included.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// Marks the values just read as the entity's accepted state, so a freshly loaded
				// entity is not treated as a pending change.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
		// Notifications resume once, after all rows have been added.
		rows.RaiseListChangedEvents = true;
		return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>		
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, SeguimientoCampanyaEmpresa entity)
		{
			// Reads at most one row; if the reader is empty the entity is left unchanged. Unlike
			// Fill, this path does not read custom fields or hold back entity events.
			if (!reader.Read()) return;
			
			entity.IdSeguimientoCampanyaEmpresa = (System.Int64)reader[(int)SeguimientoCampanyaEmpresaColumn.IdSeguimientoCampanyaEmpresa - 1];
			// The original key is read by column name here, while the id above is read by
			// position; both must refer to the same column.
			entity.OriginalIdSeguimientoCampanyaEmpresa = (System.Int64)reader["IdSeguimientoCampanyaEmpresa"];
			entity.IdCampanyaComercial = (System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.IdCampanyaComercial - 1];
			entity.IdSysEmpresa = (System.Int64)reader[(int)SeguimientoCampanyaEmpresaColumn.IdSysEmpresa - 1];
			entity.ProximaAccion = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.ProximaAccion - 1)))?null:(System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.ProximaAccion - 1];
			entity.ProximaAccionFecha = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha - 1)))?null:(System.DateTime?)reader[(int)SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha - 1];
			entity.ObservacionesDescarte = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte - 1)))?null:(System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte - 1];
			// Cast directly, so the row must have a non-null value in this column.
			entity.Descartado = (System.Boolean)reader[(int)SeguimientoCampanyaEmpresaColumn.Descartado - 1];
			entity.IdEstadoCampanyaEmpresa = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa - 1)))?null:(System.Int64?)reader[(int)SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa - 1];
			entity.IdMotivoDescarte = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte - 1)))?null:(System.Int32?)reader[(int)SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte - 1];
			entity.IdResponsableEmpresaCampanya = (reader.IsDBNull(((int)SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya - 1)))?null:(System.String)reader[(int)SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya - 1];

			// Marks the refreshed values as accepted.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, SeguimientoCampanyaEmpresa entity)
		{
			// Uses only the first row of the first table; an empty table makes Rows[0] throw.
			// Columns are looked up by name here, so their order does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdSeguimientoCampanyaEmpresa = (System.Int64)dataRow["IdSeguimientoCampanyaEmpresa"];
			entity.OriginalIdSeguimientoCampanyaEmpresa = (System.Int64)dataRow["IdSeguimientoCampanyaEmpresa"];
			entity.IdCampanyaComercial = (System.String)dataRow["IdCampanyaComercial"];
			entity.IdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			// Convert.IsDBNull guards each nullable column, turning database nulls into null
			// properties.
			entity.ProximaAccion = Convert.IsDBNull(dataRow["ProximaAccion"]) ? null : (System.String)dataRow["ProximaAccion"];
			entity.ProximaAccionFecha = Convert.IsDBNull(dataRow["ProximaAccionFecha"]) ? null : (System.DateTime?)dataRow["ProximaAccionFecha"];
			entity.ObservacionesDescarte = Convert.IsDBNull(dataRow["ObservacionesDescarte"]) ? null : (System.String)dataRow["ObservacionesDescarte"];
			// Non-nullable columns are cast without a null check, as in the reader version.
			entity.Descartado = (System.Boolean)dataRow["Descartado"];
			entity.IdEstadoCampanyaEmpresa = Convert.IsDBNull(dataRow["IdEstadoCampanyaEmpresa"]) ? null : (System.Int64?)dataRow["IdEstadoCampanyaEmpresa"];
			entity.IdMotivoDescarte = Convert.IsDBNull(dataRow["IdMotivoDescarte"]) ? null : (System.Int32?)dataRow["IdMotivoDescarte"];
			entity.IdResponsableEmpresaCampanya = Convert.IsDBNull(dataRow["IdResponsableEmpresaCampanya"]) ? null : (System.String)dataRow["IdResponsableEmpresaCampanya"];
			// As in the other refresh paths, the new values become the accepted state.
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		
	
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>		
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa"/> object.</param>
		/// <param name="deep">Boolean. false for Shallow Load</param>
		/// <param name="deepLoadType">Whether the child types are included in or excluded from the load.</param>
		/// <param name="childTypes">Type Array. Type of items in the EntityCollection that need to be Deep Loaded. (ex. typeof(Order))</param> 
		/// <param name="innerList">Internal The internal list of child type instances being deep loaded</param>
		/// <remarks>Useful when deep loading nested (hierarchical) <see cref="IEntity"/> object.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;

			#region CampanyaComercialSource	- By Convention
			// Each reference is loaded only when CanDeepLoad accepts its "Type|Property" key and
			// the property is still empty, so a reference that is already set is neither reloaded
			// nor recursed into.
			if (CanDeepLoad(entity, "CampanyaComercial|IdCampanyaComercialSource", deepLoadType, innerList) && entity.IdCampanyaComercialSource == null)
			{
				// Looks up the parent by the stored foreign-key value; if no row is found, the
				// property stays null and the recursion below is skipped.
				entity.IdCampanyaComercialSource = DataRepository.CampanyaComercialProvider.GetByIdCampanyaComercial(transactionManager, entity.IdCampanyaComercial);

				if (deep && entity.IdCampanyaComercialSource != null)
				{
					// SkipChildren is set only for the duration of the nested DeepLoad and cleared
					// right after it returns.
					innerList.SkipChildren = true;
					DataRepository.CampanyaComercialProvider.DeepLoad(transactionManager, entity.IdCampanyaComercialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region ResponsableEmpresaCampanyaSource	- By Convention
			// Same rule for the responsible reference, keyed
			// "Empleados|IdResponsableEmpresaCampanyaSource".
			if (CanDeepLoad(entity, "Empleados|IdResponsableEmpresaCampanyaSource", deepLoadType, innerList) && entity.IdResponsableEmpresaCampanyaSource == null)
			{
				// A null foreign key is replaced by an empty string, so the lookup always receives
				// a non-null id; when nothing matches, the property stays null.
				entity.IdResponsableEmpresaCampanyaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableEmpresaCampanya ?? string.Empty);

				if (deep && entity.IdResponsableEmpresaCampanyaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableEmpresaCampanyaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region SysEmpresasSource	- By Convention
			// The company reference uses a non-nullable key, so it is passed without substitution.
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) && entity.IdSysEmpresaSource == null)
			{
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdEstadoCampanyaEmpresaSource	- By Convention
			// Same pattern for the state reference.
			if (CanDeepLoad(entity, "EstadoCampanyaEmpresa|IdEstadoCampanyaEmpresaSource", deepLoadType, innerList) && entity.IdEstadoCampanyaEmpresaSource == null)
			{
				// A null state id is sent as 0, so a missing value turns into a lookup of id 0.
				entity.IdEstadoCampanyaEmpresaSource = DataRepository.EstadoCampanyaEmpresaProvider.GetByIdEstadoCampanyaEmpresa(transactionManager, entity.IdEstadoCampanyaEmpresa ?? 0);

				if (deep && entity.IdEstadoCampanyaEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EstadoCampanyaEmpresaProvider.DeepLoad(transactionManager, entity.IdEstadoCampanyaEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region MotivoDescarteSource	- By Convention
			// Same pattern for the MotivoDescarte reference.
			if (CanDeepLoad(entity, "MotivoDescarte|IdMotivoDescarteSource", deepLoadType, innerList) && entity.IdMotivoDescarteSource == null)
			{
				// A null id is sent as 0, just as for the state reference above.
				entity.IdMotivoDescarteSource = DataRepository.MotivoDescarteProvider.GetByIdMotivoDescarte(transactionManager, entity.IdMotivoDescarte ?? 0);

				if (deep && entity.IdMotivoDescarteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MotivoDescarteProvider.DeepLoad(transactionManager, entity.IdMotivoDescarteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();
				
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}	
			deepHandles = null;
		}
		#endregion
		
		#region Find With DataSet
			
		/// <summary>
		///  Retrieves rows from the database table using the dynamic find stored procedure.
		/// </summary>
		/// <param name="transactionManager">The transaction manager object</param>	
		/// <param name="parameters">The filter parameters</param>		
		/// <param name="orderBy">Column ordering</param>		
		/// <returns>A <see cref="TList"/> of <c>SeguimientoCampanyaEmpresa</c> class.</returns>
		public override TList<SeguimientoCampanyaEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			
			// Normalises the filters so the code below never has to deal with a null collection.
			SqlFilterParameterCollection sqlParams;
			
			if(parameters == null)
			{
				// With no filters an empty collection is used, so the dynamic procedure runs with
				// no filter parameters.
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// The command is built from the column enum, the filters and the orderBy text, which
			// is passed through as received.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_Find_Dynamic", typeof(Obvobex.Altrix.Model.SeguimientoCampanyaEmpresaColumn), sqlParams, orderBy);
			
			// Each filter is then bound as an input parameter under its own name, type and value.
			for ( int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = (SqlFilterParameter)sqlParams[i];
				
			    	database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
							
			TList<SeguimientoCampanyaEmpresa> rows = new TList<SeguimientoCampanyaEmpresa>();
			// As in the indexed finders, the event fires before the try, with parameters already
			// bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				// Results go through Fill, so the dynamic procedure must return columns in enum
				// order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
		    }
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion	

		#region BulkInsert
		
		///<summary>
		///  Bulk inserts the collection in the DataSource.
		///</summary>
		///<param name="transactionManager">
		///  A <see cref="TransactionManager"/> object.
		///</param>
		///<param name="entities">
		///  A <see cref="TList{SeguimientoCampanyaEmpresa}"/> instance.
		///</param>
		///<remarks>
		///  Does not return any value but uses SqlBulkCopy class.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa> entities)
		{
			// Builds an in-memory table of the entities marked Added and streams it into the table
			// named below with SqlBulkCopy.
			SqlBulkCopy bulkCopy = null;
		
			// The manager's connection and transaction are used only when the manager is open; a
			// closed or null manager falls back to a separate connection made from the connection
			// string.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				// The `as` casts give null if the manager's objects are not SqlClient types.
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tx = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
			
				// CheckConstraints makes the server enforce table constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The copy may run for up to 360 seconds before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SeguimientoCampanyaEmpresa";
			// One column per mapped property, with AllowDBNull set the same way Fill treats each
			// column as nullable or not.
			DataTable table = new DataTable();
			DataColumn c1 = new DataColumn("IdSeguimientoCampanyaEmpresa", typeof(System.Int64));
			table.Columns.Add(c1);
			c1.AllowDBNull = false;
			DataColumn c2 = new DataColumn("IdCampanyaComercial", typeof(System.String));
			table.Columns.Add(c2);
			c2.AllowDBNull = false;
			DataColumn c3 = new DataColumn("IdSysEmpresa", typeof(System.Int64));
			table.Columns.Add(c3);
			c3.AllowDBNull = false;
			DataColumn c4 = new DataColumn("ProximaAccion", typeof(System.String));
			table.Columns.Add(c4);
			c4.AllowDBNull = true;
			DataColumn c5 = new DataColumn("ProximaAccionFecha", typeof(System.DateTime));
			table.Columns.Add(c5);
			c5.AllowDBNull = true;
			DataColumn c6 = new DataColumn("ObservacionesDescarte", typeof(System.String));
			table.Columns.Add(c6);
			c6.AllowDBNull = true;
			DataColumn c7 = new DataColumn("Descartado", typeof(System.Boolean));
			table.Columns.Add(c7);
			c7.AllowDBNull = false;
			DataColumn c8 = new DataColumn("IdEstadoCampanyaEmpresa", typeof(System.Int64));
			table.Columns.Add(c8);
			c8.AllowDBNull = true;
			DataColumn c9 = new DataColumn("IdMotivoDescarte", typeof(System.Int32));
			table.Columns.Add(c9);
			c9.AllowDBNull = true;
			DataColumn c10 = new DataColumn("IdResponsableEmpresaCampanya", typeof(System.String));
			table.Columns.Add(c10);
			c10.AllowDBNull = true;
			// Each source column maps to a destination column of the same name, so matching is by
			// name and not by position.
			bulkCopy.ColumnMappings.Add("IdSeguimientoCampanyaEmpresa", "IdSeguimientoCampanyaEmpresa" );
			bulkCopy.ColumnMappings.Add("IdCampanyaComercial", "IdCampanyaComercial" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			bulkCopy.ColumnMappings.Add("ProximaAccion", "ProximaAccion" );
			bulkCopy.ColumnMappings.Add("ProximaAccionFecha", "ProximaAccionFecha" );
			bulkCopy.ColumnMappings.Add("ObservacionesDescarte", "ObservacionesDescarte" );
			bulkCopy.ColumnMappings.Add("Descartado", "Descartado" );
			bulkCopy.ColumnMappings.Add("IdEstadoCampanyaEmpresa", "IdEstadoCampanyaEmpresa" );
			bulkCopy.ColumnMappings.Add("IdMotivoDescarte", "IdMotivoDescarte" );
			bulkCopy.ColumnMappings.Add("IdResponsableEmpresaCampanya", "IdResponsableEmpresaCampanya" );
			// First pass: copies the entities into rows of the in-memory table.
			foreach (SeguimientoCampanyaEmpresa entity in entities)
			{
				// Only entities in the Added state are copied; every other entity in the list is
				// skipped.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdSeguimientoCampanyaEmpresa"] = entity.IdSeguimientoCampanyaEmpresa;
					row["IdCampanyaComercial"] = entity.IdCampanyaComercial;
					row["IdSysEmpresa"] = entity.IdSysEmpresa;
					row["ProximaAccion"] = entity.ProximaAccion;
					// Nullable value types are turned into DBNull.Value explicitly when they have
					// no value.
					row["ProximaAccionFecha"] = entity.ProximaAccionFecha.HasValue ? (object)entity.ProximaAccionFecha : System.DBNull.Value;
					row["ObservacionesDescarte"] = entity.ObservacionesDescarte;
					row["Descartado"] = entity.Descartado;
					row["IdEstadoCampanyaEmpresa"] = entity.IdEstadoCampanyaEmpresa.HasValue ? (object)entity.IdEstadoCampanyaEmpresa : System.DBNull.Value;
					row["IdMotivoDescarte"] = entity.IdMotivoDescarte.HasValue ? (object)entity.IdMotivoDescarte : System.DBNull.Value;
					row["IdResponsableEmpresaCampanya"] = entity.IdResponsableEmpresaCampanya;
					table.Rows.Add(row);
				}
			}
			
			try
			{
				// All rows go to the server in this single WriteToServer call.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Close runs even if the write throws; the exception then propagates and the state
				// pass below does not run.
				bulkCopy.Close();
			}
			// Second pass, reached only after a successful write, so entities keep their Added
			// state if the copy fails.
			foreach (SeguimientoCampanyaEmpresa entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// The inserted id becomes the original key, then AcceptChanges records the
					// entity as saved.
					entity.OriginalIdSeguimientoCampanyaEmpresa = entity.IdSeguimientoCampanyaEmpresa;
					entity.AcceptChanges();
				}
			}
		}	
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa object into the datasource using a stored procedure.
		///		Returns true if insert is successful.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa entity)
		{
			// Single-row insert through the insert procedure.
			SqlDatabase database = new SqlDatabase(this._connectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_Insert");
			
			// Here the event fires before any parameter is bound, so handlers see a command that
			// has no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key comes from the entity and nothing is read back afterwards, so the entity
			// must carry its id before the call.
			database.AddInParameter(commandWrapper, "@IdSeguimientoCampanyaEmpresa", DbType.Int64, entity.IdSeguimientoCampanyaEmpresa);
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, entity.IdCampanyaComercial);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@ProximaAccion", DbType.String, entity.ProximaAccion);
			// Nullable value types become DBNull when empty; string properties are passed as they
			// are.
			database.AddInParameter(commandWrapper, "@ProximaAccionFecha", DbType.DateTime, entity.ProximaAccionFecha.HasValue ? (object)entity.ProximaAccionFecha : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesDescarte", DbType.String, entity.ObservacionesDescarte);
			database.AddInParameter(commandWrapper, "@Descartado", DbType.Boolean, entity.Descartado);
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, entity.IdEstadoCampanyaEmpresa.HasValue ? (object)entity.IdEstadoCampanyaEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, entity.IdMotivoDescarte.HasValue ? (object)entity.IdMotivoDescarte : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdResponsableEmpresaCampanya", DbType.String, entity.IdResponsableEmpresaCampanya);

			// Each custom field adds a parameter named "@" plus its Campo, typed through
			// GetDbType, so the procedure must accept those extra parameters.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoCampanyaEmpresa));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			// Holds the int returned by ExecuteNonQuery.
			int results = 0;

			// The manager overload is used when a manager is given, otherwise the database
			// overload.
			if(transactionManager != null)
			{
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
					results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The entity is marked saved whatever count came back, as long as execution did not
			// throw.
			entity.OriginalIdSeguimientoCampanyaEmpresa = entity.IdSeguimientoCampanyaEmpresa;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero gives false and any other value gives true.
			return (bool) (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
	
		/// <summary>
		/// 	Updates an existing row in the datasource with the primary key. In addition a Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa object must be passed in as a parameter.
		///		Returns true if the save is successful.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa entity)
		{
			// Single-row update through the update procedure.
			SqlDatabase database = new SqlDatabase(this._connectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoCampanyaEmpresa_Update");
			
			// Fires before any parameter is bound, as in Insert.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdSeguimientoCampanyaEmpresa", DbType.Int64, entity.IdSeguimientoCampanyaEmpresa);
			// Sends the key captured at load or last save next to the current id, so the procedure
			// can locate a row whose key has been changed in memory.
			database.AddInParameter(commandWrapper, "@OriginalIdSeguimientoCampanyaEmpresa", DbType.Int64, entity.OriginalIdSeguimientoCampanyaEmpresa);
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, entity.IdCampanyaComercial);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@ProximaAccion", DbType.String, entity.ProximaAccion);
			database.AddInParameter(commandWrapper, "@ProximaAccionFecha", DbType.DateTime, entity.ProximaAccionFecha.HasValue ? (object)entity.ProximaAccionFecha : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesDescarte", DbType.String, entity.ObservacionesDescarte);
			database.AddInParameter(commandWrapper, "@Descartado", DbType.Boolean, entity.Descartado);
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, entity.IdEstadoCampanyaEmpresa.HasValue ? (object)entity.IdEstadoCampanyaEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, entity.IdMotivoDescarte.HasValue ? (object)entity.IdMotivoDescarte : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdResponsableEmpresaCampanya", DbType.String, entity.IdResponsableEmpresaCampanya);

			// Custom fields are appended the same way as in Insert.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoCampanyaEmpresa));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			// Holds the int returned by ExecuteNonQuery.
			int results = 0;

			if(transactionManager != null)
			{
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
					results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the call the current id becomes the original key, so a later Update looks up
			// the row by its new id.
			entity.OriginalIdSeguimientoCampanyaEmpresa = entity.IdSeguimientoCampanyaEmpresa;
			
			// Unlike Insert, this event fires before AcceptChanges, so handlers still see the
			// entity as changed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			// Zero gives false and any other value gives true.
			return (bool)(Convert.ToBoolean(results));
			
		}
		#endregion
		
	#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa object with criteria based of the child 
		/// property collections only N Level Down 
		///</summary>
		///<param name="transactionManager">
		///  A <see cref="TransactionManager"/> object.
		///</param>
		///<param name="entity">Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa instance</param> 
		/// <param name="deepSaveType">Type of DeepSave (Shallow or Full)</param> 
		/// <param name="childTypes">Type Array. Type of items in the EntityCollection that need to be Deep Saved. (ex. typeof(Order))</param>
		/// <param name="innerList">Internal The Inner Child Property list.</param> 
		/// <remarks>Useful when deep saving an <see cref="IEntity"/> instance.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;
			
			#region CampaignCommercial
			// Each referenced object is saved before this entity, and its key is copied back into
			// the foreign key. A key assigned to the referenced object during its Save is
			// therefore the one this row stores.
			if (CanDeepSave(entity, "CampanyaComercial|IdCampanyaComercialSource", deepSaveType, innerList) && entity.IdCampanyaComercialSource != null)
			{
				DataRepository.CampanyaComercialProvider.Save(transactionManager, entity.IdCampanyaComercialSource);
				entity.IdCampanyaComercial = entity.IdCampanyaComercialSource.IdCampanyaComercial;
			}
			#endregion 

			#region EmployeesSource
			// Same for the responsible reference; its IdEmpleado becomes
			// IdResponsableEmpresaCampanya.
			if (CanDeepSave(entity, "Empleados|IdResponsableEmpresaCampanyaSource", deepSaveType, innerList) && entity.IdResponsableEmpresaCampanyaSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableEmpresaCampanyaSource);
				entity.IdResponsableEmpresaCampanya = entity.IdResponsableEmpresaCampanyaSource.IdEmpleado;
			}
			#endregion 
			
			#region CompanySource
			// Same for the company reference.
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) && entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region EntityStatesCampaignCompany
			// Same for the state reference.
			if (CanDeepSave(entity, "EstadoCampanyaEmpresa|IdEstadoCampanyaEmpresaSource", deepSaveType, innerList) && entity.IdEstadoCampanyaEmpresaSource != null)
			{
				DataRepository.EstadoCampanyaEmpresaProvider.Save(transactionManager, entity.IdEstadoCampanyaEmpresaSource);
				entity.IdEstadoCampanyaEmpresa = entity.IdEstadoCampanyaEmpresaSource.IdEstadoCampanyaEmpresa;
			}
			#endregion 
			
			#region CauseDiscardSource
			// Same for the MotivoDescarte reference, which is the last of the five.
			if (CanDeepSave(entity, "MotivoDescarte|IdMotivoDescarteSource", deepSaveType, innerList) && entity.IdMotivoDescarteSource != null)
			{
				DataRepository.MotivoDescarteProvider.Save(transactionManager, entity.IdMotivoDescarteSource);
				entity.IdMotivoDescarte = entity.IdMotivoDescarteSource.IdMotivoDescarte;
			}
			#endregion 
			
			// A live entity is saved after its references, so its foreign keys already hold the
			// values copied above.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();
				
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}	
			deepHandles = null;
			
			// A deleted entity is saved only at this point, after everything else.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Returns true for any non-null entity; the results of the Save calls are not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
