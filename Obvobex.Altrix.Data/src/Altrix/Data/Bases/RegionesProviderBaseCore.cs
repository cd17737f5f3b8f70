using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class is the base class for any <see cref="RegionesProviderBase"/> implementation.
	/// It performs the CRUD operations for <see cref="Obvobex.Altrix.Model.Regiones"/> objects
	/// through stored procedures.
	///	</summary>
	public class RegionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Regiones, Obvobex.Altrix.Model.RegionesKey>
	{	
		#region Constructors
		
		private string _connectionString;
		/// <summary>
		/// Initializes a new instance of the <see cref="RegionesProviderBaseCore"/> class.
		/// </summary>
		public RegionesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the Connection String
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods
	
		///<summary>
		/// Returns all rows from the Regiones table.
		///</summary>
		/// <param name="transactionManager">The <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;Regiones&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> GetAll(TransactionManager transactionManager)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Regiones_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager the command runs on that transaction's connection;
				// otherwise it uses a connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws, which releases the
				// connection it holds.
				if (reader != null)
				 reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the Regiones table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RegionesKey key)
		{
			// The key object is unpacked into its single column; a null key throws here.
			return Delete(transactionManager, key.IdRegion);

		}
		
		/// <summary>
		/// Deletes a row from the Regiones table.
		/// </summary>
		/// <param name="_idRegion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idRegion)
		{
			// Without a transaction manager the delete runs on its own connection.
			return Delete(null, _idRegion);
		}
		
	
		/// <summary>
		/// Deletes a row from the Regiones table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idRegion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idRegion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Regiones_Delete");
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, _idRegion);
			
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
			
			// Zero affected rows means no row had this key, reported as false. Any positive count
			// converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		#region Find Methods
		
		///<summary>
		///	 Gets a row from the Regiones table using the primary key fields.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Based on primary key(s).</remarks>
		public override Obvobex.Altrix.Model.Regiones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RegionesKey key)
		{
			return GetByIdRegion(transactionManager, key.IdRegion);
			
		}
		
		
		///<summary>
		///	Gets rows from the datasource using the IX_Regiones index.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idRegion">Region principal.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Regiones GetByIdRegion(TransactionManager transactionManager, string _idRegion)
	
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Regiones_GetByIdRegion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones>();
			
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, _idRegion);
  			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegion", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegion", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The lookup is by primary key, so more than one row means the data no longer matches
			// that rule; zero rows is the normal not-found case and yields null rather than an
			// exception.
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
			
				
	/// <summary>
	/// Fill a TList&lt;Regiones&gt; From a DataReader
	/// </summary>
	/// <param name="reader">The DataReader</param>
	/// <param name="rows">The Collection</param>
	/// <returns>A TList&lt;Regiones&gt;</returns>
	public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> rows)
	{
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Regiones));
		// List-changed events are switched off while rows are added and restored at the end, so
		// listeners see one change instead of one per row. An exception inside the loop leaves
		// them switched off.
		rows.RaiseListChangedEvents = false;
		
		while (reader.Read())
		{					
			Obvobex.Altrix.Model.Regiones c = new Obvobex.Altrix.Model.Regiones();
			c.SuppressEntityEvents = true;
			// Column reads are by ordinal, so the stored procedure must return IdRegion, Region
			// and Descripcion as its first three columns in that order; reordering the result set
			// silently swaps values or throws an invalid cast. IdRegion is cast without a null
			// check, so a NULL id fails here.
			c.IdRegion = (string)reader[0];
			// OriginalIdRegion records the key as loaded; Update sends it as @OriginalIdRegion so
			// the row can be found even after IdRegion has been changed on the entity.
			c.OriginalIdRegion = c.IdRegion;
			c.Region = (reader.IsDBNull(1)) ? null : (string)reader[1];
			c.Descripcion = (reader.IsDBNull(2)) ? null : (string)reader[2];
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Custom fields are read by column name, so every custom field listed for
					// Regiones must also be returned by the procedure; GetOrdinal throws if a
					// configured field is missing from the result set.
					c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
			}

			// AcceptChanges marks the freshly read entity as unchanged, so it is not treated as
			// added or modified by a later Save. Events stay suppressed until after this call so
			// the property sets above raise nothing.
			c.AcceptChanges();
			c.SuppressEntityEvents = false;
			rows.Add(c);
		}
		
		rows.RaiseListChangedEvents = true;
		return rows;
	}


		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Regiones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Regiones"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Regiones entity)
		{
			// If the reader has no row, the entity is returned untouched and its change state is
			// kept.
			if (!reader.Read())
				return;
				
			entity.IdRegion = (string)reader[0];
			// Reading the original key by column name requires the result set to contain a column
			// named IdRegion.
			entity.OriginalIdRegion = (string)reader["IdRegion"];
			entity.Region = (reader.IsDBNull(1))?null:(string)reader[1];
			entity.Descripcion = (reader.IsDBNull(2))?null:(string)reader[2];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Regiones"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Regiones"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Regiones entity)
		{
			// Only the first row of the first table is used; an empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRegion = (string)dataRow["IdRegion"];
			entity.OriginalIdRegion = (string)dataRow["IdRegion"];
			entity.Region = (Convert.IsDBNull(dataRow["Region"])) ? null : (string)dataRow["Region"];
			entity.Descripcion = (Convert.IsDBNull(dataRow["Descripcion"])) ? null : (string)dataRow["Descripcion"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Regiones"/> object to load.</param>
		/// <param name="deep">Boolean value that indicates if the <see cref="IEntity"/> object is a Deep Load type or a Shallow Load</param>
		/// <param name="deepLoadType">The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> for collections in the gragh.</param>
		/// <param name="childTypes">The Type Collection for the <see cref="IEntity"/> object to exclude from Deep Loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Regiones entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Child loads are queued here and run only after all four collections have been
			// assigned, so each recursive DeepLoad sees a parent whose shallow collections are
			// already filled.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Collections that are already loaded (not null) are left as they are, which stops the
			// same collection being fetched twice and keeps recursion through the session from
			// looping.
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList) 
				&& entity.LineasContratosCompraCollection == null)
			{
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdRegionFabricante(transactionManager, entity.IdRegion);
				
				// Recursion into children happens only for a deep load and only when the
				// collection has items.
				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepLoad, new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList) 
				&& entity.ProveedorCollection == null)
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdRegion(transactionManager, entity.IdRegion);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepLoad, new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollection", deepLoadType, innerList) 
				&& entity.CalendarioCollection == null)
			{
				entity.CalendarioCollection = DataRepository.CalendarioProvider.GetByIdRegion(transactionManager, entity.IdRegion);
				
				if (deep && entity.CalendarioCollection.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Calendario >) DataRepository.CalendarioProvider.DeepLoad, new object[] { transactionManager, entity.CalendarioCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList) 
				&& entity.ClientesCollection == null)
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdRegion(transactionManager, entity.IdRegion);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepLoad, new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
		
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion
		
		#region Find By Dynamic Methods

		/// <summary>
		/// Gets a TList&lt;Regiones&gt; class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// The criteria to filter the results on.
		/// </param>
		/// <param name="orderBy">
		/// A string representing the order by.
		/// </param>
		/// <returns>A <see cref="TList&lt;Regiones&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null filter becomes an empty collection, so the dynamic find then has no
			// conditions and returns every row.
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Regiones_Find_Dynamic", typeof(Obvobex.Altrix.Model.RegionesColumn), whereParameters, orderBy);
			SqlFilterParameter sqlParam;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones>();
			
			for( int i = 0; i < whereParameters.Count; i++)
			{
				sqlParam = whereParameters[i];
				
				// Each filter value is sent as a typed parameter rather than joined into the SQL
				// text.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
				 reader.Close();
					
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
	
		#region BulkInsert Methods
		
		/// <summary>
		/// Performs a BulkInsert of a collection of Regiones with a connection string and SqlBulkCopyOptions.CheckConstraints
		/// </summary>
		/// <remarks>
		/// SqlBulkCopy is a feature that is only available in SQL Server 2005 or later.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList&lt;Regiones&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Regiones> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction so the rows commit or roll back with the rest of the work; otherwise it
			// opens its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			} 
			else
			{
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk loads skip by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Regiones";
		
			System.Data.DataTable dataTable = new System.Data.DataTable();
			
			System.Data.DataColumn idRegion = dataTable.Columns.Add("IdRegion", typeof(System.String));
			idRegion.AllowDBNull = false;
			
			System.Data.DataColumn region = dataTable.Columns.Add("Region", typeof(System.String));
			region.AllowDBNull = true;
			
			System.Data.DataColumn descripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			descripcion.AllowDBNull = true;
			
		
			bulkCopy.ColumnMappings.Add("IdRegion", "IdRegion");
			bulkCopy.ColumnMappings.Add("Region", "Region");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
		
			foreach(Obvobex.Altrix.Model.Regiones c in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged entities in
				// the list are ignored and need a regular Save.
				if (c.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = dataTable.NewRow();
					row["IdRegion"] = c.IdRegion;
					row["Region"] = c.Region;
					row["Descripcion"] = c.Descripcion;
					
					dataTable.Rows.Add(row);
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
			
			// Commit all changes.
			foreach(Obvobex.Altrix.Model.Regiones c in entities)
			{
				// State is accepted only after WriteToServer returns, so if the copy throws, the
				// entities stay Added and can be sent again.
				if (c.EntityState == EntityState.Added)
				{
					c.OriginalIdRegion = c.IdRegion;
					c.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Regiones object into the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Regiones object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Regiones entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Regiones_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
			
			database.AddInParameter(commandWrapper, "@Region", DbType.String, entity.Region);
			
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			
            Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Regiones));
            if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
                {
                    // Each custom field becomes a parameter named after its Campo value, so the
                    // Insert procedure must declare a parameter of the same name; its DbType is
                    // taken from IdCampoSource.
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			#region RefreshEntity
			
			// The key may have been assigned before the insert, so the original key is aligned
			// with it now; a later Update then locates the row by the key it was inserted with.
			entity.OriginalIdRegion = entity.IdRegion;
			
			#endregion

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates a row in the Regiones table.
		/// Returns true if the row was successfully Updated in the datasource; <br/>
		/// Returns false if there were concurrency collisions and the original values were modified from the time the entity was Fetched in the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Regiones"/> object.</param>
		/// <remarks>Updates based on the composite primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Regiones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Regiones_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
			database.AddInParameter(commandWrapper, "@OriginalIdRegion", DbType.String, entity.OriginalIdRegion);
			database.AddInParameter(commandWrapper, "@Region", DbType.String, entity.Region);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);

            Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Regiones));
            if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
                {
                    // The same custom field parameters as on insert; the Update procedure must
                    // accept every configured field.
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
						
			#region RefreshEntity
			
			// After an update the row's key is whatever IdRegion now holds, so the original key is
			// moved forward to match; without this a second update would search for the old key
			// and affect no rows.
			entity.OriginalIdRegion = entity.IdRegion;
			
			#endregion
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			// The result is true when at least one row was affected. A false result means no row
			// matched @OriginalIdRegion, for example because it was changed or deleted since it
			// was read. The entity's changes are accepted either way.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Custom Methods
		/// <summary>
		/// Saves an entity and deep saves the entity by the specified chil types and deep save type.
		/// </summary>
		/// <param name="transactionManager">The <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Regiones"/> object.</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> for collections in the gragh.</param>
		/// <param name="childTypes">The Type Collection for the IEntity object to exclude from Deep Saving.</param>
		/// <param name="innerList">The inner session.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Regiones entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved before its children so the parent row exists before children
			// that reference its IdRegion are written.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.LineasContratosCompra child in entity.LineasContratosCompraCollection)
				{
					// A child linked to a source object takes its region key from that object;
					// otherwise it is attached to this parent's key. This keeps foreign keys
					// correct when the parent's key has just been assigned or changed.
					if(child.IdRegionFabricanteSource != null)
					{
						child.IdRegionFabricante = child.IdRegionFabricanteSource.IdRegion;
					}
					else
					{
						child.IdRegionFabricante = entity.IdRegion;
					}

				}

				// The child save is queued even when the collection is empty, as long as it has
				// deleted items, so removals still reach the database.
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepSave, new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Proveedor child in entity.ProveedorCollection)
				{
					if(child.IdRegionSource != null)
					{
						child.IdRegion = child.IdRegionSource.IdRegion;
					}
					else
					{
						child.IdRegion = entity.IdRegion;
					}

				}

				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave, new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }));
				}
			}
			if (CanDeepSave(entity.CalendarioCollection, "List<Calendario>|CalendarioCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Calendario child in entity.CalendarioCollection)
				{
					if(child.IdRegionSource != null)
					{
						child.IdRegion = child.IdRegionSource.IdRegion;
					}
					else
					{
						child.IdRegion = entity.IdRegion;
					}

				}

				if (entity.CalendarioCollection.Count > 0 || entity.CalendarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Calendario >) DataRepository.CalendarioProvider.DeepSave, new object[] { transactionManager, entity.CalendarioCollection, deepSaveType, childTypes, innerList }));
				}
			}
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Clientes child in entity.ClientesCollection)
				{
					if(child.IdRegionSource != null)
					{
						child.IdRegion = child.IdRegionSource.IdRegion;
					}
					else
					{
						child.IdRegion = entity.IdRegion;
					}

				}

				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepSave, new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }));
				}
			}
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}

			// A deleted parent is removed only after its children have been saved or deleted, so
			// rows that reference it are handled first and the delete is not blocked by them.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion	
	} // End Class
	
	#region RegionesFilterBuilder

	/// <summary>
	///	This class is used to create a SQL string to be used 
	///	as the filter for a query. It is strongly typed 
	///	based on the columns of the Regiones entity.
	///	</summary>
	[System.CLSCompliant(true)]
	public class RegionesFilterBuilder : SqlFilterBuilder<RegionesColumn>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public RegionesFilterBuilder() : base() { }
		
			
		/// <summary>
		/// Constructor which takes ignoreCase as a parameter
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		public RegionesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Constructor which takes ignoreCase and useAnd as parameters
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		/// <param name="useAnd">whether to use AND in JOINS or not</param>
		public RegionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}

	#endregion

	#region RegionesParameterBuilder

	/// <summary>
	///	Builds a parameterized WHERE clause for queries on the Regiones table.
	/// </summary>
	/// <remarks>
	/// You must specify a RegionesColumn when you add a Parameter to this collection.
	/// </remarks>
	/// <remarks>This class is strictly typed and is generated from the Regiones object.</remarks>	
	[System.CLSCompliant(true)]
	public class RegionesParameterBuilder : ParameterizedSqlFilterBuilder<RegionesColumn>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public RegionesParameterBuilder() : base(){ }
	
		/// <summary>
		/// Constructor which takes ignoreCase as a parameter
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		public RegionesParameterBuilder(bool ignoreCase) : base(ignoreCase){ }
	
		/// <summary>
		/// Constructor which takes ignoreCase and useAnd as parameters
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		/// <param name="useAnd">whether to use AND in JOINS or not</param>
		public RegionesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }
		#endregion
	}

	#endregion

} // End Namespace
