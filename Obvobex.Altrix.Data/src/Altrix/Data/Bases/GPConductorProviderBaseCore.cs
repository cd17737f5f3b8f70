/*
 * Maps GPConductor entities to SQL Server through named stored procedures. Each operation builds a
 * fresh SqlDatabase from the stored connection string, wraps a procedure in a command and adds its
 * parameters. The command then runs inside the caller's TransactionManager, or on its own
 * connection when none is given. Every read passes its data reader through the static Fill, which
 * turns rows into entities with accepted changes, and writes copy the primary key into
 * OriginalIdSysConductor so later updates carry the key as last loaded or saved. DeepLoad and
 * DeepSave extend this to the related transport record and six child collections by queueing
 * provider calls as delegates, while BulkInsert streams Added entities straight into the
 * GPConductor table.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPConductorProviderBase"/> implementation.
	/// </summary>
	[CLSCompliant(true)]
	public class GPConductorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPConductor, Obvobex.Altrix.Model.GPConductorKey>
	{		
		/// <summary>
		/// Connection string used by every operation; each call builds its own SqlDatabase or
		/// SqlBulkCopy from it, so a change made through ConnectionString affects only calls made
		/// afterwards.
		/// </summary>
		string _connectionString;
		
		/// <summary>
		/// Only stores the connection string; no connection is opened and nothing is checked here.
		/// </summary>
		public GPConductorProviderBaseCore(string connectionString) {
			_connectionString = connectionString;
		}

		public string ConnectionString { get { return _connectionString; } set { _connectionString = value; } } 
		
		#region GetAll
		
		///<summary>
		/// Retrieves all rows from the DataSource.
		///</summary>
		public override TList<GPConductor> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built for this call alone from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
			// No parameters are added, so the rows returned depend only on what
			// GPConductor_Get_List yields.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_Get_List");

			IDataReader reader = null;
			TList<GPConductor> rows = new TList<GPConductor>();
				
			try 
			{
				// Raised inside the try, so if a listener throws, the finally block still runs
				// with a null reader; the rows list handed to listeners is still empty here and is
				// filled in place by Fill later.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a TransactionManager the reader runs on its connection and transaction;
				// with null it runs on the SqlDatabase built above. Every stored-procedure command
				// in this class makes the same choice.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to the same rows instance that the events carry, so OnDataRequested
				// sees the loaded entities.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			} 
			finally 
			{
				// Closing the reader in finally releases it even when Fill throws, for example on
				// a NULL in a column Fill casts without a DBNull check.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion  
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPConductor object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPConductor object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConductor entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_Insert");
			
			// Listeners receive the command before any parameter has been added to it, so its
			// parameter list is still empty at this point.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor);
			database.AddInParameter(commandWrapper, "@IdConductor", DbType.String, entity.IdConductor);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			// A PIN without a value is sent as DBNull.Value rather than a null reference; e.g. PIN
			// 1234 goes as 1234 and an empty PIN goes as SQL NULL.
			database.AddInParameter(commandWrapper, "@PIN", DbType.Int32, (entity.PIN.HasValue ? (object) entity.PIN : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			
			// Custom fields configured for GPConductor add one parameter each, named "@" plus the
			// field's Campo and typed by Utility.GetDbType from its IdCampoSource; e.g. a field
			// with Campo Extra becomes @Extra, valued from entity.CustomFields["Extra"]. A null
			// list adds nothing.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPConductor));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			// Recording the inserted key as the original key lets a later Update send it as
			// @OriginalIdSysConductor; AcceptChanges is then called before listeners are told the
			// insert ran.
			entity.OriginalIdSysConductor = entity.IdSysConductor;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Convert.ToBoolean turns the count from ExecuteNonQuery into the result: any non-zero
			// count gives true and 0 gives false.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPConductor object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConductor entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Both the current key and OriginalIdSysConductor are sent; e.g. an entity loaded with
			// key 10 whose IdSysConductor is then set to 12 sends @IdSysConductor 12 and
			// @OriginalIdSysConductor 10, provided nothing else has reset the original.
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor);
			database.AddInParameter(commandWrapper, "@OriginalIdSysConductor", DbType.Int64, entity.OriginalIdSysConductor);
			database.AddInParameter(commandWrapper, "@IdConductor", DbType.String, entity.IdConductor);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			database.AddInParameter(commandWrapper, "@PIN", DbType.Int32, (entity.PIN.HasValue ? (object) entity.PIN : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			
			// The custom field parameters are built exactly as in Insert, from the same per-type
			// field list and entity.CustomFields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPConductor));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			// The current key becomes the original, so the next Update sends the new key in both
			// parameters.
			entity.OriginalIdSysConductor = entity.IdSysConductor;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges runs after OnDataRequested, whereas Insert calls it before;
			// listeners of an Update therefore see the entity before its changes are accepted.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
				
		#endregion    
		
		#region Delete Methods


		#region DeleteByIdSysConductor

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///	Deletes based on the supplied <paramref name="transactionManager"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConductorKey key)
		{
			// Unwraps the key object to its single IdSysConductor value and uses the long
			// overload.
			return Delete(transactionManager, key.IdSysConductor);
		}
		
		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="_idSysConductor">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysConductor)
		{
			// Passing null makes the delete run on a connection of its own, outside any
			// transaction.
			return Delete(null, _idSysConductor);
		}
		
		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysConductor">. Primary Key.</param>
		/// <remarks>Deletes based on the supplied <see cref="TransactionManager"/>.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysConductor)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_Delete");				
			
			// Unlike Insert and Update, the parameter is added before OnDataRequesting, so
			// listeners see the filled command; the event args carry no entity or list.
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);
			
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
			
			// Zero affected rows returns false; any other count returns true through
			// Convert.ToBoolean below.
			if (results == 0)
			{
				return false;	
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		} 
		#endregion
	
		#endregion

		#region GetByIdTransportista
		
		/// <summary>
		///	This method wrap the 'GPConductor_GetByIdTransportista' stored procedure. 
		/// </summary>
		/// <param name="_idTransportista"> A <c>System.String</c> instance.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of GPConductor objects.</returns>
		public Obvobex.Altrix.Model.TList<GPConductor> GetByIdTransportista(System.String _idTransportista)
		{
			// Passing null runs the query on its own connection, outside any transaction.
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		///	This method wrap the 'GPConductor_GetByIdTransportista' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idTransportista"> A <c>System.String</c> instance.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of GPConductor objects.</returns>
		public Obvobex.Altrix.Model.TList<GPConductor> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_GetByIdTransportista");
			Obvobex.Altrix.Model.TList<GPConductor> rows = new Obvobex.Altrix.Model.TList<GPConductor>();
			// The id is passed as given, typed as DbType.String.
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", rows));
			IDataReader reader= null;
			try
			{
				if (transactionManager != null)
				{
					reader= Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader= Utility.ExecuteReader(database, commandWrapper);
				}
				// Every row the procedure returns is kept, so the result may hold many conductors,
				// or be an empty list, never null, when none match.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", rows));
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
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GPConductor"/> instance.</returns>
		public override Obvobex.Altrix.Model.GPConductor Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConductorKey key)
		{
			// Delegates to GetByIdSysConductor, so a key with no row yields null rather than an
			// exception.
			return GetByIdSysConductor(transactionManager, key.IdSysConductor);
		}
		
		
		/// <summary>
		///	This method wrap the 'GPConductor_GetByIdSysConductor' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysConductor"> A <c>System.Int64</c> instance.</param>
		/// <remarks></remarks>
		/// <returns>Returns a GPConductor object, or null if none is found.</returns>
		public Obvobex.Altrix.Model.GPConductor GetByIdSysConductor(TransactionManager transactionManager, System.Int64 _idSysConductor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_GetByIdSysConductor");
			Obvobex.Altrix.Model.TList<GPConductor> rows = new Obvobex.Altrix.Model.TList<GPConductor>();
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", rows));
			IDataReader reader= null;
			try
			{
				if (transactionManager != null)
				{
					reader= Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader= Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A primary-key lookup expects at most one row: 1 row returns that entity, 0 rows
			// return null, and 2 or more throw DataException instead of picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion		

		#region GetByIdConductor
		
		/// <summary>
		///	This method wrap the 'GPConductor_GetByIdConductor' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idConductor"> A <c>System.String</c> instance.</param>
		/// <remarks></remarks>
		/// <returns>Returns a GPConductor object, or null if none is found.</returns>
		public Obvobex.Altrix.Model.GPConductor GetByIdConductor(TransactionManager transactionManager, System.String _idConductor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_GetByIdConductor");
			Obvobex.Altrix.Model.TList<GPConductor> rows = new Obvobex.Altrix.Model.TList<GPConductor>();
			database.AddInParameter(commandWrapper, "@IdConductor", DbType.String, _idConductor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdConductor", rows));
			IDataReader reader= null;
			try
			{
				if (transactionManager != null)
				{
					reader= Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader= Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdConductor", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Same rule as GetByIdSysConductor: IdConductor is treated as unique, so a second
			// matching row throws DataException and none gives null.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill
		
		/// <summary> 
		/// Fills a <see cref="TList{GPConductor}"/> instance with the results of a stored procedure. 
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList{GPConductor}"/> instance.</returns>
		public static TList<GPConductor> Fill(IDataReader reader, TList<GPConductor> rows)
		{
			// Custom field definitions are fetched once per call and reused for every row read
			// below.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPConductor));
			// List change notifications stay off while rows are appended and are switched back on
			// after the loop, so bound listeners are not notified once per added entity.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPConductor c = new Obvobex.Altrix.Model.GPConductor();
				// Entity events are suppressed while properties are set from the reader;
				// AcceptChanges then makes the loaded values its baseline, and only after that are
				// events re-enabled.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set must list IdSysConductor,
				// IdConductor, Conductor, PIN, IdTransportista, Desactivado, CIFDNI and Municipio
				// in that order. Positions 0, 1, 2 and 5 are cast without a DBNull check, so a
				// NULL there throws InvalidCastException; the other four map DBNull to null.
				c.IdSysConductor = (System.Int64)reader[0];
				// The original key starts equal to the loaded key, which Update later sends as
				// @OriginalIdSysConductor.
				c.OriginalIdSysConductor = c.IdSysConductor;
				c.IdConductor = (System.String)reader[1];
				c.Conductor = (System.String)reader[2];
				c.PIN = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.IdTransportista = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Desactivado = (System.Boolean)reader[5];
				c.CIFDNI = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Municipio = (reader.IsDBNull(7))?null:(System.String)reader[7];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are found by column name, not position; GetOrdinal throws
						// IndexOutOfRangeException if the result set has no column named by Campo.
						// A DBNull value is stored as it comes.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			// Returns the list that was passed in; items already in it are kept and the new
			// entities follow them.
			return rows;
		}
		#endregion 
		
		#region RefreshEntity
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPConductor"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPConductor"/> object from the <see cref="IDataReader"/>.
		/// </remarks>
		/// <param name="reader">An open <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A row from the database will be read into this object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPConductor entity)
		{
			// Advances the reader by one row; if none remains the entity is left unchanged. The
			// reader is not advanced further or closed here, so the caller owns it.
			if (!reader.Read()) return;
			
			entity.IdSysConductor = (System.Int64)reader[0];
			// The original key is read by column name while the current key above is read by
			// position, so the result set needs both the positional layout Fill uses and a column
			// named IdSysConductor. Custom fields are not read by this overload.
			entity.OriginalIdSysConductor = (System.Int64)reader["IdSysConductor"];
			entity.IdConductor = (System.String)reader[1];
			entity.Conductor = (System.String)reader[2];
			entity.PIN = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.IdTransportista = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Desactivado = (System.Boolean)reader[5];
			entity.CIFDNI = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Municipio = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPConductor"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPConductor"/> object from the <see cref="System.Data.DataSet"/>.
		/// </remarks>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> instance.</param>
		/// <param name="entity">A GPConductor object that will be refreshed from the DataSource.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPConductor entity)
		{
			// Only the first row of the first table is used; a DataSet with no table or an empty
			// table makes these indexers throw before any property is set.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the table does not matter, unlike
			// the reader overload.
			entity.IdSysConductor = (System.Int64)dataRow["IdSysConductor"];
			entity.OriginalIdSysConductor = (System.Int64)dataRow["IdSysConductor"];
			entity.IdConductor = (System.String)dataRow["IdConductor"];
			entity.Conductor = (System.String)dataRow["Conductor"];
			// Nullable columns go through Convert.IsDBNull so DBNull becomes null; IdSysConductor,
			// IdConductor, Conductor and Desactivado are cast directly and need non-null values.
			entity.PIN = (Convert.IsDBNull(dataRow["PIN"]))?null:(System.Int32?)dataRow["PIN"];
			entity.IdTransportista = (Convert.IsDBNull(dataRow["IdTransportista"]))?null:(System.String)dataRow["IdTransportista"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.CIFDNI = (Convert.IsDBNull(dataRow["CIFDNI"]))?null:(System.String)dataRow["CIFDNI"];
			entity.Municipio = (Convert.IsDBNull(dataRow["Municipio"]))?null:(System.String)dataRow["Municipio"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entity and all it's related collection children in a single operation.
		/// </remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="deep">
		/// If <see langword="true" />, child properties marked as <c>Deep</c> are also loaded.
		/// If <see langword="false" />, only the object itself is loaded - no child objects are affected.
		/// </param> 
		/// <param name="deepLoadType">One of the <c>DeepLoadType</c> enumeration.</param>
		/// <param name="childTypes">The System.Type of the child properties.</param>
		/// <param name="innerList">A collection of already deep loaded items.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConductor entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{		
			// A null entity is a no-op: nothing is loaded and no provider is called.
			if (entity == null) 
				return;
			
			#region Transportistas_GPConductor
			
			// The transport parent is fetched only when CanDeepLoad allows this relation and
			// IdTransportistaSource is still null, so a parent already attached is never replaced.
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				// A null IdTransportista is looked up as an empty string instead of null.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
				
				if (deep && entity.IdTransportistaSource != null) 
				{
					// SkipChildren is true only for the duration of the parent's own DeepLoad and
					// reset to false right after, so whatever it changes in innerList is limited
					// to that call.
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child loads are collected here, keyed by collection name, and run only after every
			// collection below has been fetched; each value pairs a DeepLoad delegate with its
			// argument array.
			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();		
								
			#region GPPesadaEntradaCollection
			// Each collection block fetches the children whose IdSysConductor matches this entity,
			// then queues a deep load only when deep is true and at least one child came back;
			// e.g. with deep true and 0 children nothing is queued for that collection.
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList)) 
			{
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				
				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				
				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPesadaPublicaCollection
			if (CanDeepLoad(entity, "List<GPPesadaPublica>|GPPesadaPublicaCollection", deepLoadType, innerList)) 
			{
				entity.GPPesadaPublicaCollection = DataRepository.GPPesadaPublicaProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				
				if (deep && entity.GPPesadaPublicaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaPublicaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPesadaPublica >) DataRepository.GPPesadaPublicaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaPublicaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPCamionCollection
			if (CanDeepLoad(entity, "List<GPCamion>|GPCamionCollection", deepLoadType, innerList)) 
			{
				entity.GPCamionCollection = DataRepository.GPCamionProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				
				if (deep && entity.GPCamionCollection.Count > 0)
				{
					deepHandles.Add("GPCamionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPCamion >) DataRepository.GPCamionProvider.DeepLoad,
					new object[] { transactionManager, entity.GPCamionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPesadaSalidaCollection
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList)) 
			{
				entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				
				if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPOrdenCargaCollection
			if (CanDeepLoad(entity, "List<GPOrdenCarga>|GPOrdenCargaCollection", deepLoadType, innerList)) 
			{
				entity.GPOrdenCargaCollection = DataRepository.GPOrdenCargaProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				
				if (deep && entity.GPOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("GPOrdenCargaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOrdenCarga >) DataRepository.GPOrdenCargaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Raise the DeepLoad Event handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke calls each queued DeepLoad with the stored object[] as its
				// argument list, so the array order must match the DeepLoadHandle signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);	
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.GPConductor"/> object with its parent and child collections.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPConductor"/> object to save.</param>
		/// <param name="deepSaveType">One of the <c>DeepSaveType</c> enumeration.</param>
		/// <param name="childTypes">The System.Type of the child properties.</param>
		/// <param name="innerList">A collection of already deep saved items.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConductor entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything; every other path returns true.
			if (entity == null)
				return false;
			
			#region Transportistas_GPConductor
			
			// The transport parent is saved first when it is present and allowed, and its
			// IdTransportista is copied back so this entity's foreign key matches the saved
			// parent.
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			// Save the entity itself before its children.
			if (!entity.IsDeleted)
			{
				// A live entity is saved before the child loops below copy entity.IdSysConductor
				// into each child.
				Save(transactionManager, entity);
			}
			
			// Child saves are queued here by collection name and run only after every child
			// collection has had its foreign keys assigned.
			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region GPPesadaEntradaCollection
			// CanDeepSave is given the collection itself here, whereas the parent check above
			// passes the entity.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList)) 
			{
				foreach (GPPesadaEntrada child in entity.GPPesadaEntradaCollection)
				{
					// A child that carries its own IdSysConductorSource takes that conductor's
					// key; otherwise it is bound to this entity, e.g. a new child with no source
					// gets this entity's IdSysConductor.
					if (child.IdSysConductorSource != null)
					{
						child.IdSysConductor = child.IdSysConductorSource.IdSysConductor;
					}
					else
					{
						child.IdSysConductor = entity.IdSysConductor;
					}
				}
				
				// A collection is queued when it holds items or has DeletedItems, so one with 0
				// items but 2 DeletedItems is still passed to its provider's DeepSave.
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepSave,
					new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach (AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if (child.IdSysConductorSource != null)
					{
						child.IdSysConductor = child.IdSysConductorSource.IdSysConductor;
					}
					else
					{
						child.IdSysConductor = entity.IdSysConductor;
					}
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPesadaPublicaCollection
			if (CanDeepSave(entity.GPPesadaPublicaCollection, "List<GPPesadaPublica>|GPPesadaPublicaCollection", deepSaveType, innerList)) 
			{
				foreach (GPPesadaPublica child in entity.GPPesadaPublicaCollection)
				{
					if (child.IdSysConductorSource != null)
					{
						child.IdSysConductor = child.IdSysConductorSource.IdSysConductor;
					}
					else
					{
						child.IdSysConductor = entity.IdSysConductor;
					}
				}
				
				if (entity.GPPesadaPublicaCollection.Count > 0 || entity.GPPesadaPublicaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaPublicaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaPublica >) DataRepository.GPPesadaPublicaProvider.DeepSave,
					new object[] { transactionManager, entity.GPPesadaPublicaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPCamionCollection
			if (CanDeepSave(entity.GPCamionCollection, "List<GPCamion>|GPCamionCollection", deepSaveType, innerList)) 
			{
				foreach (GPCamion child in entity.GPCamionCollection)
				{
					if (child.IdSysConductorSource != null)
					{
						child.IdSysConductor = child.IdSysConductorSource.IdSysConductor;
					}
					else
					{
						child.IdSysConductor = entity.IdSysConductor;
					}
				}
				
				if (entity.GPCamionCollection.Count > 0 || entity.GPCamionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPCamionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPCamion >) DataRepository.GPCamionProvider.DeepSave,
					new object[] { transactionManager, entity.GPCamionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPesadaSalidaCollection
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{
				foreach (GPPesadaSalida child in entity.GPPesadaSalidaCollection)
				{
					if (child.IdSysConductorSource != null)
					{
						child.IdSysConductor = child.IdSysConductorSource.IdSysConductor;
					}
					else
					{
						child.IdSysConductor = entity.IdSysConductor;
					}
				}
				
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepSave,
					new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPOrdenCargaCollection
			if (CanDeepSave(entity.GPOrdenCargaCollection, "List<GPOrdenCarga>|GPOrdenCargaCollection", deepSaveType, innerList)) 
			{
				foreach (GPOrdenCarga child in entity.GPOrdenCargaCollection)
				{
					if (child.IdSysConductorSource != null)
					{
						child.IdSysConductor = child.IdSysConductorSource.IdSysConductor;
					}
					else
					{
						child.IdSysConductor = entity.IdSysConductor;
					}
				}
				
				if (entity.GPOrdenCargaCollection.Count > 0 || entity.GPOrdenCargaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPOrdenCargaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOrdenCarga >) DataRepository.GPOrdenCargaProvider.DeepSave,
					new object[] { transactionManager, entity.GPOrdenCargaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Raise the DeepSave Event handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run after a live entity has been saved and before a deleted
				// one is, using the argument arrays built above.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is removed after its children.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			// True is returned regardless of the counts returned by Save or by any child DeepSave.
			return true;
		}
		#endregion
		
		#region Find Methods

		///<summary>
		///	Find rows in the DataSource using the supplied filter parameters and 'ORDER BY' clause.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance containing the parameters used to filter this method, or <see langword="null"/>.</param>
		/// <param name="orderBy">A string that specifies the sort order.</param>
		/// <returns><see cref="TList{GPConductor}"/> containing the results of this operation. Returns an empty TList if no match is found.</returns>
		public override Obvobex.Altrix.Model.TList<GPConductor> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty SqlFilterParameterCollection, so the
			// loop below adds nothing and the command carries no filter.
			SqlFilterParameterCollection filterParameters = null;
			
			// Make sure filterParameters is not null
			if (parameters == null) 
			{
				filterParameters = new SqlFilterParameterCollection();
			}
			else 
			{ 
				filterParameters = parameters.GetParameters(); 
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the GPConductorColumn type, the filters and
			// orderBy together; each filter is then added as its own named parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConductor_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPConductorColumn), filterParameters, orderBy);
			
			foreach (SqlFilterParameter filter in filterParameters)
			{
				// filter.GetValue() supplies each parameter's value and filter.DbType its type.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<GPConductor> rows = new Obvobex.Altrix.Model.TList<GPConductor>();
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
		
		#region Bulk Insert
		///<summary>
		///	Bulk insert entities from a table into GPConductor table.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities"> The entities to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<GPConductor> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open TransactionManager lends its SqlConnection and SqlTransaction so the copy
			// joins that transaction; a null or closed one makes SqlBulkCopy use its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server check the target table's constraints while the
				// rows are inserted.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
				
			}
			else
			{
				 bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout covers the whole copy; 360 seconds is six minutes.
			bulkCopy.BulkCopyTimeout = 360; //seconds
			bulkCopy.DestinationTableName = "GPConductor";
			
			// The DataTable mirrors the eight GPConductor columns with matching types; AllowDBNull
			// is false for exactly the columns Fill reads without a DBNull check and true for the
			// other four.
			DataTable tbl = new DataTable();
			DataColumn dc;
			dc = tbl.Columns.Add("IdSysConductor", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = tbl.Columns.Add("IdConductor", typeof(System.String));
			dc.AllowDBNull = false;
			dc = tbl.Columns.Add("Conductor", typeof(System.String));
			dc.AllowDBNull = false;
			dc = tbl.Columns.Add("PIN", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = tbl.Columns.Add("IdTransportista", typeof(System.String));
			dc.AllowDBNull = true;
			dc = tbl.Columns.Add("Desactivado", typeof(System.Boolean));
			dc.AllowDBNull = false;
			dc = tbl.Columns.Add("CIFDNI", typeof(System.String));
			dc.AllowDBNull = true;
			dc = tbl.Columns.Add("Municipio", typeof(System.String));
			dc.AllowDBNull = true;
			
			// Each source column maps to a destination column of the same name, so the DataTable's
			// column order need not match the table's.
			bulkCopy.ColumnMappings.Add("IdSysConductor", "IdSysConductor" );
			bulkCopy.ColumnMappings.Add("IdConductor", "IdConductor" );
			bulkCopy.ColumnMappings.Add("Conductor", "Conductor" );
			bulkCopy.ColumnMappings.Add("PIN", "PIN" );
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista" );
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado" );
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI" );
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio" );
			
			foreach (GPConductor entity in entities)
			{
				// Only entities in the Added state are copied; any others in the list are skipped
				// here and left untouched after the copy.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = tbl.NewRow();
					
					row["IdSysConductor"] = entity.IdSysConductor;
					row["IdConductor"] = entity.IdConductor;
					row["Conductor"] = entity.Conductor;
					// A PIN without a value becomes DBNull.Value, as in Insert.
					row["PIN"] = entity.PIN.HasValue ? (object) entity.PIN : DBNull.Value;
					row["IdTransportista"] = entity.IdTransportista;
					row["Desactivado"] = entity.Desactivado;
					row["CIFDNI"] = entity.CIFDNI;
					row["Municipio"] = entity.Municipio;
					tbl.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(tbl);
			}
			finally
			{
				// Close runs in finally, so the bulk copy is released even if WriteToServer
				// throws; in that case the loop below is not reached and no entity's changes are
				// accepted.
				bulkCopy.Close();
			}

			// After a successful copy each Added entity records its key as the original and
			// accepts its changes, as Insert does for a single row.
			foreach (GPConductor entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysConductor = entity.IdSysConductor;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	} // end class
} // end namespace
