using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common; 
using System.Collections.Generic;
 
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="RevisionPresupuestoProviderBaseCore"/> implementation.
	/// It exposes predefined Data Access Methods (DAM)
	///</summary>
	public abstract class RevisionPresupuestoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RevisionPresupuesto, Obvobex.Altrix.Model.RevisionPresupuestoKey>
	{		
		#region Variables
	
		/// <summary>
		/// The connection string is private, because you can also set it from the inherited classes.
		/// </summary>
		private string _connectionString;
		
		#endregion 
		
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RevisionPresupuestoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString ;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		///	Gets All rows from the database.
		/// </summary>
		/// <returns>A <see cref="TList{RevisionPresupuesto}"/> instance that can contains all items.</returns>
		/// <remarks>The <see cref="TList{RevisionPresupuesto}"/> must free manually all memory.</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override TList<RevisionPresupuesto> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the current connection string, so a change
			// to ConnectionString takes effect on the next call without recreating the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_Get_List");
			
			IDataReader reader = null;
			TList<RevisionPresupuesto> entityList = new TList<RevisionPresupuesto>();
			
			try
			{
				// OnDataRequesting fires before the command runs and before any reader is open, so
				// handlers can still change the command; OnDataRequested fires only after Fill has
				// finished.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			
				// With a transaction manager the command runs on that manager's open connection
				// and transaction; without one it runs on its own connection from the connection
				// string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
			
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in finally, so the result set is released even when Fill or
				// an event handler throws.
				if (reader!= null) {reader.Close();}
				// free commandWrapper Explicitly
				commandWrapper = null;
			}	
		
			return entityList;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, RevisionPresupuestoKey key)
		{
			return Delete(transactionManager, key.IdRevisionPresupuesto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idRevisionPresupuesto">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idRevisionPresupuesto)
		{
			return Delete(null, _idRevisionPresupuesto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRevisionPresupuesto">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idRevisionPresupuesto)
		{
			// No try/finally is needed here because no reader is opened; an exception from
			// ExecuteNonQuery skips OnDataRequested and goes straight to the caller.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_Delete");
			database.AddInParameter(commandWrapper, "@IdRevisionPresupuesto", DbType.Int64, _idRevisionPresupuesto);
			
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
			
			// free commandWrapper Explicitly
			commandWrapper = null;
			
			// Zero affected rows means no row had this key, which gives false instead of an
			// exception. Any nonzero count, for example 1, converts to true.
			if (results == 0) { return false; }
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_RevisionPresupuesto index.
		/// </summary>
		/// <param name="_idPresupuesto"></param>
		/// <returns>A <see cref="TList{RevisionPresupuesto}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<RevisionPresupuesto> GetByIdPresupuesto(System.Int64 _idPresupuesto)
		{
			return GetByIdPresupuesto(null,_idPresupuesto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_RevisionPresupuesto index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPresupuesto"></param>
		/// <returns>A <see cref="TList{RevisionPresupuesto}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<RevisionPresupuesto> GetByIdPresupuesto(TransactionManager transactionManager, System.Int64 _idPresupuesto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_GetByIdPresupuesto");
			
			TList<RevisionPresupuesto> entityList = new TList<RevisionPresupuesto>();
			
			database.AddInParameter(commandWrapper, "@IdPresupuesto", DbType.Int64, _idPresupuesto);
			
			// Unlike GetAll, OnDataRequesting is raised outside the try block, so an exception
			// from a handler leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPresupuesto", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPresupuesto", entityList));
			}
			finally
			{
			if (reader!= null) {reader.Close();}
			// free commandWrapper Explicitly
			commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets an <see cref="Obvobex.Altrix.Model.RevisionPresupuestoKey"/> from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override RevisionPresupuesto Get(TransactionManager transactionManager, RevisionPresupuestoKey key)
		{
			return GetByIdRevisionPresupuesto(transactionManager, key.IdRevisionPresupuesto );
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRevisionPresupuesto">. Primary Key.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> class.</returns>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.RevisionPresupuesto GetByIdRevisionPresupuesto(TransactionManager transactionManager, System.Int64 _idRevisionPresupuesto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_GetByIdRevisionPresupuesto");
			
			TList<RevisionPresupuesto> entityList = new TList<RevisionPresupuesto>();
			
			database.AddInParameter(commandWrapper, "@IdRevisionPresupuesto", DbType.Int64, _idRevisionPresupuesto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRevisionPresupuesto", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRevisionPresupuesto", entityList));
			}
			finally
			{
				if (reader!= null) {reader.Close();}
				// free commandWrapper Explicitly
				commandWrapper = null;
			}
			// The primary key must match at most one row. No rows gives null, and two or more rows
			// throws a DataException instead of picking one at random.
			if(entityList.Count == 1) return entityList[ 0 ];
			else if(entityList.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_RevisionPresupuesto_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPresupuesto"></param>
		/// <param name="_revision"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> class.</returns>
		public Obvobex.Altrix.Model.RevisionPresupuesto GetByIdPresupuestoRevision(TransactionManager transactionManager, System.Int64 _idPresupuesto, System.String _revision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_GetByIdPresupuestoRevision");
			
			TList<RevisionPresupuesto> entityList = new TList<RevisionPresupuesto>();
			
			database.AddInParameter(commandWrapper, "@IdPresupuesto", DbType.Int64, _idPresupuesto);
			database.AddInParameter(commandWrapper, "@Revision", DbType.String, _revision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPresupuestoRevision", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPresupuestoRevision", entityList));
			}
			finally
			{
				if (reader!= null) {reader.Close();}
				// free commandWrapper Explicitly
				commandWrapper = null;
			}
			// The budget and revision label together are treated as unique. A duplicate pair in
			// the data throws here instead of returning an arbitrary match.
			if(entityList.Count == 1) return entityList[ 0 ];
			else if(entityList.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#region Fill DataSet Methods
		
		/// <summary>
		/// 	Fill a TList&lt;RevisionPresupuesto&gt; From a Generic IDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read from.</param>
		/// <param name="rows">The <see cref="TList{RevisionPresupuesto}"/> to fill.</param>
		public static TList<RevisionPresupuesto> Fill(IDataReader reader, TList<RevisionPresupuesto> rows)
		{
			// The custom field list is fetched once per fill, not once per row. Each returned name
			// must exist as a column in the result set, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(RevisionPresupuesto));
			// List change events are turned off while loading so that bound listeners are not
			// notified once per row. They are turned back on at the end, but only if no exception
			// occurred.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				RevisionPresupuesto entity = new RevisionPresupuesto();
				// Entity events are suppressed while fields are assigned, so that loading from the
				// database does not look like edits made by a user.
				entity.SuppressEntityEvents = true;
				// Columns are read by position: the RevisionPresupuestoColumn value minus one
				// gives the zero-based ordinal. The stored procedure's column order must therefore
				// match the enum order, starting at 1.
				entity.IdRevisionPresupuesto = (System.Int64)reader[((int)RevisionPresupuestoColumn.IdRevisionPresupuesto - 1)];
				entity.IdPresupuesto = (System.Int64)reader[((int)RevisionPresupuestoColumn.IdPresupuesto - 1)];
				// A direct cast assumes no column is NULL. A DBNull value makes the cast throw
				// InvalidCastException.
				entity.Nombre = (System.String)reader[((int)RevisionPresupuestoColumn.Nombre - 1)];
				entity.FechaAlta = (System.DateTime)reader[((int)RevisionPresupuestoColumn.FechaAlta - 1)];
				entity.Revision = (System.String)reader[((int)RevisionPresupuestoColumn.Revision - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
						entity.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo)); 
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, RevisionPresupuesto entity)
		{
			// An empty reader leaves the entity untouched. Custom fields are not refreshed here,
			// unlike in Fill.
			if (!reader.Read()) return;
			
			entity.IdRevisionPresupuesto = (System.Int64)reader[((int)RevisionPresupuestoColumn.IdRevisionPresupuesto - 1)];
			entity.IdPresupuesto = (System.Int64)reader[((int)RevisionPresupuestoColumn.IdPresupuesto - 1)];
			entity.Nombre = (System.String)reader[((int)RevisionPresupuestoColumn.Nombre - 1)];
			entity.FechaAlta = (System.DateTime)reader[((int)RevisionPresupuestoColumn.FechaAlta - 1)];
			entity.Revision = (System.String)reader[((int)RevisionPresupuestoColumn.Revision - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, RevisionPresupuesto entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRevisionPresupuesto = (System.Int64)dataRow["IdRevisionPresupuesto"];
			entity.IdPresupuesto = (System.Int64)dataRow["IdPresupuesto"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.Revision = (System.String)dataRow["Revision"];
			entity.AcceptChanges();
		}
		#endregion
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <c>RevisionPresupuesto</c> object.  
		///		<see cref="SchemaProxyBase.ExcludedTables"/> removes excluded tables from being loaded.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object for transaction management.</param>
		/// <param name="entity">Type <c>RevisionPresupuestoKey</c> PrimaryKey for the <c>RevisionPresupuesto</c> object to load.</param>
		/// <param name="deep">Boolean. True to barrel down and load all associated child collections without having to manually call <c>GetById, GetAll, GetPaged, etc methods</c> and enums.</param>
		/// <param name="deepLoadType">
		/// 	<para>
		///			Type <see cref="DeepLoadType">DeepLoadType</see>.
		///		</para>
		///		<para>
		/// 			<c>DeepLoadType.IncludeChildren</c> Loads all first-level children for the generated the Entity instance.
		///		</para>
		///		<para>
		/// 			<c>DeepLoadType.ExcludeChildren</c> Load no children collections.
		///		</para>
		///		<para>
		/// 			<c>DeepLoadType.Excludes</c> Allows for an instance of <see cref="DeepLoadTypePropCollection">Excludes Collection</see> to
		/// 			which you can provide a list of child and/or association properties to include/exclude in addition to the specified <see cref="DeepLoadType">DeepLoadType</see>.
		///		</para>
		/// </param>
		/// <param name="childTypes">
		///		Type Array of Type objects. Only available when paired with <c>DeepLoad.Excludes</c> to add other grand child objects to the load filter.
		///			For Example:  DeepLoad(key, false, DeepLoadType.Excludes, typeof(Products), typeof(Category)))
		/// </param>
		/// <param name="innerList">
		///		Type <see cref="DeepSession">DeepSession</see>.
		///		As the load navigates the object model graph, this contains a list of objects previously loaded and is used to prevent circular references and redundant loads.  This method is used internally and you should not specify this parameter when calling from client code.
		/// </param>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override void DeepLoad(TransactionManager transactionManager, RevisionPresupuesto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			if(entity == null)
				return;
			
			
			#region Presupuesto
			// The parent budget is loaded only when it is not already attached, which avoids
			// overwriting an object the caller may have modified.
			if (CanDeepLoad(entity, "Presupuesto|IdPresupuestoSource", deepLoadType, innerList) && entity.IdPresupuestoSource == null)
			{
				entity.IdPresupuestoSource = DataRepository.PresupuestoProvider.GetByIdPresupuesto(transactionManager, entity.IdPresupuesto);
				if (deep && entity.IdPresupuestoSource != null)
				{
					// SkipChildren is set during the parent's deep load so that the parent does
					// not walk back down into its child collections, which would include this
					// revision. It is reset afterwards, but not if the load throws.
					innerList.SkipChildren = true;
					DataRepository.PresupuestoProvider.DeepLoad(transactionManager, entity.IdPresupuestoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Presupuesto
			
			// Deep load child collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}

        #region	Find Methods
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>RevisionPresupuesto</c> objects.</returns>
        public override TList<Obvobex.Altrix.Model.RevisionPresupuesto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection means an unfiltered search. The same filter object
			// supplies both the dynamic command text and the parameter values, so they stay in
			// step.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_Find_Dynamic", typeof(RevisionPresupuestoColumn), filter, orderBy);
		
			SqlFilterParameter param;
			TList<RevisionPresupuesto> rows = new TList<RevisionPresupuesto>();

			for ( int i = 0; i < filter.Count; i++ )
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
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
				if (reader != null) {reader.Close();}
				// free commandWrapper Explicitly
				commandWrapper = null;
			}
			
			return rows;
        }
        #endregion

        #region "BulkInsert (MSSQL Only)"

		/// <summary>
		/// Bulk inserts a list of 'RevisionPresupuesto' table.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{RevisionPresupuesto}"/> of <c>RevisionPresupuesto</c> instances.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override void BulkInsert(TransactionManager transactionManager, TList<RevisionPresupuesto> entities)
		{
			SqlBulkCopy bulkInsert;
			// A transaction manager that is not open is ignored, and the copy then runs on a
			// separate connection outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy
				// instead of skipping them.
				bulkInsert = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkInsert = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds, or 6 minutes time out
			bulkInsert.BulkCopyTimeout = 360;
			bulkInsert.DestinationTableName = "RevisionPresupuesto";
			DataTable bulkData = new DataTable();
			// The key column is copied from the entity's value as it stands. Unlike Insert, no
			// generated key is read back from the server.
			DataColumn colIdRevisionPresupuesto = bulkData.Columns.Add("IdRevisionPresupuesto", typeof(System.Int64));
			colIdRevisionPresupuesto.AllowDBNull = false;
			DataColumn colIdPresupuesto = bulkData.Columns.Add("IdPresupuesto", typeof(System.Int64));
			colIdPresupuesto.AllowDBNull = false;
			DataColumn colNombre = bulkData.Columns.Add("Nombre", typeof(System.String));
			colNombre.AllowDBNull = false;
			DataColumn colFechaAlta = bulkData.Columns.Add("FechaAlta", typeof(System.DateTime));
			colFechaAlta.AllowDBNull = false;
			DataColumn colRevision = bulkData.Columns.Add("Revision", typeof(System.String));
			colRevision.AllowDBNull = false;
			bulkInsert.ColumnMappings.Add("IdRevisionPresupuesto", "IdRevisionPresupuesto" );
			bulkInsert.ColumnMappings.Add("IdPresupuesto", "IdPresupuesto" );
			bulkInsert.ColumnMappings.Add("Nombre", "Nombre" );
			bulkInsert.ColumnMappings.Add("FechaAlta", "FechaAlta" );
			bulkInsert.ColumnMappings.Add("Revision", "Revision" );
			foreach(RevisionPresupuesto entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped, and they keep that state.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = bulkData.NewRow();
					
					dataRow["IdRevisionPresupuesto"] = entity.IdRevisionPresupuesto;
					dataRow["IdPresupuesto"] = entity.IdPresupuesto;
					dataRow["Nombre"] = entity.Nombre;
					dataRow["FechaAlta"] = entity.FechaAlta;
					dataRow["Revision"] = entity.Revision;
					bulkData.Rows.Add(dataRow);
				}
			}
			
			// Everything is sent in one WriteToServer call. Changes are accepted only after it
			// succeeds, so a failure leaves every entity still marked as Added.
			try
			{
				bulkInsert.WriteToServer(bulkData);
			}
			finally
			{
				bulkInsert.Close();
			}
			
			foreach(RevisionPresupuesto entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
			
		}
		
		#endregion
		
		#region Insert / Update Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.RevisionPresupuesto object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.RevisionPresupuesto object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RevisionPresupuesto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is an output parameter of 8 bytes, the size of Int64. The database assigns
			// it, and the value is copied into the entity after the command runs.
			database.AddOutParameter(commandWrapper, "@IdRevisionPresupuesto", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdPresupuesto", DbType.Int64, entity.IdPresupuesto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Revision", DbType.String, entity.Revision);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(RevisionPresupuesto));
			if (customFields != null)
			{
				// Each custom field is passed as a parameter named "@" followed by the field name.
				// The stored procedure must declare a matching parameter for every custom field.
				foreach (LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			object _idRevisionPresupuesto = database.GetParameterValue(commandWrapper, "@IdRevisionPresupuesto");
			// A direct cast that throws if the procedure leaves the output as DBNull.
			entity.IdRevisionPresupuesto = (System.Int64)_idRevisionPresupuesto;
			
			// Changes are accepted even when no rows were affected, so a false result still leaves
			// the entity marked unchanged.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.RevisionPresupuesto object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RevisionPresupuesto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RevisionPresupuesto_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdRevisionPresupuesto", DbType.Int64, entity.IdRevisionPresupuesto);
			database.AddInParameter(commandWrapper, "@IdPresupuesto", DbType.Int64, entity.IdPresupuesto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Revision", DbType.String, entity.Revision);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(RevisionPresupuesto));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// Here OnDataRequested is raised before AcceptChanges, the reverse of Insert, so
			// handlers still see the entity's pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		///<summary>
		/// Deep Save the entire object graph of the RevisionPresupuesto object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///		<para>
		///			Use this method to Save the entire object graph when you need to insert, update, or delete items in the entire object graph. Setting the object state for each item in the object 
		///			graph to be inserted, updated, or deleted depending on the value of each items EntityState property.
		///		</para>
		///		<para>
		///			<see cref="SchemaProxyBase.ExcludedTables"/> removes excluded tables from being Saved.
		///		</para>
		///	</summary> 
		/// <remarks>
		///		When an item in the object graph is marked for deletion, only the parent(s) are deleted. The child records will still be in the DataSource but will not be reachable by the object model.
		///</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object for transaction management.</param>
		///	<param name="entity">A <see cref="Obvobex.Altrix.Model.RevisionPresupuesto"/> Instance</param>
		///	<param name="deepSaveType">A <see cref="DeepSaveType"/> instance specifying the deep save type. <remarks>(Include Children, or Exclude Children)</remarks></param>
		///	<param name="childTypes">TypeArray of Child Types to include or excluded in the delete routine.</param>
		///	<param name="innerList">A <see cref="DeepSession"/> instance used to track previous saved objects to prevent circular references and redundant saves.</param>
		public override bool DeepSave(TransactionManager transactionManager, RevisionPresupuesto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region Presupuesto
			// The parent budget is saved first so that its key, which may be newly generated, can
			// be copied into IdPresupuesto before this row is written.
			if (CanDeepSave(entity, "Presupuesto|IdPresupuestoSource", deepSaveType, innerList) && entity.IdPresupuestoSource != null)
			{
				DataRepository.PresupuestoProvider.Save(transactionManager, entity.IdPresupuestoSource);
				entity.IdPresupuesto = entity.IdPresupuestoSource.IdPresupuesto;
			}
			#endregion 
			// A row that is not being deleted is saved before its children. A row marked for
			// deletion is saved, and so deleted, only after the children, so that dependents are
			// processed first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep save child collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
        #endregion Methods
	}	

	#region RevisionPresupuestoFilterBuilder
		
	#region RevisionPresupuestoFilterBuilder
	[CLSCompliant(true)]
	public class RevisionPresupuestoFilterBuilder : SqlFilterBuilder<RevisionPresupuestoColumn>
	{
	#region Constructors

		public RevisionPresupuestoFilterBuilder() : base() { }

		public RevisionPresupuestoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public RevisionPresupuestoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
	#endregion
	}
	#endregion

	#region RevisionPresupuestoParameterBuilder
	[CLSCompliant(true)]
	public class RevisionPresupuestoParameterBuilder : ParameterizedSqlFilterBuilder<RevisionPresupuestoColumn>
	{
	#region Constructors

		public RevisionPresupuestoParameterBuilder() : base() { }

		public RevisionPresupuestoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public RevisionPresupuestoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
	#endregion
	}
	#endregion

	#endregion RevisionPresupuestoFilterBuilder
}
