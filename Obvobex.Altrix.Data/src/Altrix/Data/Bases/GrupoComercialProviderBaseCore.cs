using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GrupoComercialProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD + Custom Finders + Custom Methods).
	///</summary>
	public class GrupoComercialProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GrupoComercial, Obvobex.Altrix.Model.GrupoComercialKey>
	{		
		#region Declarations
		/// <summary>
		///		Fields _connectionString
		///	</summary>
		private string _connectionString;

		#endregion
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GrupoComercialProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string setting.</param>
		public GrupoComercialProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
				
		#region Properties

		/// <summary> 
		///		Gets or sets the _connectionString field. 
		///	</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set
			{
				 _connectionString = value;
			}
		}		
		
		#endregion	

		#region GetAll Methods

		/// <summary>
		///		Returns all <see cref="GrupoComercial"/> objects.
		/// </summary>
		public override TList<GrupoComercial> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_Get_List");
			IDataReader reader = null;
			TList<GrupoComercial> tmp = new TList<GrupoComercial>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{										
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				return tmp;
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}
		#endregion 
		
		#region Custom Methods
		///<summary>
		///	This method wrap the 'GrupoComercial_GetByIdClienteFromGrupoComercialCliente' stored procedure. 
		///</summary>
		/// <param name="_idCliente"></param>
		/// <returns>A <see cref="TList&lt;GrupoComercial&gt;"/> instance.</returns>
		public TList<GrupoComercial> GetByIdClienteFromGrupoComercialCliente(System.String _idCliente)
		{
			return GetByIdClienteFromGrupoComercialCliente(null, _idCliente);
		}

		///<summary>
		///	This method wrap the 'GrupoComercial_GetByIdClienteFromGrupoComercialCliente' stored procedure. 
		///</summary>
		/// <param name="_idCliente"></param>
		/// <returns>A <see cref="TList&lt;GrupoComercial&gt;"/> instance.</returns>
		public TList<GrupoComercial> GetByIdClienteFromGrupoComercialCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_GetByIdClienteFromGrupoComercialCliente");
			
			TList<GrupoComercial> tmp = new TList<GrupoComercial>();
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteFromGrupoComercialCliente", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteFromGrupoComercialCliente", tmp));
				return tmp;
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}
		#endregion

		#region Delete Methods

	
		/// <summary>
		///	Deletes a <see cref="GrupoComercial"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GrupoComercialKey key)
		{
			return Delete(transactionManager, key.IdGrupoComercial);
		}

		/// <summary>
		///	Deletes a <see cref="GrupoComercial"/> instance.
		/// </summary>
		/// <param name="_idGrupoComercial">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idGrupoComercial)
		{
			return Delete(null, _idGrupoComercial);
		}

		/// <summary>
		///	Deletes a <see cref="GrupoComercial"/> instance.
		/// </summary>
		/// <param name="_idGrupoComercial">The unique identifier of the row to delete.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idGrupoComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_Delete");
			
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, _idGrupoComercial);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no group with that key existed, and the method returns
			// false.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the IdRepresentante2 key.
		/// </summary>
		/// <param name="_idRepresentante2"></param>
		/// <returns>Returns a typed collection of <see cref="GrupoComercial"/> objects.</returns>
		public TList<GrupoComercial> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			return GetByIdRepresentante2(null, _idRepresentante2);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdRepresentante2 key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRepresentante2"></param>
		/// <returns>Returns a typed collection of <see cref="GrupoComercial"/> objects.</returns>
		public TList<GrupoComercial> GetByIdRepresentante2(TransactionManager transactionManager, System.String _idRepresentante2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_GetByIdRepresentante2");
			
			TList<GrupoComercial> tmp = new TList<GrupoComercial>();
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmp));
				return tmp;
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override GrupoComercial Get(TransactionManager transactionManager, GrupoComercialKey key)
		{
			return GetByIdGrupoComercial(transactionManager, key.IdGrupoComercial);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key IdGrupoComercial.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoComercial"></param>
		/// <returns>Returns an instance of the <see cref="GrupoComercial"/> class, or null if none was found.</returns>
		public GrupoComercial GetByIdGrupoComercial(TransactionManager transactionManager, System.Int32 _idGrupoComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_GetByIdGrupoComercial");
			
			TList<GrupoComercial> tmp = new TList<GrupoComercial>();
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, _idGrupoComercial);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercial", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercial", tmp));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A primary-key lookup returns null when no row matches. More than one row breaks the
			// key's uniqueness and raises a DataException rather than silently taking the first.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;GrupoComercial&gt; From a SqlDataReader.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <returns></returns>
		public static TList<GrupoComercial> Fill(IDataReader reader, TList<GrupoComercial> rows)
		{
            // Custom fields are read once per call. Each name in Campo must be a column of the
            // result set, or GetOrdinal throws for that row.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoComercial));
            // List change notifications are turned off for the bulk add and turned back on at the
            // end. An exception while reading skips the re-enable.
            rows.RaiseListChangedEvents = false;

            // iterate through the datasource
			while (reader.Read())
			{                   
				// populate a new GrupoComercial instance
				GrupoComercial c = new GrupoComercial(); 
				// Entity events are suppressed while properties are assigned, so loading from the
				// database is not reported as user edits.
				c.SuppressEntityEvents = true;
				
		        // IdGrupoComercial - PK - AutoGenerated Column
		        c.IdGrupoComercial = (int)reader[0];     
		        // The original key is recorded so that a later Update can locate the row even if
		        // IdGrupoComercial is changed in memory.
		        c.OriginalIdGrupoComercial = c.IdGrupoComercial;
		        
		        // GrupoComercial - Not Null, 
		        c.GrupoComercial = (string)reader[1];
		        
		        // IdRepresentante2 - Null, 
		        c.IdRepresentante2 = (reader.IsDBNull(2)) ? null : (string)reader[2];


                // Fill custom field data
                if (customFields != null) { foreach (LineaTabla l in customFields) { c.CustomFields[l.Campo] = reader.GetValue(reader.GetOrdinal(l.Campo)); } }
				
				// Accepting changes marks the freshly read entity as unchanged, so a save right
				// after a load does not rewrite it.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}

        /// <summary>
        /// Refreshes the <see cref="GrupoComercial"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader"><see cref="IDataReader"/> to read from.</param>
        /// <param name="entity">The <see cref="GrupoComercial"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GrupoComercial entity)
		{
			// If the reader has no row the entity is left as it was, and it is not marked
			// unchanged.
			if (!reader.Read()) return;			

	        // IdGrupoComercial - PK - AutoGenerated Column
	        entity.IdGrupoComercial = (int)reader[0];
	        entity.OriginalIdGrupoComercial = (int)reader["IdGrupoComercial"];
	        // GrupoComercial - Not Null, 
	        entity.GrupoComercial = (string)reader[1];
	        // IdRepresentante2 - Null, 
	        entity.IdRepresentante2 = (reader.IsDBNull(2)) ? null : (string)reader[2];
			
			entity.AcceptChanges();
		}
		
        /// <summary>
        /// Refreshes the <see cref="GrupoComercial"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet"><see cref="DataSet"/> to read from.</param>
        /// <param name="entity">The <see cref="GrupoComercial"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GrupoComercial entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
	        // IdGrupoComercial - PK - AutoGenerated Column
	        entity.IdGrupoComercial = (int)dataRow["IdGrupoComercial"];
   	        entity.OriginalIdGrupoComercial = (int)dataRow["IdGrupoComercial"];
	        // GrupoComercial - Not Null, 
	        entity.GrupoComercial = (string)dataRow["GrupoComercial"];
	        // IdRepresentante2 - Null, 
	        entity.IdRepresentante2 = Convert.IsDBNull(dataRow["IdRepresentante2"]) ? null : (System.String)dataRow["IdRepresentante2"];			

			entity.AcceptChanges();
		}

		#endregion Fill Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level of Child Type.
		/// <remarks>
		/// Use this method to load the 1 child types in your <see cref="IEntity"/> object.
		/// </remarks>
		/// </summary>
		/// <param name="entity"><see cref="GrupoComercial"/> instance</param>
		/// <param name="deep">Boolean. True if you wish to deep load instances being lazy loaded. False if you only want shallow instances.<br/>Note: If False, this will force deepLoad = False for nested properties as well</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type[] of child types to return</param>
		/// <param name="innerList">A dictionary (Type, ArrayList) of child property instances already loaded in the current graph. Key = Type</param>
		public override void DeepLoad(TransactionManager transactionManager, GrupoComercial entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;
			
			#region Composite Parent Properties
			
			// The parent representative is fetched only when not already attached, so a
			// caller-supplied source object is never overwritten. A null IdRepresentante2 is
			// passed as an empty string, which makes the lookup return no representative instead
			// of failing on null.
			if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) && entity.IdRepresentante2Source == null)
			{
				entity.IdRepresentante2Source = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, (entity.IdRepresentante2 ?? string.Empty));		
				
				if (deep && entity.IdRepresentante2Source != null)
				{
					// SkipChildren is set around the nested call so the representative loads only
					// its own parents and does not walk back into child collections. It is cleared
					// right after so later loads in the same session are unaffected.
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentante2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}
			
			#endregion Composite Parent Properties
			
			// Child loads are queued here and run only after every collection has been assigned,
			// so each nested DeepLoad sees the parent with all of its one-level collections
			// already filled.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GrupoComercialCliente>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<GrupoComercialCliente>|GrupoComercialClienteCollection", deepLoadType, innerList)) 
			{
				entity.GrupoComercialClienteCollection = DataRepository.GrupoComercialClienteProvider.GetByIdGrupoComercial(transactionManager, entity.IdGrupoComercial);

				// A nested deep load is queued only when the collection has rows, so empty
				// collections cost no extra round trip.
				if (deep && entity.GrupoComercialClienteCollection.Count > 0)
				{
					deepHandles.Add("GrupoComercialClienteCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<GrupoComercialCliente>) DataRepository.GrupoComercialClienteProvider.DeepLoad,	new object[] { transactionManager, entity.GrupoComercialClienteCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Clientes>
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<Clientes>|IdClienteClientesCollection_From_GrupoComercialCliente", deepLoadType, innerList))
			{
				entity.IdClienteClientesCollection_From_GrupoComercialCliente = DataRepository.ClientesProvider.GetByIdGrupoComercialFromGrupoComercialCliente(transactionManager, entity.IdGrupoComercial);
				
				if (deep && entity.IdClienteClientesCollection_From_GrupoComercialCliente != null)
				{
					deepHandles.Add("IdClienteClientesCollection_From_GrupoComercialCliente", new KeyValuePair<Delegate, object>((DeepLoadHandle<Clientes>) DataRepository.ClientesProvider.DeepLoad, new object[] { transactionManager, entity.IdClienteClientesCollection_From_GrupoComercialCliente, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			

			#region Fire Deep Load Events for all the (1-level) child types

			// Each queued delegate receives the argument array captured when it was queued. The
			// element order must match the DeepLoadHandle signature, or DynamicInvoke fails at run
			// time.
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				 pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;

			#endregion
		}
		#endregion
		
		#region Find By Methods

		/// <summary>
		/// Gets a TList&lt;GrupoComercial&gt; class.
		/// </summary>
		/// <returns>A TList&lt;GrupoComercial&gt; class.</returns>
		public override TList<GrupoComercial> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null filter becomes an empty parameter collection, which makes this behave like an
			// unfiltered query sorted by orderBy.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{ 
				whereParameters = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_Find_Dynamic", typeof(GrupoComercialColumn), whereParameters, orderBy);
			
			// Every filter parameter collected in the where clause has to be bound here, or the
			// dynamic procedure's query will refer to unbound parameters.
			for (int i = 0; i < whereParameters.Count; i++)
	        {
				SqlFilterParameter scparam = whereParameters[i];			
				database.AddInParameter(commandWrapper, scparam.Name, scparam.DbType, scparam.GetValue());
	        }				

			TList<GrupoComercial> rows = new TList<GrupoComercial>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
		/// <summary>
		/// Insert a collection of <see cref="GrupoComercial"/> objects into the database. Requires Sql Server 2005.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that specifies the TransactionManager object context for the insert operations.</param>
		/// <param name="entities">The collection of <see cref="GrupoComercial"/> objects that to insert.</param>
		/// <remarks>
		/// This method acts as a wrapper around the SQL Server 2005's SqlBulkCopy object, providing a way to load a table from a .NET application.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<GrupoComercial> entities)
		{
            SqlBulkCopy bc = null;
							
			// A bulk copy joins the caller's transaction only when that transaction is open.
			// Otherwise it opens its own connection and commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it skips by default.
				bc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bc.BulkCopyTimeout = 360;
			bc.DestinationTableName = @"GrupoComercial";
			
            #region Create In-Memory DataTable
            
            // create a new DataTable.
            DataTable table = new DataTable();
            // create Column names, create mappings
            DataColumn c;
			
			// PK - IdGrupoComercial
			c = new DataColumn(@"IdGrupoComercial", typeof(System.Int32));
			c.AllowDBNull = false;
			table.Columns.Add(c);

			// GrupoComercial
			c = new DataColumn(@"GrupoComercial", typeof(System.String));
			c.AllowDBNull = false;
			table.Columns.Add(c);

			// IdRepresentante2
			c = new DataColumn(@"IdRepresentante2", typeof(System.String));
			c.AllowDBNull = true;
			table.Columns.Add(c);

			bc.ColumnMappings.Add(@"IdGrupoComercial", @"IdGrupoComercial");
			bc.ColumnMappings.Add(@"GrupoComercial", @"GrupoComercial");
			bc.ColumnMappings.Add(@"IdRepresentante2", @"IdRepresentante2");
			
            #endregion
			
            #region Fill the DataTable with records from the Entity List

			// loop through each entity and add it to the datatable
			foreach (GrupoComercial entity in entities)
			{
				// Only entities in the Added state are copied. Rows that were loaded or modified
				// are skipped, so a mixed list inserts just the new ones.
				if (entity.EntityState != EntityState.Added) continue;  // only new records are inserted
				
				DataRow row = table.NewRow();
																
				// IdGrupoComercial - PK - AutoGenerated Column
				row[@"IdGrupoComercial"] = entity.IdGrupoComercial;

				// GrupoComercial
				row[@"GrupoComercial"] = entity.GrupoComercial;

				// IdRepresentante2
				row[@"IdRepresentante2"] = entity.IdRepresentante2;

                table.Rows.Add(row);
           }
			
			#endregion

            try
            {
                // Finally write to server				
                try
                {
                    bc.WriteToServer(table);				
                }
                finally
                {
                    bc.Close();
                }
            }
            finally 
            {
                // close the bulkcopy object
                if (bc != null) ((IDisposable)bc).Dispose();
            }

            
			#region After bulk copy

			// loop through each entity and accept the inserted records
			foreach (GrupoComercial entity in entities)
			{
				// The same Added filter is applied again so that only entities which were actually
				// copied are marked unchanged. An exception from WriteToServer stops before this
				// loop, leaving every entity in its Added state.
				if (entity.EntityState != EntityState.Added) continue;  // only new records were inserted
				{
    			entity.OriginalIdGrupoComercial = entity.IdGrupoComercial;
    			entity.AcceptChanges();
				}
            }
			
			#endregion

        }
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="GrupoComercial"/> instance into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GrupoComercial"/> instance to insert.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, GrupoComercial entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_Insert");
			// The requesting event fires before any parameters are added, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, entity.IdGrupoComercial);
			database.AddInParameter(commandWrapper, "@GrupoComercial", DbType.String, entity.GrupoComercial);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);

            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoComercial));
            // Each custom field becomes a parameter named after Campo with an @ prefix. The stored
            // procedure has to declare a matching parameter for every custom field defined.
            if (customFields != null){ foreach (LineaTabla l in customFields) {database.AddInParameter(commandWrapper,"@" + l.Campo,Utility.GetDbType(l.IdCampoSource),entity.CustomFields[l.Campo]);}} 

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key is synced after the write so that later updates target the row that
			// was just inserted.
			entity.OriginalIdGrupoComercial = entity.IdGrupoComercial;			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// Any nonzero affected-row count becomes true, and zero becomes false.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an existing <see cref="GrupoComercial"/> instance the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GrupoComercial"/> instance to update.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, GrupoComercial entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoComercial_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

              
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", DbType.Int32, entity.IdGrupoComercial);
			// The original key goes to the procedure together with the new one, so the key column
			// itself can be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoComercial", DbType.Int32, entity.OriginalIdGrupoComercial);
			database.AddInParameter(commandWrapper, "@GrupoComercial", DbType.String, entity.GrupoComercial);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);

            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoComercial));
            if (customFields != null){ foreach (LineaTabla l in customFields) {database.AddInParameter(commandWrapper,"@" + l.Campo,Utility.GetDbType(l.IdCampoSource),entity.CustomFields[l.Campo]);}} 

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Once the update succeeds the stored key matches the current one, so a later update
			// finds the row under its new key.
			entity.OriginalIdGrupoComercial = entity.IdGrupoComercial;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion
				
		#region Deep Save Methods

		///<summary>
		/// Deep Save the entire object graph of the GrupoComercial object with criteria based of the child 
		/// property collections only N Level of Child Type.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="GrupoComercial"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">The list of <see cref="Type"/> objects that needs to be deep Saved.<br/>
		/// e.g. <c>DeepSave(transactionManager, entity, DeepSaveType.Include, typeof(TList&lt;Child1&gt;), typeof(Child2));</c></param>		
		/// <param name="innerList">A hashtable of child property instances already saved in the current graph. Key = Type</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, GrupoComercial entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Composite Parent Properties

			// The parent representative is saved first so that its key is known. The key is then
			// copied into IdRepresentante2 before the group row is written.
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}			
			#endregion Composite Parent Properties
			
			// Save the entity and get the upate updated identity column(s)
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				#region List<Clientes>
				if (CanDeepSave(entity.IdClienteClientesCollection_From_GrupoComercialCliente, "List<Clientes>|IdClienteClientesCollection_From_GrupoComercialCliente", deepSaveType, innerList)) 
				{
					// The save runs when the collection holds items or has pending deletions, so
					// removing every client still reaches the database.
					if (entity.IdClienteClientesCollection_From_GrupoComercialCliente.Count > 0 || entity.IdClienteClientesCollection_From_GrupoComercialCliente.DeletedItems.Count > 0)
					{
						// Clients are saved directly here, and their nested DeepSave is also
						// queued to run after the link rows are prepared.
						DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteClientesCollection_From_GrupoComercialCliente); 
						deepHandles.Add("IdClienteClientesCollection_From_GrupoComercialCliente", new KeyValuePair<Delegate, object>((DeepSaveHandle<Clientes>) DataRepository.ClientesProvider.DeepSave, new object[] { transactionManager, entity.IdClienteClientesCollection_From_GrupoComercialCliente, deepSaveType, childTypes, innerList }));
					}
				}
				#endregion 
				
				
				#region List<GrupoComercialCliente>
				if (CanDeepSave(entity.GrupoComercialClienteCollection, "List<GrupoComercialCliente>|GrupoComercialClienteCollection", deepSaveType, innerList)) 
				{
					// Each link row takes its keys from attached source objects when they are
					// present, so keys assigned by the saves above are picked up.
					foreach(GrupoComercialCliente item in entity.GrupoComercialClienteCollection)
					{
						if(item.IdGrupoComercialSource != null)
						{
							item.IdGrupoComercial = item.IdGrupoComercialSource.IdGrupoComercial;
						}
						else
						{
							item.IdGrupoComercial = entity.IdGrupoComercial;
						}
						
						if(item.IdClienteSource != null)
						{
							item.IdCliente = item.IdClienteSource.IdCliente;
						}
						
					}

					if (entity.GrupoComercialClienteCollection.Count > 0 || entity.GrupoComercialClienteCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GrupoComercialClienteCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<GrupoComercialCliente>) DataRepository.GrupoComercialClienteProvider.DeepSave, new object[] { transactionManager, entity.GrupoComercialClienteCollection, deepSaveType, childTypes, innerList }));
					}
				}
				#endregion 
			
			#region Fire Deep Save Events for all the (1-level) child types

			// The queued child saves run in the order they were added: clients first, then the
			// group-client link rows.
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				 pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion
			
			
			// A deleted group is removed only after its children have been processed, so dependent
			// link rows are handled before the parent row goes.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);			
			}
			
			deepHandles = null;
			return true;
		}
		#endregion
	}

	#region GrupoComercialFilterBuilder

	/// <summary>
	/// Used to create a Filter for the GrupoComercial table.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoComercialFilterBuilder : SqlFilterBuilder<GrupoComercialColumn>
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoComercialFilterBuilder"/> class.
		/// </summary>
		public GrupoComercialFilterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoComercialFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'true' if case should be ignored in comparisons, 'false' otherwise.</param>
		public GrupoComercialFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoComercialFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'true' if case should be ignored in comparisons, 'false' otherwise.</param>
		/// <param name="useAnd">'true' if the 'AND' operator should be used between filter items, 'false' if the 'OR' operator should be used instead.</param>
		public GrupoComercialFilterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	
	#endregion GrupoComercialFilterBuilder

	#region GrupoComercialParameterBuilder
	
	/// <summary>
	/// Used to create a Parameter for the GrupoComercial table.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoComercialParameterBuilder : ParameterizedSqlFilterBuilder<GrupoComercialColumn>
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoComercialParameterBuilder"/> class.
		/// </summary>
		public GrupoComercialParameterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoComercialParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'true' if case should be ignored in comparisons, 'false' otherwise.</param>
		public GrupoComercialParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoComercialParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'true' if case should be ignored in comparisons, 'false' otherwise.</param>
		/// <param name="useAnd">'true' if the 'AND' operator should be used between filter items, 'false' if the 'OR' operator should be used instead.</param>
		public GrupoComercialParameterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	
	#endregion GrupoComercialParameterBuilder
}
