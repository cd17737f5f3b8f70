using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="DUAProviderBase"/> implementation.
	/// </summary>
	public class DUAProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.DUA, Obvobex.Altrix.Model.DUAKey>
	{
		#region Connection

		/// <summary>
		/// Every call builds a new SqlDatabase from this string, so a change takes effect on the
		/// next call.
		/// </summary>
		private string _connectionString;

		///<summary>
		/// Create instance of DUAProviderBase with connection string
		///</summary>

        public DUAProviderBaseCore(string connectionString){
			_connectionString = connectionString;
		}

		/// <summary>
		/// Get or sets connection string
		/// </summary>
		public string ConnectionString
		{
			get{return _connectionString;}
			set{_connectionString = value;}
		}
		
		#endregion



		#region Get Methods

		///<summary>
		///Gets All rows from the DataSource.
		///</summary>
		///<returns>TList&lt;DUA&gt;</returns>
		public override TList<DUA> GetAll(TransactionManager transactionManager)
		{
		    
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_Get_List");
			IDataReader reader = null;
			TList<DUA> rows = new TList<DUA>();
            
			try
			{
				// Listeners get the command before it runs and the filled list after, both under
				// the "GetAll" name.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a transaction manager the command runs on its connection and transaction.
				// Without one it runs on its own connection.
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
				// The reader is closed even when Fill throws, which releases the connection it
				// holds.
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
	
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>PK: IdSysDUA</remarks>
		/// <remarks>
		/// Based on the primary key of the passed in object, 
		/// this method deletes the associated record from the DataSource.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="DUAKey"/> object.</param>
		/// <returns>Returns a bool indicating success.</returns>
		public override bool Delete(TransactionManager transactionManager, DUAKey key)
		{
			// The key object is used only for its IdSysDUA.
			return Delete(transactionManager, key.IdSysDUA);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>PK: IdSysDUA</remarks>
		/// <remarks>
		/// Based on the index fields of the passed in method, 
		/// this method deletes the record(s) from the DataSource.
		/// </remarks>
		/// <returns>Returns a bool indicating success.</returns>
		public bool Delete(System.Int64 _idSysDUA)
		{
			return Delete(null, _idSysDUA);
		}
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>IdSysDUA</remarks>
		/// <remarks>
		/// Based on the index fields of the passed in method, 
		/// this method deletes the record(s) from the DataSource.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <returns>Returns a bool indicating success.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysDUA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, _idSysDUA);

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

			// Zero affected rows means no row had this key, and the method returns false.
			if (results == 0)
			{
				return false;
			}
			commandWrapper=null;
			// Any nonzero count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find By Methods
		
		/// <summary>
		///    Gets a  row from the DataSource based on its primary key.
		///</summary>
        /// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo._DUA_ObtieneContainers (@IdSysDUA bigint = null) </code>
		/// </remarks>
		/// <param name="idSysDUA"></param>
		/// <returns>Returns a System.Data.DataSet instance.</returns>
		/// <remarks>PK: IdSysDUA</remarks>
		public DataSet ObtieneContainers(System.Int64? idSysDUA)
		{
			return ObtieneContainers(null, idSysDUA);
		}
 		
		
		/// <summary>
		///    Gets a  row from the DataSource based on its primary key.
		///</summary>
        /// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo._DUA_ObtieneContainers (@IdSysDUA bigint = null) </code>
		/// </remarks>
		/// <param name="idSysDUA"></param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <returns>Returns a System.Data.DataSet instance.</returns>
		/// <remarks>PK: IdSysDUA</remarks>
		public DataSet ObtieneContainers(TransactionManager transactionManager, System.Int64? idSysDUA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_DUA_ObtieneContainers");
			// A null id is passed as a null parameter value, and the procedure declares a null
			// default.
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, idSysDUA);

			// No entity is attached to these events because the result is a raw DataSet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "ObtieneContainers", (IEntity)null));
			DataSet result = null;
			if (transactionManager != null)
			{
				result = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "ObtieneContainers", (IEntity)null));
			return result;
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the IX_DUA_IdSysContenedor index.
		///</summary>
		///<param name="idSysContenedor"></param>
		/// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo._DUA_GetByIdSysContenedor (@IdSysContenedor bigint = null) </code>
		/// </remarks>
		/// <returns>Returns a System.Data.IDataReader object that contains zero or more rows.</returns>
		public TList<DUA> GetByIdSysContenedor(System.Int64? idSysContenedor)
		{
			return GetByIdSysContenedor(null, idSysContenedor);
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the IX_DUA_IdSysContenedor index.
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		///<param name="idSysContenedor"></param>
		/// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo._DUA_GetByIdSysContenedor (@IdSysContenedor bigint = null) </code>
		/// </remarks>
		/// <returns>Returns a System.Data.IDataReader object that contains zero or more rows.</returns>
		public TList<DUA> GetByIdSysContenedor(TransactionManager transactionManager, System.Int64? idSysContenedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_DUA_GetByIdSysContenedor");
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, idSysContenedor);

			TList<DUA> entities = new TList<DUA>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", entities));
			IDataReader reader = null;
			// The reader is opened outside the try block, so an error while opening has nothing to
			// close.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(reader, entities);
			}
			finally
			{
				if (reader != null) reader.Close();
			}	
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", entities));
			return entities;
		}

		
		
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the Record.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DUA Get(TransactionManager transactionManager, DUAKey key)
		{
			return GetByIdSysDUA(transactionManager, key.IdSysDUA);
		}			
		/// <summary>
		/// Gets a row from the DataSource based on the table's unique index.
		/// </summary>
        /// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo.DUA_GetByIdSysDUA (@IdSysDUA bigint) </code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Index Source: PK__DUA - IX_DUA_IdSysDUA</remarks>
		public DUA GetByIdSysDUA(TransactionManager transactionManager, System.Int64 _idSysDUA)
		{
		    
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_GetByIdSysDUA");
			TList<DUA> rows = new TList<DUA>();
		    IDataReader reader = null;
		    
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, _idSysDUA);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDUA", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDUA", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper=null;				
			}
			// The key should match at most one row. Zero rows returns null and more than one
			// throws DataException.
			if (rows.Count==1)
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
		
		/// <summary>
		///    Gets rows from the datasource based on the IX_DUA_IdSysImportacion index.
		///</summary>
		///<param name="_idSysImportacion"></param>
        /// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo.DUA_GetByIdSysImportacion (@IdSysImportacion bigint) </code>
		/// </remarks>
		/// <returns>Returns a System.Data.IDataReader object that contains zero or more rows.</returns>
		public TList<DUA> GetByIdSysImportacion(System.Int64 _idSysImportacion)
		{
			return GetByIdSysImportacion(null, _idSysImportacion);
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the IX_DUA_IdSysImportacion index.
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		///<param name="_idSysImportacion"></param>
        /// <remarks>
		/// <c>Stored Procedure</c> signature after code generation:
		/// <code> CREATE PROCEDURE dbo.DUA_GetByIdSysImportacion (@IdSysImportacion bigint) </code>
		/// </remarks>
		/// <returns>Returns a System.Data.IDataReader object that contains zero or more rows.</returns>
		public TList<DUA> GetByIdSysImportacion(TransactionManager transactionManager, System.Int64 _idSysImportacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_GetByIdSysImportacion");
			TList<DUA> rows = new TList<DUA>();

			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, _idSysImportacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", rows));
			IDataReader reader =null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			return rows;
		}
		
		#endregion "Get By Index Methods"
		
		#region helper methods
			
		/// <summary>
		/// Fill a TList&lt;DUA&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">a sql data reader object that will provide the data.</param>
		/// <param name="rows">The TList&lt;DUA&gt; object being filled.</param>
		/// <returns>A <see cref="TList&lt;DUA&gt;"/>.</returns>
		public static TList<DUA> Fill(IDataReader reader, TList<DUA> rows)
		{
			//static schema 
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(DUA));
			
			//temporarily turn off the firing of events on the rows list.
			rows.RaiseListChangedEvents = false;
			
			// Columns are read by position, so the stored procedures must return DUA, FechaDUA,
			// EsDVDA, Observaciones, IdSysDUA, IdSysImportacion in that order. Any reordering
			// breaks these casts. Only Observaciones may be DBNull. A null in any other column
			// throws an InvalidCastException.
			while(reader.Read())
			{
				DUA c = new DUA();
				// Events stay off while the fields are set, so building the entity does not look
				// like a user edit.
				c.SuppressEntityEvents = true; //new entities dont need to fire entity events
				c.DUA = (System.String)reader[0];
				c.FechaDUA = (System.DateTime)reader[1];
				c.EsDVDA = (System.Boolean)reader[2];
				c.Observaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdSysDUA = (System.Int64)reader[4];
				// The original key is kept so a later Update can find the row even if IdSysDUA has
				// been changed.
				c.OriginalIdSysDUA = c.IdSysDUA;
				c.IdSysImportacion = (System.Int64)reader[5];
				//special condition to handle custom fields, only if they exist
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Each custom field is read by its column name, so every result set filled
						// here must include those columns. GetOrdinal throws if one is absent.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();

				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			// List events are switched back on only after all rows are added, so listeners see one
			// finished list instead of one change per row.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DUA"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance. </param>
		/// <param name="entity">A DUA object.</param>
		public static void RefreshEntity(IDataReader reader, DUA entity)
		{
			// An empty reader leaves the entity untouched and raises no error.
			if (!reader.Read()) return;
			
			entity.DUA = (System.String)reader[0];
			entity.FechaDUA = (System.DateTime)reader[1];
			entity.EsDVDA = (System.Boolean)reader[2];
			entity.Observaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdSysDUA = (System.Int64)reader[4];
			// The original key is read here by column name, while every other field is read by
			// position.
			entity.OriginalIdSysDUA = (System.Int64)reader["IdSysDUA"];
			entity.IdSysImportacion = (System.Int64)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DUA"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance. </param>
		/// <param name="entity">A <see cref="DUA"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DUA entity)
		{
		    // Only the first row of the first table is used. An empty table throws when Rows[0] is
		    // read.
		    DataRow dataRow = dataSet.Tables[0].Rows[0];
		    
			entity.DUA = (System.String)dataRow["DUA"];
			entity.FechaDUA = (System.DateTime)dataRow["FechaDUA"];
			entity.EsDVDA = (System.Boolean)dataRow["EsDVDA"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdSysDUA = (System.Int64)dataRow["IdSysDUA"];
			entity.OriginalIdSysDUA = (System.Int64)dataRow["IdSysDUA"];
			entity.IdSysImportacion = (System.Int64)dataRow["IdSysImportacion"];			
			entity.AcceptChanges();
		}
		#endregion "Fill Methods"
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this Entity as well as all the descendent objects 
		/// to N levels deep based off the <see cref="DeepLoadType"/>.
		/// The <see cref="DeepLoadType"/> enumeration has two values: DeepLoad.IncludeChildren and DeepLoad.ExcludeChildren.
		/// If you pass in DeepLoad.IncludeChildren, you also need to pass in Type[] indicates which properties/object types to include during the DeepLoad.
		/// If you pass in DeepLoad.ExcludeChildren, you also need to pass in Type[] indicates which properties/object types to exclude from the DeepLoad.
		/// The following example demonstrates how to call a DeepLoad that loads a Order object and all of its first level child property collections:
		/// <code>	AddressService.DeepLoad(transaction, order, true, DeepLoadType.IncludeChildren, typeof(TList&lt;OrderDetail&gt;), typeof(TList&lt;Order&gt;));	</code>
		/// Only the TList&lt;OrderDetail&gt; and TList&lt;Order&gt; objects will be loaded. No other properties of type List&lt;T&gt; will be loaded. 
		/// The same rule applies when using DeepLoadType.ExcludeChildren.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. True to API N levels deep, False to API just this object. An example is if you had a Customers object and asked the API
		/// to load 1 level deep, it will only load it's list of Orders but not the child list within the Orders property. It will just be null.
		/// If you asked the API to load this object 2-3 levels deep, each order in the Orders collection would load its child collection property while
		/// 4-5 levels deep would load its grandchildren list property. Basically, it will load this object and any descendent child objects.</param>
		/// <param name="deepLoadType">Either <see cref="DeepLoadType.IncludeChildren"/> or <see cref="DeepLoadType.ExcludeChildren"/>.</param>
		/// <param name="childTypes">A collection of child <see cref="Type"/>. This depends on the <see cref="DeepLoadType"/> value. 
		/// If <see cref="DeepLoadType"/> is set to <c>DeepLoadType.IncludeChildren</c>, only load the child types in the collection.
		/// If <see cref="DeepLoadType"/> is set to <c>DeepLoadType.ExcludeChildren</c>, load all child types except for the ones in the collection.
		/// As in the example in the Remarks section, if we have an Address object and passed in the DeepLoadType.IncludeChildren and TList&lt;Order&gt; 
		/// for the Type[] array, then we know that object is an Address meaning its has two properties of type Order 
		/// (BillingAddressIDOrderCollection and ShippingAddressIDOrderCollection) representing the two independent 1-M relationships between Order and Address, 
		/// and we want them both to be loaded. Another example is if we had a Customers object and passed in the same parameters, we would only want to load its
		/// list of Orders but not load any of the child collections in the Order Object. However, if we had set it to DeepLoadType.ExcludeChildren, we will
		/// be loading its list of orders as well as the child list properties within Order. </param>
		/// <param name="innerList">A Dictionary of DataRepository.Key Types and List&lt;Entity&gt; that are already loaded.
		/// For use mainly by the DeepLoad methods which loop can result in indefinite circular references, this type
		/// of collection is passed through all DeepLoads to track which entities are loaded
		/// and is used to terminate an circular reference by ignoring the DeepLoad method when it exist.</param>
		/// <exception cref="ArgumentNullException">Entity is null.</exception>
		/// <exception cref="ArgumentNullException">childTypes must have childTypes for the DeepLoadType.IncludeChildren type</exception>
        public override void DeepLoad(TransactionManager transactionManager, DUA entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of raising an error.
			if (entity == null)
			{
				return;
			}

		
			#region Importacion
			// The import is fetched only when no instance is attached yet, so an import the caller
			// already set is never replaced.
			if (CanDeepLoad(entity, "Importacion|IdSysImportacionSource", deepLoadType, innerList) 
				&& entity.IdSysImportacionSource == null)
			{
				object innerKey = entity.IdSysImportacion;
				
				// validate that the DeepSession doesn't already contain this object
				if (innerList.Contains(DataRepository.ImportacionProvider.GetType().Name, innerKey)) 
				{
					entity.IdSysImportacionSource = (Importacion)innerList[DataRepository.ImportacionProvider.GetType().Name, innerKey];
				}
				else
				{
					entity.IdSysImportacionSource = DataRepository.ImportacionProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);
					// Deep load child collections
				
					if (deep && entity.IdSysImportacionSource != null)
					{
						innerList.Add(DataRepository.ImportacionProvider.GetType().Name, innerKey, entity.IdSysImportacionSource);
						
						// update that the child item should not API itself
						innerList.SkipChildren = true;
						
						DataRepository.ImportacionProvider.DeepLoad(transactionManager, entity.IdSysImportacionSource, deep, deepLoadType, childTypes, innerList);				
					
						innerList.SkipChildren = false;
					}
				}
			}
			#endregion 
			
			
			// handle for one-to-many to many, load any existing many-to-many properties that don't already exist in this 
			// entity, with the "deepSession's" versions, so as not to create duplicate objects of objects
			// that already exist in the object graph since sub-nodes also point to parent nodes
			Dictionary<string, KeyValuePair<Delegate, object>> propertyCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region LineaDUACollection
			if (CanDeepLoad(entity, "List<LineaDUA>|LineaDUACollection", deepLoadType, innerList))
			{
				entity.LineaDUACollection = DataRepository.LineaDUAProvider.GetByIdSysDUA(transactionManager, entity.IdSysDUA);

				// Child DeepLoads are queued rather than run inline, so both collections are
				// assigned before any descendant load starts.
				if (deep && entity.LineaDUACollection.Count > 0)
				{
					propertyCollection.Add("LineaDUACollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaDUA>) DataRepository.LineaDUAProvider.DeepLoad, new object[] { transactionManager, entity.LineaDUACollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region TransporteCollection
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollection", deepLoadType, innerList))
			{
				entity.TransporteCollection = DataRepository.TransporteProvider.GetByIdSysDUA(transactionManager, entity.IdSysDUA);

				if (deep && entity.TransporteCollection.Count > 0)
				{
					propertyCollection.Add("TransporteCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Transporte>) DataRepository.TransporteProvider.DeepLoad, new object[] { transactionManager, entity.TransporteCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion

			
			//Fire all DeepLoad Methods using MulticastDelegate
			foreach (KeyValuePair<Delegate, object> pair in propertyCollection.Values)
			{
				// Each queued array must match the DeepLoadHandle parameter order exactly, because
				// DynamicInvoke binds it by position.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			propertyCollection = null;
		}
		
		#endregion
		
	
	
		#region Custom Find Methods
		///<summary>
		///Gets All rows from the DataSource based on Parameters that determines whether to use a WHERE clause statement.
		///</summary>
		///<returns>TList&lt;DUA&gt;</returns>
		public override TList<DUA> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// code to append optional where clause parameters to the @SqlFilter
			SqlFilterParameterCollection sqlFilterParameter = null;
			// A null filter collection produces the dynamic find with no parameters.
			if (parameters == null)
			{
				sqlFilterParameter = new SqlFilterParameterCollection();
			} else {
				sqlFilterParameter = parameters.GetParameters();
			}
		    
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and sort order are passed in to build the command for the
			// dynamic find procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_Find_Dynamic", typeof(DUAColumn), sqlFilterParameter, orderBy);
			SqlFilterParameter param;
			TList<DUA> rows = new TList<DUA>();
            // add parameters collection to the SqlCommand object
            for (int i = 0; i < sqlFilterParameter.Count; i++)
            {
                param = sqlFilterParameter[i];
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
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			return rows;
		}
		#endregion "Custom Find Methods"
		
		#region BulkInsert
		/// <summary>
		/// Insert a collection of new <see cref="DUA"/> object records using the most efficient
		/// method available, if not, resort to inserting a single row.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entities">A <see cref="TList`DUA"/> Collection.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<DUA> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager that is not open is ignored, and the copy then opens its own
			// connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;

				// Can't specify both Check Constraints And Firing Triggers! They are mutually exclusive!
				bulkCopy = new SqlBulkCopy(
				con,
				SqlBulkCopyOptions.CheckConstraints,
				tx );
			}
			else
			{
				// Can't specify both Check Constraints And Firing Triggers! They are mutually exclusive!
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			
			// Set the Timeout to 6 mins (default only 30 seconds)
			bulkCopy.BulkCopyTimeout = 360;
			
			//Specify the name of the destination table on the server.
			bulkCopy.DestinationTableName = "DUA";
			
			// Create a DataTable that matches the schema of the DataBase Table
			DataTable dataTable = new DataTable();
			// Create Column Mappings
			DataColumn col;
			col = dataTable.Columns.Add(@"DUA", typeof(System.String));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add(@"FechaDUA", typeof(System.DateTime));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add(@"EsDVDA", typeof(System.Boolean));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add(@"Observaciones", typeof(System.String));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add(@"IdSysDUA", typeof(System.Int64));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add(@"IdSysImportacion", typeof(System.Int64));
			col.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("DUA", @"DUA" );
			bulkCopy.ColumnMappings.Add("FechaDUA", @"FechaDUA" );
			bulkCopy.ColumnMappings.Add("EsDVDA", @"EsDVDA" );
			bulkCopy.ColumnMappings.Add("Observaciones", @"Observaciones" );
			bulkCopy.ColumnMappings.Add("IdSysDUA", @"IdSysDUA" );
			bulkCopy.ColumnMappings.Add("IdSysImportacion", @"IdSysImportacion" );
			// Only entities in the Added state are copied. Unchanged, modified or deleted entities
			// are skipped, and an empty list writes no rows.
			foreach (DUA entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
                
				DataRow row = dataTable.NewRow();
				
				row["DUA"] = entity.DUA;
				
				row["FechaDUA"] = entity.FechaDUA;
				
				row["EsDVDA"] = entity.EsDVDA;
				
				// A null Observaciones is stored as a null column value, which the column allows.
				row["Observaciones"] = entity.Observaciones;
				
				row["IdSysDUA"] = entity.IdSysDUA;
				
				row["IdSysImportacion"] = entity.IdSysImportacion;
				
				dataTable.Rows.Add(row);
			}
			
			// Finally write to server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Entities are marked unchanged only after WriteToServer returns. If the write throws,
			// they stay Added and can be sent again.
			foreach (DUA entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// Accept the Changes
				entity.OriginalIdSysDUA = entity.IdSysDUA;
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert Method
		

		#region Insert Methods

		/// <summary>
		/// Inserts a DUA object.
		/// </summary>
		/// <param name="entity">A DUA object.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <returns>Returns a bool indicating if the object was saved or not.</returns>
		public override bool Insert(TransactionManager transactionManager, DUA entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_Insert");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@DUA", DbType.String, entity.DUA);

			database.AddInParameter(commandWrapper, "@FechaDUA", DbType.DateTime, entity.FechaDUA);

			database.AddInParameter(commandWrapper, "@EsDVDA", DbType.Boolean, entity.EsDVDA);

			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);

			// IdSysDUA is sent as an input value, so the caller supplies the key. After the call
			// the entity's key is the one it already held.
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, entity.IdSysDUA);

			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, entity.IdSysImportacion);
					//add customFields in case this entity has any.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(DUA));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field is added as a parameter named "@" plus the field name,
					// with a type taken from its field source. The stored procedure must declare a
					// matching parameter.
					database.AddInParameter(commandWrapper, @"@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// The original key is reset to the key just written, so a later Update targets this
			// row.
			entity.OriginalIdSysDUA = entity.IdSysDUA;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when the procedure reports any affected rows. If it reports a
			// count of zero, for example with NOCOUNT on, the result is false even if the row was
			// written.
			return (Convert.ToBoolean(results));
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates an existing DUA object.
		/// </summary>
		/// <remarks>
		/// Based on the passed in primary key, this method will update the record in the DataSource.
		/// </remarks>
		/// <param name="entity">A <see cref="DUA"/> object.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <returns>Returns a bool indicating if the object was updated or not.</returns>
		public override bool Update(TransactionManager transactionManager, DUA entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DUA_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@DUA", DbType.String, entity.DUA);

			database.AddInParameter(commandWrapper, "@FechaDUA", DbType.DateTime, entity.FechaDUA);

			database.AddInParameter(commandWrapper, "@EsDVDA", DbType.Boolean, entity.EsDVDA);

			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);

			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, entity.IdSysDUA);
			// The row is located by the original key and may get IdSysDUA as its new key, which
			// allows the primary key to change.
			database.AddInParameter(commandWrapper, "@OriginalIdSysDUA", DbType.Int64, entity.OriginalIdSysDUA);

			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, entity.IdSysImportacion);
					//add customFields in case this entity has any.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(DUA));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, @"@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// Once the update runs, the new key becomes the original one for the next update.
			entity.OriginalIdSysDUA = entity.IdSysDUA;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
                        
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.DUA object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to DeepSave a <see cref="Obvobex.Altrix.Model.DUA"/> object to be inserted or updated in the database. This will recursively
		/// Insert/Update any unsaved entities in the entire object graph. Meaning if you change any properties in the object graph that need
		/// to be saved, or new items have been added to the child collections, calling this method will Insert/Update 
		/// all the entities with entity state not in the unchanged state. This operation is performed in a transaction to ensure data integrity.
		/// 
		/// The <see cref="DeepSaveType"/> enumeration has two values: DeepSaveType.IncludeChildren and DeepSaveType.ExcludeChildren.
		/// If you pass in <c>DeepSaveType.IncludeChildren</c>, you also need to pass in Type[] indicates which properties/object types to include during the DeepSave.
		/// If you pass in <c>DeepSaveType.ExcludeChildren</c>, you also need to pass in Type[] indicates which properties/object types to exclude from the DeepSave.
		/// </remarks>
		/// <param name="entityToSave">The <see cref="Obvobex.Altrix.Model.DUA"/> object saved all of its property collections Deep.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="deepSaveType">The DeepSaveType to use for the save.</param>
		/// <param name="childTypes">Array of Types that indicates the child properties to save if using <c>DeepSaveType.IncludeChildren</c> <see cref="DeepSaveType"/>.
		/// This is an Array of any of the TList&lt;EntityType&gt; types. An example would be <c>Type[] { typeof(OrderDetail), typeof(Order) } </c>
		/// that would indicate to save only the child collections in the OrderDetail and Order objects. This only applies if the 
		/// <c>DeepSaveType.IncludeChildren</c> <see cref="DeepSaveType"/> is used.</param>
		/// <param name="innerList">A Dictionary of DataRepository keys and List&lt;IEntity&gt; that are already saved.
		/// For use mainly by the DeepSave methods which loop can result in indefinite circular references, this type
		/// of collection to indicate that an child entity does not need to save a hard reference to the current entity 
		/// because this is being set later (circular).</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DUA entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
			{
				return false;
			}
		
			#region Importacion
			// The linked import is saved before the declaration so that IdSysImportacion is its
			// stored key when the declaration row is written.
			if (CanDeepSave(entity, "Importacion|IdSysImportacionSource", deepSaveType, innerList) 
				&& entity.IdSysImportacionSource != null)
			{
				DataRepository.ImportacionProvider.Save(transactionManager, entity.IdSysImportacionSource);
				entity.IdSysImportacion = entity.IdSysImportacionSource.IdSysImportacion; 
			}
			#endregion 
			
			#region Save Root Entity through Provider, if not already saved
			// A root that is not deleted is inserted or updated before its children, so its
			// IdSysDUA exists when it is copied into each child below.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			
			// handle for one-to-many to many, load any existing many-to-many properties that don't already exist in this entity
			// with the one currently in "deepSession", so as to not create duplicate objects of objects
			// that already exist in the graph (since sub-nodes also point to parent nodes)
			Dictionary<string, KeyValuePair<Delegate, object>> propertyCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			#region LineaDUACollection
			if (CanDeepSave(entity.LineaDUACollection, "List<LineaDUA>|LineaDUACollection", deepSaveType, innerList))
			{
				// The child DeepSave is queued even when the collection is empty but has removed
				// items, so those deletions still reach the database.
				if (entity.LineaDUACollection.Count > 0 || entity.LineaDUACollection.DeletedItems.Count > 0)
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach (LineaDUA child in entity.LineaDUACollection)
					{
						// A child tied to a declaration object takes that object's key. Otherwise
						// it takes this root's key, so new lines saved in the same graph point at
						// the row just written.
						if(child.IdSysDUASource != null)
						{
							child.IdSysDUA = child.IdSysDUASource.IdSysDUA;
						}
						else
						{
							child.IdSysDUA = entity.IdSysDUA;
						}
					}

					propertyCollection.Add("LineaDUACollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaDUA>) DataRepository.LineaDUAProvider.DeepSave, new object[] { transactionManager, entity.LineaDUACollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

			#region TransporteCollection
			if (CanDeepSave(entity.TransporteCollection, "List<Transporte>|TransporteCollection", deepSaveType, innerList))
			{
				if (entity.TransporteCollection.Count > 0 || entity.TransporteCollection.DeletedItems.Count > 0)
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach (Transporte child in entity.TransporteCollection)
					{
						if(child.IdSysDUASource != null)
						{
							child.IdSysDUA = child.IdSysDUASource.IdSysDUA;
						}
						else
						{
							child.IdSysDUA = entity.IdSysDUA;
						}
					}

					propertyCollection.Add("TransporteCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Transporte>) DataRepository.TransporteProvider.DeepSave, new object[] { transactionManager, entity.TransporteCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Queued child saves run only after every collection has had its parent key set.
			foreach (KeyValuePair<Delegate, object> pair in propertyCollection.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			propertyCollection = null;
			
			#region Save Root Entity through Provider, if not already saved
			// The root is deleted only after the child collections have been saved, so lines and
			// transports that point at it are handled first. Deleted roots skip the earlier save,
			// so they are not removed before their children.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion
			
			return true;
		}
		#endregion
		
	} // end class
	
	
} // end namespace
