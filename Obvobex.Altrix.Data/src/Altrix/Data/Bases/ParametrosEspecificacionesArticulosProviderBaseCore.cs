using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParametrosEspecificacionesArticulosProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// This is one of the three ways that you can add data access methods to the DataRepository. See <see cref="DataRepository"/> class for other options.
	/// </remarks>
	/// <example>
	/// The following example show how you can add you own methods named GetByRegionID and GetUsersByRegion to the custom UserProvider class.
	/// <code>
	/// namespace Obvobex.Altrix.Data
	/// {
	///		public partial class UserProvider : UserProviderBase
	///		{
	///			public UserProvider(string connectionString) : base (connectionString)
	///			{
	///			}
	/// 
	///			#region Custom Methods
	/// 
	///			public DataSet GetByRegionID(int _regionId)
	///			{
	///				... Add your Data Access Code Here or/and Call a StoreProcedure that contains the logic
	///			}
	/// 
	///			#endregion Custom Methods
	///		}
	/// }
	/// </code>
	/// </example>
	/// <remarks>
	/// The connectionString and the GeneratedCode are the only required parameters.
	/// </remarks>
	public class ParametrosEspecificacionesArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulosKey>
	{		
		#region Constructors
		/// <summary>
		/// 	Creates a new <see cref="ParametrosEspecificacionesArticulosProviderBaseCore"/> instance.
		/// </summary>
		public ParametrosEspecificacionesArticulosProviderBaseCore(string connectionString):base()
		{
            // A null or empty connection string is stored as given; the failure surfaces only when
            // a command opens a connection.
            _connectionString = connectionString;
        }
        private string _connectionString = string.Empty;
        /// <summary>
        /// 	Gets or sets the database connection string.
        /// </summary>
        /// <value>The database connection string.</value>
        public string ConnectionString
        {
            get {return _connectionString; }
            set {_connectionString = value; }
        }
		#endregion Constructors
		
		#region Get Methods
		/// <summary>
		///	This method wrap the 'ParametrosEspecificacionesArticulos_Get_List' stored procedure.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ParametrosEspecificacionesArticulos&gt;"/> instance.</returns>		
		public override TList<ParametrosEspecificacionesArticulos> GetAll(TransactionManager transactionManager)
		{
		    // Create instance of the database object, a stored procedure command wrapper
		SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_Get_List");
            IDataReader reader = null;
            TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> rows = new TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>();
            try
            {
                // The requesting event fires before the command runs, and the requested event
                // fires only after the list has been filled successfully.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll" , rows));
                if(transactionManager != null) {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                } else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
            finally
            {
                // The reader is always closed, even when filling throws, so its connection is
                // released.
                if (reader!=null)
                    reader.Close();
                commandWrapper = null;
            }
			return rows;
		}
		#endregion
		
		#region Delete Methods
        /// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulosKey key)
		{
			// The key object is reduced to its single integer column and passed to the integer
			// overload.
			return Delete(transactionManager, key.IdArticuloParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idArticuloParametroEspecificacion">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(int _idArticuloParametroEspecificacion)
		{
			// Without a transaction manager, the delete runs on its own connection.
			return Delete(null, _idArticuloParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloParametroEspecificacion">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idArticuloParametroEspecificacion)
		{
			
		    // Create instance of the database object, a stored procedure command wrapper
		SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_Delete");
			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, _idArticuloParametroEspecificacion);
			// Set the OnRequested event with params
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            
            int rows = 0;
            if(transactionManager != null) {
                rows = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            } else {
                rows = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // Returns false when no row was affected, for example when the key does not exist; the
            // event above has already been raised in that case too.
            if (rows == 0)
            return false;
            
            commandWrapper = null;
            
			// Any positive affected-row count converts to true.
			return Convert.ToBoolean(rows);
		}
		#endregion

		#region Custom Methods
		/// <summary>
		///	This method wrap the 'ParametrosEspecificacionesArticulos_GetByIdArticulo' stored procedure.
		/// </summary>
		/// <remarks>
		///	Obtiene especificaciones de un artículo a nivel general no entra en detalle de cliente
		/// </remarks>
		/// <param name="_idArticulo"> A <c>string</c> instance.</param>
		/// <returns>A <see cref="TList&lt;ParametrosEspecificacionesArticulos&gt;"/> instance.</returns>
		public TList<ParametrosEspecificacionesArticulos> GetByIdArticulo(string _idArticulo)
		{
			// Runs outside any transaction.
			return GetByIdArticulo(null, _idArticulo);
		}
			
		/// <summary>
		///	This method wrap the 'ParametrosEspecificacionesArticulos_GetByIdArticulo' stored procedure.
		/// </summary>
		/// <remarks>
		///	Obtiene especificaciones de un artículo a nivel general no entra en detalle de cliente
		/// </remarks>
		/// <param name="_idArticulo"> A <c>string</c> instance.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;ParametrosEspecificacionesArticulos&gt;"/> instance.</returns>
		public TList<ParametrosEspecificacionesArticulos> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			// Create instance of the database object, a stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_GetByIdArticulo");
			TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> rows = new TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>();			
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Set the OnRequested event with params
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			
			IDataReader reader = null;
            try
            {
                if(transactionManager != null) {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                } else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
            }
            finally
            {
                if (reader!=null)
                    reader.Close();
                commandWrapper = null;
            }
            return rows;
		}

		/// <summary>
		///	This method wrap the 'ParametrosEspecificacionesArticulos_GetByIdParametroEspecificacion' stored procedure.
		/// </summary>
		/// <remarks>
		///	Obtiene especificaciones que estan atadas a un parámetro de especificación
		/// </remarks>
		/// <param name="_idParametroEspecificacion"> A <c>int</c> instance.</param>
		/// <returns>A <see cref="TList&lt;ParametrosEspecificacionesArticulos&gt;"/> instance.</returns>
		public TList<ParametrosEspecificacionesArticulos> GetByIdParametroEspecificacion(int _idParametroEspecificacion)
		{
			// Runs outside any transaction.
			return GetByIdParametroEspecificacion(null, _idParametroEspecificacion);
		}
			
		/// <summary>
		///	This method wrap the 'ParametrosEspecificacionesArticulos_GetByIdParametroEspecificacion' stored procedure.
		/// </summary>
		/// <remarks>
		///	Obtiene especificaciones que estan atadas a un parámetro de especificación
		/// </remarks>
		/// <param name="_idParametroEspecificacion"> A <c>int</c> instance.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;ParametrosEspecificacionesArticulos&gt;"/> instance.</returns>
		public TList<ParametrosEspecificacionesArticulos> GetByIdParametroEspecificacion(TransactionManager transactionManager, int _idParametroEspecificacion)
		{
			// Create instance of the database object, a stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_GetByIdParametroEspecificacion");
			TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> rows = new TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>();			
			
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, _idParametroEspecificacion);
			// Set the OnRequested event with params
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroEspecificacion", rows));
			
			IDataReader reader = null;
            try
            {
                if(transactionManager != null) {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                } else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroEspecificacion", rows));
            }
            finally
            {
                if (reader!=null)
                    reader.Close();
                commandWrapper = null;
            }
            return rows;
		}
		#endregion

		#region Get By Index Methods
        /// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="ParametrosEspecificacionesArticulos"/> instance.</returns>
		public override Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulosKey key)
		{
			// Returns null when no row has this key, and throws when more than one row matches.
			return GetByIdArticuloParametroEspecificacion(transactionManager, key.IdArticuloParametroEspecificacion );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametrosEspecificacionesArticulos index.
		/// </summary>
		/// <param name="_idArticuloParametroEspecificacion"></param>
		/// <returns>Returns an instance of <see cref="ParametrosEspecificacionesArticulos"/>.</returns>
		/// <remarks>
		/// 	Gets by Primary Key(s).
		/// </remarks>
		public Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos GetByIdArticuloParametroEspecificacion(TransactionManager transactionManager, int _idArticuloParametroEspecificacion)
		{
			// Create instance of the database object, a stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_GetByIdArticuloParametroEspecificacion");
			TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> rows = new TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>();

			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, _idArticuloParametroEspecificacion);
			// Set the OnRequested event with params
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloParametroEspecificacion" , rows ));
			IDataReader reader = null;
            try
            {
                if(transactionManager != null) {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                } else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloParametroEspecificacion" , rows));
            }
            finally
            {
                if (reader!=null)
                    reader.Close();
                commandWrapper = null;
            }
            
            // The primary-key lookup treats zero rows as "not found" and returns null, but more
            // than one row means the key was not unique, so a DataException is thrown rather than
            // picking one.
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
		/// 	Fill a TList&lt;ParametrosEspecificacionesArticulos&gt; From a pre-populated DataReader
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which is already <c>Read()</c>.</param>
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects.</returns>
		public static TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> rows)
		{
			// Fetched once per fill, so the same custom field list applies to every row in the
			// result.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos));
			// List change notifications are switched off while filling so bound consumers see a
			// single refresh at the end rather than one per row.
			rows.RaiseListChangedEvents = false;
			// Iterate through all the records, create new Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects and fill their properties
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos c = new Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos();
				// Entity events are suppressed while the properties are assigned, and
				// AcceptChanges then clears the dirty state, so freshly read rows do not look
				// modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure's result set must return
				// the six fields in exactly this order: key, product, parameter, maximum, minimum,
				// remarks.
				c.IdArticuloParametroEspecificacion = (System.Int32)reader[0];
				c.OriginalIdArticuloParametroEspecificacion = c.IdArticuloParametroEspecificacion;
				c.IdArticulo = (System.String)reader[1];
				c.IdParametroEspecificacion = (System.Int32)reader[2];
				// The three text fields may be NULL in the database and map to null; the first
				// three columns are cast directly and throw if they are NULL.
				c.ValorMaximo = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.ValorMinimo = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Observaciones = (reader.IsDBNull(5))?null:(System.String)reader[5];
			  if(customFields != null)
			  {
			    foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
			    {
				    // Each user-defined field is looked up by column name, so every defined field
				    // must be present in the result set or GetOrdinal throws.
				    c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> object from the <see cref="System.Data.IDataReader"/> instance.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which is already <c>Read()</c>.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> instance.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity)
		{
			if (!reader.Read())
				return;
			
			entity.IdArticuloParametroEspecificacion = (System.Int32)reader[0];
			// The original key is read by column name while the current key is read by position;
			// both must refer to the same column for the two values to match.
			entity.OriginalIdArticuloParametroEspecificacion = (System.Int32)reader["IdArticuloParametroEspecificacion"];
			entity.IdArticulo = (System.String)reader[1];
			entity.IdParametroEspecificacion = (System.Int32)reader[2];
			entity.ValorMaximo = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.ValorMinimo = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Observaciones = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> instance.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity)
		{
			// Reads only the first row of the first table; an empty table throws instead of
			// returning, unlike the reader overload, which leaves the entity untouched when no row
			// is available.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdArticuloParametroEspecificacion = (System.Int32)dataRow["IdArticuloParametroEspecificacion"];
			entity.OriginalIdArticuloParametroEspecificacion = (System.Int32)dataRow["IdArticuloParametroEspecificacion"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdParametroEspecificacion = (System.Int32)dataRow["IdParametroEspecificacion"];
			entity.ValorMaximo = Convert.IsDBNull(dataRow["ValorMaximo"]) ? null : (System.String)dataRow["ValorMaximo"];
			entity.ValorMinimo = Convert.IsDBNull(dataRow["ValorMinimo"]) ? null : (System.String)dataRow["ValorMinimo"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods
		
		#region Deep Load Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="ParametrosEspecificacionesArticulos"/> instance</param>
		/// <param name="childTypes">Type child Property ("ParametrosEspecificaciones" | "List`1")</param> 	
		/// <param name="deep">Retrieves an entity object tree from this parent</param>
		/// <param name="deepLoadType">Loads object using a T, IncludeChildren, ExcludeChildren, or Type Collection enumeration</param> 
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass unloaded references.
			if (entity == null) return;
			
			// CHECK IF IdArticuloSource MUST BE Loaded
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The parent is fetched only when it is not already set, so a reference that has
				// already been loaded is not replaced.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only around the parent's deep load so that loading the
					// referenced record does not fan out into its own child collections, and is
					// reset right after.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// CHECK IF IdParametroEspecificacionSource MUST BE Loaded
			if (CanDeepLoad(entity, "ParametrosEspecificaciones|IdParametroEspecificacionSource", deepLoadType, innerList) 
				&& entity.IdParametroEspecificacionSource == null)
			{
				// The parameter record is loaded only if absent, preserving any instance already
				// attached.
				entity.IdParametroEspecificacionSource = DataRepository.ParametrosEspecificacionesProvider.GetByIdParametroEspecificacion(transactionManager, entity.IdParametroEspecificacion);
				if (deep && entity.IdParametroEspecificacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametrosEspecificacionesProvider.DeepLoad(transactionManager, entity.IdParametroEspecificacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// Prepare a list to hold task delegates
			Dictionary<string, KeyValuePair<Delegate, object>> taskCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();			
		
			// LOAD THE collection
			if (CanDeepLoad(entity, "List<ParamEspecArticulosClientes>|ParamEspecArticulosClientesCollection", deepLoadType, innerList))
			{
				entity.ParamEspecArticulosClientesCollection = DataRepository.ParamEspecArticulosClientesProvider.GetByIdArticuloParametroEspecificacion(transactionManager, entity.IdArticuloParametroEspecificacion);
				
				// The child deep load is queued only when deep is requested and rows were found,
				// so an empty collection costs no further calls.
				if (deep && entity.ParamEspecArticulosClientesCollection.Count > 0)
				{
					taskCollection.Add( "ParamEspecArticulosClientesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParamEspecArticulosClientes >) DataRepository.ParamEspecArticulosClientesProvider.DeepLoad, new object[] { transactionManager, entity.ParamEspecArticulosClientesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
		
			// Execute all tasks one after another
			foreach(KeyValuePair<Delegate, object> pair in taskCollection.Values)
			{
				// Queued tasks run in dictionary order, one after another on the same transaction
				// manager; each delegate's argument array must match the DeepLoadHandle signature
				// exactly or DynamicInvoke throws.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// Empty list to avoid reload
			taskCollection = null;
		}
				
		#endregion 
		
		#region Find Methods
		/// <summary>
		///		Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance of parameters collection.</param>
		/// <param name="orderBy">A string representation of an Order By Clause</param>
		/// <remarks> Operators must be capitalized (OR, AND)
		/// Count() Example : "Count(CategoryID) &gt; 5"
		/// </remarks>
		/// <returns><see cref="TList&lt;ParametrosEspecificacionesArticulos&gt;"/> instance.</returns>
		public override TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection coll = null;
			
			// Check if the parameters are null meaning Grab it All
			if (parameters == null)
			{
				// A null parameter collection means no filter, so every row is returned.
				coll = new SqlFilterParameterCollection();
			}
			else
			{
				coll = parameters.GetParameters();
			}
			
			// Create instance of the database object, a stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);

			// use the stored procedure for dynamics
                        // - this is a simulated 'exec stored procedure'
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulosColumn), coll, orderBy);

			// Add parameters collection into command wrapper
			foreach (SqlFilterParameter p in coll)
			{
				// Each filter value is sent as a typed parameter, not concatenated into the
				// command text.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> rows = new TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>();

			// Set the OnRequested event with params
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
            try
            {
                if(transactionManager != null) {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                } else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                if (reader!=null)
                    reader.Close();
                commandWrapper = null;
            }
           
			return rows;
		}
		
		#endregion Find Methods
		
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts All rows 
		/// </summary>
		/// <param name="entities"><see cref="ParametrosEspecificacionesArticulos"/></param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> entities)
		{
			#region CSharp Implementation
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the bulk copy join its connection and transaction,
			// so the rows commit or roll back with the rest of the work; otherwise the copy uses
			// its own connection.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction externalTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// an invalid foreign key fails the whole write rather than being loaded.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, externalTransaction);
			}
			else
			{
			    bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so a bulk copy may run for up to 360 seconds, that is 6
			// minutes, before it is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametrosEspecificacionesArticulos";
			DataTable table = new DataTable();

			// The key column is written explicitly from each entity, so every added entity must
			// already hold its IdArticuloParametroEspecificacion before the bulk copy.
			DataColumn c1 = table.Columns.Add("IdArticuloParametroEspecificacion", typeof(System.Int32));
			c1.AllowDBNull = false;
			DataColumn c2 = table.Columns.Add("IdArticulo", typeof(System.String));
			c2.AllowDBNull = false;
			DataColumn c3 = table.Columns.Add("IdParametroEspecificacion", typeof(System.Int32));
			c3.AllowDBNull = false;
			DataColumn c4 = table.Columns.Add("ValorMaximo", typeof(System.String));
			c4.AllowDBNull = true;
			DataColumn c5 = table.Columns.Add("ValorMinimo", typeof(System.String));
			c5.AllowDBNull = true;
			DataColumn c6 = table.Columns.Add("Observaciones", typeof(System.String));
			c6.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdArticuloParametroEspecificacion", "IdArticuloParametroEspecificacion" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("IdParametroEspecificacion", "IdParametroEspecificacion" );
			bulkCopy.ColumnMappings.Add("ValorMaximo", "ValorMaximo" );
			bulkCopy.ColumnMappings.Add("ValorMinimo", "ValorMinimo" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );			
			foreach (Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity in entities)
			{
			    // Only entities in the Added state are copied into the bulk table; modified or
			    // deleted entities in the list are ignored by a bulk insert.
			    if( entity.EntityState == EntityState.Added)
			    {
				DataRow row = table.NewRow();
				row["IdArticuloParametroEspecificacion"] = entity.IdArticuloParametroEspecificacion;
				row["IdArticulo"] = entity.IdArticulo;
				row["IdParametroEspecificacion"] = entity.IdParametroEspecificacion;
				row["ValorMaximo"] = entity.ValorMaximo;
				row["ValorMinimo"] = entity.ValorMinimo;
				row["Observaciones"] = entity.Observaciones;
				table.Rows.Add(row);
				}
			}
			
			// Entities are marked unchanged only after WriteToServer returns; if the write throws,
			// they stay Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
				
			
			foreach (Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity in entities)
			{        
			    if( entity.EntityState == EntityState.Added)
			    {
			    entity.OriginalIdArticuloParametroEspecificacion = entity.IdArticuloParametroEspecificacion;
			    entity.AcceptChanges();
			    }
			}
			#endregion
			
			return;
		}
		
		#endregion BulkInsert Method		
		
		#region Insert Methods
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object into the database by calling the 'ParametrosEspecificacionesArticulos_Insert' stored procedure.
		///	<para>Generated from: { ParametrosEspecificacionesArticulos }.</para>
		/// </summary>
		/// <remarks>
		/// Insert a new record into the ParametrosEspecificacionesArticulos table.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, entity.IdArticuloParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, entity.IdParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones); 
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos));
			if(customFields != null)
			{
				foreach(LineaTabla f in customFields)
				{
					// Each user-defined field is passed as a parameter named after its column, so
					// the insert procedure must declare a matching parameter for every defined
					// field.
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
				
		    int results = 0;           
            if (transactionManager != null) {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            } else {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            // After the insert, the original key is set to the current key so that a later update
            // locates the row by the key it was stored with.
            entity.OriginalIdArticuloParametroEspecificacion = entity.IdArticuloParametroEspecificacion;
            entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            commandWrapper = null;

			// Any positive affected-row count converts to true; zero yields false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///		Updates an existing row in the ParametrosEspecificacionesArticulos table.
		///  <para>Generated by: entity.Update: { ParametrosEspecificacionesArticulos }.</para>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		/// <remarks>Update a record into the ParametrosEspecificacionesArticulos table.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificacionesArticulos_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, entity.IdArticuloParametroEspecificacion); 
			// Both the current and the original key are sent so the procedure can find the row by
			// its old key even when the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdArticuloParametroEspecificacion", DbType.Int32, entity.OriginalIdArticuloParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo); 
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, entity.IdParametroEspecificacion); 
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo); 
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo); 
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones); 
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos));
			if(customFields != null)
			{
				foreach(LineaTabla f in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
				
		    
            int results = 0;
            if(transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

            // The original key is brought into line with the new key only after the update has
            // run, so the next update addresses the row under its new key.
            entity.OriginalIdArticuloParametroEspecificacion = entity.IdArticuloParametroEspecificacion;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	
            entity.AcceptChanges();

            commandWrapper = null;
	        return Convert.ToBoolean(results);
		}
		#endregion		


		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Please note that the the code will not open or close any connection in the methods it calls, therefore
		/// you should wrap this method in the following manner to make sure all transactions are atomic. You may
		/// also wrap the connection inside the code without using try-finally. This will allow you to use the less verbose using syntax, but in the sample
		/// we wanted to highlight the correct use of opening and closing the connections.
		/// <code>
		/// SqlConnection cn = new SqlConnection(this.ConnectionString);
		/// cn.Open();
		/// SqlTransaction tx = cn.BeginTransaction();
		/// try
		/// {
		/// 	this.DeepSave(entity, DeepSaveType, childTypes, innerList);
		///
		///		tx.Commit();
		/// }
		/// catch(SqlException)
		/// {
		///		tx.Rollback();
		///		throw;
		/// }
		/// finally
		/// {
		///		cn.Close();
		///	}
		/// </code>
		/// </remarks>
		/// <returns>Returns true when the entity was given.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; otherwise it returns true whether or not
			// anything was written.
			if (entity == null)
				return false;
		
			// CHECK IF Articulos|IdArticuloSource IS LOADED
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// Parent records are saved first and their key copied back, so this row always
				// points at the saved record's IdArticulo even if that key changed on save.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			
			// CHECK IF ParametrosEspecificaciones|IdParametroEspecificacionSource IS LOADED
			if (CanDeepSave(entity, "ParametrosEspecificaciones|IdParametroEspecificacionSource", deepSaveType, innerList) 
				&& entity.IdParametroEspecificacionSource != null)
			{
				DataRepository.ParametrosEspecificacionesProvider.Save(transactionManager, entity.IdParametroEspecificacionSource);
				entity.IdParametroEspecificacion = entity.IdParametroEspecificacionSource.IdParametroEspecificacion;
			}
			
			// SAVE ENTITY DATA
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Prepare a list to hold task delegates
			Dictionary<string, KeyValuePair<Delegate, object>> taskCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();	
			
			// DEEP SAVE ON THE COLLECTIONS NOW
			if (CanDeepSave(entity.ParamEspecArticulosClientesCollection, "List<ParamEspecArticulosClientes>|ParamEspecArticulosClientesCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.ParamEspecArticulosClientes child in entity.ParamEspecArticulosClientesCollection)
				{
					if(child.IdArticuloParametroEspecificacionSource != null)
					{
						// A child that carries its own loaded parent reference takes the key from
						// that reference; otherwise it takes the key of the entity being saved.
						child.IdArticuloParametroEspecificacion = child.IdArticuloParametroEspecificacionSource.IdArticuloParametroEspecificacion;
					}
					else
					{
						child.IdArticuloParametroEspecificacion = entity.IdArticuloParametroEspecificacion;
					}

				}
				
				// The child deep save is queued even when the live collection is empty, as long as
				// there are deleted items, so removals from the collection still reach the
				// database.
				if (entity.ParamEspecArticulosClientesCollection.Count > 0 || entity.ParamEspecArticulosClientesCollection.DeletedItems.Count > 0)
				{
					taskCollection.Add( "ParamEspecArticulosClientesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< ParamEspecArticulosClientes >) DataRepository.ParamEspecArticulosClientesProvider.DeepSave, new object[] { transactionManager, entity.ParamEspecArticulosClientesCollection, deepSaveType, childTypes, innerList }));
				}	
			}		

		    // Execute all tasks one after another
			foreach(KeyValuePair<Delegate, object> pair in taskCollection.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// A deleted parent is saved only after its children have been handled, so child rows
			// that reference it are processed before the parent row itself is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Empty list to avoid save again
			taskCollection = null;

			return true;
		}
		
		#endregion
		
	}
} // end namespace
