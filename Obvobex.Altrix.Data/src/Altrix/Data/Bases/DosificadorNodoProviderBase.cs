using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DosificadorNodoProviderBase"/> implementation.
	/// Provides direct access to the database methods.	
	///	
	///</summary>
	public class DosificadorNodoProviderBase : DosificadorNodoProviderBaseCore
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="DosificadorNodoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public DosificadorNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
	///<summary>
	/// This class is the base class for any <see cref="DosificadorNodoProviderBaseCore"/> implementation.
	///</summary>
	public class DosificadorNodoProviderBaseCore : EntityProviderBase<DosificadorNodo, DosificadorNodoKey>
	{		
		#region Custom Provider Properties
		private string _connectionString;
		/// <summary>
		/// The connection string is stored as given. It is used for every command and for the bulk
		/// copy when no open transaction is supplied.
		/// </summary>
		public DosificadorNodoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Fetch By DeepLoad Method
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">An <see cref="TransactionManager"/> object or null.</param>
		/// <returns>TList&lt;DosificadorNodo&gt;</returns>
		public override TList<DosificadorNodo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the connection string on every call, so a change to
			// ConnectionString takes effect on the next operation.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_Get_List");
			IDataReader reader = null;
			TList<DosificadorNodo> tmp = new TList<DosificadorNodo>();

			try
			{
				// The event is raised before execution with the still-empty list, and again
				// afterwards with the filled list.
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
						
			}
			finally
			{
				// The reader is closed in finally so that a failure inside Fill or an event
				// handler still releases the connection.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from DataSource.
		/// </summary>
		/// <param name="key">Primary Key of the row to delete.</param>
		/// <remarks>
		/// <para>Deletes based on primary key(s).</para>
		///	<para>Deletes rows from table '<c>DosificadorNodo</c>' that match the filter criteria.</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DosificadorNodoKey key)
		{				
			// The key is composite, and both parts are required to address a single link.
			return Delete(transactionManager, key.IdDosificador, key.IdNode);
		}
		
		/// <summary>
		/// Deletes a row from DataSource.
		/// </summary>
		/// <param name="_idDosificador">Primary Key Parameter</param>
		/// <param name="_idNode">Primary Key Parameter</param>
		/// <remarks>
		/// <para>Deletes based on primary key(s).</para>
		///	<para>Deletes rows from table '<c>DosificadorNodo</c>' that match the filter criteria.</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idDosificador, int _idNode)
		{
			return Delete(null, _idDosificador, _idNode);
		}

		/// <summary>
		/// Deletes a row from DataSource.
		/// </summary>
		/// <param name="_idDosificador">Primary Key Parameter</param>
		/// <param name="_idNode">Primary Key Parameter</param>
		/// <remarks>
		/// <para>Deletes based on primary key(s).</para>
		///	<para>Deletes rows from table '<c>DosificadorNodo</c>' that match the filter criteria.</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idDosificador, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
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
			
			// Zero affected rows means no link with that key pair existed, and the method returns
			// false.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
				
		#endregion

		#region Get By Index

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key of the row to get.</param>
		/// <returns>An instance of the <see cref="DosificadorNodo"/> class that corresponds to the specified primary key values.</returns>
		public override DosificadorNodo Get(TransactionManager transactionManager, DosificadorNodoKey key)
		{
			// Get by key goes through the unique-index lookup, so it returns null when no row
			// exists and throws when the key matches more than one row.
			return GetByIdDosificadorIdNode(transactionManager, key.IdDosificador, key.IdNode);
		}
		#endregion

		#region Custom Get By Methods
		/// <summary>
		///		Gets records from the datasource using a SQL statement
		/// </summary>
		/// <param name="idNode">- Param for '@IdNode@'. </param>
		/// <returns>Returns a typed collection of DosificadorNodo objects.</returns>
		public TList<DosificadorNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_GetByIdNode");

			TList<DosificadorNodo> tmp = new TList<DosificadorNodo>();
			// The node id is the only filter, so the result holds every dosing unit linked to that
			// node. The list is empty when there is none.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			}
			finally
			{
			if (reader != null) reader.Close();
			commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		///		Gets records from the datasource using a SQL statement
		/// </summary>
		/// <param name="idDosificador">- Param for '@IdDosificador@'. </param>
		/// <returns>Returns a typed collection of DosificadorNodo objects.</returns>
		public TList<DosificadorNodo> GetByIdDosificador(TransactionManager transactionManager, int _idDosificador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_GetByIdDosificador");

			TList<DosificadorNodo> tmp = new TList<DosificadorNodo>();
			// The dosing-unit id is the only filter, so the result holds every node linked to that
			// unit.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificador", tmp));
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificador", tmp));
			}
			finally
			{
			if (reader != null) reader.Close();
			commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		///		Gets a record from the DosificadorNodo table through an index
		/// </summary>
		/// <param name="idDosificador">- Param for '@IdDosificador@'. </param>
		/// <param name="idNode">- Param for '@IdNode@'. </param>
		/// <returns>Returns an instance of the Entity class.</returns>	
		public DosificadorNodo GetByIdDosificadorIdNode(TransactionManager transactionManager, int _idDosificador, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_GetByIdDosificadorIdNode");

			TList<DosificadorNodo> tmp = new TList<DosificadorNodo>();
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificadorIdNode", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificadorIdNode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
		commandWrapper = null;
			}
			// Exactly one row gives the entity and no row gives null. More than one row for the
			// composite key raises a DataException instead of picking one.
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
		/// Fill a TList&lt;DosificadorNodo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"> A DataReader object.</param>
		/// <param name="rows"> The collection to fill.</param>
		/// <returns>A TList&lt;DosificadorNodo&gt;.</returns>
		public static TList<DosificadorNodo> Fill(IDataReader reader, TList<DosificadorNodo> rows)
		{
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(DosificadorNodo));
			// List-changed events are switched off while rows are added and switched back on at
			// the end, so listeners get no event per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				DosificadorNodo c = new DosificadorNodo();
				c.SuppressEntityEvents = true;
				// The column enum is treated as 1-based and the reader as 0-based, so a column
				// value of 1 reads ordinal 0 and a value of 2 reads ordinal 1. Reordering the enum
				// or the procedure's SELECT list breaks this positional read.
				c.IdDosificador = (System.Int32)reader[((int)DosificadorNodoColumn.IdDosificador - 1)];
				// The original key is copied from the value just read so that a later Update can
				// find the row by its stored key even after IdDosificador is changed.
				c.OriginalIdDosificador = c.IdDosificador;
				c.IdNode = (System.Int32)reader[((int)DosificadorNodoColumn.IdNode - 1)];
				c.OriginalIdNode = c.IdNode;
				if (customProperties != null)
				{
					foreach (LineaTabla property in customProperties)
					{
						// Custom fields are read by column name. GetOrdinal throws if the result
						// set has no column with that name, so every procedure that feeds Fill
						// must return all the custom columns.
						c.CustomFields[property.Campo] = reader.GetValue(reader.GetOrdinal(property.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged so it does not count as dirty.
				// Entity events stay suppressed until this point.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
		return rows;
		}
			
		/// <summary>
		/// Refreshes the <see cref="DosificadorNodo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The DosificadorNodo object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DosificadorNodo entity)
		{
			// When the reader has no row, the entity is left untouched and AcceptChanges is not
			// called.
			if (!reader.Read()) return;

			entity.IdDosificador = (System.Int32)reader[((int)DosificadorNodoColumn.IdDosificador - 1)];
			// The original key values are read by column name here, while the current values are
			// read by position.
			entity.OriginalIdDosificador = (System.Int32)reader["IdDosificador"];
			entity.IdNode = (System.Int32)reader[((int)DosificadorNodoColumn.IdNode - 1)];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DosificadorNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The DosificadorNodo object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DosificadorNodo entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDosificador = (System.Int32)dataRow["IdDosificador"];
			entity.OriginalIdDosificador = (System.Int32)dataRow["IdDosificador"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>. 
		/// </summary>
		/// <param name="entity">The <see cref="DosificadorNodo"/> object to load.</param>
		/// <param name="deep">
		/// Property collections are only loaded when this value is <c>true</c>.
		/// </param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType"/> method refers to how the Load should occur. 
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Types that correspond to the Property Types 
		/// you want to load when using the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <param name="innerList">
		/// A collection of child types used to <see cref="DeepLoadType"/> 
		/// when using the <see cref="DeepLoadType.ExcludeChildren"/>.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, DosificadorNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;

			#region GPDosificadorIdDosificadorSource
			// The parent is fetched only when the property is still null, so a parent that is
			// already attached is never replaced by a fresh database copy.
			if (CanDeepLoad(entity, "GPDosificador|IdDosificadorSource", deepLoadType, innerList) && entity.IdDosificadorSource == null)
			{	
				entity.IdDosificadorSource = DataRepository.GPDosificadorProvider.GetByIdDosificador(transactionManager, entity.IdDosificador);
	
				#region Deep Load
				if (deep && entity.IdDosificadorSource != null)
				{
					// SkipChildren is set only for the duration of the nested DeepLoad and cleared
					// afterwards, so the flag does not leak into the sibling branch below.
					innerList.SkipChildren = true;
					DataRepository.GPDosificadorProvider.DeepLoad(transactionManager, entity.IdDosificadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion		
			
			#region OrganizacionActivoIdNodeSource
			// This branch follows the same rule as the one above: load only when IdNodeSource is
			// empty, using IdNode as the lookup key.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{	
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
	
				#region Deep Load
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion		
			
			
			#region View Properties
			// The dictionary is created empty, so this loop invokes nothing.
			Dictionary<string, KeyValuePair<Delegate, Object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, Object>>();

			foreach (var value in deepHandles.Values)
			{
				value.Key.DynamicInvoke((object[])value.Value);
			}
			deepHandles = null;
			#endregion 

		}
		#endregion 
		
		#region Find By DeepLoad Lodical Method
		
		/// <summary>
		/// Find rows from the datasource using a set of filters.
		/// </summary>
		/// <param name="transactionManager">An <see cref="TransactionManager"/> object or null.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object containing the filter parameters.</param>
		/// <param name="orderBy">A string that contains the portion of the sql statement that defines the sort order.</param>
		/// <returns>A TList&lt;DosificadorNodo&gt; object containing the results, empty if no items were found.</returns>
		public override TList<DosificadorNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection dbParams = null;
			// A null parameter collection becomes an empty one, which leads to an unfiltered
			// search.
			if (parameters == null)
				dbParams = new SqlFilterParameterCollection();
			else
				dbParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_Find_Dynamic", typeof(DosificadorNodoColumn), dbParams, orderBy);
		
			// Every filter value is added as a typed input parameter under the name the filter
			// built, and never pasted into the SQL text.
			for (int i = 0; i < dbParams.Count; i++)
			{
				SqlFilterParameter dbparam = dbParams[i];
				database.AddInParameter(commandWrapper, dbparam.Name, dbparam.DbType, dbparam.GetValue());
			}
			TList<DosificadorNodo> tmp = new TList<DosificadorNodo>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts the added <see cref="DosificadorNodo"/> instances of a collection in a single operation by using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="DosificadorNodo"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<DosificadorNodo> entities)
		{
			#region SqlBulkCopy
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is supplied, the bulk copy runs on its connection and
			// inside it. Otherwise it opens its own pooled connection, which is not part of any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen ) // transaction uses same connection
			{
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); // new connection subjected to connection pooling
			}
			// The timeout is in seconds, so 360 gives six minutes before WriteToServer gives up.
			bulkCopy.BulkCopyTimeout = 360; 
			bulkCopy.DestinationTableName = "DosificadorNodo";
		
			DataTable dt = new DataTable();
			DataColumn dc;

			#region Columns Mappings
			
			// Create IdDosificador column
			dc = dt.Columns.Add("IdDosificador", typeof(System.Int32));
			dc.AllowDBNull = false;
			// Create IdNode column
			dc = dt.Columns.Add("IdNode", typeof(System.Int32));
			dc.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdDosificador", "IdDosificador");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			#endregion
			
			foreach (DosificadorNodo entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the same list are ignored, and a list with no added entities sends
				// an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdDosificador"] = entity.IdDosificador;
					row["IdNode"] = entity.IdNode;
					dt.Rows.Add(row);
				}
			}
			
			// All selected rows are sent in one WriteToServer call. A constraint or key violation
			// fails that call.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			#endregion
			
			// Reset backup private variables to current values.
			// Otherwise, the IsDirty function will fail later on.
			foreach (DosificadorNodo entity in entities)
			{
				// Added entities are accepted only after WriteToServer returns. If the copy
				// throws, this loop is never reached and the entities stay in the Added state.
				if (entity.EntityState == EntityState.Added)
				{
						entity.OriginalIdDosificador = entity.IdDosificador;
						entity.OriginalIdNode = entity.IdNode;
						entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="DosificadorNodo"/> object into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> for the transaction.</param>
		/// <param name="entity"><see cref="DosificadorNodo"/> object to Insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, DosificadorNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);

			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(DosificadorNodo));
			if (customProperties != null)
			{
				foreach (LineaTabla property in customProperties)
				{
					// Each custom field is passed as a parameter named "@" plus the field name,
					// typed from IdCampoSource. The stored procedure must declare a parameter with
					// the same name.
					database.AddInParameter(commandWrapper, ("@" + property.Campo), Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);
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


			// The original key is set to the inserted values so that a following Update sends
			// matching @Original parameters.
			entity.OriginalIdDosificador = entity.IdDosificador;
			entity.OriginalIdNode = entity.IdNode;
			// AcceptChanges runs even when the procedure reports zero affected rows, because
			// results is only turned into the return value.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DosificadorNodo"/> object to Update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, DosificadorNodo entity)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DosificadorNodo_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador);
			// Passing both the original and the new key values lets the procedure change the key
			// columns of an existing link while still locating the row by its old key.
			database.AddInParameter(commandWrapper, "@OriginalIdDosificador", DbType.Int32, entity.OriginalIdDosificador);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);

			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(DosificadorNodo));
			if (customProperties != null)
			{
				foreach (LineaTabla property in customProperties)
				{
					database.AddInParameter(commandWrapper, ("@" + property.Campo), Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);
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

			// After the update the new key becomes the original key, so a second Update addresses
			// the row at its new key.
			entity.OriginalIdDosificador = entity.IdDosificador;
			entity.OriginalIdNode = entity.IdNode;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the requested event, so handlers of OnDataRequested still
			// see the entity in its pre-accept state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object and its related objects
		/// based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <returns>
		///  Returns false if the entity is null; otherwise, true.
		/// </returns>
		/// <param name="transactionManager">The <see cref="TransactionManager"/>
		/// Object used to cancel the operation if needed.</param>
		/// <param name="entity">The <see cref="DosificadorNodo"/> object to Save.</param>
		/// <param name="deepSaveType">
		/// The <see cref="DeepSaveType"/> method refers to how the Save should occur. 
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Types that correspond to the Property Types 
		/// you want to save when using the <see cref="DeepSaveType.IncludeChildren"/>.
		/// </param>
		/// <param name="innerList">
		/// A collection of child types used to <see cref="DeepSaveType"/> 
		/// when using the <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		public override bool DeepSave(TransactionManager transactionManager, DosificadorNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if  (entity == null) return false;


			#region GPDosificadorIdDosificadorSource
			// The parent is saved first and its key is then copied into IdDosificador, so the link
			// row is written with the key the parent has after saving.
			if (CanDeepSave(entity, "GPDosificador|IdDosificadorSource", deepSaveType, innerList) && entity.IdDosificadorSource != null)
			{
				DataRepository.GPDosificadorProvider.Save(transactionManager, entity.IdDosificadorSource);
				entity.IdDosificador = entity.IdDosificadorSource.IdDosificador;
			}
			#endregion 
			
			#region OrganizacionActivoIdNodeSource
			// The node parent follows the same order: save it, then take its IdNode.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 
		
			#region View Properties
			Dictionary<string, KeyValuePair<Delegate, Object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, Object>>();

			foreach (var value in deepHandles.Values)
			{
				value.Key.DynamicInvoke((object[])value.Value);
			}
			
			if (entity.IsDeleted) this.Save(transactionManager, entity); 
			deepHandles = null;
			#endregion 


            return true;
		}
		
		#endregion
	} // end class
} // end namespace
