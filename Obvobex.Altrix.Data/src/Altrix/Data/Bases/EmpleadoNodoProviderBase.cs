using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region DocumentoOfficeEmpresaFilterBuilder

	/// <summary>
	///	This class is a strongly typed version of <see cref="SqlFilterBuilder"/>
	/// </summary>
	[CLSCompliant(true)]
	public class DocumentoOfficeEmpresaFilterBuilder : SqlFilterBuilder<DocumentoOfficeEmpresaColumn>
	{ 
		#region Constructors
	
		/// <summary>
		///		Constructs a new instance of this class with the default properties.
		/// </summary>
		public DocumentoOfficeEmpresaFilterBuilder() : base() { }

		/// <summary>
		///		Constructs a new instance of this class with the lowercase an underscore flags specified.
		/// </summary>
		/// <param name="ignoreCase">
		///		lowercase column names, false otherwise.
		/// </param>
		public DocumentoOfficeEmpresaFilterBuilder(bool ignoreCase)
			: base(ignoreCase)
		{			
		}
		
		/// <summary>
		///		Constructs a new instance with the lowercase and underscore flags specified.
		/// </summary>
		/// <param name="ignoreCase">lowercase column names, false otherwise.</param>
		/// <param name="useAnd">Use "AND" operator if true, "OR" operator otherwise</param>
		public DocumentoOfficeEmpresaFilterBuilder(bool ignoreCase, bool useAnd)
			: base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}

	#endregion DocumentoOfficeEmpresaFilterBuilder

	#region DocumentoOfficeEmpresaParameterBuilder
	
	/// <summary>
	/// This class is a strongly typed version of <see cref="ParameterizedSqlFilterBuilder"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class DocumentoOfficeEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<DocumentoOfficeEmpresaColumn>
	{
		#region Constructors

		/// <summary>
		///		Constructs a new instance of this class with the default properties.
		/// </summary>
		public DocumentoOfficeEmpresaParameterBuilder() : base() { }

		/// <summary>
		///		Constructs a new instance of this class with the underscore and lowercase flags specified.
		/// </summary>
		/// <param name="ignoreCase">
		///		lowercase column names, false otherwise.
		/// </param>
		public DocumentoOfficeEmpresaParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		///		Constructs a new instance of this class with the underscore, lowercase and "AND" operator flags specified.
		/// </summary>
		/// <param name="ignoreCase">lowercase column names, false otherwise.</param>
		/// <param name="useAnd">Use "AND" operator if true, "OR" operator otherwise</param>
		public DocumentoOfficeEmpresaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
				
		#endregion Constructors
	}	
	
	#endregion DocumentoOfficeEmpresaParameterBuilder
}

namespace Obvobex.Altrix.Data.Bases
{	
	#region EmpleadoNodoProviderBase

	/// <summary>
	/// This class is the base class for any <see cref="EmpleadoNodoProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// Custom EmpleadoNodo providers should derive from this class.
	/// </remarks>
	public class EmpleadoNodoProviderBase : EmpleadoNodoProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="EmpleadoNodoProviderBase"/> instance.
		/// </summary>		
		public EmpleadoNodoProviderBase(String connectionString) : base(connectionString)
		{}

