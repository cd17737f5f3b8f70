#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CuentasContablesGenericasProviderBase"/> implementation.
	/// It exposes predefined (CRUD) as well as custom defined methods to query, execute and manage 
	/// <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> objects.
	///</summary>
	public class CuentasContablesGenericasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CuentasContablesGenericas, Obvobex.Altrix.Model.CuentasContablesGenericasKey>
	{		
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string used to access the database.</param>
		public CuentasContablesGenericasProviderBaseCore(string connectionString)
		{
			// The connection string is kept as given. Each call creates a new database object from
			// it, so a later change through ConnectionString affects only calls made after it.
			_connectionString = connectionString;
		}

		#endregion

		/// <summary>
		/// Gets or sets the connection string used to access the database.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}

		#region Get from Many To Many Relationship Functions
		#endregion

		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CuentasContablesGenericas objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_Get_List");
			IDataReader dataReader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll",  returnValue));

				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll",  returnValue));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws; its connection
				// is not otherwise released here.
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return returnValue;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesGenericasKey key)
		{
			// Only the key's IdSysCuentaContableGenerica is used; a null key throws
			// NullReferenceException here.
			return Delete(transactionManager, key.IdSysCuentaContableGenerica);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysCuentaContableGenerica">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysCuentaContableGenerica)
		{
			// A null transaction manager makes the overload below open its own connection through
			// the database object instead of joining a transaction.
			return Delete(null, _idSysCuentaContableGenerica);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCuentaContableGenerica">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysCuentaContableGenerica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysCuentaContableGenerica", DbType.Int64, _idSysCuentaContableGenerica);
			
			// Subscribers see the command after the key parameter is added but before it runs.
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
			// Zero affected rows means no row had this key, and false is returned without an
			// exception. Any other count, including the negative value returned when the procedure
			// turns NOCOUNT on, converts to true.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);

		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c ref="IdSysDelegacion"/> foreign key.
		/// </summary>
		/// <param name="_idSysDelegacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CuentasContablesGenericas objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> GetByIdSysDelegacion(System.Int32 _idSysDelegacion)
		{
			return GetByIdSysDelegacion(null, _idSysDelegacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c ref="IdSysDelegacion"/> foreign key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysDelegacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CuentasContablesGenericas objects.</returns>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> GetByIdSysDelegacion(TransactionManager transactionManager, System.Int32 _idSysDelegacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_GetByIdSysDelegacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas>();
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, _idSysDelegacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion",  returnValue));
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDelegacion",  returnValue));
			}
			finally
			{
			if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return returnValue;
		}
						

		#endregion

		#region Get By Index Functions	

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.CuentasContablesGenericas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesGenericasKey key)
		{
			return GetByIdSysCuentaContableGenerica(transactionManager, key.IdSysCuentaContableGenerica);
		}
		
			
		/// <summary>
		/// 	Gets rows from the datasource based on the <c ref="IdSysCuentaContableGenerica"/> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCuentaContableGenerica"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> class.</returns>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.CuentasContablesGenericas GetByIdSysCuentaContableGenerica(TransactionManager transactionManager, System.Int64 _idSysCuentaContableGenerica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_GetByIdSysCuentaContableGenerica");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas>();
			database.AddInParameter(commandWrapper, "@IdSysCuentaContableGenerica", DbType.Int64, _idSysCuentaContableGenerica);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCuentaContableGenerica",  returnValue));
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, returnValue);
				// The command and the filled list are passed to the subscribers before the count
				// check below, so they see the rows even when the call then throws for duplicates.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCuentaContableGenerica",  returnValue));;
			}
			finally
			{
			if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			
			// The lookup is by primary key, so one row is the normal result. No row gives null
			// rather than an exception, and more than one row throws DataException.
			if(returnValue.Count == 1)
			{
				return returnValue[0];
			}
			else if(returnValue.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion

		#region Fill Methods
 		/// <summary>
		/// Fills a  <see cref="Obvobex.Altrix.Model.TList&lt;CuentasContablesGenericas&gt;"/> From a DataReader.
		/// </summary>
		/// <param name="reader">The DataReader object to read data from.</param>
		/// <param name="rows">A collection of rows to fill.</param>
		/// <returns>A <c cref="CuentasContablesGenericas"/> instance or a list of <c cref="CuentasContablesGenericas"/>.</returns>
		public static TList<CuentasContablesGenericas> Fill(IDataReader reader, TList<CuentasContablesGenericas> rows)
		{
			
			//Get custom fields for this entity
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasContablesGenericas));			
			
			// List-changed notifications are paused for the whole read so that bound consumers get
			// no event per row; they are switched back on only after the loop, so an exception
			// inside the loop leaves them off on this list.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				CuentasContablesGenericas c = new CuentasContablesGenericas();
// Entity events stay off while the reader's values are assigned, so loading a row is not reported
// as an edit; they are switched back on only after AcceptChanges has marked the row unchanged.
c.SuppressEntityEvents = true;
				// Columns are read by position, not by name: the stored procedure's result set
				// must list the key, branch id, account type and account number first, in that
				// order. The casts are direct unboxing, so a DBNull or a column of another width
				// (int instead of bigint) throws InvalidCastException.
				c.IdSysCuentaContableGenerica = (long)reader[0];
				c.IdSysDelegacion = (int)reader[1];
				c.IdTipoCuentaContable = (int)reader[2];
				c.CuentaContable = (long)reader[3];
				// fill custom fields
				if (customFields != null){
					// Each custom field is looked up by column name, so the result set must
					// contain a column for every field returned for this type, or GetOrdinal
					// throws. Custom-field values are taken as-is, DBNull included.
					foreach(LineaTabla lt in customFields){
						(c.CustomFields)[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				//End
				c.AcceptChanges();
c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications resume only after every row has been added; rows added while they were
			// off raise no separate events.
			rows.RaiseListChangedEvents = true;
			return rows;
			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> object from a DataReader.
		/// </summary>
		/// <param name="reader">The DataReader object to read data from.</param>
		/// <param name="entity">The <c cref="CuentasContablesGenericas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, CuentasContablesGenericas entity)
		{
			// When the reader has no row, the entity is left untouched and no exception is raised.
			if (!reader.Read()) return;
			
						
			entity.IdSysCuentaContableGenerica = (long)reader[0];
			entity.IdSysDelegacion = (int)reader[1];
			entity.IdTipoCuentaContable = (int)reader[2];
			entity.CuentaContable = (long)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> object from a <see cref="DataSet"/> (table[0])
		/// </summary>
		/// <param name="dataSet">The dataset to read data from.</param>
		/// <param name="entity">The <c cref="CuentasContablesGenericas"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, CuentasContablesGenericas entity)
		{
			// Only the first row of the first table is read; an empty table throws
			// IndexOutOfRangeException. Columns are looked up by name here, unlike the reader
			// overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysCuentaContableGenerica = (long)dataRow["IdSysCuentaContableGenerica"];
			entity.IdSysDelegacion = (int)dataRow["IdSysDelegacion"];
			entity.IdTipoCuentaContable = (int)dataRow["IdTipoCuentaContable"];
			entity.CuentaContable = (long)dataRow["CuentaContable"];
			entity.AcceptChanges();
		}	
		#endregion
	
		#region Deep Load Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable{CuentasContablesGenericas}"/> object to the specified <see cref="DeepLoadType"/>
		/// using <see cref="DataRepository.Provider"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child items of the passed <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> object.</param>
		/// <param name="deep">True if you wish to loads the child items of the passed <see cref="Obvobex.Altrix.Model.CuentasContablesGenericas"/> object.</param>
		/// <param name="deepLoadType">Methods of Loading Deep load types.</param>
		/// <param name="childTypes">Type of items to include in the deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesGenericas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region Mandatory Navigable Source
			// Load Source property using via key IdSysDelegacion
			if (CanDeepLoad(entity, "Delegaciones|IdSysDelegacionSource", deepLoadType, innerList) && entity.IdSysDelegacionSource == null)
			{
				// The branch is fetched only when it is not already attached. A branch id with no
				// matching row leaves the property null, and the recursion below is then skipped.
				entity.IdSysDelegacionSource = DataRepository.DelegacionesProvider.GetByIdSysDelegacion(transactionManager, entity.IdSysDelegacion);
				
				if (deep && entity.IdSysDelegacionSource != null)
				{
					// SkipChildren is set while the branch itself is deep loaded and cleared
					// afterwards. An exception inside that load leaves it set on the shared
					// session.
					innerList.SkipChildren = true;
					DataRepository.DelegacionesProvider.DeepLoad(transactionManager, entity.IdSysDelegacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Mandatory Navigable Source
			#region Source Navigable Relationships
			
			#endregion Source Navigable Relationships

			// Process manual deep loads
			Dictionary<string, KeyValuePair<Delegate, object>> managedDeepLoads = new Dictionary<string, KeyValuePair<Delegate, object>>();			
			// This dictionary is created empty just above, so the loop never runs as written.
			foreach (KeyValuePair<Delegate, object> pair in managedDeepLoads.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			managedDeepLoads = null;

		}
		#endregion

		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the CuentasContablesGenericas object with criteria based of the child 
		/// type property array and DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Deep Save uses TransactionScope and ensures minimum database round trips for optimal performance, with one connection to the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CuentasContablesGenericas instance</param>
		/// <param name="deepSaveType">Defines if a graph will be fitered by Including or Excluding.</param>
		/// <param name="childTypes">Type of objects of the Property Collection to Include or Exclude for DeepSave.</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesGenericas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Mandatory Navigable Source
			// Save Source object property named 'IdSysDelegacionSource' via 'IdSysDelegacion'.
			if (CanDeepSave(entity, "Delegaciones|IdSysDelegacionSource", deepSaveType, innerList))
			{
				// The branch is saved before the account so that its id, which may be new, can be
				// copied into IdSysDelegacion before the account row is written.
				if (entity.IdSysDelegacionSource != null)
				{
					DataRepository.DelegacionesProvider.Save(transactionManager, entity.IdSysDelegacionSource);
					entity.IdSysDelegacion = entity.IdSysDelegacionSource.IdSysDelegacion;
				}
			}

			#endregion Mandatory Navigable Source

			#region Save Root Entity through Provider

			//save top level items only
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			#region Source Navigable Relationships
			#endregion Source Navigable Relationships

			// Process manual deep saves
			Dictionary<string, KeyValuePair<Delegate, object>> managedDeepSaves = new Dictionary<string, KeyValuePair<Delegate, object>>();			
			foreach (KeyValuePair<Delegate, object> pair in managedDeepSaves.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Save Root Entity through Provider
			// A delete is issued last, after the related saves have run.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			managedDeepSaves = null;
	
			
			// True is returned whenever entity is non-null; the results of the individual Save
			// calls are not checked.
			return true;
		}
		#endregion	
		
	#region Find By Dynamic Where

		/// <summary>
		/// 	Gets rows from the datasource based on a dynamic filter and sort criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">A <see cref="SortParameter"/> object used to determine the sort criteria.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CuentasContablesGenericas objects.</returns>		
		/// <example>
		/// <code>
		/// #region using
		/// using System;
		/// using System.Data;
		/// using System.Data.SqlClient;
		/// using System.Collections;
		/// using System.Collections.Generic;
		/// using System.Xml;
		/// using System.Diagnostics;
		/// 
		/// using Obvobex.Altrix.Data;
		/// using Obvobex.Altrix.Model;
		/// #endregion
		/// 
		///			TList&lt;CuentasContablesGenericas&gt; results = DataRepository.CuentasContablesGenericasProvider.Find(null, CuentasContablesGenericasFilter.ColumnName,"operator", "value"); 
		///			// Support for And / Or clauses
		///			results = DataRepository.CuentasContablesGenericasProvider.Find(null, CuentasContablesGenericasFilter.ColumnName, "operator", "value", CuentasContablesGenericasFilter.ColumnName2, "operator2", "value2", 	AndOr.Or);
		/// </code>
		/// </example>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesGenericas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParameters = null;
			
			// null value not valid 
			if (parameters == null)
			{
				// A null filter collection is replaced by an empty one, so the dynamic search runs
				// with no conditions and returns every row.
				filterParameters = new SqlFilterParameterCollection();
			}
			else
			{			
				filterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filters and the sort string are handed to the command builder along with the
			// column enum, and the filter values are bound below as parameters rather than written
			// into the text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_Find_Dynamic", typeof(CuentasContablesGenericasColumn), filterParameters, orderBy);
			
			foreach (SqlFilterParameter filter in filterParameters)
			{
				// Each filter's name, type and value are bound as a parameter, so the names must
				// match what the command builder put in the query text.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<CuentasContablesGenericas> returnValue = new TList<CuentasContablesGenericas>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnValue));
			
			IDataReader dataReader = null;
			
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find",  returnValue));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
					commandWrapper = null;
			}
			
			return returnValue; 
		}

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk Inserts a collection of CuentasContablesGenericas objects to the data store.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The data to insert/update...</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<CuentasContablesGenericas> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager that exists but is not open is treated like none: the copy
			// then runs on its own connection, outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
				// When a transaction is open, the bulk copy must use that transaction's own
				// connection and transaction object, or it would run outside the caller's unit of
				// work. CheckConstraints makes the server enforce table constraints, which bulk
				// copy skips by default.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}
			
			// The timeout is in seconds, here 360, which is six minutes, instead of the 30-second
			// default.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CuentasContablesGenericas";
			DataTable table = new DataTable();

			DataColumn c;
			// The DataTable mirrors the destination table. Column names must match the mappings
			// below, and the types must match the server columns (bigint and int).
			c = table.Columns.Add("IdSysCuentaContableGenerica", System.Type.GetType("System.Int64"));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdSysDelegacion", System.Type.GetType("System.Int32"));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdTipoCuentaContable", System.Type.GetType("System.Int32"));
			c.AllowDBNull = false;
			c = table.Columns.Add("CuentaContable", System.Type.GetType("System.Int64"));
			c.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdSysCuentaContableGenerica", "IdSysCuentaContableGenerica" );
			bulkCopy.ColumnMappings.Add("IdSysDelegacion", "IdSysDelegacion" );
			bulkCopy.ColumnMappings.Add("IdTipoCuentaContable", "IdTipoCuentaContable" );
			bulkCopy.ColumnMappings.Add("CuentaContable", "CuentaContable" );

			foreach (CuentasContablesGenericas c1 in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are skipped silently and are not saved.
				if (c1.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = table.NewRow();

				// The key is taken from the entity as it stands, so callers must assign it
				// themselves. Insert, by contrast, lets the database generate it.
				row["IdSysCuentaContableGenerica"] = c1.IdSysCuentaContableGenerica;
				row["IdSysDelegacion"] = c1.IdSysDelegacion;
				row["IdTipoCuentaContable"] = c1.IdTipoCuentaContable;
				row["CuentaContable"] = c1.CuentaContable;

				table.Rows.Add(row);
			}
			
			// Rows are written only here, in one call. An exception leaves every entity still
			// marked Added, so the list can be sent again.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Reset all the CuentasContablesGenericas objects so they can be reused...
			foreach (CuentasContablesGenericas c2 in entities)
			{
				// Only entities that were copied are marked unchanged; the states of the rest are
				// left alone.
				if (c2.EntityState == EntityState.Added)
				{
					c2.AcceptChanges();
				}
			}
		}

		#endregion 
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.CuentasContablesGenericas object into the database by calling the stored procedure <code>[dbo].[CuentasContablesGenericas_Insert]</code>.
		/// </summary>
		/// <remarks>
		///		Insert a new record into the CuentasContablesGenericas table.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// /// <param name="entity">Obvobex.Altrix.Model.CuentasContablesGenericas object to insert.</param>
		/// <returns>Returns a boolean indicting if the operation suceeded.</returns>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesGenericas entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert",  entity));
			
			// The key is an output parameter of 8 bytes (bigint): the database assigns the id, and
			// any value already set on the entity is not sent.
			database.AddOutParameter(commandWrapper, "@IdSysCuentaContableGenerica", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
			database.AddInParameter(commandWrapper, "@IdTipoCuentaContable", DbType.Int32, entity.IdTipoCuentaContable);
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable);
			
			//Get custom fields
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasContablesGenericas));
			
			//if there are any custom fields, add them as inparams, the type is obtained from the LineaTabla item
			if (customFields != null){
			foreach(LineaTabla lt in customFields){
					// Custom fields are sent as extra parameters named "@" plus the field name,
					// with the type taken from the field definition. The stored procedure must
					// declare a parameter for each one, and the entity must hold a value under
					// each field name.
					database.AddInParameter(commandWrapper, "@" + 					lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
			}
			}
			//End
			
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// get out params
			object _IdSysCuentaContableGenerica = database.GetParameterValue(commandWrapper, "@IdSysCuentaContableGenerica");
					// The generated id is copied back after the command runs. If the procedure
					// leaves the output parameter unset, the value is DBNull and this cast throws
					// before AcceptChanges.
					entity.IdSysCuentaContableGenerica = (long)_IdSysCuentaContableGenerica;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert",  entity));
			// Convert turns the affected-row count into a bool: 0 gives false and any non-zero
			// count gives true.
			return (bool) System.Convert.ChangeType(results, typeof(bool));
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the CuentasContablesGenericas table by calling the stored procedure <code>[dbo].[CuentasContablesGenericas_Update]</code>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// /// <param name="entity">Obvobex.Altrix.Model.CuentasContablesGenericas object to update.</param>
		/// <returns>Returns a boolean indicting if the operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasContablesGenericas entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasContablesGenericas_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update",  entity)); 
			
			// Every column, key included, is sent on update; the key selects the row to change.
			database.AddInParameter(commandWrapper, "@IdSysCuentaContableGenerica", DbType.Int64, entity.IdSysCuentaContableGenerica);
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
			database.AddInParameter(commandWrapper, "@IdTipoCuentaContable", DbType.Int32, entity.IdTipoCuentaContable);
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable);
			
			//Get custom fields
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasContablesGenericas));
			
			//if there are any custom fields, add them as inparams, the type is obtained from the LineaTabla item
			if (customFields != null){
			foreach(LineaTabla lt in customFields){
					database.AddInParameter(commandWrapper, "@" + 					lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
			}
			}
			//End
			
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update",  entity)); 
				// AcceptChanges runs whatever the affected-row count is, so an update that matched
				// no row still marks the entity unchanged and only returns false.
				entity.AcceptChanges();
			return (bool) System.Convert.ChangeType(results, typeof(bool));
		}
		#endregion
	
	}//End Class

	#region CuentasContablesGenericasFilterBuilder
	
	/// <summary>
	/// Class to filter, and join with to other tables.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CuentasContablesGenericasFilterBuilder : SqlFilterBuilder<CuentasContablesGenericasColumn>
	{
		#region Constructors
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasFilterBuilder"/> class.
		/// </summary>
		public CuentasContablesGenericasFilterBuilder() : base() { }
 
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>		
		public CuentasContablesGenericasFilterBuilder(bool ignoreCase) :base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public CuentasContablesGenericasFilterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) {}
		

		#endregion
	}
	
	#endregion
	
	#region CuentasContablesGenericasParameterBuilder
	
	/// <summary>
	/// Class to filter, and join with to other tables.
	/// with Query Parameter support.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CuentasContablesGenericasParameterBuilder : ParameterizedSqlFilterBuilder<CuentasContablesGenericasColumn>
	{
		#region Constructors
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasParameterBuilder"/> class.
		/// </summary>
		public CuentasContablesGenericasParameterBuilder() : base() { }
 
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>		
		public CuentasContablesGenericasParameterBuilder(bool ignoreCase) :base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public CuentasContablesGenericasParameterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) {}
		

		#endregion
	}
	
	#endregion
}
