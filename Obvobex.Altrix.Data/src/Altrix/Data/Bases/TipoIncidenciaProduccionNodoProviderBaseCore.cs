using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoIncidenciaProduccionNodoProviderBase"/> implementation.
	/// It exposes all methods to manage any <see cref="Obvobex.Altrix"/> classes.
	///</summary>
	///<remarks>
	/// Uses the StoredProcedures to do basic database operations.
	///</remarks>
	public class TipoIncidenciaProduccionNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodoKey>
	{		
		#region Variable Declarations
		private string _connectionString = null;
		#endregion 
		
		#region Construtors
		///<summary>
		/// Create an instance of <see cref="TipoIncidenciaProduccionNodoProviderBaseCore"/> class.
		///</summary>
		public TipoIncidenciaProduccionNodoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the connectionString
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}	
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo objects.</returns>
		public override TList<TipoIncidenciaProduccionNodo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call from the current ConnectionString, so a
			// change to that property takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The rows must come back in the column order Fill reads by position: id, IdNode,
			// IdTipoIncidenciaProduccion, TiempoEstimadoTicks.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_Get_List");
			
			IDataReader reader = null;
			TList<TipoIncidenciaProduccionNodo> rows = new TList<TipoIncidenciaProduccionNodo>();
			try
			{
				// Listeners get the empty result list before execution and the filled one
				// afterwards; both events share the same command.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command joins its connection and transaction;
				// otherwise the database helper runs it on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader in finally frees the connection even when Fill throws, for
				// example on a bad cast of a column.
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>	
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodoKey key)
		{
			// The key object only carries the single integer identity, so this forwards to the
			// integer overload.
			return Delete(transactionManager, key.IdTipoIncidenciaProduccionNodo);
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccionNodo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idTipoIncidenciaProduccionNodo)
		{
			// A null transaction manager makes the delete run outside any caller transaction.
			return Delete(null, _idTipoIncidenciaProduccionNodo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoIncidenciaProduccionNodo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoIncidenciaProduccionNodo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_Delete");
			

			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccionNodo", DbType.Int32, _idTipoIncidenciaProduccionNodo);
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

			// Zero affected rows means no row had that id; any other count converts to true.
			if (results == 0) { return false; }
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///  This method wrap the 'TipoIncidenciaProduccionNodo_GetByIdNode' function.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo objects.</returns>
		public TList<TipoIncidenciaProduccionNodo> GetByIdNode(System.Int32? _idNode)
		{
			// A null _idNode is passed to the procedure as a null parameter rather than being
			// replaced by a default.
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		///  This method wrap the 'TipoIncidenciaProduccionNodo_GetByIdNode' function.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo objects.</returns>
		public TList<TipoIncidenciaProduccionNodo> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_GetByIdNode");
			
			TList<TipoIncidenciaProduccionNodo> tmpcol = new TList<TipoIncidenciaProduccionNodo>();
			// The nullable value goes straight into the parameter, so a null id matches whatever
			// the procedure does with a null @IdNode.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmpcol));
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
				
				// An empty result set leaves tmpcol empty; callers get an empty list, never null.
				Fill(reader, tmpcol);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmpcol));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return tmpcol;
		}
		
		/// <summary>
		///  This method wrap the 'TipoIncidenciaProduccionNodo_GetByIdTipoIncidenciaProduccion' function.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo objects.</returns>
		public TList<TipoIncidenciaProduccionNodo> GetByIdTipoIncidenciaProduccion(System.Int32? _idTipoIncidenciaProduccion)
		{
			return GetByIdTipoIncidenciaProduccion(null, _idTipoIncidenciaProduccion);
		}
		
		/// <summary>
		///  This method wrap the 'TipoIncidenciaProduccionNodo_GetByIdTipoIncidenciaProduccion' function.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccion"></param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo objects.</returns>
		public TList<TipoIncidenciaProduccionNodo> GetByIdTipoIncidenciaProduccion(TransactionManager transactionManager, System.Int32? _idTipoIncidenciaProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_GetByIdTipoIncidenciaProduccion");
			
			TList<TipoIncidenciaProduccionNodo> tmpcol = new TList<TipoIncidenciaProduccionNodo>();
			// Same pattern as GetByIdNode: a null id is sent as a null parameter.
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, _idTipoIncidenciaProduccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProduccion", tmpcol));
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
				
				Fill(reader, tmpcol);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProduccion", tmpcol));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return tmpcol;
		}
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">Primary Key (TipoIncidenciaProduccionNodoKey key)</param>		
		/// <remarks>Based on primary key.</remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object.</returns>
		public override TipoIncidenciaProduccionNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodoKey key)
		{
			// The key carries only the identity column, so Get is a primary-key lookup.
			return GetByIdTipoIncidenciaProduccionNodo(transactionManager, key.IdTipoIncidenciaProduccionNodo);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoIncidenciaProduccionNodo"></param>
		/// <remarks>Based on primary key.</remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object.</returns>
		public Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo GetByIdTipoIncidenciaProduccionNodo(TransactionManager transactionManager, System.Int32 _idTipoIncidenciaProduccionNodo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_GetByIdTipoIncidenciaProduccionNodo");
			

			TList<TipoIncidenciaProduccionNodo> tmpcol = new TList<TipoIncidenciaProduccionNodo>();
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccionNodo", DbType.Int32, _idTipoIncidenciaProduccionNodo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProduccionNodo", tmpcol));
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

				// The procedure is read into a list so that duplicate rows can be detected below.
				Fill(reader, tmpcol);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProduccionNodo", tmpcol));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			// Exactly one row is the expected result of a primary-key lookup.
			if (tmpcol.Count == 1)
			{
				return tmpcol[0];
			}
			else if (tmpcol.Count == 0)
			{
				// A missing row is reported as null, not as an exception.
				return null;
			}
			else
			{
				 // More than one row for one primary key breaks the uniqueness this method relies
				 // on, so it throws.
				 throw new DataException("Cannot find the unique instance of the class.");
			}			
		}

		/// <summary>
		/// 	Fill a TList&lt;TipoIncidenciaProduccionNodo&gt; From a SqlDataReader.
		///  	Dynamically fills all extended property in the CustomFields property dictionary.
		/// </summary>
		/// <param name="reader">SqlDataReader with the data.</param>
		/// <param name="rows">an instance of TList&lt;TipoIncidenciaProduccionNodo&gt;</param>		
		/// <returns>Returns the filled TList&lt;TipoIncidenciaProduccionNodo&gt;</returns>
		public static TList<TipoIncidenciaProduccionNodo> Fill(IDataReader reader, TList<TipoIncidenciaProduccionNodo> rows)
		{
			// Custom fields are read by column name after the fixed columns; each one must exist
			// in the result set, because GetOrdinal throws when a name is missing.
			TList<LineaTabla> extendedProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidenciaProduccionNodo));
			
			// List change events are switched off while loading so that binding consumers are not
			// notified once per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// Columns 0 to 3 are read by position, so the procedure's column order is part of
				// this contract. Column 0 is cast without a null check and must never be null.
				TipoIncidenciaProduccionNodo c = new TipoIncidenciaProduccionNodo();
				// Entity events are suppressed while the loaded values are assigned through the
				// base type, so loading does not look like user edits.
				c.SuppressEntityEvents = true;
				((TipoIncidenciaProduccionNodoBase)c).IdTipoIncidenciaProduccionNodo = (System.Int32)reader[0];
				((TipoIncidenciaProduccionNodoBase)c).IdNode = (reader.IsDBNull(1)) ? null : (System.Int32?)reader[1];
				((TipoIncidenciaProduccionNodoBase)c).IdTipoIncidenciaProduccion = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
				((TipoIncidenciaProduccionNodoBase)c).TiempoEstimadoTicks = (reader.IsDBNull(3)) ? null : (System.Int64?)reader[3];
				if (extendedProperties != null)
				{
					foreach (LineaTabla extendedProperty in extendedProperties)
					{
						((EntityBase)c).CustomFields[extendedProperty.Campo] = reader.GetValue(reader.GetOrdinal(extendedProperty.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save will
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// Events are only turned back on after the loop; an exception inside the loop leaves
			// them off.
			rows.RaiseListChangedEvents = true;		
			
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object using the supplied <see cref="SqlDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="SqlDataReader"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo object.</param>
		public static void RefreshEntity(IDataReader reader, TipoIncidenciaProduccionNodo entity)
		{
			// With no row to read the entity is left untouched, including its change state.
			if (!reader.Read())
				return;
			
			((TipoIncidenciaProduccionNodoBase)entity).IdTipoIncidenciaProduccionNodo = (System.Int32)reader[0];
			((TipoIncidenciaProduccionNodoBase)entity).IdNode = (reader.IsDBNull(1)) ? null : (System.Int32?)reader[1];
			((TipoIncidenciaProduccionNodoBase)entity).IdTipoIncidenciaProduccion = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
			((TipoIncidenciaProduccionNodoBase)entity).TiempoEstimadoTicks = (reader.IsDBNull(3)) ? null : (System.Int64?)reader[3];
			// Marks the refreshed values as the persisted state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object using the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo object.</param>
		public static void RefreshEntity(DataSet dataSet, TipoIncidenciaProduccionNodo entity)
		{
			// Only the first row of the first table is used; an empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			((TipoIncidenciaProduccionNodoBase)entity).IdTipoIncidenciaProduccionNodo = (System.Int32)dataRow["IdTipoIncidenciaProduccionNodo"];
			((TipoIncidenciaProduccionNodoBase)entity).IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			((TipoIncidenciaProduccionNodoBase)entity).IdTipoIncidenciaProduccion = Convert.IsDBNull(dataRow["IdTipoIncidenciaProduccion"]) ? null : (System.Int32?)dataRow["IdTipoIncidenciaProduccion"];
			((TipoIncidenciaProduccionNodoBase)entity).TiempoEstimadoTicks = Convert.IsDBNull(dataRow["TiempoEstimadoTicks"]) ? null : (System.Int64?)dataRow["TiempoEstimadoTicks"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level of Loading is supported.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object.</param>
		/// <param name="deep">Boolean. True to deep load the child property collections</param>
		/// <param name="deepLoadType">Type of deep load to perform</param>
		/// <param name="childTypes">System.Type[]. Specifies which property collections to deep load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> that 
		/// allows you to specify which child property collections should get deep loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of causing an error.
			if (entity == null)
				return;
				
			#region OrganizacionActivoIdNodeSource	
			// The parent is only fetched when this relation is allowed by deepLoadType and
			// innerList, and when it is not already loaded, so an existing instance is never
			// replaced.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// A null IdNode is looked up as 0, so the fetched parent is whatever the provider
				// returns for id 0.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode ?? 0));
				if (deep && entity.IdNodeSource != null)
				{
					// SkipChildren is set only around the recursive load so the parent's children
					// are not loaded again through this path, and it is reset afterwards.
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoIncidenciaProduccionIdTipoIncidenciaProduccionSource	
			if (CanDeepLoad(entity, "TipoIncidenciaProduccion|IdTipoIncidenciaProduccionSource", deepLoadType, innerList) && entity.IdTipoIncidenciaProduccionSource == null)
			{
				// Same rule as the node parent: a null foreign key is looked up as 0.
				entity.IdTipoIncidenciaProduccionSource = DataRepository.TipoIncidenciaProduccionProvider.GetByIdTipoIncidenciaProduccion(transactionManager, (entity.IdTipoIncidenciaProduccion ?? 0));
				if (deep && entity.IdTipoIncidenciaProduccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIncidenciaProduccionProvider.DeepLoad(transactionManager, entity.IdTipoIncidenciaProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Deep/Shallow Loading
			// This dictionary is created empty, so the loop below runs no delegates; this entity
			// has no child collections to load.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>(0);			
	
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}	
			deepHandles = null;
			#endregion 
		}
		
		#endregion

		#region Find Methods
		
		/// <summary>
		///		Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> object. Contains the parameters to be submitted as search criteria.</param>
		/// <param name="orderBy">Optional ORDER BY clause in SQL syntax.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo objects.</returns>		
		/// <remarks>The DAL constructs and executes a SQL statement using the supplied selection criteria.</remarks>
		public override TList<TipoIncidenciaProduccionNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection means an unfiltered search with an empty parameter set.
			SqlFilterParameterCollection tmpParameters = null;
			
			if( parameters == null )
				tmpParameters = new SqlFilterParameterCollection();
			else
				tmpParameters = parameters.GetParameters();
				
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the column enum, the filter parameters and orderBy;
			// the filter values are then bound as parameters in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_Find_Dynamic", typeof(TipoIncidenciaProduccionNodoColumn), tmpParameters, orderBy);//SqlFilterParameter[]				
			TList<TipoIncidenciaProduccionNodo> results = new TList<TipoIncidenciaProduccionNodo>();

			// Each filter value is added as a typed parameter under the name the filter carries,
			// which must match the name used when the command was built.
			for( int i = 0; i < tmpParameters.Count ; i++ )
			{
				SqlFilterParameter tmpSqlParam = tmpParameters[i];
				database.AddInParameter(commandWrapper, tmpSqlParam.Name, tmpSqlParam.DbType,tmpSqlParam.GetValue() );
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));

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

				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			return results;
		}

		#endregion 

		#region BulkInsert Methods
		/// <summary>
		/// Bulk Inserts the <see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entities">A List of entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoIncidenciaProduccionNodo> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// A transaction manager that exists but is not open is treated like no transaction,
			// and the copy uses its own connection.
			if (transactionManager != null && transactionManager.IsOpen == true)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints, which a bulk copy
				// otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without a transaction each WriteToServer call commits on its own connection.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Set the destination table name to the table name.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the table itself, so no stored procedure or custom-field handling
			// applies to bulk inserts.
			bulkCopy.DestinationTableName = "TipoIncidenciaProduccionNodo";

			#region Create the DataTable for any Identity Columns
			// The identity column is included so the column mappings line up; unless KeepIdentity
			// is set, SqlBulkCopy lets the server assign the identity values itself.
			DataTable dataTable = new DataTable();
			
			DataColumn IdTipoIncidenciaProduccionNodoColumn = dataTable.Columns.Add(TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccionNodo.ToString(), Type.GetType("System.Int32"));			
			//Make sure the Identity column does not allow DBNull.
			IdTipoIncidenciaProduccionNodoColumn.AllowDBNull = false;
			#endregion
			
			// Create the DataColumn objects.
			DataColumn IdNodeColumn = dataTable.Columns.Add(TipoIncidenciaProduccionNodoColumn.IdNode.ToString(), Type.GetType("System.Int32"));
			//If the property allows DBNull then it must set the column to allow null.
			IdNodeColumn.AllowDBNull = true;
			// The nullable entity properties map to nullable columns; a null value is written as
			// DBNull.
			DataColumn IdTipoIncidenciaProduccionColumn = dataTable.Columns.Add(TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccion.ToString(), Type.GetType("System.Int32"));
			//If the property allows DBNull then it must set the column to allow null.
			IdTipoIncidenciaProduccionColumn.AllowDBNull = true;
			DataColumn TiempoEstimadoTicksColumn = dataTable.Columns.Add(TipoIncidenciaProduccionNodoColumn.TiempoEstimadoTicks.ToString(), Type.GetType("System.Int64"));
			//If the property allows DBNull then it must set the column to allow null.
			TiempoEstimadoTicksColumn.AllowDBNull = true;

			// Add mapping for each column
			bulkCopy.ColumnMappings.Add("IdTipoIncidenciaProduccionNodo", "IdTipoIncidenciaProduccionNodo");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("IdTipoIncidenciaProduccion", "IdTipoIncidenciaProduccion");
			bulkCopy.ColumnMappings.Add("TiempoEstimadoTicks", "TiempoEstimadoTicks");

			#region Build the DataTable with the Data; Create the DataRows.
			// Only entities in the Added state are copied; unchanged, modified and deleted ones
			// are skipped. An empty list sends an empty table.
			foreach (TipoIncidenciaProduccionNodo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();

					//Identity columnt must be set to it's current value so mapping works.
					row["IdTipoIncidenciaProduccionNodo"] = entity.IdTipoIncidenciaProduccionNodo;
					// The boxed nullable is used here because the DataRow needs either a value or
					// DBNull.Value.
					row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
					row["IdTipoIncidenciaProduccion"] = entity.IdTipoIncidenciaProduccion.HasValue ? (object)entity.IdTipoIncidenciaProduccion : System.DBNull.Value;
					row["TiempoEstimadoTicks"] = entity.TiempoEstimadoTicks.HasValue ? (object)entity.TiempoEstimadoTicks : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			#endregion 

			// Add the DataTable as the data source.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			//Now accept the changes on the inserted entities.
			foreach (TipoIncidenciaProduccionNodo entity in entities)
			{
				// Only the rows that were copied are marked unchanged, and only after the write
				// succeeded. No server-generated ids are read back into the entities.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo"/> object.</param>
		/// <returns>Returns a flag indicating if transaction succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo entity)
		{
			// Custom fields are sent as extra parameters named "@" plus the field name, so the
			// insert procedure must declare a parameter for each of them.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The identity is an output parameter; its size of 4 bytes matches Int32.
			database.AddOutParameter(commandWrapper, "@IdTipoIncidenciaProduccionNodo", DbType.Int32, 4);
			// A null property is sent as DBNull.Value because a null object parameter would not
			// mean SQL NULL.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, entity.IdTipoIncidenciaProduccion.HasValue ? (object)entity.IdTipoIncidenciaProduccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TiempoEstimadoTicks", DbType.Int64, entity.TiempoEstimadoTicks.HasValue ? (object)entity.TiempoEstimadoTicks : System.DBNull.Value);
			
			TList<LineaTabla> extendedProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidenciaProduccionNodo));
			if (extendedProperties != null)
			{
				foreach (LineaTabla extendedProperty in extendedProperties)
				{
					// The DbType comes from the field's source definition, and each value is taken
					// from CustomFields by the field name.
					database.AddInParameter(commandWrapper, "@" + extendedProperty.Campo, Utility.GetDbType(extendedProperty.IdCampoSource), entity.CustomFields[extendedProperty.Campo]);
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
			// The generated identity is read from the output parameter after execution and copied
			// onto the entity, so later saves update the same row.
			object pkIdTipoIncidenciaProduccionNodo = (object)database.GetParameterValue(commandWrapper, "@IdTipoIncidenciaProduccionNodo");
			
				entity.IdTipoIncidenciaProduccionNodo = (int)pkIdTipoIncidenciaProduccionNodo;
			
			// The entity is marked unchanged even when the procedure reports zero affected rows.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero row count counts as success.
			return Convert.ToBoolean(results);			
		}
		#endregion 
		
		#region Update Methods
   
		/// <summary>
		///		Updates an existing Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo object to update.</param>
		/// <returns>Returns a flag indicating if transaction succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccionNodo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The identity selects the row; all other columns are overwritten with the entity's
			// current values, including nulls.
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccionNodo", DbType.Int32, entity.IdTipoIncidenciaProduccionNodo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, entity.IdTipoIncidenciaProduccion.HasValue ? (object)entity.IdTipoIncidenciaProduccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TiempoEstimadoTicks", DbType.Int64, entity.TiempoEstimadoTicks.HasValue ? (object)entity.TiempoEstimadoTicks : System.DBNull.Value);
			
			TList<LineaTabla> extendedProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidenciaProduccionNodo));
			if (extendedProperties != null)
			{
				foreach (LineaTabla extendedProperty in extendedProperties)
				{
					database.AddInParameter(commandWrapper, "@" + extendedProperty.Campo, Utility.GetDbType(extendedProperty.IdCampoSource), entity.CustomFields[extendedProperty.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs whatever the affected row count, so a failed match still clears
			// the entity's dirty state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo object with criteria based of a list of
		/// child property names and child types to be deeply saved.
		/// (Entity, List[Entity.Prop1], List[Entity.prop2[x]].Prop1....)
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo instance</param>
		/// <param name="deepSaveType">Type of deep save to perform</param>
		/// <param name="childTypes">System.Type[]. Which property collections to deep save.</param>
		/// <param name="innerList">
		/// <see cref="DeepSession"/> Which property collections to deep save.
		/// </param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region OrganizacionActivoIdNodeSource
			// Parents are saved before this entity so their identities exist and can be copied
			// into the foreign keys before the entity itself is written.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// After the save, IdNode takes the parent's key, which may have just been
				// generated by an insert.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region TipoIncidenciaProduccionIdTipoIncidenciaProduccionSource
			if (CanDeepSave(entity, "TipoIncidenciaProduccion|IdTipoIncidenciaProduccionSource", deepSaveType, innerList) && entity.IdTipoIncidenciaProduccionSource != null)
			{
				DataRepository.TipoIncidenciaProduccionProvider.Save(transactionManager, entity.IdTipoIncidenciaProduccionSource);
				entity.IdTipoIncidenciaProduccion = entity.IdTipoIncidenciaProduccionSource.IdTipoIncidenciaProduccion;
			}
			#endregion 
			
			// A live entity is saved before the child handling; a deleted one is saved only after
			// it, so dependent rows are dealt with before the delete.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#region Deep/Shallow Saving
			// This is empty, so no child collections are saved for this entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>(0);
	
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}	
			#endregion 
			
			// The delete runs last, after the parents were saved above.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			// Returns true whenever the entity is not null; the result of Save is not checked.
			return true;
		} 

		#endregion
	} // end class
} // end namespace
