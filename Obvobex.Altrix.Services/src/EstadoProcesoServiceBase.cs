using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The base class for <see cref="EstadoProcesoService"/>
	///</summary>
	[DataObject]
	[CLSCompliantAttribute(true)]
	public class EstadoProcesoServiceBase : ServiceBase<EstadoProceso, EstadoProcesoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors
				
		#endregion

		#region CreateX
		/// <summary>
		/// Builds an entity in memory only; nothing is written until Insert or Save is called with
		/// it.
		/// </summary>
		public static EstadoProceso CreateEstadoProceso(string _proceso, string _codigo, string _nombre, string _color)
		{
			var entity = new EstadoProceso();
		
			entity.Proceso = _proceso;
			entity.Codigo = _codigo;
			entity.Nombre = _nombre;
			entity.Color = _color;

			return entity;
		}
		#endregion

		#region Convenience methods

		/// <summary>
		/// Returns an Item object using its auto increment PK
		///</summary>
		/// <param name="key">Object key</param>
		/// <returns>Uses GetByPrimaryKey to return an Item object</returns>
		public override EstadoProceso Get(EstadoProcesoKey key)
		{
			// Only the Id part of the key is used for the lookup.
			return GetById(key.Id);
		}

		/// <summary>
		///  	Gets a EstadoProceso object from the DataSource based on its primary key values.
		///</summary>
		/// <param name="_id"></param>
		/// <returns>Returns a EstadoProceso object.</returns>
		public virtual EstadoProceso GetById(int _id)
		{
			// Stays null when the record is not found or when the exception policy swallows an
			// error, so callers must handle a null result.
			EstadoProceso entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read paths take the overload without an ownership flag, so they never commit; a
				// rollback happens only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.EstadoProcesoProvider.GetById(transactionManager, _id);
			}
			catch(Exception ex)
			{
				// Rollback comes before the policy check so that the transaction is undone even
				// when the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				// The layer exception policy decides whether to rethrow; when it returns false the
				// method carries on and returns its default value.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			return entity;
		}

		#region IEnumerable_Members
			
		/// <summary>
		/// Non-generic entry point for callers that work through IList; it returns the same list as
		/// GetAll.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}
		#endregion
		#region AddMehods

		public virtual object Add()
		{
			// Creation is handed to AppService so that the new instance is registered there, which
			// lets Cancel later discard it.
			return AppService.Create<EstadoProceso>();
		}
		#endregion

		#region SaveEntity
		/// <summary>
		/// Saves the entitiy
		/// </summary>
		/// <param name="entity">entity to save</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not an EstadoProceso.
			Save((EstadoProceso)entity);
		}
		#endregion
		#region DeleteEntity
		/// <summary>
		/// Deletes the entity
		/// </summary>
		/// <param name="entity">entity to delete</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not an EstadoProceso.
			return Delete((EstadoProceso)entity);
		}
		#endregion
		/// <summary>
		/// Cancels the unsaved entity.
		/// </summary>
		/// <param name="entity">The entity of type <see cref="EstadoProceso"/>.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		public object GetByPrimaryKey(object key)
		{
			// A null key means no lookup and a null result, not an exception.
			if (key == null) return null;
			// A boxed int is used directly; any other key type is first turned into text and
			// parsed as an int.
			if (key is int)	return GetById((int)key);
			else
			{
				int entityId;
				// For example, the string "42" loads Id 42, while "abc" or a value outside the
				// Int32 range fails to parse and gives null.
				if (Int32.TryParse(key.ToString(), out entityId)) return GetById(entityId);
			}
			// Reached only when the key text cannot be parsed as an Int32.
			return null;
		}
		#endregion

		#region Find By Methods

		public IList Search(string whereClause, string orderBy) 
		{
			// The where clause is passed through as a raw filter expression, so its text has to
			// use the provider's filter syntax.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
            // The declared return type is IList, but the value is the typed TList from Find, which
            // lets Find(string) cast it back.
            return Find(parameters,orderBy);
		}
		public Type GetEntityType()
		{
			return typeof(EstadoProceso);
		}
		#endregion

		#region Get By Foreign Key Functions
		#endregion

		#region GetAll
		public override TList<EstadoProceso> GetAll()
		{
			// Stays null when the exception policy swallows an error, so callers can get null
			// instead of an empty list.
			TList<EstadoProceso> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.EstadoProcesoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			return list;
		}
		#endregion

		#region Find By DynamicParameters

		/// <summary>
		/// Gets a TList&lt; EstadoProceso&gt; class.
		///</summary>
		/// <param name="whereClause">search &srarr; father is not null between 10 and 15 </param>
		/// <returns>Returns a type safe collection with strongly typed find methods </returns>
		public virtual TList<EstadoProceso> Find(string whereClause)
		{
			// The cast with "as" gives null, not an exception, when Search returns null.
			return Search(whereClause, null) as TList<EstadoProceso>;
		}
		/// <summary>
		///	Gets a TList&lt; EstadoProceso&gt; class.
		///</summary>
		/// <param name="parameters">Provide a SqlFilterParameterCollection class with an operator type and a column Name.
		///</param>
		/// <returns>Returns a type safe Collection with strongly typed find methods </returns>
		public virtual TList<EstadoProceso> Find(IFilterParameterCollection parameters)
		{
			// The explicit string cast picks the overload that takes an order-by argument, with no
			// ordering applied.
			return Find(parameters, (string)null);
		}
		/// <summary>
		/// Gets a  TList&lt; EstadoProceso&gt; class.
		///</summary>
		/// <param name="parameters">Provide a ProviderParameter class with an operator type and a column Name.
		///</param>
		/// <param name="orderBy">Orders the Results By this column ASC or DESC </param>
		/// <returns>Returns a type safe Collection with strongly typed find methods </returns>
		public virtual TList<EstadoProceso> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			// Stays null when the exception policy swallows an error.
			TList<EstadoProceso> entityTList = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityTList =  provider.EstadoProcesoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			return entityTList;
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a EstadoProceso object.
		///	Uses the default data source to persist the object by calling 
		///	the <see cref="Obvobex.Altrix.Data.Bases.EstadoProcesoProviderBaseCore.Insert(EstadoProceso)"/> method.
		///	Upon successful execution the EstadoProceso object will contain the inserted data.
		///	You can refetch data if the object contains calculated column data.
		///	You must call Save to persist changes made after Insert
		///</summary>
		/// <param name="entity">EstadoProceso</param>
		public override bool Insert(EstadoProceso entity)
		{
			bool result = false;
			// Set by the setup call to true only when this call opened the transaction; an outer
			// caller's transaction is then left for that caller to commit.
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// The insert runs inside the transaction so that a failure in the sync step below
				// also rolls back the row.
				result = provider.EstadoProcesoProvider.Insert(transactionManager, entity);
				// The sync service is optional; when none is registered the insert still commits
				// without it.
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit, so an exception thrown by the sync service rolls
				// back the insert.
				if (syncService != null) syncService.Sync(entity, "Insert");

				// Commits only when ownTransaction is true.
				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			// False when the provider reports failure or when the exception policy swallows an
			// error.
			return result;
		}

		/// <summary>
		/// 	Creates a new <see cref="TList`EstadoProceso`"/> instance and inserts added entites.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<EstadoProceso> Insert(TList<EstadoProceso> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// The entities are copied into a separate list before the provider call, so sync
				// is given exactly the entities that were passed in.
				var sync = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) sync.Add(entity);

				// The whole collection shares one transaction, so one failing row rolls back all
				// of them.
				provider.EstadoProcesoProvider.Insert(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The whole batch goes to sync in one call, tagged as an insert.
				if (syncService != null) syncService.Sync(sync, "Insert");

				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, not a new list.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		///	Updates changes to a EstadoProceso object.
		///	Uses the default data source to persist the object by calling 
		///	the <see cref="EstadoProcesoProvider.Update(Obvobex.Altrix.Model.EstadoProceso)"/> method.
		///	Upon successful execution the EstadoProceso object will contain the updated data.
		///	You can refetch data if the object contains calculated column data.
		///	You must call Save to persist changes made after Udpdate.
		///</summary>
		/// <param name="entity">EstadoProceso</param>
		public override bool Update(EstadoProceso entity)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// The update and its sync share the transaction, so both take effect or neither
				// does.
				result = provider.EstadoProcesoProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit, so an exception thrown by the sync service undoes
				// the update.
				if (syncService != null) syncService.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			return result;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="TList`EstadoProceso`"/> instance and updates modified entites.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<EstadoProceso> Update(TList<EstadoProceso> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				var sync = new List<EntityBase>();
				// The entities are copied into a separate list before the provider call, so sync
				// is given exactly the entities that were passed in.
				foreach(EntityBase entity in entityCollection) sync.Add(entity);

				// One transaction covers every row, so a single failure rolls back the whole
				// batch.
				provider.EstadoProcesoProvider.Update(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync is told "Update" for every entity in the batch.
				if (syncService != null) syncService.Sync(sync, "Update");

				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save

		/// <summary>
		///	Persists a EstadoProceso object using its identity value and column values to a record in the EstadoProceso table of the data source using Update methods.
		///</summary>
		/// <param name="entity">EstadoProceso</param>
		public override EstadoProceso Save(EstadoProceso entity)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// Save can insert or update depending on the entity's state, but sync is always
				// told "Update" here.
				provider.EstadoProcesoProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncService != null) syncService.Sync(entity, "Update");
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			return entity;
		}
		#endregion 
		
		#region Save Collection
		/// <summary>
		/// 	Creates a new <see cref="TList`EstadoProceso`"/> instance and updates/inserts modified/added entites.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<EstadoProceso> Save(TList<EstadoProceso> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				var sync = new List<EntityBase>();
				// The entities are copied into a separate list before the provider call, so sync
				// is given exactly the entities that were passed in.
				foreach(EntityBase entity in entityCollection) sync.Add(entity);

				// The collection is saved in one transaction, so a single failure rolls back all
				// of it.
				provider.EstadoProcesoProvider.Save(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Every entity in the batch is reported to sync as "Update", whether it was added
				// or modified.
				if (syncService != null) syncService.Sync(sync, "Update");

				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a EstadoProceso object from the DataSource.
		///	Uses the default data source to persist the object by calling 
		///	the <see cref="EstadoProcesoProvider.Delete(Obvobex.Altrix.Model.EstadoProceso)"/> method.
		///</summary>
		/// <param name="entity">EstadoProceso</param>
		public override bool Delete(EstadoProceso entity)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
	
				// The delete and its sync run in one transaction, so a failed sync keeps the row.
				result = provider.EstadoProcesoProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The deleted entity is passed to sync before the commit.
				if (syncService != null) syncService.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="TList`EstadoProceso`"/> instance and deletes marked entites.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<EstadoProceso> Delete(TList<EstadoProceso> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				var sync = new List<EntityBase>();
				// The entities are copied into a separate list before the provider call, so sync
				// is given exactly the entities that were passed in.
				foreach(EntityBase entity in entityCollection) sync.Add(entity);

				// All marked entities are deleted under one transaction.
				provider.EstadoProcesoProvider.Delete(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported to sync once, as "Delete".
				if (syncService != null) syncService.Sync(sync, "Delete");

				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
	

		/// <summary>
		///	Deletes a EstadoProceso object from the DataSource.
		///	Uses the default data source to persist the object by calling 
		///	the <see cref="EstadoProcesoProvider.Delete(EstadoProcesoKey key)"/> method.
		///</summary>
		/// <param name="key">EstadoProcesoKey</param>
		public bool Delete(EstadoProcesoKey key)
		{
			// Only the Id part of the key is used.
			return Delete(key.Id);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id"></param>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _id)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
				// Deletes by Id alone, with no entity instance passed to the provider.
				result = provider.EstadoProcesoProvider.Delete(transactionManager, _id);

				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion

		#region DeepLoad Methods
			
		/// <summary>
		///		 Gets a <see cref="EstadoProceso"/> object and all it's child references 
		///		 to a given depth or all levels lower than itself.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="deep">if <c>true</c> then all (Composite)children are loaded.</param>
		/// <param name="deepLoadType">Type of deepload method we want to use</param>
		/// <param name="childTypes">Types of property collections to deep load.</param>
		/// <returns>A strongly typed <see cref="EstadoProceso"/> instance.</returns>
		public virtual EstadoProceso DeepLoadById(int _id, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
            var hasTransaction = ConnectionScope.Current.HasTransaction;
            // The load and the deep load below each run their own setup, so they take part in an
            // ambient transaction only when one exists.
            var entity = GetById(_id);
			// A missing record gives null, and the deep load is skipped.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

		/// <summary>
		///	 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection names in PropertyNameCollection.
		///		<remarks>
		///			Deep load using <see cref="DataRepository.DeepLoad(IList&lt;IEntity&gt;,bool,Obvobex.Altrix.Data.DeepLoadType,System.Type[])"/>
		///			 providing the <see cref="EstadoProceso"/> instance.
		/// 		<para>
		///			<see cref="PropertyCollection"/> items found in child list collection property will 
		///			also be deep loaded.
		/// 		</para>
		/// 		<code>
		/// 		<![CDATA[
		/// 		// Example for deep loading property collection EmployeeProductCollection that is located in EmployeeProduct class.
		/// 		EmployeeProduct entity = new EmployeeProduct();
		/// 		entity.Where.Column = Value;
		/// 		DataRepository.EmployeeProductProvider.DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(EmployeeProductCollection));
		/// 		]]>
		/// 		</code>
		///		</remarks>
		///	</summary>
		///	<param name="entity">The <see cref="EstadoProceso"/> instance.</param>
		public virtual void DeepLoad(EstadoProceso entity)
		{
			// Defaults to a shallow load that includes children of every type.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	 	Deep Loads the <see cref="IEntity"/> object based on the DeepLoadType object.
		/// </summary>
        /// <remarks>Use this function to drill down and load all sub items in this list automatically.</remarks>
		/// <param name="deep">if <c>true</c> then all (Composite)children are loaded.</param>
		///	<param name="entity">The <see cref="EstadoProceso"/> instance.</param>
		public virtual void DeepLoad(EstadoProceso entity, bool deep)
		{
			// Includes children of every type, and deep controls how far the load goes.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		 Deep Loads the <see cref="EstadoProceso"/> object to the given <see cref="DeepLoadType">depth</see> specified..
		/// </summary>
		/// <remarks>
		/// 	This method overload does have the <see cref="Type"/> params parameter.
		/// 	The recomended method to use with this overload is <see cref="EstadoProcesoProvider.DeepLoad(Obvobex.Altrix.Model.EstadoProceso entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </remarks>
		/// <param name="deep">if <c>true</c> then all (Composite)children are loaded.</param>
		/// <param name="entity">The <see cref="EstadoProceso"/> instance.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType">depth</see> used to load the requested item <paramref name="entity"/>.</param>
		/// <param name="childTypes">Types of child collection properties to deep load.</param>
		/// <example>
		///  using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
		///  {
		///     EstadoProceso _EstadoProceso = DataRepository.EstadoProceso.GetBycodigo('0001');
		///     DataRepository.EstadoProcesoProvider.DeepLoad(_EstadoProceso, true, DeepLoadType.IncludeChildren, typeof(Country)); // another nested load example is <see cref="CountryProvider.DeepLoad(Country)"/>
		///     scope.Complete();
		///  }
		/// </example>
		public virtual void DeepLoad(EstadoProceso entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-only setup: this method never commits, and rolls back only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Child properties of the passed entity are filled in place; nothing is returned.
				provider.EstadoProcesoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///	 	Deep Loads the <see cref="EstadoProceso"/> object with criteria based of the child 
		///		Property collection names in PropertyNameCollection.
		///		<remarks>
		///			Deep load using <see cref="DataRepository.EstadoProcesoProvider.DeepLoad(IList&lt;EstadoProceso&gt;,bool,Obvobex.Altrix.Data.DeepLoadType,System.Type[])"/>
		///			 providing the <see cref="IList&lt;EstadoProceso&gt;"/> instance.
		///			 The <see cref="DeepLoadType"/> used is based on the type of object you pass
		///			 in. If Employee then <see cref="DeepLoadType.IncludeChildren"/> used.
		/// 		<para>
		///			<see cref="PropertyCollection"/> items found in child list collection property will 
		///			also be deep loaded.
		/// 		</para>
		/// 		<code>
		/// 		<![CDATA[
		/// 		// Example for deep loading the SalePersonCollection by a collection of Employee objects
		/// 		TList<Employee> entities = DataRepository.EmployeeProvider.GetAll();
		/// 		// Pass in the type of child property to load.
		/// 		DataRepository.EmployeeProvider.DeepLoad(entities, typeof(EmployeeCollection));
		/// 		foreach(Employee entity in entities)
		/// 		{
		/// 			EmployeeCollection results = entity.EmployeeCollection;
		/// 		}
		/// 		]]>
		/// 		</code>
		///		</remarks>
		///	</summary>
		///	<param name="entityCollection"><see cref="IList&lt;EstadoProceso&gt;"/> instance of type <see cref="EstadoProceso"/> to load.</param>
		public virtual void DeepLoad(TList<EstadoProceso> entityCollection)
		{
			// Shallow load that includes children of every type, for every entity in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	 	Deep Loads the <c>IList&lt;EstadoProceso&gt;</c> object with criteria based of the child 
		///		property collection names in PropertyNameCollection
		/// </summary>
        /// <remarks>Use this function to drill down and load all sub items in this list automatically.</remarks>
		/// <param name="deep">if <c>true</c> then all (Composite)children are loaded.</param>
		///	<param name="entityCollection"><see cref="IList&lt;EstadoProceso&gt;"/> instance of type <see cref="EstadoProceso"/> to load.</param>
		public virtual void DeepLoad(TList<EstadoProceso> entityCollection, bool deep)
		{
			// Includes children of every type for every entity in the collection, and deep
			// controls how far the load goes.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	 	Deep Loads the <see cref="IList&lt;EstadoProceso&gt;"/> object based on <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="deep">
		///		if <c>true</c> then all (Composite)children are loaded.
		///		<para>
		///			An <c>IList&lt;<see cref="PropertyCollection"/>&gt;</c> found in child list collection property will 
		///			also be deep loaded.
		///		</para>
		/// </param>
		///	<param name="entityCollection">
		///		<see cref="IList&lt;EstadoProceso&gt;"/> instance of type <see cref="EstadoProceso"/> to load.
		/// </param>
		/// <param name="deepLoadType">
		///		The <see cref="DeepLoadType"/>.
		/// </param>
		/// <param name="childTypes">
		///		List of child types to deep load.
		/// </param>
		/// <example>
		///  using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
		///  {
		///     TList&lt;EstadoProceso&gt; _ListOfEstadoProceso = DataRepository.EstadoProceso.GetAll();
		///     DataRepository.EstadoProcesoProvider.DeepLoad(_ListOfEstadoProceso, true, DeepLoadType.IncludeChildren, typeof(Country));
		///     scope.Complete();
		///  }
		/// </example>
		public override void DeepLoad(TList<EstadoProceso> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Every entity in the collection is loaded within the same transaction setup.
				provider.EstadoProcesoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="EstadoProceso"/> object using the DeepSaveMethod including all (Composite) children
		///</summary>
		///<param name="entity"><see cref="EstadoProceso"/> instance</param>
		/// <returns>Returns a typed <see cref="EstadoProceso"/> instance.</returns>
		public override bool DeepSave(EstadoProceso entity)
		{
			// Saves the entity together with all of its children.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Saves the a "Composite Tree" of <see cref="EstadoProceso"/> instances based on the DeepSaveType parameter
		///</summary>
		///<param name="entity"><see cref="EstadoProceso"/> instance</param>
		/// <param name="deepSaveType">Type used to determined what <see cref="EstadoProceso"/> children to deep save</param>
		///<param name="childTypes">Optional params list used with the <paramref name="deepSaveType"/> param when using custom deep save only.</param>
		/// <returns>Returns a typed <see cref="EstadoProceso"/> instance.</returns>
		public override bool DeepSave(EstadoProceso entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool ownTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Deep saves open or join a transaction in the same way as a plain save.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
				// The entity and its child tree are written in one transaction, so a failure
				// anywhere undoes the whole tree.
				result = provider.EstadoProcesoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		/// Deep Save <see cref="TList&lt;EstadoProceso&gt;"/> instance using the DeepSaveMethod including all (Composite) children
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;EstadoProceso&gt;"/> instance</param>
		/// <returns>Returns a typed <see cref="TList&lt;EstadoProceso&gt;"/> instance.</returns>
		public virtual bool DeepSave(TList<EstadoProceso> entityCollection)
		{
			// Saves the whole collection together with all of its children.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves <see cref="TList&lt;EstadoProceso&gt;"/> instance of "Composite Trees" based on the DeepSaveType parameter
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;EstadoProceso&gt;"/> instance</param>
		/// <param name="deepSaveType">Type used to determined what <see cref="EstadoProceso"/> children to deep save</param>
		///<param name="childTypes">Optional params list used with the <paramref name="deepSaveType"/> param when using custom deep save only.</param>
		/// <returns>Returns a typed <see cref="EstadoProceso"/> instance.</returns>
		public override bool DeepSave(TList<EstadoProceso> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool ownTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
				// Every tree in the collection is saved under one transaction.
				result = provider.EstadoProcesoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<EstadoProceso, EstadoProcesoKey>.layerExceptionPolicy)) throw;
			}

			return result;
		}

		#endregion
	}
}
