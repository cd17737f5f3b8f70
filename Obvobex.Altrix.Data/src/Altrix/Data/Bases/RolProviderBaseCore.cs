using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="RolProviderBase"/> implementation.
	/// It exposes methods that manipulate instances of the <see cref='Obvobex.Altrix.Model.Rol'/> class.
	///</summary>
	public class RolProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Rol, Obvobex.Altrix.Model.RolKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Every call builds a new SqlDatabase from this string, so changing ConnectionString
		/// affects only calls that start afterwards.
		/// </summary>
		string _connectionString; 
		#endregion 
		
		#region Constructors and Destructor
		public RolProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString; 
		}
		#endregion 

		#region Properties
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region Get By Index Functions 
	
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Rol objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> GetAll(TransactionManager transactionManager)
		{
			#region Init Variables
			string spName = "Rol_Get_List";
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			IDataReader reader = null;
			TList<Rol> rows = new TList<Rol>();
			#endregion
			
			try
			{
				// OnDataRequesting runs before the command is executed and OnDataRequested only
				// after the rows are filled, so listeners see the complete result.
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// Without a transaction manager the command runs on its own connection; with one,
				// it runs inside that transaction.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}		
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally
			{
				// The reader is closed in the finally block so its connection is released even
				// when Fill throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the RolUsuario_Rol_FK1 foreign key.
		/// </summary>
		/// <param name="_idUsuario"><see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Rol objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> GetByIdUsuarioFromRolUsuario(System.String _idUsuario)
		{
			// Runs outside any transaction.
			return GetByIdUsuarioFromRolUsuario(null,_idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the RolUsuario_Rol_FK1 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idUsuario"><see cref="System.String"/> instance.</param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Rol objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> GetByIdUsuarioFromRolUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			string spName = "Rol_GetByIdUsuarioFromRolUsuario";
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			TList<Rol> rows = new TList<Rol>();
			// The user id is sent as a string parameter; the procedure returns the roles linked to
			// that user through RolUsuario.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
	
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioFromRolUsuario", rows));
			IDataReader reader = null;
			try
			{
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}			
				
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioFromRolUsuario", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
				
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RolKey key)
		{
			// Deleting by composite key passes only IdRol, the single key column of the table.
			return Delete(transactionManager, key.IdRol);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idRol">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idRol)
		{
			// Runs outside any transaction.
			return Delete(null, _idRol);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idRol">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idRol)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			string spName = "Rol_Delete";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			int results = 0;
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, _idRol);

			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			if (transactionManager == null) {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			} else {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// No affected rows means no role had this key, and false is returned.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Retrieves a row from the Obvobex.Altrix.Model.Rol class
		///		based upon the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">Obvobex.Altrix.Model.Rol key.</param>
		/// <returns>Returns a single row of the Rol class</returns>
		public override Obvobex.Altrix.Model.Rol Get(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.RolKey key)
		{
			// Getting by key uses the primary key lookup, which returns null when no row matches.
			return GetByIdRol(transactionManager, key.IdRol);
		}

		/// <summary>
		/// 	Retrieves a row from the Obvobex.Altrix.Model.Rol class that is related to this Obvobex.Altrix.Model.Rol
		///		based upon the fk_SysDatos_Rol_1 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysObject"><see cref="System.Int64"/> instance</param>
		/// <returns>Returns a single Obvobex.Altrix.Model.Rol object, or null if none is found.</returns>
		public Obvobex.Altrix.Model.Rol GetByIdSysObject(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int64 _idSysObject)
		{
			string spName = "Rol_GetByIdSysObject";
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			TList<Rol> rows = new TList<Rol>();
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, _idSysObject);
	
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysObject", rows));
			IDataReader reader = null;
			try
			{
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}			
				
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysObject", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The procedure should return at most one row for a system object: one row is
			// returned, none gives null, and more than one raises a DataException.
			if (rows.Count == 1)
				return rows[0];

			if (rows.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");			
		}

		/// <summary>
		/// 	Retrieves a row from the Obvobex.Altrix.Model.Rol class
		///		based upon the PK__Rol__5169A6FA286302EC primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idRol"><see cref="System.String"/> instance</param>
		/// <returns>Returns a single Obvobex.Altrix.Model.Rol object, or null if none is found.</returns>
		public Obvobex.Altrix.Model.Rol GetByIdRol(Obvobex.Altrix.Data.TransactionManager transactionManager, System.String _idRol)
		{
			string spName = "Rol_GetByIdRol";
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			TList<Rol> rows = new TList<Rol>();
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, _idRol);
	
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRol", rows));
			IDataReader reader = null;
			try
			{
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}			
				
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRol", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The primary key lookup follows the same rule: one row is returned, none gives null,
			// and more than one raises a DataException.
			if (rows.Count == 1)
				return rows[0];

			if (rows.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");			
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// 	Fill a TList&lt;Rol&gt; From a SqlDataReader
		/// </summary>
		/// <param name="reader">SqlDataReader</param>
		/// <param name="rows">TList&lt;Rol&gt;</param>
		/// <returns>TList&lt;Rol&gt;</returns>
		/// <remarks> 
		///	Internal support for FK/PK mgmt methods</remarks>
		public static TList<Rol> Fill(IDataReader reader, TList<Rol> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Rol));
			
			// List change events are switched off while rows are added, so bound listeners are not
			// notified once per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Rol c = new Rol();
				// Entity events are suppressed while fields are set from the reader, and
				// AcceptChanges then marks the entity as unchanged, so a freshly loaded row does
				// not count as modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 IdRol, 1 Rol, 2 IdSysObject, 3 IdSysInternal.
				// The stored procedure must return them in this order. Only Rol may be null; a
				// null in the other three makes the cast throw.
				c.IdRol = (System.String)reader[0];
				// OriginalIdRol keeps the key as it was loaded, so Update can still find the row
				// after IdRol is changed.
				c.OriginalIdRol = c.IdRol;
				c.Rol = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.IdSysObject = (System.Int64)reader[2];
				c.IdSysInternal = (System.Boolean)reader[3];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are read by column name, so every field listed for Rol
						// must be present in the result set.
						c.CustomFields[lt.Campo] = reader[lt.Campo];
					}
				}
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Rol"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Rol"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Rol entity)
		{
			// When the reader has no row the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdRol = (System.String)reader[0];
			entity.OriginalIdRol = (System.String)reader["IdRol"];
			entity.Rol = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.IdSysObject = (System.Int64)reader[2];
			entity.IdSysInternal = (System.Boolean)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Rol"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Rol"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Rol entity)
		{
			// Only the first row of the first table is read.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			 
			entity.IdRol = (System.String)dataRow["IdRol"];
			entity.OriginalIdRol = (System.String)dataRow["IdRol"];
			entity.Rol = (Convert.IsDBNull(dataRow["Rol"]))?null:(System.String)dataRow["Rol"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep. <see cref="DeepLoad(TransactionManager, IEntity, Int32, DeepLoadType, Type[])"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type array to deep load.</param>
		/// <param name="innerList">Deep session list, avoids circular references.<remarks>Prevents infinite loops.</remarks></param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Rol entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region RolUsuarioCollection
			// CanDeepLoad is given the deep session list so a type already loaded in this session
			// is not loaded again, which stops loops between roles and users.
			if (CanDeepLoad(entity, "List<RolUsuario>|RolUsuarioCollection", deepLoadType, innerList))
			{
				entity.RolUsuarioCollection = DataRepository.RolUsuarioProvider.GetByIdRol(transactionManager, entity.IdRol);

				// Child entities are deep loaded only when deep is true and the collection is not
				// empty; the calls are queued and run after both collections are assigned.
				if (deep && entity.RolUsuarioCollection.Count > 0)
				{
					deepHandles.Add("RolUsuarioCollection",
						new KeyValuePair<System.Delegate, object>((DeepLoadHandle<RolUsuario>) DataRepository.RolUsuarioProvider.DeepLoad,
						new object[] { transactionManager, entity.RolUsuarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdUsuarioUsuariosCollection_From_RolUsuario
			if (CanDeepLoad(entity, "List<Usuarios>|IdUsuarioUsuariosCollection_From_RolUsuario", deepLoadType, innerList))
			{
				entity.IdUsuarioUsuariosCollection_From_RolUsuario = DataRepository.UsuariosProvider.GetByIdRolFromRolUsuario(transactionManager, entity.IdRol);

				if (deep && entity.IdUsuarioUsuariosCollection_From_RolUsuario != null)
				{
					deepHandles.Add("IdUsuarioUsuariosCollection_From_RolUsuario",
						new KeyValuePair<System.Delegate, object>((DeepLoadHandle<Usuarios>) DataRepository.UsuariosProvider.DeepLoad,
						new object[] { transactionManager, entity.IdUsuarioUsuariosCollection_From_RolUsuario, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Deep load child collections  
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			
			deepHandles = null;
		}
		#endregion 
		
		
		
		#region Find Methods

		/// <summary>
		/// Finds rows matching the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Rol objects.</returns>
		public override TList<Rol> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection SqlParams = null;

			if (parameters == null)
			{
				SqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// Without filter parameters an empty collection is used, so the dynamic search
				// runs with no filter.
				SqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Rol_Find_Dynamic", typeof(Obvobex.Altrix.Model.RolColumn), SqlParams, orderBy);
			// Each filter value is added as a named parameter, so values are sent to the server as
			// parameters and not joined into the command text.
			for (int ctrl = 0; ctrl< SqlParams.Count ; ctrl++)
			{
				SqlFilterParameter sqlFilterParameter = SqlParams[ctrl];
				database.AddInParameter(commandWrapper, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
			}
			TList<Rol> rows = new TList<Rol>();
			
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				if (null == transactionManager) {
					reader = Utility.ExecuteReader(database, commandWrapper);
				} else {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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

		/// <summary>
		/// Performs a Bulk Insert on all items of the ColleciotnType
		/// </summary>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Rol> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is supplied, the bulk copy uses its connection and
			// transaction, so the insert commits or rolls back with the rest of the work.
			// Otherwise it opens its own connection from the connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Rol";
			// Create Column Mapping in Bulk Copy
			DataTable table = new DataTable();
					DataColumn dataColumn;

			dataColumn = table.Columns.Add("IdRol", typeof(System.String));
			dataColumn.AllowDBNull = false;

									
			dataColumn = table.Columns.Add("Rol", typeof(System.String));
			dataColumn.AllowDBNull = true;

									
			dataColumn = table.Columns.Add("IdSysObject", typeof(System.Int64));
			dataColumn.AllowDBNull = false;

									
			dataColumn = table.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
						
			// Column mappings are by name, so the DataTable column names must match the columns of
			// the Rol table.
			bulkCopy.ColumnMappings.Add("IdRol", "IdRol"); 
			bulkCopy.ColumnMappings.Add("Rol", "Rol"); 
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject"); 
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal"); 
			foreach (Rol entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdRol"] = entity.IdRol;
					row["Rol"] = entity.Rol;
					row["IdSysObject"] = entity.IdSysObject;
					row["IdSysInternal"] = entity.IdSysInternal;
					table.Rows.Add(row);
				}
			}
			// The whole table is sent in one call; if it throws, no entity has had AcceptChanges
			// called.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			// After a successful copy the added entities are marked unchanged, so a later save
			// does not insert them again.
			foreach (Rol entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRol = entity.IdRol;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		#region Insert Methods
		
		/// <summary> 
		///	Inserts a Obvobex.Altrix.Model.Rol object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="Obvobex.Altrix.Model.Rol"> The Obvobex.Altrix.Model.Rol object to insert.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Rol entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Rol_Insert");
			
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, entity.IdRol);
			
			
			database.AddInParameter(commandWrapper, "@Rol", DbType.String, entity.Rol);
			
			
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			
			
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Rol));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each custom field is sent as a parameter named "@" plus the field name, with
					// its type taken from the field definition; the stored procedure must declare
					// a matching parameter.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			int results = 0;
			if (null == transactionManager) {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			} else {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			// After the insert the stored key becomes the original key, so a later Update finds
			// the row by this value.
			entity.OriginalIdRol = entity.IdRol;
			
			entity.AcceptChanges();
			
			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean gives true for any non-zero row count, so this reports whether at
			// least one row was affected.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the <see cref="RolProviderBaseCore"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="Obvobex.Altrix.Model.Rol"> The Obvobex.Altrix.Model.Rol object to update.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Rol entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Rol_Update");
			
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, entity.IdRol);
			
			
			// OriginalIdRol identifies the row to update, while IdRol carries the new value, so
			// the primary key itself can be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdRol", DbType.String, entity.OriginalIdRol);
			
			
			database.AddInParameter(commandWrapper, "@Rol", DbType.String, entity.Rol);
			
			
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			
			
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Rol));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			int results = 0;
			if (null == transactionManager) {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			} else {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			// The new key becomes the original key once the update has run, so the next update
			// matches the row by its current key.
			entity.OriginalIdRol = entity.IdRol;
			
			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			// Returns true when at least one row was affected and false when none was.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Save an entity by considering if it is new or updated, all changes are commited to the database.
		/// </summary>
		/// <remarks>
		/// Returns false if we attempt to save a deleted entity, true otherwise.
		/// </remarks>
		/// <param name="entity"></param>
		/// <returns>Returns false if we attempt to save a deleted entity, true otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Rol entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A role that is not marked deleted is saved first, so its key exists in the database
			// before any child rows that point at it are written.
			if (entity.IsDeleted == false)
			{
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<Usuarios>
			if (CanDeepSave(entity.IdUsuarioUsuariosCollection_From_RolUsuario, "List<Usuarios>|IdUsuarioUsuariosCollection_From_RolUsuario", deepSaveType, innerList))
			{
				// The collection is saved when it has live items or pending deletions; an empty
				// collection with no deleted items is skipped.
				if (entity.IdUsuarioUsuariosCollection_From_RolUsuario.Count > 0 || entity.IdUsuarioUsuariosCollection_From_RolUsuario.DeletedItems.Count > 0)
				{
					DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioUsuariosCollection_From_RolUsuario);
					
					deepHandles.Add("IdUsuarioUsuariosCollection_From_RolUsuario",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Usuarios >) DataRepository.UsuariosProvider.DeepSave,
						new object[] { transactionManager, entity.IdUsuarioUsuariosCollection_From_RolUsuario, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region RolUsuarioCollection
			if (CanDeepSave(entity.RolUsuarioCollection, "List<RolUsuario>|RolUsuarioCollection", deepSaveType, innerList))
			{
				// Update the foreign keys from their related sources
				foreach (RolUsuario child in entity.RolUsuarioCollection)
				{
					// Each child's foreign keys are copied from the linked source objects before
					// saving, so a changed role or user key reaches the RolUsuario rows.
					if (child.IdRolSource != null)
					{
						child.IdRol = child.IdRolSource.IdRol;
					}
					else
					{
						child.IdRol = entity.IdRol;
					}
					if (child.IdUsuarioSource != null)
					{
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					}
				}

				// Children are queued only when there is something to insert, update or delete.
				if (entity.RolUsuarioCollection.Count > 0 || entity.RolUsuarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RolUsuarioCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< RolUsuario >) DataRepository.RolUsuarioProvider.DeepSave,
						new object[] { transactionManager, entity.RolUsuarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Deep Save child collections				
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			
			
			// A deleted parent is removed only after its child collections have been saved, so
			// rows that reference this role are handled before the role row itself goes.
			if (entity.IsDeleted == true)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	
	#region RolFilterBuilder

	/// <summary>
	/// Represents a Filter used in SQL Syntax.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RolFilterBuilder : SqlFilterBuilder<RolColumn>
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="RolFilterBuilder"/> class.
		/// </summary>
		public RolFilterBuilder() : base()
		{
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="RolFilterBuilder"/> class.
		/// </summary>
		public RolFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="RolFilterBuilder"/> class.
		/// </summary>
		public RolFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}
	#endregion
	
	#region RolParameterBuilder

	/// <summary>
	/// Represents a Filter used in SQL Syntax.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RolParameterBuilder : ParameterizedSqlFilterBuilder<RolColumn>
	{
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RolParameterBuilder"/> class.
		/// </summary>
		public RolParameterBuilder() : base()
		{
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="RolParameterBuilder"/> class.
		/// </summary>
		public RolParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="RolParameterBuilder"/> class.
		/// </summary>
		public RolParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}		
		#endregion
	}
	#endregion
	
} // end namespace
