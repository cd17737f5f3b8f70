using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using entityData = Obvobex.Altrix.Data; 

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// This service layer exposes methods for adding functionality to the <see cref="Obvobex.Altrix.Data.Bases.IndicadoresNCProviderBaseCore"/> instance.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class IndicadoresNCServiceBase : ServiceBase<IndicadoresNC, IndicadoresNCKey>, IEntityServiceModel
  	{	
		#region Constructors
		///<summary>
		/// Creates a new <see cref="IndicadoresNCServiceBase"/> instance.
		///</summary>
		public IndicadoresNCServiceBase()
		{
		}
		
		#region Static Factory Methods		

		///<summary>
		/// Creates a new <see cref="IndicadoresNC"/> instance and returns to caller.
		///</summary>
		///<remarks>	
		/// Creates a new <see cref="IndicadoresNC"/> instance property values initialized from input parameters.
		///</remarks>
		///<param name="_idIndicadorNC"> property value.</param>
		///<param name="_indicadorNC"> property value.</param>
		///<returns>A new <see cref="IndicadoresNC"/> instance.</returns>
		public static IndicadoresNC CreateIndicadoresNC(System.String _idIndicadorNC, System.String _indicadorNC)
		{
			// Only the two given properties are set; nothing is validated, so a null or duplicate
			// id is caught only when the entity is persisted.
			IndicadoresNC newEntity = new IndicadoresNC();			
			newEntity.IdIndicadorNC = _idIndicadorNC;
			newEntity.IndicadorNC = _indicadorNC;
			return newEntity;
		}

		#endregion Static Factory Methods		
		
		#endregion Constructors

		#region Get By Index Methods

		/// <summary>
		///	Gets an instance of the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> class using a unique key generated using indexed table columns.
		/// </summary>
		public override IndicadoresNC Get(IndicadoresNCKey key)
		{
			// The key is dereferenced without a null check, so a null key throws
			// NullReferenceException inside this method rather than returning null.
			return GetByIdIndicadorNC(key.IdIndicadorNC);
		}


		///<summary>
		/// Gets an item from the <see cref="Obvobex.Altrix.Data.Bases.IndicadoresNCProviderBaseCore"/> class using the supplied unique index fields.
		///</summary>
		///<param name="_idIndicadorNC">id indicador nc.</param>
		///<returns>Returns an instance of the <see cref="IndicadoresNC"/> class.</returns>
		public virtual IndicadoresNC GetByIdIndicadorNC(System.String _idIndicadorNC)
		{
			IndicadoresNC retValue = null;
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// A read takes no isTransaction flag and never commits; it relies on the provider
				// setup to supply or reuse a connection scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);					
				retValue = (IndicadoresNC)(dataProvider.IndicadoresNCProvider.GetByIdIndicadorNC(transactionManager, _idIndicadorNC));
			}
			catch (Exception _atomicException)
			{
				// Rolling back here also affects an ambient transaction shared with the caller, so
				// a failed lookup can undo the caller's earlier work in the same scope.
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, retValue stays null, so callers cannot
				// tell a missing row from a failed query.
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}			
		
		#endregion

	
		#region Interface Methods

		#region GetOperations

		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		#endregion


		#region InsertOperations

		public virtual object Add()
		{
			return (IndicadoresNC) AppService.Create<IndicadoresNC>();
		}
		
		public void SaveEntity(object entity)
		{
			Save((IndicadoresNC) entity);
		}

		#endregion 		
		
		#region DeleteOperations
		
		public bool DeleteEntity(object entity)
		{
			return Delete((IndicadoresNC) entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		#endregion

		#region 'Get By' Methods
		
		public object GetByPrimaryKey(object key) 
		{
			// A null key returns null without touching the database; any other key must be a
			// string or the cast throws InvalidCastException.
			if(key == null)
			{
				return null;
			}

			object retValue = GetByIdIndicadorNC((System.String)key);
			return retValue;		
		}
		
		#endregion
		
		#region 'Find' or 'Search' Methods

		/// <summary>
		/// whereClause goes into FilterExpression as given, so its syntax is whatever the
		/// provider's filter parser accepts; a null orderBy leaves the order to the provider.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
	
			parameters.FilterExpression = whereClause;
			
			return Find(parameters, orderBy);
		}

		#endregion


		///<summary>
		/// Returns Type of the entity being worked on.
		///</summary>
		///<returns>The System.Type object representing entity being worked on.</returns>
		public System.Type GetEntityType()
		{
			return typeof(IndicadoresNC);
		}

		#endregion

		#region GetAll Methods

		/// <summary>
		/// 	Gets All IndicadoresNC objects.
		/// </summary>
		public override TList<IndicadoresNC> GetAll()
		{
			TList<IndicadoresNC> retValue = null;
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);			
				retValue = dataProvider.IndicadoresNCProvider.GetAll(transactionManager);

			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}

		#endregion

		#region Find Methods

		///<summary>
		/// 	Gets a list of <see cref="IndicadoresNC"/> objects from the database matching the search criteria.
		///</summary>
		///<returns>
		/// 	Returns a TList containing every <see cref="IndicadoresNC"/> objects retrieved from the database.
		///</returns>
		/// <exception cref="System.Exception">
		///		Throws an exception when an error occurs either retrieving the entities from the database.
		/// </exception>
		public virtual TList<IndicadoresNC> Find(string whereClause)
		{	
			// The cast holds because Search returns the TList that Find produces; if Find is
			// overridden to return another IList type, this cast fails.
			return (TList<IndicadoresNC>) Search(whereClause, null);
		}
	
		///<summary>
		/// Gets an TList of  objects using a SQL-like parameter syntax filter.
		///</summary>
		///<param name="parameters">An  object containing the desired filter.</param>
		///<returns>Returns a <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> TList object.</returns>
		public virtual TList<IndicadoresNC> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		///<summary>
		/// 	Gets a TList of  objects using a SQL-like parameter syntax filter.
		///</summary>
		///<param name="parameters">
		///		An  object containing the desired filter.
		///</param>
		/// <param name="orderBy">
		///		An IndicadoresNCColumn object containing the desired sort filter.
		///</param>
		///<returns>
		///		Returns a <see cref="TList"/> containing a collection of  objects matching the criteria.
		///</returns>
		/// <exception cref="System.Exception">
		///		 Throws an exception when an error occurs either retrieving the entities from the database.
		/// </exception>
		public virtual TList<IndicadoresNC> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<IndicadoresNC> retValue =null;
			TransactionManager localTransactionManager = null;
 			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out dataProvider);
				retValue = dataProvider.IndicadoresNCProvider.Find(localTransactionManager, parameters, orderBy);
			}
			catch(Exception error)
			{
				base.HandleTransactionRollback(localTransactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		#endregion

		#region Insert Methods

		///<summary>
		/// Persists the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object into the database.
		///</summary>
		///<param name="entity"></param>
		///<returns>
		/// Returns true if operation is successful.
		///</returns>
		public override bool Insert(IndicadoresNC entity)
		{
			bool retValue = false;
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
			SqlNetTiersProvider dataProvider = null;
				
			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);
	 											
				// Persist the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object into the database.
				retValue = dataProvider.IndicadoresNCProvider.Insert(localTransactionManager, entity);

				// Sync runs after the insert but before the commit, so it sees the entity inside
				// the open transaction. If Sync throws, the insert is rolled back. If the commit
				// fails after Sync succeeded, the synchronisation service has already been told
				// about a change that was not stored. When no ISyncService is registered, the
				// null-conditional call skips synchronisation.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// isTransaction tells the commit helper whether this method opened the
				// transaction, so a caller's enclosing transaction is left for the caller to
				// commit.
				HandleTransactionCommit(localTransactionManager, isTransaction);
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
			
		///<summary>
		/// Persists all the IndicadoresNC objects in the TList into the database.
		/// Entity property is updated.
		///</summary>
		///<param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> objects to persist to the database.</param>
		///<returns>
		/// Returns the entityCollection(Entity property is updated). 
		///</returns>
		public virtual TList<IndicadoresNC> Insert(TList<IndicadoresNC> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager localTransactionManager = null; 
 			SqlNetTiersProvider dataProvider = null;
			
			try
			{			
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	

				// The entities are copied into a List of EntityBase because Sync takes that type;
				// the copy is taken before the provider call, so it holds the same objects the
				// provider updates.
				List<EntityBase> changedLogs = new  List<EntityBase>();
				foreach (IndicadoresNC obj in entityCollection)
				{
					changedLogs.Add(obj);
				}				
	
				// Persist the <see cref="IndicadoresNC"/> object in the data source.
				dataProvider.IndicadoresNCProvider.Insert(localTransactionManager, entityCollection);

				// The whole batch is reported as one Sync call after all rows are written; an
				// empty collection still produces a call with an empty list.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changedLogs, "Insert");
				HandleTransactionCommit(localTransactionManager, isTransaction);				
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion

		#region Update Methods
		
		///<summary>
		/// Persists the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object into the database.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to persist to the database.</param>
		///<returns>
		///	Returns true if operation is successful.
		///</returns>
		public override bool Update(IndicadoresNC entity)
		{
			bool retValue = false;
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
 			SqlNetTiersProvider dataProvider = null;
				
			try
			{	        
                localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	

                // Persist the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object into the database.
                retValue = dataProvider.IndicadoresNCProvider.Update(localTransactionManager, entity);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(localTransactionManager, isTransaction);
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
			
		///<summary>
		/// 	Updates a list of <see cref="IndicadoresNC"/> objects in the database.
		///</summary>
		///<param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> objects to persist to the database.</param>
		///<returns>
		/// Returns A <see cref="Obvobex.Altrix.Model.TList"/> containing the list of entities.
		///</returns>
		public virtual TList<IndicadoresNC> Update(TList<IndicadoresNC> entityCollection)
		{	
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  	
			SqlNetTiersProvider dataProvider = null;
				
			try
			{
		        localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	
		        
				List<EntityBase> changedLogs = new  List<EntityBase>();
				foreach (IndicadoresNC obj in entityCollection)
				{
					changedLogs.Add(obj);
				}	
			
				// Persist the <see cref="IndicadoresNC"/> object in the data source.
                dataProvider.IndicadoresNCProvider.Update(localTransactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changedLogs, "Update");
				HandleTransactionCommit(localTransactionManager, isTransaction);				
			}
			catch(Exception error)
			{
				HandleTransactionRollback(localTransactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
        #endregion 
        
		#region Save Methods

		///<summary>
		/// Saves the changes made for the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object into the database.
		/// This will Insert or Update the object.
		/// All changes within a single transaction.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to persist to the database.</param>
		///<returns>
		/// 	Returns The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object that was saved.
		///</returns>
		/// <exception cref="System.Exception">
		///		Throws an exception when an error occurs persisting the entity.
		/// </exception>
		public override IndicadoresNC Save(IndicadoresNC entity)
		{
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
	        SqlNetTiersProvider dataProvider = null;	
            
			try
			{							
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	

				// Save the <see cref="IndicadoresNC"/> Entity to the database.
                dataProvider.IndicadoresNCProvider.Save(localTransactionManager, entity);

				// Save may insert or update, yet it is always reported as "Update", so a new row
				// saved here reaches the synchronisation service as an update rather than an
				// insert.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(localTransactionManager, isTransaction);
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}

		///<summary>
		/// Persists all the IndicadoresNC objects in the TList into the database.
		/// All changes within a single transaction.
		///</summary>
		///<param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> objects to persist to the database.</param>
		///<returns>
		/// 	Returns the collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> objects that was saved.
		///</returns>
		/// <exception cref="System.Exception">
		///		Throws an exception when an error occurs persisting the entity.
		/// </exception>
		public virtual TList<IndicadoresNC> Save(TList<IndicadoresNC> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
	        SqlNetTiersProvider dataProvider = null;	
            
			try
			{							
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	

				List<EntityBase> changedLogs = new  List<EntityBase>();
				foreach (IndicadoresNC obj in entityCollection)
				{
					changedLogs.Add(obj);
				}
				
				dataProvider.IndicadoresNCProvider.Save(localTransactionManager, entityCollection);

				// As with the single-entity Save, the batch is always reported as "Update"
				// whatever the provider did to each row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changedLogs, "Update");

				HandleTransactionCommit(localTransactionManager, isTransaction);
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		

		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to delete to the database.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Exception"> 
		///     Throws an exception when an error occurs deleting the entity.
		/// </exception>
		public override bool Delete(IndicadoresNC entity)
		{
			bool retValue = false;			
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
 			SqlNetTiersProvider dataProvider = null;
				
			try
			{
	             localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	

                // Remove the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> from the database.                
                retValue = dataProvider.IndicadoresNCProvider.Delete(localTransactionManager, entity);

				// The delete is reported with the entity object, which still holds its values
				// after the row is removed.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(localTransactionManager, isTransaction);							
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="IndicadoresNC"/> objects from the database.
		/// </summary>
		/// <returns>Returns the collection of deleted entities.</returns>
		/// <exception cref="System.Exception">
		/// 	Throws an exception when an error occurs deleting the entity.
		/// </exception>
		public virtual TList<IndicadoresNC> Delete(TList<IndicadoresNC> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
 			SqlNetTiersProvider dataProvider = null;
				
			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	

				List<EntityBase> changedLogs = new  List<EntityBase>();
				foreach (IndicadoresNC obj in entityCollection)
				{
					changedLogs.Add(obj);
				}
							
				// Remove the <see cref="IndicadoresNC"/> object from the database.
				dataProvider.IndicadoresNCProvider.Delete(localTransactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changedLogs, "Delete");

				HandleTransactionCommit(localTransactionManager, isTransaction);							
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		

		/// <summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(IndicadoresNCKey key)
		{
			// Like Get(key), this dereferences the key without a null check.
			return Delete(key.IdIndicadorNC);
		}

		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idIndicadorNC">The value of IdIndicadorNC</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.String _idIndicadorNC)
        {
            bool retValue = false;
			bool isTransaction = false;
            TransactionManager localTransactionManager = null;
	        SqlNetTiersProvider dataProvider = null;
			
			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	
                
                // Deleting by id makes no Sync call, unlike Delete(entity), so deletions through
                // this overload and through Delete(key) are not passed to the synchronisation
                // service.
                retValue = dataProvider.IndicadoresNCProvider.Delete(localTransactionManager, _idIndicadorNC);

				HandleTransactionCommit(localTransactionManager, isTransaction);				
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}

        #endregion 
        			
		#region DeepLoad Methods

		#region DeepLoadByIdIndicadorNC

		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object from the database using a composite-key.
		/// </summary>
		/// <remarks>
		/// Deep loads the object's properties with their specified type. If the entity have related objects in the db schema, those related properties will also be loaded.
		/// </remarks>
		/// <returns>A strongly typed <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> instance saved in the database.</returns>
		public virtual IndicadoresNC DeepLoadByIdIndicadorNC(System.String _idIndicadorNC, bool deep, entityData.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
	        // This value is never read; the lookup and deep load below each manage their own
	        // transaction.
	        bool transactionIsNull = (ConnectionScope.Current.HasTransaction);
			// The row is read and its children deep loaded in two separate provider calls, so they
			// are not guaranteed the same snapshot.
			IndicadoresNC retValue = GetByIdIndicadorNC(_idIndicadorNC);
			// A missing row returns null without attempting a deep load.
			if(retValue != null)
			{
				DeepLoad(retValue, deep, deepLoadType, childTypes);
			}
			
			return retValue;	    	
		}

		#endregion DeepLoadByIdIndicadorNC
		
		#region Overloaded DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IIndicadoresNC"/> object with criteria based on the child Type property Collections only one-level deep.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to load.</param>
		public virtual void DeepLoad(IndicadoresNC entity)
		{
			// EmptyTypes with IncludeChildren is passed to the provider, which decides what an
			// empty type list means for child loading.
			DeepLoad(entity, false, entityData.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IIndicadoresNC"/> object with no criteria using the DeepLoadType specified.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to load.</param>
		/// <param name="deep">[This parameter will be depreciated]. Pass True in this parameter and "Include Children" value in the other overload DeepLoad(IIndicadoresNC, bool, DeepLoadType, Type[]).
		/// Pass False in this parameter and "Exclude Children" value in the other overload.</param>
		public virtual void DeepLoad(IndicadoresNC entity, bool deep)
		{
			DeepLoad(entity, deep, entityData.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		#endregion
		
		///<summary>
		/// Deep Loads the <see cref="IIndicadoresNC"/> object.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to load.</param>
		///<param name="deep">[This parameter will be depreciated, Pass False always. Pass the deep loads using the DeepLoadType and Types parameter instead.]</param>
		///<param name="childTypes">Type array of properties to deep load. Pass null to exclude all properties that is related to other tables, this is done when DeepLoadType.ExcludeChildren.</param>
		public virtual void DeepLoad(IndicadoresNC entity, bool deep, entityData.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
	        TransactionManager localTransactionManager = null;
 			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Deep loading is read-only here, so there is no commit, only a rollback on
				// failure.
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out dataProvider);
				dataProvider.IndicadoresNCProvider.DeepLoad(localTransactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
		}	
		
		
		///<summary>
		/// Deep Loads the <see cref="IIndicadoresNC"/> object with criteria based on the child Type property Collections only one-level deep.
		///</summary>
		///<param name="entityCollection">Collection of the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to load.</param>
		public virtual void DeepLoad(TList<IndicadoresNC> entityCollection)
		{
			DeepLoad(entityCollection, false, entityData.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IIndicadoresNC"/> object with no criteria using the DeepLoadType specified.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to deep load.</param>
		/// <param name="deep">[This parameter will be depreciated]. Pass True in this parameter and "Include Children" value in the other overload DeepLoad(IIndicadoresNC, bool, DeepLoadType, Type[]).
		/// Pass False in this parameter and "Exclude Children" value in the other overload.</param>
		public virtual void DeepLoad(TList<IndicadoresNC> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, entityData.DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep Load Type array of properties to deep load.
		///</summary>
		///<param name="entityCollection">Collection of the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object to load.</param>
		///<param name="deep">[This parameter will be depreciated, Pass False always. Pass the deep loads using the DeepLoadType and Types parameter instead.]</param>
		///<param name="childTypes">Type array of properties to deep load. Pass null to exclude all properties that is related to other tables, this is done when DeepLoadType.ExcludeChildren.</param>
		public override void DeepLoad(TList<IndicadoresNC> entityCollection, bool deep, entityData.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
	        TransactionManager localTransactionManager = null;
 			SqlNetTiersProvider dataProvider = null;
				
			try
			{				
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out dataProvider);
				dataProvider.IndicadoresNCProvider.DeepLoad(localTransactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);
				
				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
		}	
		#endregion 

		#region DeepSave Methods
				
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object with criteria based on the child 
		/// Type property Collections only one-level deep .
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(IndicadoresNC entity)
		{			
			// Delegates with IncludeChildren and no child types; how an empty type list is treated
			// is up to the provider.
			return DeepSave(entity, entityData.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object including
		/// all the children of each child collections.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> which specifies how to save the child Types..</param>
		/// <param name="childTypes">Array of System.Type that is to be considered when doing a <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> deep save operation.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(IndicadoresNC entity, entityData.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{ 	
			bool retValue = false;
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
 			SqlNetTiersProvider dataProvider = null;
				
			try
			{
                localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	
                
				// execute Deep Save operation
				retValue = dataProvider.IndicadoresNCProvider.DeepSave(localTransactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(localTransactionManager, isTransaction);
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);

				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		/// <summary>
		/// Deep Save the collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object with criteria based on the child 
		/// Type property Collections only one-level deep .
		/// </summary>	
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> collection</param>
		/// <returns>Returns true if operation is successful.</returns>	
		public virtual bool DeepSave(TList<IndicadoresNC> entityCollection)
		{
			return DeepSave(entityCollection, entityData.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the collection of <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object including
		/// all the children of each child collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> collection</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> which specifies how to save the child Types..</param>
		/// <param name="childTypes">Array of System.Type that is to be considered when doing a <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> deep save opearation.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<IndicadoresNC> entityCollection, entityData.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retValue = false;
			bool isTransaction = false;
			TransactionManager localTransactionManager = null;  
 			SqlNetTiersProvider dataProvider = null;	
				
			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out isTransaction, out dataProvider);	
                
                retValue = dataProvider.IndicadoresNCProvider.DeepSave(localTransactionManager, entityCollection, deepSaveType, childTypes);
								
				HandleTransactionCommit(localTransactionManager, isTransaction);
			}
			catch (Exception _atomicException)
			{
				HandleTransactionRollback(localTransactionManager);

				if (DomainUtil.HandleException(_atomicException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}	
		#endregion
	}
}
