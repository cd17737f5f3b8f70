using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to provide common data access methods for the <see cref="AlmacenNodo"/> object.
	///</summary>
	public class AlmacenNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlmacenNodo, Obvobex.Altrix.Model.AlmacenNodoKey>
	{
		string _connectionString;	
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoProviderBaseCore class.
		/// </summary>
        /// <param name="connectionString">The connection string to the database.</param>
		public AlmacenNodoProviderBaseCore(string connectionString){
			_connectionString = connectionString;
		}
		
		#region Properties
		
		/// <summary>
		/// Property providing access to data source.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return this._connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}
		
		#endregion	

		#region Get Methods
	
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenNodo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetAll(TransactionManager transactionManager)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>();
			
			try 
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A null transaction manager runs the command on its own connection. Otherwise the
				// command runs on the transaction's connection, inside that transaction.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				// The reader is closed in finally, so it is released even when Fill or an event
				// handler throws.
				if (reader != null) reader.Close();
				 commandWrapper = null; 
			}
			return rows;
		}
		
				#endregion Get Methods
	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="key">object used to find the records. If not found, return false</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenNodoKey key)
		{
			// The key object is split into its two parts, so a null key throws a
			// NullReferenceException before the database is reached.
			return Delete(transactionManager, key.IdSysAlmacen, key.IdNode);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idSysAlmacen, int _idNode)
		{
			return Delete(null, _idSysAlmacen, _idNode);
		}

		/// <summary>
		/// Deletes records from the AlmacenNodo table through an index
		/// </summary>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idSysAlmacen, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_Delete");
	
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete") );

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row matched the key, and the result is false. Any other
			// count becomes true through Convert.ToBoolean.
			if ( results == 0 )
			{
				return false;
			}
			commandWrapper = null;			
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_AlmacenNodo_Almacen foreign key.
		/// </summary>
		/// <param name="_idSysAlmacen">Id system del almacen.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetByIdSysAlmacen(int _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null,_idSysAlmacen);
		}
		
		/// <summary>
		///Gets rows from the datasource based on the FK_AlmacenNodo_Almacen foreign key.
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="_idSysAlmacen">Id system del almacen.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetByIdSysAlmacen(TransactionManager transactionManager, int _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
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
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_AlmacenNodo_OrganizacionActivo foreign key.
		/// </summary>
		/// <param name="_idNode">Id del nodo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetByIdNode(int _idNode)
		{
			return GetByIdNode(null,_idNode);
		}
		
		/// <summary>
		///Gets rows from the datasource based on the FK_AlmacenNodo_OrganizacionActivo foreign key.
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="_idNode">Id del nodo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_GetByIdNode");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>();
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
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
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Fill Methods

		///<summary>
		/// Gets rows from the datasource based on the IX_AlmacenNodo index.
		///</summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="key">object used to find the records. If not found, return null</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class.</returns>
		public override Obvobex.Altrix.Model.AlmacenNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenNodoKey key)
		{
			// A lookup through the key object returns null when no row exists, the same as the
			// overload that takes both ids.
			return GetByIdSysAlmacenIdNode(transactionManager, key.IdSysAlmacen, key.IdNode);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_AlmacenNodo index.
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class.</returns>
		public Obvobex.Altrix.Model.AlmacenNodo GetByIdSysAlmacenIdNode(TransactionManager transactionManager, int _idSysAlmacen, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_GetByIdSysAlmacenIdNode");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>();

			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenIdNode", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The composite key should match at most one row. Zero rows returns null rather than
			// throwing, and more than one row means the key is not unique and raises a
			// DataException.
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			else if ( rows.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class."); 
			}
		}

		/// <summary>
		/// Fill a TList&lt;AlmacenNodo&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Object implements IDataReader</param>
		/// <param name="rows">Object implements TList&lt;AlmacenNodo&gt;</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customDelegateList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AlmacenNodo));
			// List change notifications are switched off while rows are added and switched back on
			// at the end. If a read throws partway through, they stay off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.AlmacenNodo c = new Obvobex.Altrix.Model.AlmacenNodo();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the stored procedure must return IdSysAlmacen,
				// IdNode, EsAlmacenOrigen and EsAlmacenDestino as its first four columns in that
				// order. A NULL in any of them fails the cast with an InvalidCastException.
				c.IdSysAlmacen = (System.Int32)reader[0];
				// The Original key values record the key as loaded. Update sends them so the row
				// can still be found after the key itself has been changed.
				c.OriginalIdSysAlmacen = c.IdSysAlmacen;
				c.IdNode = (System.Int32)reader[1];
				c.OriginalIdNode = c.IdNode;
				c.EsAlmacenOrigen = (System.Boolean)reader[2];
				c.EsAlmacenDestino = (System.Boolean)reader[3];
				
				if (customDelegateList != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla item in customDelegateList)
					{
						// Custom fields are read by column name rather than position, so each
						// configured Campo must appear as a column in the result set. If one is
						// missing, GetOrdinal throws and the whole fill stops.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				// AcceptChanges runs after every property has been set, so a freshly read entity
				// starts out unchanged and a later Save will not write it back unless it is
				// edited.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader">Object implements IDataReader</param>
		/// <param name="entity">Obvobex.Altrix.Model.AlmacenNodo entity</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			// When the reader has no row, the entity is left exactly as it was and keeps its
			// pending changes.
			if (!reader.Read()) return;
			
			entity.IdSysAlmacen = (System.Int32)reader[0];
			// The Original values are read by column name, unlike the current values read by
			// position, so both the positions and the names must match the result set.
			entity.OriginalIdSysAlmacen = (System.Int32)reader["IdSysAlmacen"];
			entity.IdNode = (System.Int32)reader[1];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			entity.EsAlmacenOrigen = (System.Boolean)reader[2];
			entity.EsAlmacenDestino = (System.Boolean)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">Object implements DataSet</param>
		/// <param name="entity">Obvobex.Altrix.Model.AlmacenNodo entity</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			// Only the first row of the first table is used. An empty table throws here instead of
			// leaving the entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			entity.OriginalIdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
			entity.EsAlmacenOrigen = (System.Boolean)dataRow["EsAlmacenOrigen"];
			entity.EsAlmacenDestino = (System.Boolean)dataRow["EsAlmacenDestino"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType. 
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>	
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object</param>
		/// <param name="deep">Boolean. True to deep load child objects, false to lazy load child objects.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">Type array to be deep loaded</param>
		/// <param name="innerList">Internal cache of objects</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;

			#region Almacen
			// The warehouse is only fetched when the source property is still null, so an object
			// that is already loaded is never reloaded or overwritten.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only while the related warehouse is deep-loaded and is
					// reset straight after. If that inner DeepLoad throws, it stays set.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionActivoSource	
			// The same rule applies to the node: the lookup runs only when IdNodeSource has not
			// been loaded yet.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Helper Functions

		/// <summary>
		/// Find rows from the datasource based on a parametrized where clause 
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> Object containing the parameters</param>
		/// <param name="orderBy">Order by clause</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenNodo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection spParams = null;
			// A null parameter collection is replaced by an empty one, which runs the dynamic find
			// with no filter at all.
			if (parameters == null)
			{
				spParams = new SqlFilterParameterCollection();

			}
			else
			{
				spParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_Find_Dynamic", typeof(Obvobex.Altrix.Model.AlmacenNodoColumn), spParams, orderBy);
			
			// Every filter parameter is bound by name and type, so the values go to the server as
			// parameters rather than being placed inside the SQL text.
			for (int pIndex = 0; pIndex < spParams.Count; pIndex++)
			{
				SqlFilterParameter parameter = spParams[pIndex];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>();
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", rows));
			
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
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Helper Functions

		#region BulkInsert

		///<summary>
		/// Insert a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> objects in the database at once.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">A <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> collection to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entities)
		{
			SqlBulkCopy bulkCopy;
			// An open transaction's own connection and transaction are reused, so the bulk copy
			// commits or rolls back together with the other work in it. Otherwise a separate
			// connection is opened from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce constraints during the copy, so a link
				// to a warehouse or node that does not exist is rejected.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is given in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "AlmacenNodo";
			DataTable dataTable = new DataTable();

			DataColumn dataColumn_IdSysAlmacen = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataColumn_IdSysAlmacen.AllowDBNull = false;

			DataColumn dataColumn_IdNode = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			dataColumn_IdNode.AllowDBNull = false;

			DataColumn dataColumn_EsAlmacenOrigen = dataTable.Columns.Add("EsAlmacenOrigen", typeof(System.Boolean));
			dataColumn_EsAlmacenOrigen.AllowDBNull = false;

			DataColumn dataColumn_EsAlmacenDestino = dataTable.Columns.Add("EsAlmacenDestino", typeof(System.Boolean));
			dataColumn_EsAlmacenDestino.AllowDBNull = false;


			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("EsAlmacenOrigen", "EsAlmacenOrigen");
			bulkCopy.ColumnMappings.Add("EsAlmacenDestino", "EsAlmacenDestino");


			for(int i = 0; i < ((Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>)entities).Count; i++)
			{
				// Only entities in the Added state are copied into the table. Rows that are
				// unchanged, modified or deleted are left out of the bulk copy.
				if( entities[i].EntityState == EntityState.Added )
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IdSysAlmacen"] = ((Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>)entities)[i].IdSysAlmacen;
					dataRow["IdNode"] = ((Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>)entities)[i].IdNode;
					dataRow["EsAlmacenOrigen"] = ((Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>)entities)[i].EsAlmacenOrigen;
					dataRow["EsAlmacenDestino"] = ((Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>)entities)[i].EsAlmacenDestino;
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
			// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
			// entities stay in the Added state and can be sent again.
			foreach(Obvobex.Altrix.Model.AlmacenNodo entity in entities)
			{
				if( entity.EntityState == EntityState.Added )
				{
					entity.OriginalIdNode = entity.IdNode;
					entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.AlmacenNodo object into the datasource 
		/// using a stored procedure. 
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object 
		/// will always be updated with the current values. Insert method does not 
		/// make any changes to current instance.</remarks>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_Insert");
			
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@EsAlmacenOrigen", DbType.Boolean, entity.EsAlmacenOrigen);
			database.AddInParameter(commandWrapper, "@EsAlmacenDestino", DbType.Boolean, entity.EsAlmacenDestino);

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AlmacenNodo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla item in customFields)
				{
					// One parameter is added per custom field, named "@" plus Campo. For a field
					// "Lote" this gives "@Lote", and the stored procedure must declare exactly
					// that parameter. The DbType is derived from IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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

			// Refresh the entity to set any changed properties after saving
			entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
			entity.OriginalIdNode = entity.IdNode;
			entity.AcceptChanges();
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when at least one row was affected. The entity has already been
			// marked unchanged by this point, whatever the count was.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.AlmacenNodo object in the datasource.
		/// </summary>
		/// <remarks> 
		/// After updating the datasource, the <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object will always be updated with the current values. 
		/// The Update method does not make any changes to the current instance.
		/// </remarks>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="entity">Obvobex.Altrix.Model.AlmacenNodo object.</param>
		/// <returns>Returns a flag indicated if transaction succeeded or not.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenNodo_Update");
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			// Both the current and the original key values are passed. The procedure can then
			// locate the row by the old key while writing the new one, which lets the key itself
			// be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlmacen", DbType.Int32, entity.OriginalIdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			database.AddInParameter(commandWrapper, "@EsAlmacenOrigen", DbType.Boolean, entity.EsAlmacenOrigen);
			database.AddInParameter(commandWrapper, "@EsAlmacenDestino", DbType.Boolean, entity.EsAlmacenDestino);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AlmacenNodo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla item in customFields)
				{
					// The custom-field parameters follow the same naming rule as in Insert, so the
					// update procedure must accept the same set of parameters.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			
			// Refresh the entity to set any changed properties after saving
			entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
			entity.OriginalIdNode = entity.IdNode;
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save Methods

		/// <summary>
		///  Save an instance of the <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> object and all of child properies that are loaded.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object to be used for Transaction. <see langword="null"/> if not transactional.
		/// </param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlmacenNodo"/> instance</param>
		/// <param name="deepSaveType">Type of Deep Save method.</param>
		/// <param name="childTypes">Type array to be deep loaded</param>
		/// <param name="innerList">Hashtable of objects that are readonly.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// The warehouse is saved first and its key is copied back, so a newly inserted
				// warehouse's key is in place before this row is written.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region OrganizacionActivoSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				// The related node is saved before the link row, so the link always takes the
				// node's IdNode as it stands after that save.
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
		
            // A row that is not being deleted is saved before the children, so any child that
            // refers to it finds it already stored. A deleted row is saved only after the
            // children.
            if (!entity.IsDeleted)
                Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			//Save Children
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Deleting last means child rows are handled before the row they depend on is removed.
			if (entity.IsDeleted)
                Save(transactionManager, entity);

			deepHandles = null;

            return true;
		}
		
		#endregion
	} // end class
	
	#region AlmacenNodoFilterBuilder
	
	/// <summary>
	/// Class that is used to construct parameterized sql where clause strings to be used
	/// for a filter when performing queries
	/// </summary>
	[CLSCompliant(true)]
	public class AlmacenNodoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.AlmacenNodoColumn>
	{

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoFilterBuilder class.
		/// </summary>
		public AlmacenNodoFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case when conjunction if true for upper function</param>
		public AlmacenNodoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{		
		}
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case when conjunction if true</param>
		/// <param name="useAnd">Specifying operator type: AND or OR</param>
		public AlmacenNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{		
		}
		#endregion Constructors
		
	}
	#endregion AlmacenNodoFilterBuilder
	
	#region AlmacenNodoParameterBuilder
	
	/// <summary>
	/// Class that is used to construct parameterized sql where clause strings to be used
	/// for a filter when performing queries with SqlParameter objects
	/// </summary>
	[CLSCompliant(true)]
	public class AlmacenNodoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.AlmacenNodoColumn>
	{

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoParameterBuilder class.
		/// </summary>
		public AlmacenNodoParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case when conjunction if true for upper function</param>
		public AlmacenNodoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{		
		}
		
		/// <summary>
		/// Initializes a new instance of the AlmacenNodoParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case when conjunction if true</param>
		/// <param name="useAnd">Specifying operator type: AND or OR</param>
		public AlmacenNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{		
		}
		#endregion Constructors
		
	}
	#endregion AlmacenNodoParameterBuilder
	
} // end namespace
