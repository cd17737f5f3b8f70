using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The data service class for the <see cref="AreasSAT"/> entity.
	///</summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class AreasSATServiceBase : ServiceBase<AreasSAT, AreasSATKey>, IEntityServiceModel
	{
		
		/// <summary>Default constructor.</summary>
		public AreasSATServiceBase()
		{
		}

		/// <summary>Return an entity instance with default values.</summary>
		public static AreasSAT CreateAreasSAT(string _idAreaSAT, string _areaSAT)
		{
			// Only the two key and name fields are set; nothing is saved to the datasource here.
			AreasSAT _entity = new AreasSAT();
			_entity.IdAreaSAT = _idAreaSAT;
			_entity.AreaSAT = _areaSAT;
			return _entity;
		}

        ///<summary>
		/// Gets row from the datasource using the supplied key parameter.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override AreasSAT Get(AreasSATKey key)
		{
			// A null key throws a NullReferenceException here, because IdAreaSAT is read from it
			// directly.
			return GetByIdAreaSAT(key.IdAreaSAT);
		}

		///<summary>
		/// Gets a row from the datasource by its IdAreaSAT.
		///</summary>
		///<param name="_idAreaSAT"></param>
		///<returns>Returns an instance of the Entity class.</returns>
		public virtual AreasSAT GetByIdAreaSAT(string _idAreaSAT)
		{
		    AreasSAT _entity = null;
		    TransactionManager _txmgr = null;
		    SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out DataRepository);
                _entity = DataRepository.AreasSATProvider.GetByIdAreaSAT(_txmgr, _idAreaSAT);
            }
            catch (Exception e)
            {
                // Rollback runs before the exception policy is consulted. When the policy returns
                // false the exception is swallowed and the method returns null, so a null result
                // means either no row or a suppressed failure.
                this.HandleTransactionRollback(_txmgr);
                // A bare throw keeps the original stack trace; the policy decides whether the
                // caller sees the exception at all.
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
	        return _entity;
		}		
		
		/// <summary>
		/// Gets All AreasSATs.
		/// </summary>
		///<returns>IList of <see cref="AreasSAT"/>  instances.</returns>		
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// Add a new AreasSATs.
		/// </summary>
		public virtual object Add()
		{
	       // The instance comes from the application service rather than from a constructor, so
	       // any setup that service applies to new instances is kept.
	       return AppService.Create<AreasSAT>();
		}
		
        /// <summary>
        /// Save an AreasSAT to the datasource.
        /// </summary>
		public void SaveEntity(object entity)
		{
		    // The cast throws an InvalidCastException when the object is not an AreasSAT; the
		    // typed Save then handles the transaction and the sync notice.
		    Save((AreasSAT)entity);
		}
		
		/// <summary>
        /// Delete an AreasSAT from the datasource.
        /// </summary>
		public bool DeleteEntity(object entity)
		{
		    // Same cast rule as SaveEntity; the result is the provider's success flag, or false
		    // when the policy suppresses a failure.
		    return Delete((AreasSAT)entity);
		}
		
		/// <summary>
        /// Cancel an AreasSAT.
        /// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
        /// <summary>
        /// Loads an AreasSAT.
        /// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without contacting the datasource.
			if (key == null)
			{
				return null;
			}
			// A non-null key must be a string; any other type throws an InvalidCastException here,
			// before any transaction is set up.
			return GetByIdAreaSAT((string)key);
		}		
		
		/// <summary>
        /// Searches AreasSATs.
        /// </summary>
		public IList Search(String whereClause, String orderBy)
		{
			// The where clause is passed through as the filter expression without being split into
			// parameters, so its text reaches the provider exactly as given.
			SqlFilterParameterCollection filterParameters = new SqlFilterParameterCollection();	
			filterParameters.FilterExpression = whereClause;
			// A null orderBy from Find(string) leaves the order to the provider.
			return this.Find(filterParameters, orderBy);
		}
		
		/// <summary>
        /// Return the Type <see cref="AreasSAT"/> instances.
        /// </summary>
		public Type GetEntityType()
		{
			return typeof(AreasSAT);
		}
		
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		///<returns>Returns a typed collection of AreasSAT objects.</returns>
		public override Obvobex.Altrix.Model.TList<AreasSAT> GetAll()
		{
            Obvobex.Altrix.Model.TList<AreasSAT> _tmpList = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out DataRepository);
                _tmpList = DataRepository.AreasSATProvider.GetAll(_txmgr);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                // When the policy suppresses the exception the list stays null, so callers must
                // allow for null as well as an empty list.
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
	        return _tmpList;
		}

		///<summary>
		/// Gets rows from the datasource based on the supplied filter.
		///</summary>
		///<param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause filter paramaters, sample.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.AreasSAT objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Find(string whereClause)
		{
            // Search returns IList; the cast assumes the provider returns a TList of AreasSAT, and
            // an exception is thrown if some other list type comes back.
            return (Obvobex.Altrix.Model.TList<AreasSAT>)Search(whereClause, null);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the supplied filter.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains filter parameters.</param>
		///<returns>Returns a typed collection of AreasSAT objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the supplied filter.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains the property filter parameters.</param>
		///<param name="orderBy">A <see cref="string"/> instance that contains the order by properties info.</param>
		///<returns>Returns a typed collection of AreasSAT objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager _txmgr = null;
		    Obvobex.Altrix.Model.TList<AreasSAT> _tmpList = null;
		    SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out DataRepository);
                _tmpList = DataRepository.AreasSATProvider.Find(_txmgr, parameters, orderBy);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
	        return _tmpList;
		}
		
		/// <summary>
		/// Inserts a AreasSAT into the datasource.
		/// </summary>
		/// <param name="entity">AreasSAT POCO instance that contains the information to be inserted</param>
		///<returns>Returns a Boolean instance that indicates whether or not the operation succeeded.</returns>
		public override bool Insert(AreasSAT entity)
		{
			bool _result = false;		
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;

            try
            {
                SqlNetTiersProvider DataRepository;
                // This overload also reports whether a transaction is in place, which the commit
                // below relies on; the read methods use the overload without that flag because
                // they never commit.
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                _result = DataRepository.AreasSATProvider.Insert(_txmgr, entity);

                // The sync service is optional: when none is registered the call is skipped. It
                // runs before the commit, so an exception thrown by Sync goes to the catch block
                // and rolls back the insert as well.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Insert));
                // Commit is passed the flag from setup so that it only commits a transaction this
                // call opened; when an outer transaction already exists, committing is left to its
                // owner.
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
			return _result;		
		}	
		
		/// <summary>
		/// Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">AreasSATs List to insert into datasource</param>
		///<returns>Returns the supplied collection.</returns>	
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Insert(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection)
		{
			TransactionManager _txmgr = null;
			bool _hasTransaction = false;
			SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);

                var entityBaseCollection = new List<Model.EntityBase>();
                // Each item is copied into a list typed as EntityBase because Sync accepts that
                // type; the copy is taken before the provider call, so it holds the same instances
                // the provider then works on.
                foreach (EntityBase entity in entityCollection) { entityBaseCollection.Add(entity); }

                DataRepository.AreasSATProvider.Insert(_txmgr, entityCollection);

                // One Sync call covers the whole collection. An exception from Sync rolls back
                // every row inserted above, not just one.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, nameof(Insert));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
			return entityCollection;	
		}
		
		/// <summary>
		/// Updates the specified AreasSAT in the datasource.
		/// </summary>
		/// <param name="entity">AreasSAT POCO instance that contains the information to be updated</param>
		///<returns>Returns a Boolean indicating whether or not the operation was successful.</returns>
		public override bool Update(AreasSAT entity)
		{
			bool result = false;
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;

            try
            {

                SqlNetTiersProvider DataRepository;
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                // The result is the provider's flag; sync is told about the update even when that
                // flag is false, since only an exception stops the notice.
                result = DataRepository.AreasSATProvider.Update(_txmgr, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);

            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
			return result;	
		}	
		
		/// <summary>
		/// Updates the specified AreasSAT in the datasource.
		/// </summary>
		/// <param name="entityCollection">AreasSATs List to update in the datasource</param>
		///<returns>Returns the supplied collection.</returns>		
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Update(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection)
		{
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider DataRepository = null;

            try
            {

                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);

                var entityBaseCollection = new List<Model.EntityBase>();
                foreach (EntityBase entity in entityCollection) { entityBaseCollection.Add(entity); }

                // The provider's own return value is ignored; the caller gets back the same
                // collection it passed in.
                DataRepository.AreasSATProvider.Update(_txmgr, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, nameof(Update));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);

            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }

		    return entityCollection; 
	
		}

		/// <summary>
		/// Saves the specified AreasSAT in the datasource.
		/// </summary>
		/// <param name="entity">AreasSAT POCO instance that contains the information to be inserted or updated</param>
		///<returns>Returns the supplied entity.</returns>
		public override AreasSAT Save(AreasSAT entity)
		{
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;

            try
            {
                SqlNetTiersProvider DataRepository;
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                DataRepository.AreasSATProvider.Save(_txmgr, entity);

                // Save reports the change to the sync service as an Update even when the provider
                // inserts a new row, so sync consumers cannot tell a save that inserted from one
                // that updated.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);

            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }

			return entity;		
		}
		
		/// <summary>
		/// Saves multiple AreasSAT rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">AreasSAT collection that contains the information to be inserted or updated in the datasource</param>
		///<returns>Returns the supplied collection.</returns>		
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Save(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection)
		{
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);

                var entityBaseCollection = new List<Model.EntityBase>();
                foreach (EntityBase entity in entityCollection) { entityBaseCollection.Add(entity); }

                // The collection is saved as one batch; the sync notice after it labels every item
                // as an Update.
                DataRepository.AreasSATProvider.Save(_txmgr, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, nameof(Update));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
		
	        return entityCollection;
		}	

		/// <summary>
		/// Deletes a AreasSAT from the datasource.
		/// </summary>
		/// <param name="entity">AreasSAT POCO instance that you want to delete the datasource</param>
		///<returns>Returns a Boolean indicating whether or not the operation was successful.</returns>	
		public override bool Delete(AreasSAT entity)
		{
			bool result = false;	
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;

            try
            {
                SqlNetTiersProvider DataRepository;
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                // The sync notice below is sent whatever the delete result is, as long as no
                // exception is thrown.
                result = DataRepository.AreasSATProvider.Delete(_txmgr, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Delete));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }

			return result;
		}
		
		/// <summary>
		/// Deletes a AreasSAT collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">AreasSAT collection that you want to delete in the datasource</param>
		///<returns>Returns the supplied collection.</returns>	
		public virtual Obvobex.Altrix.Model.TList<AreasSAT> Delete(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection)
		{
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);

                var entityBaseCollection = new List<Model.EntityBase>();
                foreach (EntityBase entity in entityCollection) { entityBaseCollection.Add(entity); }

                // The removed rows are still reported to sync through the list copied before this
                // call.
                DataRepository.AreasSATProvider.Delete(_txmgr, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, nameof(Delete));
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
			}
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }

            // The same collection instance is returned even when the delete failed and the policy
            // suppressed the error.
            return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns whether or not the operation was successful.</returns>
		public bool Delete(AreasSATKey key)
		{
			// A null key throws a NullReferenceException here, as in Get.
			return Delete(key.IdAreaSAT);
		}

		///<summary>
		/// Deletes a row from the datasource.
		///</summary>
		///<param name="_idAreaSAT"></param>
		///<returns>Returns a Boolean indicating if the operation succeeded.</returns>
		public virtual bool Delete(string _idAreaSAT)
		{
			bool _result = false;
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;

            try
            {
                SqlNetTiersProvider DataRepository;
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                // Unlike the entity overloads, deleting by key never notifies the sync service, so
                // a row removed through this path is not reported to sync.
                _result = DataRepository.AreasSATProvider.Delete(_txmgr, _idAreaSAT);
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
                		
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
			return _result;		
    }
		
		/// <summary>
		///	Deep Load for the <see cref="AreasSAT"/> class with a required parameter.
		/// This method uses the supplied Dept depth, available options defined in the ChildEntityTypes nested enumeration.
		/// </summary>
		/// <param name="_idAreaSAT"></param>
		/// <param name="deep">should the method fetch all the child association in the object graph.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration that contains Include or Exclude options</param>
		/// <param name="childTypes">ChildEntityTypes array</param>
		/// <returns>Returns an instance of <see cref="AreasSAT"/> Class.</returns>	
		public virtual AreasSAT DeepLoadByIdAreaSAT(string _idAreaSAT, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read but never used; the transaction handling is left to GetByIdAreaSAT
			// and DeepLoad.
			bool _transactionIsNotNull = ConnectionScope.Current.HasTransaction;
			AreasSAT entity = GetByIdAreaSAT(_idAreaSAT);
			// When no row matches, or the lookup failure is suppressed, the deep load is skipped
			// and null is returned.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
        /// <summary>
		/// Deep Load the <see cref="AreasSAT"/> object using the supplied graph boundary.
		/// Based on the generation configuration of the Business Rules within the application, the DeepLoad(GraphBoundary) method will
		/// load all first level child and association objects.
		/// In some cases, the genearted configuration might create a deep load method that loads the entire object graph.
		/// </summary>
		/// <param name="entity"><see cref="AreasSAT"/> instance eligible for garbage collection</param>
		public virtual void DeepLoad(AreasSAT entity)
		{
			// Passes an empty type array with IncludeChildren and deep set to false, so how far
			// the load reaches is up to the provider's defaults.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}    
        		
        /// <summary>
		/// Deep Load the <see cref="AreasSAT"/> object using the supplied graph boundary.
		/// Based on the generation configuration of the Business Rules within the application, the DeepLoad(GraphBoundary) method will
		/// load all first level child and association objects.
		/// In some cases, the genearted configuration might create a deep load method that loads the entire object graph.
		/// </summary>
		/// <param name="entity"><see cref="AreasSAT"/> instance eligible for garbage collection</param>
		/// <param name="deep">should the method fetch all the child association in the object graph</param>
		public virtual void DeepLoad(AreasSAT entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}    
       
        /// <summary>
		/// Deep Load the <see cref="AreasSAT"/> object using the supplied graph boundary.
		/// Based on the generation configuration of the Business Rules within the application, the DeepLoad(GraphBoundary) method will
		/// load all first level child and association objects.
		/// In some cases, the genearted configuration might create a deep load method that loads the entire object graph.
		/// </summary>
		/// <param name="entity"><see cref="AreasSAT"/> instance eligible for garbage collection</param>
		/// <param name="deep">should the method fetch all the child association in the object graph</param>
		/// <param name="deepLoadType">DeepLoadType enumeration that contains Include or Exclude options</param>
		/// <param name="childTypes">Array of ChildEntityTypes</param>
		public virtual void DeepLoad(AreasSAT entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            TransactionManager _txmgr = null;
            SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out DataRepository);

                // Loading changes the entity passed in, in place; there is no commit because
                // nothing is written.
                DataRepository.AreasSATProvider.DeepLoad(_txmgr, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
		}
        		
        /// <summary>
		/// Deep Load the <see cref="AreasSAT"/> object's collection using the supplied graph boundary.
		/// Based on the generation configuration of the Business Rules within the application, the DeepLoad(GraphBoundary) method will
		/// load all first level child and association objects.
		/// In some cases, the genearted configuration might create a deep load method that loads the entire object graph.
		/// </summary>
		/// <param name="entityCollection">Collection of AreasSAT instances eligible for garbage collection</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Load the <see cref="AreasSAT"/> object's collection using the supplied graph boundary.
		/// Based on the generation configuration of the Business Rules within the application, the DeepLoad(GraphBoundary) method will
		/// load all first level child and association objects.
		/// In some cases, the genearted configuration might create a deep load method that loads the entire object graph.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="AreasSAT"/> instances eligible for garbage collection</param>
		/// <param name="deep">should the method fetch all the child association in the object graph</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
        
		/// <summary>
		/// Deep Load the <see cref="AreasSAT"/> object's collection using the supplied graph boundary.
		/// Based on the generation configuration of the Business Rules within the application, the DeepLoad(GraphBoundary) method will
		/// load all first level child and association objects.
		/// In some cases, the genearted configuration might create a deep load method that loads the entire object graph.
		/// </summary>
		/// <param name="entityCollection"><see cref="AreasSAT"/> collection eligible for garbage collection</param>
		/// <param name="deep">should the method fetch all the child association in the object graph</param>
		/// <param name="deepLoadType">DeepLoadType enumeration that contains Include or Exclude options</param>
		/// <param name="childTypes">Array of ChildEntityTypes</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    TransactionManager _txmgr = null;
		    SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out DataRepository);
                // The collection overload loads every item in one provider call under the same
                // transaction.
                DataRepository.AreasSATProvider.DeepLoad(_txmgr, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			
		}

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="AreasSAT"/> object using the supplied graph boundary.
		/// </summary>
		public override bool DeepSave(AreasSAT entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Save the <see cref="AreasSAT"/> object using the supplied graph boundary.
		/// </summary>
		public override bool DeepSave(AreasSAT entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                // Deep saves write child records but never notify the sync service, unlike Save
                // and Update.
                result = DataRepository.AreasSATProvider.DeepSave(_txmgr, entity, deepSaveType, childTypes);
                // Commit comes after the whole graph is written, so a failure on any child rolls
                // back the parent too.
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			return result;
        }

        /// <summary>
		/// Deep Save the <see cref="AreasSAT"/> collection using the supplied graph boundary.
		/// </summary>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Save the <see cref="AreasSAT"/> collection using the supplied graph boundary.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<AreasSAT> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _hasTransaction = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider DataRepository = null;

            try
            {
                _txmgr = this.HandleTransactionAndProviderSetup(_txmgr, out _hasTransaction, out DataRepository);
                // A false result may mean the provider reported failure or that the policy
                // suppressed an exception.
                result = DataRepository.AreasSATProvider.DeepSave(_txmgr, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(_txmgr, _hasTransaction);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(_txmgr);
               if (DomainUtil.HandleException(e, ServiceBaseCore<AreasSAT, AreasSATKey>.layerExceptionPolicy)) throw;
            }
			return result;
		}
		#endregion
	} // End Class
	
} // End namespace