		#endregion
	} // end class

	#endregion EmpleadoNodoProviderBase
	
	#region EmpleadoNodoProviderBaseCore

	/// <summary>
	///	This class is the base class for any <see cref="EntityProviderBase"/> implementation. It provides the methods
	/// used to communicate with the underlying datasource.
	/// </summary>
	public class EmpleadoNodoProviderBaseCore : EntityProviderBase<EmpleadoNodo, EmpleadoNodoKey>
	{		
		#region Variables
		private string _connectionString = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="EmpleadoNodoProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public EmpleadoNodoProviderBaseCore(String connectionString)
		{
			this._connectionString = connectionString;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return this._connectionString;}
			set {this._connectionString = value;}
		}

		#endregion
	
		#region Get Methods

		/// <summary>
		///	Gets All Records
		/// </summary>
		/// <returns>Returns a TList&lt;EmpleadoNodo&gt;</returns>
		public override TList<EmpleadoNodo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_Get_List");
			IDataReader reader = null;
			TList<EmpleadoNodo> rows = new TList<EmpleadoNodo>();
			
			try
			{
				// Listeners get the empty list before execution and the filled list afterwards. If
				// the query throws, the requested event is never raised.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in every case, including when Fill throws, so the
				// connection does not stay held open.
				if (null != reader) reader.Close();
				dbCommand = null;
			}

			return rows;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, EmpleadoNodoKey key)
		{
			// A null key throws NullReferenceException here, because the key is dereferenced
			// before any database call.
			return Delete(transactionManager, key.IdEmpleadoNodo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEmpleadoNodo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public bool Delete(Int32 _idEmpleadoNodo)
		{
			return Delete(null, _idEmpleadoNodo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEmpleadoNodo">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public bool Delete(TransactionManager transactionManager, Int32 _idEmpleadoNodo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_Delete");
			database.AddInParameter(dbCommand, "@IdEmpleadoNodo", DbType.Int32, _idEmpleadoNodo);
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
                
			// A count of zero affected rows returns false before the command reference is cleared.
			// A positive count converts to true.
			if (results == 0)
			{
				return false;
			}
            
			dbCommand = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Methods
		
		#region GetByIdEmpleado
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdEmpleado value.
		/// </summary>
		/// <param name="_idEmpleado">The IdEmpleado to search for.</param>
		/// <returns>Returns a typed collection of EmpleadoNodo objects.</returns>
		public TList<EmpleadoNodo> GetByIdEmpleado(String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdEmpleado value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="_idEmpleado">The IdEmpleado to search for.</param>
		/// <returns>Returns a typed collection of EmpleadoNodo objects.</returns>
		public TList<EmpleadoNodo> GetByIdEmpleado(TransactionManager transactionManager, String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_GetByIdEmpleado");
			TList<EmpleadoNodo> rows = new TList<EmpleadoNodo>();
			database.AddInParameter(dbCommand, "@IdEmpleado", DbType.String, _idEmpleado);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdEmpleado", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
			
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdEmpleado", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
		
		#endregion

		#region GetByIdNode
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdNode value.
		/// </summary>
		/// <param name="_idNode">The IdNode to search for.</param>
		/// <returns>Returns a typed collection of EmpleadoNodo objects.</returns>
		public TList<EmpleadoNodo> GetByIdNode(Int32 _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdNode value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="_idNode">The IdNode to search for.</param>
		/// <returns>Returns a typed collection of EmpleadoNodo objects.</returns>
		public TList<EmpleadoNodo> GetByIdNode(TransactionManager transactionManager, Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_GetByIdNode");
			TList<EmpleadoNodo> rows = new TList<EmpleadoNodo>();
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNode", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
			
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNode", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
		
		#endregion

		#endregion

		#region Get By Index Functions
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override EmpleadoNodo Get(TransactionManager transactionManager, EmpleadoNodoKey key)
		{
			return GetByIdEmpleadoNodo(transactionManager, key.IdEmpleadoNodo);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="_idEmpleadoNodo">The primary key to search for.</param>
		/// <returns>Returns the matching EmpleadoNodo object, or null if none is found.</returns>
		public EmpleadoNodo GetByIdEmpleadoNodo(TransactionManager transactionManager, Int32 _idEmpleadoNodo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_GetByIdEmpleadoNodo");
			TList<EmpleadoNodo> rows = new TList<EmpleadoNodo>();
			database.AddInParameter(dbCommand, "@IdEmpleadoNodo", DbType.Int32, _idEmpleadoNodo);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdEmpleadoNodo", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
			
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdEmpleadoNodo", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				dbCommand = null;
			}
			
			// The primary-key lookup expects at most one row. No row gives null, and more than one
			// row throws DataException rather than picking one of them arbitrarily.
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

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;EmpleadoNodo&gt; From a SQL select query (Stored procedure)
		/// </summary>
		/// <param name="reader">
		/// A DataReader with the same colums as the EmpleadoNodo table containing the rows to read.
		/// </param>
		/// <remarks>
		/// Stored Procedures must return a list of all the columns in the EmpleadoNodo table.<br/>
		/// The order of the columns returned must be the same as the order defined in the table.
		/// </remarks>
		/// <param name="rows">
		/// The collection to fill.
		/// </param>
		/// <returns>
		/// The same collection that has been passed in.
		/// </returns>
		public static TList<EmpleadoNodo> Fill(IDataReader reader, TList<EmpleadoNodo> rows)
		{
			//Fill a TList<EmpleadoNodo> from a SQL select query (Stored procedure)
			
			TList<LineaTabla> lineasTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(EmpleadoNodo));

			// List-changed notifications stay off while the rows are added, so bound listeners are
			// not signalled once per row. They are switched back on afterwards, but an exception
			// thrown while reading leaves them off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				EmpleadoNodo c = new EmpleadoNodo();
				// Entity events are suppressed while the columns are copied in. AcceptChanges then
				// marks the entity as unchanged, so a freshly loaded row does not count as
				// modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return
				// IdEmpleadoNodo, IdEmpleado and IdNode as its first three columns in that order.
				// A different order or type makes these direct casts throw InvalidCastException. A
				// DBNull in any of them also throws, because none of the casts tolerate null.
				c.IdEmpleadoNodo = (System.Int32)reader[0];
				c.IdEmpleado = (System.String)reader[1];
				c.IdNode = (System.Int32)reader[2];

				if(lineasTablaCollection != null)
				{
				    foreach (LineaTabla lineaTabla in lineasTablaCollection)
				    {
					    // Custom fields are looked up by name rather than position, so each
					    // configured Campo must also appear as a column in the result set.
					    // GetOrdinal throws if the column is missing.
					    c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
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
		/// Refreshes the <see cref="EmpleadoNodo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">
		/// The <see cref="IDataReader"/> to read the row from.
		/// </param>
		/// <param name="entity">
		/// The <see cref="EmpleadoNodo"/> object to refresh.
		/// </param>
		public static void RefreshEntity(IDataReader reader, EmpleadoNodo entity)
		{
			if (!reader.Read()) return;
			
			entity.IdEmpleadoNodo = (System.Int32)reader[0];
			entity.IdEmpleado = (System.String)reader[1];
			entity.IdNode = (System.Int32)reader[2];
            entity.AcceptChanges();
		}
        
		/// <summary>
		/// Refreshes the <see cref="EmpleadoNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">
		/// The <see cref="DataSet"/> to read the row from.
		/// </param>
		/// <param name="entity">
		/// The <see cref="EmpleadoNodo"/> object to refresh.
		/// </param>
		public static void RefreshEntity(DataSet dataSet, EmpleadoNodo entity)
		{
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdEmpleadoNodo = (System.Int32)row["IdEmpleadoNodo"];
			entity.IdEmpleado = (System.String)row["IdEmpleado"];
			entity.IdNode = (System.Int32)row["IdNode"];
			entity.AcceptChanges();
		}
		
		#endregion 	
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Entities that are contained within this instance with specific deep loading behavior.
		/// <para>
		/// <see cref="DeepLoadType.IncludeChildren"/> - Loads all of the properties included in the Type collection.
		/// </para>
		/// <para>
		/// <see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the properties that are not included in the Type collection.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="entity">
		/// <see cref="EmpleadoNodo"/> object to load.
		/// </param>
		/// <param name="deep">
		/// Boolean. true to load the child entity properties along with the entity or false to just load the specified entity.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> -  IncludeChildren:Loads all of the properties included in the Type collection.
		/// <see cref="DeepLoadType.ExcludeChildren"/> -  ExcludeChildren:Loads all of the properties that are not included in the Type collection.
		/// </param>
		/// <param name="childTypes">
		/// Array of Type - Type array of the child properties to exclude from the deep load.
		/// </param>
		/// <param name="innerList">
		/// Internally used to count how many levels we traversed in deep loading the properties..
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, EmpleadoNodo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null) return;
			
			#region IdEmpleadoSource
			// A related record is loaded only when it is allowed and not already present, so a
			// value that is already set is never overwritten. SkipChildren is turned on around the
			// nested load, and an exception thrown inside that load leaves it set to true.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				 && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
		
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdEmpleadoSource
			
			#region IdNodeSource
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				 && entity.IdNodeSource == null)
			{
				// A null result leaves IdNodeSource unset, and in that case no nested deep load is
				// attempted.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
		
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdNodeSource
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
   		#region Find

		/// <summary>
		/// Finds EmpleadoNodo objects using the supplied filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// The collection of filter parameters to construct the where clause from.<br/>
		/// </param>
		/// <param name="orderBy">
		/// The order to sort the returned records in. 
		/// <br/>To retrieve an ascending sorted list use "ASC". To retrieve a descending list use "DESC".<br/>
		/// To sort by a single column, use the column name.  To sort by multiple columns, delimit the names with a comma ","<br/>
		/// To specify which sort direction a column should be sorted, enter "ASC" or "DESC" after the column name (i.e. ColumnName DESC).
		/// </param>
		/// <returns>
		/// A <see cref="TList&lt;EmpleadoNodo&gt;"/> populated with data matching the specified <paramref name="parameters"/> criteria, and sorted in the specified <paramref name="orderBy"/> order.
		/// </returns>
		public override TList<EmpleadoNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			#region Create Parameters
				
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			if (parameters == null) 
			{
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			}
			else 
			{ 
				// A null parameter collection is turned into an empty one, so the dynamic query
				// runs with no filter conditions at all.
				sqlFilterParameterCollection = parameters.GetParameters(); 
			}
			#endregion

			#region Query
					
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_Find_Dynamic", typeof(EmpleadoNodoColumn), sqlFilterParameterCollection, orderBy);

			#endregion

            #region Dynamic parameters
            SqlFilterParameter parameter;
            int count = sqlFilterParameterCollection.Count;
            // Each filter parameter is bound to the command by its own name. These names must
            // match the placeholders that the command wrapper generated from the same collection.
            for (int i = 0; i < count; i++)
            {
                parameter = sqlFilterParameterCollection[i];
                database.AddInParameter(dbCommand, parameter.Name, parameter.DbType, parameter.GetValue());
            }
            #endregion

			TList<EmpleadoNodo> rows = new TList<EmpleadoNodo>();

            OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			#region Execute
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				dbCommand = null;
			}
			#endregion

			return rows;
		}
		
		#endregion
        
        #region BulkInsert

		/// <summary>
		/// Insert a collection of EmpleadoNodo records using a bulk insert.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>EmpleadoNodo</c> entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<EmpleadoNodo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the bulk copy reuse its connection and
			// transaction, so the copied rows commit or roll back together with that transaction.
			// Otherwise SqlBulkCopy opens its own connection, and the rows are committed on their
			// own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run for up to 360 seconds, which is 6
			// minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "EmpleadoNodo";
            
            DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			// Create Column 0		
			dataColumn = dataTable.Columns.Add(EmpleadoNodoColumn.IdEmpleadoNodo.ToString(), typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			// Create Column 1		
			dataColumn = dataTable.Columns.Add(EmpleadoNodoColumn.IdEmpleado.ToString(), typeof(System.String));
			dataColumn.AllowDBNull = false;
			// Create Column 2		
			dataColumn = dataTable.Columns.Add(EmpleadoNodoColumn.IdNode.ToString(), typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			
            bulkCopy.ColumnMappings.Add("IdEmpleadoNodo", "IdEmpleadoNodo");
            bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
            bulkCopy.ColumnMappings.Add("IdNode", "IdNode");

			// Only entities in the Added state are copied. Entities in any other state are left
			// out of the bulk insert.
			foreach (EmpleadoNodo entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					// IdEmpleadoNodo is sent as-is, with no identity value taken from the server,
					// so it must already be set on each entity before the bulk insert.
					row["IdEmpleadoNodo"] = entity.IdEmpleadoNodo;
					row["IdEmpleado"] = entity.IdEmpleado;
					row["IdNode"] = entity.IdNode;
					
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
			
			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be retried.
			foreach (EmpleadoNodo entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a EmpleadoNodo record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. </param>
		/// <param name="entity">EmpleadoNodo entity</param>
		/// <returns>Returns true if operation was successful</returns>
		public override bool Insert(TransactionManager transactionManager, EmpleadoNodo entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_Insert");
            OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));

			// The new primary key is produced by the stored procedure and returned through this
			// output parameter, so any IdEmpleadoNodo already set on the entity is ignored on
			// insert.
			database.AddOutParameter(dbCommand, "@IdEmpleadoNodo", DbType.Int32, 4);
			database.AddInParameter(dbCommand, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode);
			
			// Get the default set of custom field and their value as defined in EntityTypeDescriptorProvider. 
			// NOTE: the parameter must exists in the INSERT stored procedure in order to get Save custom values for them.
			TList<LineaTabla> lineasTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(EmpleadoNodo));
			if(lineasTablaCollection != null)
			{
				foreach (LineaTabla lineaTabla in lineasTablaCollection)
				{
					// Every configured custom field is sent as "@" plus its Campo name. The INSERT
					// procedure must declare a parameter with each of these names, or the call
					// fails.
					database.AddInParameter(dbCommand, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

			// The output value is read only after the command has run. The cast to int throws if
			// the procedure leaves the value as DBNull.
			object pkVal = database.GetParameterValue(dbCommand, "@IdEmpleadoNodo");
			entity.IdEmpleadoNodo = (int)pkVal;
			
			entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));

			return (Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a row in the database that is specified by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">EmpleadoNodo entity</param>
		/// <returns>Returns true if operation was successful otherwise, false.</returns>
		public override bool Update(TransactionManager transactionManager, EmpleadoNodo entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "EmpleadoNodo_Update");
            OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdEmpleadoNodo", DbType.Int32, entity.IdEmpleadoNodo);
			database.AddInParameter(dbCommand, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode);
			
			// Get the default set of custom field and their value as defined in EntityTypeDescriptorProvider. 
			// NOTE: the parameter must exists in the UPDATE stored procedure in order to get Save custom values for them.
			TList<LineaTabla> lineasTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(EmpleadoNodo));
			if(lineasTablaCollection != null)
			{
				foreach (LineaTabla lineaTabla in lineasTablaCollection)
				{
					// The same naming rule applies here: the UPDATE procedure must declare an "@"
					// + Campo parameter for every configured custom field.
					database.AddInParameter(dbCommand, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

            OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			// The entity is marked unchanged even when no row was updated. The returned false is
			// then the only sign that nothing matched.
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}	
			
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="EmpleadoNodo"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Entities that are contained within this instance with specific deep Saving behavior.
		/// <para>
		/// <see cref="DeepSaveType.IncludeChildren"/> - Saves all of the properties included in the Type collection.
		/// </para>
		/// <para>
		/// <see cref="DeepSaveType.ExcludeChildren"/> - Saves all of the properties that are not included in the Type collection.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="entity">
		/// <see cref="EmpleadoNodo"/> object to save.
		/// </param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType.IncludeChildren"/> -  IncludeChildren:Saves all of the properties included in the Type collection.
		/// <see cref="DeepSaveType.ExcludeChildren"/> -  ExcludeChildren:Saves all of the properties that are not included in the Type collection.
		/// </param>
		/// <param name="childTypes">
		/// Array of Type - Type array of the child properties to exclude from the deep Save.
		/// </param>
		/// <param name="innerList">
		/// Internally used to count how many levels we traversed in deep saving the properties..
		/// </param>
		/// <returns>true if all the deep Save operation succeeded otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, EmpleadoNodo entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
				return false;
				
			#region IdEmpleadoSource
			// Each related record is saved first, and its key is then copied back onto this
			// entity. Saving the parents before the link row lets the link row carry the parents'
			// current keys.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not in batch mode 
			if(!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save Root Entity through Provider, if in batch mode
			if(entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			// This returns true whenever the entity is not null. The results of the individual
			// saves are not checked.
			return true;			
		}
		
		#endregion
	} // end class
	#endregion EmpleadoNodoProviderBaseCore
	
	#region EmpleadoNodoFilterBuilder

	/// <summary>
	///	This class is a strongly typed version of <see cref="SqlFilterBuilder"/>
	/// </summary>
	[CLSCompliant(true)]
	public class EmpleadoNodoFilterBuilder : SqlFilterBuilder<EmpleadoNodoColumn>
	{ 
		#region Constructors
	
		/// <summary>
		///		Constructs a new instance of this class with the default properties.
		/// </summary>
		public EmpleadoNodoFilterBuilder() : base() { }

		/// <summary>
		///		Constructs a new instance of this class with the lowercase an underscore flags specified.
		/// </summary>
		/// <param name="ignoreCase">
		///		lowercase column names, false otherwise.
		/// </param>
		public EmpleadoNodoFilterBuilder(bool ignoreCase)
			: base(ignoreCase)
		{			
		}
		
		/// <summary>
		///		Constructs a new instance with the lowercase and underscore flags specified.
		/// </summary>
		/// <param name="ignoreCase">lowercase column names, false otherwise.</param>
		/// <param name="useAnd">Use "AND" operator if true, "OR" operator otherwise</param>
		public EmpleadoNodoFilterBuilder(bool ignoreCase, bool useAnd)
			: base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}

	#endregion EmpleadoNodoFilterBuilder

	#region EmpleadoNodoParameterBuilder
	
	/// <summary>
	/// This class is a strongly typed version of <see cref="ParameterizedSqlFilterBuilder"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class EmpleadoNodoParameterBuilder : ParameterizedSqlFilterBuilder<EmpleadoNodoColumn>
	{
		#region Constructors

		/// <summary>
		///		Constructs a new instance of this class with the default properties.
		/// </summary>
		public EmpleadoNodoParameterBuilder() : base() { }

		/// <summary>
		///		Constructs a new instance of this class with the underscore and lowercase flags specified.
		/// </summary>
		/// <param name="ignoreCase">
		///		lowercase column names, false otherwise.
		/// </param>
		public EmpleadoNodoParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		///		Constructs a new instance of this class with the underscore, lowercase and "AND" operator flags specified.
		/// </summary>
		/// <param name="ignoreCase">lowercase column names, false otherwise.</param>
		/// <param name="useAnd">Use "AND" operator if true, "OR" operator otherwise</param>
		public EmpleadoNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
				
		#endregion Constructors
	}	
	
	#endregion EmpleadoNodoParameterBuilder
}

namespace Obvobex.Altrix.Data.Bases
{	
	#region EjercicioFiscalProviderBase

	/// <summary>
	/// This class is the base class for any <see cref="EjercicioFiscalProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// Custom EjercicioFiscal providers should derive from this class.
	/// </remarks>
	public class EjercicioFiscalProviderBase : EjercicioFiscalProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="EjercicioFiscalProviderBase"/> instance.
		/// </summary>		
		public EjercicioFiscalProviderBase(String connectionString) : base(connectionString)
		{}

		#endregion
	} // end class

	#endregion EjercicioFiscalProviderBase
}
