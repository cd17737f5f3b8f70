#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is is the base class for any <see cref="SilosAlternativosProviderBase"/> implementation.
	/// It exposes all methods to perform operation on the persistence store for the <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> object.
	///</summary>
	public class SilosAlternativosProviderBase : SilosAlternativosProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initalizes a new instance of this class.
		/// </summary>
		public SilosAlternativosProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	} // end class
	
	///<summary>
	/// This class is is the base class for any <see cref="SilosAlternativosProviderBase"/> implementation.
	/// It exposes all methods to perform operation on the persistence store for the <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> object.
	///</summary>
	public class SilosAlternativosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SilosAlternativos, Obvobex.Altrix.Model.SilosAlternativosKey>
	{
		#region Declarations
		private string _connectionString;

		#endregion Declarations
		
		#region Constructors
		/// <summary>
		/// Initalizes a new instance of this class.
		/// </summary>
		public SilosAlternativosProviderBaseCore(string connectionString)
		{
			// The connection string is used for every command unless a transaction manager
			// supplies the connection.
			_connectionString = connectionString;
		}
		#endregion Constructors
		
		#region Properties.

		/// <summary>
		/// ConnectionString, This class does not implement transaction, but a extended provider might.
		/// </summary>
		public string ConnectionString { get{ return _connectionString; }set{ _connectionString = value; }}
		#endregion Properties.
		
		#region Methods
		
		#region Fill Entity Collection
		/// <summary>
		/// Returns all rows from the data source.
		/// </summary>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.SilosAlternativos</c> class.</returns>
		/// <remarks>
		///		<code>
		///		<![CDATA[
		///			SilosAlternativosService service = new SilosAlternativosService();
		///			SilosAlternativos entity = service.GetAll();
		///		]]>
		///		</code>
		///	</remarks>	
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> GetAll(TransactionManager transactionManager)
		{
			
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>();

			try 
			{
				// The requesting event is raised before the command runs, so handlers see the
				// command and the still empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Read all records
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so that its connection is released even when
				// Fill or an event handler throws.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		} 
		
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SilosAlternativosKey key)
		{
			// A delete by key forwards only IdSysSiloAlternativo, the single column of the primary
			// key.
			return Delete(transactionManager, key.IdSysSiloAlternativo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysSiloAlternativo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idSysSiloAlternativo)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idSysSiloAlternativo);
		}
			
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSiloAlternativo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idSysSiloAlternativo)
		{
            // Create instance of the database object
            SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysSiloAlternativo", DbType.Int64, _idSysSiloAlternativo);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had that key, so the method reports false.
			if (results == 0)
			    return false;
			
			commandWrapper = null;
			// Any nonzero affected row count converts to true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		
		#region GetByIdSysSilo
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> GetByIdSysSilo(System.Int32 _idSysSilo)
		{
            // The cast picks the transaction overload, and null runs the query outside any
            // transaction.
            return GetByIdSysSilo((TransactionManager)null, _idSysSilo);
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSilo"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> GetByIdSysSilo(TransactionManager transactionManager, System.Int32 _idSysSilo)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_GetByIdSysSilo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>();
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			
			// The requesting event fires before the try block here, so an exception in a handler
			// skips the reader cleanup entirely.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
					
		#region GetByIdTabla
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> GetByIdTabla(System.Int32 _idTabla)
		{
            return GetByIdTabla((TransactionManager)null, _idTabla);
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_GetByIdTabla");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>();
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> class.</returns>
		public override Obvobex.Altrix.Model.SilosAlternativos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SilosAlternativosKey key)
		{
			// Get by key delegates to the single-row lookup, so it shares its rule of null for no
			// match and DataException for duplicates.
			return GetByIdSysSiloAlternativo(transactionManager, key.IdSysSiloAlternativo );
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSiloAlternativo"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> class.</returns>
		public Obvobex.Altrix.Model.SilosAlternativos GetByIdSysSiloAlternativo(TransactionManager transactionManager, long _idSysSiloAlternativo)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_GetByIdSysSiloAlternativo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>();
			database.AddInParameter(commandWrapper, "@IdSysSiloAlternativo", DbType.Int64, _idSysSiloAlternativo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloAlternativo", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloAlternativo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The lookup is by primary key. No row returns null, one row returns that entity, and
			// more than one row throws DataException.
			if(rows.Count==1)
			{
				return rows[0];
			}
			else if(rows.Count==0)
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
		#region Custom Methods

		/// <summary>
		/// 	Fill the DataSet.
		/// </summary>
		/// <param name="reader">IDataReader object to use to fill the DataSet.</param>
		/// <param name="rows">DataSet object to be filled.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> rows)
		{
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SilosAlternativos));

			// List change notifications are switched off for the whole loop and switched back on
			// at the end, so binding consumers are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.SilosAlternativos c = new Obvobex.Altrix.Model.SilosAlternativos();
				// Entity events stay off while the loaded values are assigned, so that filling
				// does not look like user edits.
				c.SuppressEntityEvents = true;
				// The fixed columns are read by position: 0 IdSysSiloAlternativo, 1 IdTabla, 2
				// IdDocumento, 3 IdSysSilo, 4 Orden, 5 IdOperacion. If the procedure changes its
				// column order, these casts break.
				c.IdSysSiloAlternativo = (System.Int64)reader[0];
				// The original key is stored alongside the current key. Update sends it as the row
				// locator, so the key itself can be changed and still find the stored row.
				c.OriginalIdSysSiloAlternativo = c.IdSysSiloAlternativo;
				c.IdTabla = (System.Int32)reader[1];
				// IdDocumento is the only nullable column. A database null becomes a null string.
				c.IdDocumento = reader.IsDBNull(2) ? (string)null : (string)reader[2];
				c.IdSysSilo = (System.Int32)reader[3];
				c.Orden = (System.Int32)reader[4];
				c.IdOperacion = (System.Int32)reader[5];
				if( customFields != null )
				{
					foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
					{
						// Each custom field is read by its column name, so the stored procedure's
						// result set must include a column named after every LineaTabla.Campo. If
						// one is missing, GetOrdinal throws and the whole fill fails.
						c.CustomFields[ f.Campo ] = reader.GetValue( reader.GetOrdinal( f.Campo ) );
					}
				}

				// The entity is marked unchanged after loading, so a later save does not treat a
				// freshly read row as modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">IDataReader object to use to refresh the entity.</param>
		/// <param name="entity">Entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SilosAlternativos entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (reader.Read())
			{
				entity.IdSysSiloAlternativo = (System.Int64)reader[0];
				// The original key is read by column name, while the other fields are read by
				// position.
				entity.OriginalIdSysSiloAlternativo = (System.Int64)reader["IdSysSiloAlternativo"];
				entity.IdTabla = (System.Int32)reader[1];
				entity.IdDocumento = reader.IsDBNull(2) ? (string)null : (string)reader[2];
				entity.IdSysSilo = (System.Int32)reader[3];
				entity.Orden = (System.Int32)reader[4];
				entity.IdOperacion = (System.Int32)reader[5];
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object to use to refresh the entity.</param>
		/// <param name="entity">Entity object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SilosAlternativos entity)
		{
			// Only the first row of the first table is read. An empty DataSet or empty table
			// throws instead of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysSiloAlternativo = (System.Int64)dataRow["IdSysSiloAlternativo"];
			entity.OriginalIdSysSiloAlternativo = (System.Int64)dataRow["IdSysSiloAlternativo"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdSysSilo = (System.Int32)dataRow["IdSysSilo"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.AcceptChanges();
		}
		#endregion Custom Methods
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SilosAlternativos"/> instance.</param>
		/// <param name="deep">
		/// Type of <see cref="System.Boolean"/> or Boolean.
		/// </param>
		/// <param name="deepLoadType">
		/// Type of <see cref="DeepLoadType"/> enumeration.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="SilosAlternativos"/> Array of <see cref="System.Type"/> objects.
		/// </param>
		/// <param name="innerList">
		/// A collection of <see cref="DeepSession"/> objects that is being maintained until the entire object graph 
		/// has been deep loaded when in Deep mode.
		/// </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that encapsulates the current transaction.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SilosAlternativos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is simply ignored.
			if(entity == null)
				return;
			#region GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);

			// A related GPSilo is loaded only when CanDeepLoad allows it and the reference is
			// still empty, so a source that is already set is never replaced.
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloSource", deepLoadType, innerList) && entity.IdSysSiloSource == null)
			{
				entity.IdSysSiloSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);

				if (deep && entity.IdSysSiloSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad of the parent silo and
					// is cleared right after it.
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);

			// The same rule applies to Tabla: it is fetched only if it is allowed and not yet
			// loaded.
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);

				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion


			// Load custom delegate methods
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> coll = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> del in coll.Values)
			{
				del.Key.DynamicInvoke((object[])del.Value);
			}
			coll = null;
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SilosAlternativos object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that encapsulates the current transaction.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SilosAlternativos instance</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance</param>
		/// <param name="childTypes">The type of the child object</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SilosAlternativos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and false is returned.
			if(entity == null)
				return false;

			#region GPSiloSource
			if (CanDeepSave(entity, "GPSilo|IdSysSiloSource", deepSaveType, innerList) && entity.IdSysSiloSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloSource);
				// The referenced silo is saved first and its key is then copied into the foreign
				// key. This way the row refers to the silo as it was stored.
				entity.IdSysSilo = entity.IdSysSiloSource.IdSysSilo;
			}
			#endregion 
			
			#region TablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				// IdTabla is taken from the saved Tabla so that the stored row points at it.
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			// Entities that are not deleted are saved before the delegate step. Deleted entities
			// are saved only after it, so their removal comes last.
			if(!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			
			// Load custom delegate methods
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> coll = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> del in coll.Values)
			{
				del.Key.DynamicInvoke((object[])del.Value);
			}
			if(entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			coll = null;
			return true;
		}
		#endregion

		#region Find

		/// <summary>
		/// Finds rows based on a variable number of <see cref="IFilterParameterCollection"/> objects.		
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that encapsulates the current transaction.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object containing the parameters used to filter rows.</param>
		/// <returns>Returns a typed collection of <c><see cref="Obvobex.Altrix.Model.SilosAlternativos"/></c> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection rows = null;
			// A null filter collection is replaced by an empty one, which means the dynamic find
			// runs with no filter parameters.
			if(parameters == null)
				rows = new SqlFilterParameterCollection();
			else
				rows = parameters.GetParameters();

			// Create an instance of the database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a command from the DB object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"SilosAlternativos_Find_Dynamic", typeof(Obvobex.Altrix.Model.SilosAlternativosColumn), rows, orderBy);
			
			// Add parameters to the command
			foreach (SqlFilterParameter parameter in rows) 
			{
				// Each filter parameter is added with its own name, type and value, so the values
				// are passed as parameters rather than written into the SQL text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> objects = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", objects));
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
				// read all records	and fill the collection	
				Fill(reader, objects);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", objects));
			}
			finally
			{
                if (reader != null) reader.Close();
			    commandWrapper = null;
			}
			return objects;
		}

		#endregion
		
		#region Bulk Insert

		/// <summary>
		/// Bulk Inserts all changes in the <see cref="Obvobex.Altrix.Model.TList&lt;SilosAlternativos&gt;"/> instance.		
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that encapsulates the current transaction.</param>
		/// <param name="entities">A collection of Obvobex.Altrix.Model.SilosAlternativos entities to be saved</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos> entities)
		{
			SqlBulkCopy bulkCopy;
			// When an open transaction is present, the bulk copy uses that transaction's
			// connection and transaction, so the inserted rows commit or roll back with it.
			// Otherwise it opens its own connection from the connection string.
			if(transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else 
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SilosAlternativos";
			DataTable dataTable = new DataTable();
            DataColumn DataColumn;
			// The DataTable columns mirror the table columns. Only IdDocumento accepts nulls,
			// which matches its nullable handling in Fill.
			DataColumn = dataTable.Columns.Add("IdSysSiloAlternativo", typeof(System.Int64));
			DataColumn.AllowDBNull = false;
			DataColumn = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			DataColumn.AllowDBNull = false;
			DataColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			DataColumn.AllowDBNull = true;
			DataColumn = dataTable.Columns.Add("IdSysSilo", typeof(System.Int32));
			DataColumn.AllowDBNull = false;
			DataColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
			DataColumn.AllowDBNull = false;
			DataColumn = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
			DataColumn.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdSysSiloAlternativo", "IdSysSiloAlternativo");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			foreach (Obvobex.Altrix.Model.SilosAlternativos c in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are ignored by the bulk insert.
				if(c.EntityState == Altrix.Model.EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IdSysSiloAlternativo"] = c.IdSysSiloAlternativo;
					dataRow["IdTabla"] = c.IdTabla;
					dataRow["IdDocumento"] = c.IdDocumento;
					dataRow["IdSysSilo"] = c.IdSysSilo;
					dataRow["Orden"] = c.Orden;
					dataRow["IdOperacion"] = c.IdOperacion;
                    dataTable.Rows.Add(dataRow);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they stay in the Added state.
			foreach (Obvobex.Altrix.Model.SilosAlternativos c in entities)
			{
				if(c.EntityState == Altrix.Model.EntityState.Added)
				{
					c.OriginalIdSysSiloAlternativo = c.IdSysSiloAlternativo;
					c.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SilosAlternativos object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that encapsulates the specified transaction.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.SilosAlternativos instance</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SilosAlternativos entity)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Customs Parameters
			database.AddInParameter(commandWrapper, "@IdSysSiloAlternativo", DbType.Int64, entity.IdSysSiloAlternativo);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SilosAlternativos));
			if( customFields != null )
			{
				foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
				{
					// Every custom field is sent as a parameter named "@" plus its Campo, with its
					// type taken from IdCampoSource. The insert procedure must declare a matching
					// parameter for each one.
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
			int results = 0;
			if( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The inserted key becomes the original key, so a later update locates this row.
			entity.OriginalIdSysSiloAlternativo = entity.IdSysSiloAlternativo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// True means at least one row was affected. The entity is accepted and its original
			// key is set even when the count is zero.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
	
		/// <summary>
		/// Updates the specified Obvobex.Altrix.Model.SilosAlternativos object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that encapsulates the specified transaction.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.SilosAlternativos instance</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SilosAlternativos entity)
		{			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SilosAlternativos_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Customs Parameters
			database.AddInParameter(commandWrapper, "@IdSysSiloAlternativo", DbType.Int64, entity.IdSysSiloAlternativo);
			// The original key identifies which stored row to update. The new IdSysSiloAlternativo
			// may differ from it.
			database.AddInParameter(commandWrapper, "@OriginalIdSysSiloAlternativo", DbType.Int64, entity.OriginalIdSysSiloAlternativo);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SilosAlternativos));
			if( customFields != null )
			{
				foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
				{
					// The update procedure must also accept one parameter per custom field, named
					// "@" plus Campo.
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
			int results = 0;
			if( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Once the update has run, the current key becomes the original. The next update then
			// locates the row by its new key.
			entity.OriginalIdSysSiloAlternativo = entity.IdSysSiloAlternativo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		#endregion
		#endregion
	}
} // end namespace
