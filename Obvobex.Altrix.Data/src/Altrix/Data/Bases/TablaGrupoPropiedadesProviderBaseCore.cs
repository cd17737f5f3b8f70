using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using IDbCommand = System.Data.Common.DbCommand;
using IDbTransaction = System.Data.Common.DbTransaction;
using IDataReader = System.Data.IDataReader;
using IDataParameter = System.Data.IDataParameter;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TablaGrupoPropiedadesProviderBase"/> implementation.
	/// It exposes methods defined by the underlying database schema.
	/// This includes custom stored procedures, views, raw query strings, etc.
	///</summary>
	public partial class TablaGrupoPropiedadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TablaGrupoPropiedades, Obvobex.Altrix.Model.TablaGrupoPropiedadesKey>
	{		
		#region Private members

		private string _connectionString;
		#endregion
    	
		/// <summary>
		/// Initializes a new instance 
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TablaGrupoPropiedadesProviderBaseCore(string connectionString)
		{
		    _connectionString = connectionString;
		}

		#region Properties
		
		/// <summary>
		/// Gets or sets ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
	
			
		#region Custom Methods

		#region GetAll
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>List of all records (or an empty <see cref="TList&lt;TablaGrupoPropiedades&gt;"/> if none found)</returns>
		public override TList<TablaGrupoPropiedades> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current ConnectionString on every call, so a
			// change to the property takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create Command Object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_Get_List");
			
			IDataReader reader = null;
			TList<TablaGrupoPropiedades> resultData = new TList<TablaGrupoPropiedades>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", resultData));
				// With a transaction manager, the command runs on that manager's connection and
				// transaction. Without one it runs directly against the database.
				if (transactionManager != null)
				{   
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{ 
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to resultData. With no rows the method returns an empty list, not
				// null.
				Fill(reader, resultData);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", resultData));
			}
			finally
			{
				// The reader is closed even when Fill or the event handlers throw.
				if (reader != null)
				{ 
					reader.Close(); 
				}

				commandWrapper = null;
			}

			return resultData;
		}
		
		#endregion GetAll
		
		#region DeleteCompoundByPK
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TablaGrupoPropiedadesKey key)
		{
			// The key must not be null; its two parts are read directly.
			return Delete(transactionManager, key.IdTabla, key.IdGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTabla, int _idGrupoPropiedades)
		{
			return Delete(null, _idTabla, _idGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTabla, int _idGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_Delete");

			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);

			// OnDataRequesting fires before any command runs, so handlers can still change the
			// command or its parameters.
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


			// Zero affected rows means no row had that key pair and returns false. Any positive
			// count, such as 1, returns true.
			if(results == 0) 
			{
				return false;
			}

			commandWrapper = null;			
			return Convert.ToBoolean(results);
		}
		
		#endregion DeleteCompoundByPK
		
		#region GetByIdGrupoPropiedades
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TablaGrupoPropiedades index.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TablaGrupoPropiedades objects.</returns>
		public TList<TablaGrupoPropiedades> GetByIdGrupoPropiedades(int _idGrupoPropiedades)
		{
			return GetByIdGrupoPropiedades(null, _idGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TablaGrupoPropiedades index.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TablaGrupoPropiedades objects.</returns>
		public TList<TablaGrupoPropiedades> GetByIdGrupoPropiedades(TransactionManager transactionManager, int _idGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_GetByIdGrupoPropiedades");
			
			TList<TablaGrupoPropiedades> resultData = new TList<TablaGrupoPropiedades>();

			// Create Parameters			
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);

			// The result list goes into the event arguments, so OnDataRequested handlers see the
			// rows that Fill added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedades", resultData));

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
				
				Fill(reader, resultData);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedades", resultData));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			return resultData;
		}
		
		#endregion
		
		#region GetByIdTabla
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TablaGrupoPropiedades_1 index.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TablaGrupoPropiedades objects.</returns>
		public TList<TablaGrupoPropiedades> GetByIdTabla(int _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TablaGrupoPropiedades_1 index.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TablaGrupoPropiedades objects.</returns>
		public TList<TablaGrupoPropiedades> GetByIdTabla(TransactionManager transactionManager, int _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_GetByIdTabla");
			
			TList<TablaGrupoPropiedades> resultData = new TList<TablaGrupoPropiedades>();

			// Create Parameters			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", resultData));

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
				
				Fill(reader, resultData);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", resultData));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			return resultData;
		}
		
		#endregion
		
		#region GetFromCompoundKey
		

		/// <summary>
		/// 	Gets a single row from the datasource based on the primary keys.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TablaGrupoPropiedades"/> class.</returns>
		public override TablaGrupoPropiedades Get(TransactionManager transactionManager, TablaGrupoPropiedadesKey key)
		{
			return GetByIdTablaIdGrupoPropiedades(transactionManager, key.IdTabla, key.IdGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TablaGrupoPropiedades"/> class.</returns>
		public TablaGrupoPropiedades GetByIdTablaIdGrupoPropiedades(TransactionManager transactionManager, int _idTabla, int _idGrupoPropiedades)
		{
			// Get By Index functions
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_GetByIdTablaIdGrupoPropiedades");		
			TList<TablaGrupoPropiedades> resultData = new TList<TablaGrupoPropiedades>();
			
			// Create Parameters
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);			
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaIdGrupoPropiedades", resultData));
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

				
				Fill(reader, resultData);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaIdGrupoPropiedades", resultData));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			
			// Now fill the object
			
			if (resultData.Count == 1)
			{
				return resultData[0];
			}
			else if (resultData.Count == 0)
			{
				return null;
			}
			else
			{
				// Zero rows means the link does not exist and returns null. More than one row for
				// the same IdTabla and IdGrupoPropiedades pair throws instead of picking one, so
				// callers never get an arbitrary match.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion GetFromCompoundKey
		
		#endregion "Custom Methods"
		
		#region Fill Methods

		/// <summary>
		/// 	Fill the IDataReader
		/// </summary>
		public static TList<TablaGrupoPropiedades> Fill(IDataReader reader, TList<TablaGrupoPropiedades> rows)
		{
			// Null means there are no custom fields, and only the three fixed columns are read.
			var customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TablaGrupoPropiedades));

			// List change events stay off during the loop and are raised again only once all rows
			// have been added.
			rows.RaiseListChangedEvents = false;
		
			while (reader.Read())
			{
				TablaGrupoPropiedades c = new TablaGrupoPropiedades();
				// Entity events are off while the fields are set, and AcceptChanges marks the new
				// row as unchanged. A freshly read row therefore never counts as modified.
				c.SuppressEntityEvents = true;
				// The columns are read by position through ColumnIndex. The procedure's column
				// order must match that enumeration.
				c.IdTabla = (int)reader[(int)TablaGrupoPropiedadesColumn.IdTabla - 1];
				c.OriginalIdTabla = c.IdTabla;
				c.IdGrupoPropiedades = (int)reader[(int)TablaGrupoPropiedadesColumn.IdGrupoPropiedades - 1];
				c.OriginalIdGrupoPropiedades = c.IdGrupoPropiedades;
				c.AltaAutomatica = (bool)reader[(int)TablaGrupoPropiedadesColumn.AltaAutomatica - 1];

				if (customFields != null)
				{
					//fill custom field
					foreach(var property in customFields)
						c.CustomFields[property.Campo] = reader.GetValue(reader.GetOrdinal(property.Campo)); 
				}
		
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TablaGrupoPropiedades"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TablaGrupoPropiedades entity)
		{	
			// Only the first row is read. With no row the entity is left unchanged and is not
			// accepted.
			if (!reader.Read()) return;
			
			entity.IdTabla = (int)reader[(int)TablaGrupoPropiedadesColumn.IdTabla - 1];
			// The original values are read by column name, while the current values are read by
			// position. Both must refer to the same column.
			entity.OriginalIdTabla = (int)reader["IdTabla"];
			entity.IdGrupoPropiedades = (int)reader[(int)TablaGrupoPropiedadesColumn.IdGrupoPropiedades - 1];
			entity.OriginalIdGrupoPropiedades = (int)reader["IdGrupoPropiedades"];
			entity.AltaAutomatica = (bool)reader[(int)TablaGrupoPropiedadesColumn.AltaAutomatica - 1];
		
			entity.AcceptChanges();
		}
				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TablaGrupoPropiedades"/> object from the DataSet passed.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TablaGrupoPropiedades entity)
		{
			// The first table must hold at least one row; only row 0 is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTabla = (int)dataRow["IdTabla"];
			entity.OriginalIdTabla = (int)dataRow["IdTabla"];
			entity.IdGrupoPropiedades = (int)dataRow["IdGrupoPropiedades"];
			entity.OriginalIdGrupoPropiedades = (int)dataRow["IdGrupoPropiedades"];
			entity.AltaAutomatica = (bool)dataRow["AltaAutomatica"];
			entity.AcceptChanges();
		}
	
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based of the DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TablaGrupoPropiedades"/> object</param>
		/// <param name="deep">Boolean. True to deep load the object.</param>
		/// <param name="deepLoadType">Includes visibility.</param>
		/// <param name="childTypes"><see cref="Type"/> array</param>
		/// <param name="innerList"><see cref="DeepSession"/> object</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TablaGrupoPropiedades entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
							
			#region GrupoPropiedadesIdGrupoPropiedadesSource	
			// Only a parent that is not yet loaded is fetched. A parent the caller already set is
			// kept and never read again.
			if (CanDeepLoad(entity, "GrupoPropiedades|IdGrupoPropiedadesSource", deepLoadType, innerList) && entity.IdGrupoPropiedadesSource == null)
			{
				entity.IdGrupoPropiedadesSource = DataRepository.GrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager, entity.IdGrupoPropiedades);
				
				if (deep && entity.IdGrupoPropiedadesSource != null)
				{
					// SkipChildren is on while the parent is deep loaded, so the parent's own
					// child collections are not walked. It is turned off again for the next
					// branch.
					innerList.SkipChildren = true;
					DataRepository.GrupoPropiedadesProvider.DeepLoad(transactionManager, entity.IdGrupoPropiedadesSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region TablaIdTablaSource	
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

			// Any deferred calls collected here run after both parents have been handled.
			Dictionary<string, KeyValuePair<System.Delegate, object>> args = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(var cachePair in args.Values)
			{
				cachePair.Key.DynamicInvoke((object[])cachePair.Value);
			}
			args = null;
		}
		#endregion
		
		#region Find By DynamicSelect
		
		/// <summary>
		/// 	Finds rows in the DataSource using the dynamic SQL.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for the query. <seealso cref="TransactionManager"/></param>
		/// <param name="parameters">A collection of filter parameters to pass to the dynamic where clause.<seealso cref="IFilterParameterCollection"/></param>
		/// <param name="orderBy">An Sql BY ORDER order by object to sort the retrieved records.</param>
		/// <returns></returns>
		public override TList<TablaGrupoPropiedades> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region parse parameters

			SqlFilterParameterCollection sqlFilterParameters = null;
			// Null parameters mean an empty filter, so the search returns rows without any
			// condition.
			if(parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else	
				sqlFilterParameters = parameters.GetParameters();			
			#endregion parse parameters
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_Find_Dynamic", typeof(TablaGrupoPropiedadesColumn), sqlFilterParameters, orderBy);
			SqlFilterParameter tempParam;
			TList<TablaGrupoPropiedades> resultData = new TList<TablaGrupoPropiedades>();
			
			// Every filter value is added under the name the filter parameter carries. That name
			// must match the placeholder in the dynamic command built just above.
			for(int jj = 0; jj < sqlFilterParameters.Count; jj++)
			{
				tempParam = sqlFilterParameters[jj];
				database.AddInParameter(commandWrapper, tempParam.Name, tempParam.DbType, tempParam.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", resultData));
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
			
				Fill(reader, resultData);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", resultData));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close(); 
				}

				commandWrapper = null;
			}

			return resultData;
		}
		
		#endregion Find By DynamicSelect

		#region BulkInsert
		
		/// <summary>
		/// Bulk Insert row(s) into the DataSource.
		/// </summary>
		/// <param name="transactionManager">The transaction.</param>
		/// <param name="entities">The entities to save.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TablaGrupoPropiedades> entities)
		{		
			SqlBulkCopy bulkCopy = null;

			// With an open transaction manager, the copy runs on that transaction's connection and
			// transaction and commits or rolls back with it. Otherwise it opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{	
				// Create connection and transaction
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Bulk Copy ADO.NET 2.0 - perform a SqlBulkCopy to perform direct Inserts into the database
			bulkCopy.BulkCopyTimeout = 360;
			// This must match the table name on the server. The column mappings below pair the
			// DataTable columns by name, so a renamed column there breaks the copy.
			bulkCopy.DestinationTableName = "TablaGrupoPropiedades";
		
			DataTable table = new DataTable();
			DataColumn column;

			// All three columns reject DBNull, so a null value fails when the row is added to the
			// table, before anything reaches the server.
			column = table.Columns.Add("IdTabla", typeof(System.Int32));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdGrupoPropiedades", typeof(System.Int32));
			column.AllowDBNull = false;
			column = table.Columns.Add("AltaAutomatica", typeof(System.Boolean));
			column.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("IdGrupoPropiedades", "IdGrupoPropiedades");
			bulkCopy.ColumnMappings.Add("AltaAutomatica", "AltaAutomatica");

			foreach (TablaGrupoPropiedades entity in entities)
			{
                // Only entities in the Added state are copied. Unchanged, modified or deleted
                // entities in the same list are left out of the bulk insert and keep their state.
                if (entity.EntityState == EntityState.Added)
                {
					DataRow row = table.NewRow();
					row["IdTabla"] = entity.IdTabla;
					row["IdGrupoPropiedades"] = entity.IdGrupoPropiedades;
					row["AltaAutomatica"] = entity.AltaAutomatica;
					table.Rows.Add(row);
                }
			}

			// The whole table is sent in one call, limited by the 360-second timeout set above.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

            foreach (TablaGrupoPropiedades entity in entities)
            {
                // AcceptChanges runs only after WriteToServer returns. If the copy throws, every
                // entity stays Added and the list can be sent again.
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdGrupoPropiedades = entity.IdGrupoPropiedades;
                    entity.OriginalIdTabla = entity.IdTabla;
                    entity.AcceptChanges();
                }
            }
		}
		#endregion BulkInsert


		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.TablaGrupoPropiedades object to the datasource.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity"></param>
		public override bool Insert(TransactionManager transactionManager, TablaGrupoPropiedades entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			IDbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Create Parameters			
            database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, entity.IdGrupoPropiedades);
			database.AddInParameter(commandWrapper, "@AltaAutomatica", DbType.Boolean, entity.AltaAutomatica);
			
			// Each custom field becomes a parameter named "@" plus its Campo, typed from
			// IdCampoSource. The procedure must declare a parameter with that name.
			var customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TablaGrupoPropiedades));
			//Custom Fields
			if(customFields!=null)
			foreach(var property in customFields)
				database.AddInParameter(commandWrapper, "@" + property.Campo, Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);

			int results = 0;
			if (transactionManager != null)
			{    
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The originals are set only after ExecuteNonQuery returns. If the call throws, the
			// entity keeps its previous originals and state.
			entity.OriginalIdTabla = entity.IdTabla;
			entity.OriginalIdGrupoPropiedades = entity.IdGrupoPropiedades;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero count gives true. A count of -1, which ADO.NET returns when the
			// procedure sets NOCOUNT ON, also gives true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Update an existing row in the datasource with the values of the Obvobex.Altrix.Model.TablaGrupoPropiedades object.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity"></param>
		public override bool Update(TransactionManager transactionManager, TablaGrupoPropiedades entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			IDbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TablaGrupoPropiedades_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Create Parameters			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			// The Original key values let the procedure find the row even when IdTabla or
			// IdGrupoPropiedades has changed. For example, moving a link from table 3 to 5 sends
			// @OriginalIdTabla 3 and @IdTabla 5.
			database.AddInParameter(commandWrapper, "@OriginalIdTabla", DbType.Int32, entity.OriginalIdTabla);
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, entity.IdGrupoPropiedades);
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoPropiedades", DbType.Int32, entity.OriginalIdGrupoPropiedades);
			database.AddInParameter(commandWrapper, "@AltaAutomatica", DbType.Boolean, entity.AltaAutomatica);
			
			var customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TablaGrupoPropiedades));
			//Custom Fields
			if(customFields!=null)
			foreach(var property in customFields)
				database.AddInParameter(commandWrapper, "@" + property.Campo, Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);

			int results = 0;
			if (transactionManager != null)
			{    
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{ 
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// After the update the new key values become the originals, so a later update looks
			// for the row under its new key.
			entity.OriginalIdTabla = entity.IdTabla;
			entity.OriginalIdGrupoPropiedades = entity.IdGrupoPropiedades;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges comes after OnDataRequested, so handlers still see the entity as
			// changed. In Insert the order is reversed.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TablaGrupoPropiedades object with criteria based of the child 
		/// property collections only N Level Deep using the <see cref="DeepSaveType"/> enumeration.
		/// </summary>
		/// <remarks>
		/// <para>Please note that the concurrency is a 'best effort' and is not guaranteed; there is some slight latency
		/// between the initial check and the actual save, however slight.</para>
		/// <para>This is the recommended method to use when (1) working with transactions and (2) dealing with concurrency.
		/// You do, however, take a performance hit.</para>
		/// <para>Use this method with caution; it is possible to save an entire object graph, so it can stretch far beyond
		/// the scope of this object.</para>
		/// <para>Used within a transaction so that if any problems arise during the deep save, nothing is committed to the
		/// database and the transaction is rolled back.</para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TablaGrupoPropiedades"/> instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration</param>
		/// <param name="childTypes"><see cref="Type"/> Array</param>
		/// <param name="innerList"><see cref="DeepSession"/> object</param>
		public override bool DeepSave(TransactionManager transactionManager, TablaGrupoPropiedades entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
			{
				return false;
			}
			
			#region GrupoPropiedadesIdGrupoPropiedadesSource
			// Parent entities are saved before this link. Their key values can then be copied into
			// IdGrupoPropiedades and IdTabla before the link row itself is written.
			if (CanDeepSave(entity, "GrupoPropiedades|IdGrupoPropiedadesSource", deepSaveType, innerList) && entity.IdGrupoPropiedadesSource != null)
			{
				DataRepository.GrupoPropiedadesProvider.Save(transactionManager, entity.IdGrupoPropiedadesSource);
				// Copying the key after the parent save keeps the link pointing at the parent's
				// stored key.
				entity.IdGrupoPropiedades = entity.IdGrupoPropiedadesSource.IdGrupoPropiedades;
			}			
			#endregion 
			
			#region TablaIdTablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}			
			#endregion 
			
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// A link that is not deleted is saved before this point. A deleted link is saved after
			// it, so the delete is always the last write.
			Dictionary<string, KeyValuePair<System.Delegate, object>> args = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(var cachePair in args.Values)
			{
				cachePair.Key.DynamicInvoke((object[])cachePair.Value);
			}

			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)				
				Save(transactionManager, entity);
			
			args = null;
			return true;
		}
		#endregion
	} // end class
	
} // end namespace
