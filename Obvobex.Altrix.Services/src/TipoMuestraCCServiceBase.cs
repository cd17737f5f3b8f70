using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;



namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base class for the TipoMuestraCCService.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TipoMuestraCCServiceBase : ServiceBase<TipoMuestraCC, TipoMuestraCCKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		
		///<summary>
		/// Constructs an instance of the TipoMuestraCCServiceBase class.
		///</summary>
		public TipoMuestraCCServiceBase()
		{
		}
		
		/// <summary>
		/// Create and populate an new TipoMuestraCC entity.
		/// </summary>
		/// <param name="_idTipoMuestraCC"></param>
		/// <param name="_tipoMuestra"></param>
		/// <returns></returns>
		public static TipoMuestraCC CreateTipoMuestraCC(int _idTipoMuestraCC, string _tipoMuestra)
		{
		    // This only builds the object in memory. Nothing is persisted until Insert or Save is
		    // called.
		    TipoMuestraCC entity = new TipoMuestraCC();
			entity.IdTipoMuestraCC = _idTipoMuestraCC;
			entity.TipoMuestra = _tipoMuestra;
			return entity;
		}
		
		#region Convenience Method
		
		/// <summary>
		/// 	Gets and returns an TipoMuestraCC instance based on the given primary key. Returns null if no resilt found.
		/// </summary>
		/// <remarks>
		/// 	No DeepLoad is called.
		/// </remarks>
		/// <param name="key"> TipoMuestraCCKey key</param>
		/// <returns> An TipoMuestraCC instance.</returns>
		public override TipoMuestraCC Get(TipoMuestraCCKey key)
		{
			// The key must not be null, because IdTipoMuestraCC is read from it directly. No deep
			// load is done.
			return GetByIdTipoMuestraCC(key.IdTipoMuestraCC);
		}
		
		#endregion
		
			
		#region GetByIdTipoMuestraCC
		
		/// <summary>
		/// 	Gets and returns an TipoMuestraCC instance based on the given parameters. Returns null if no result found.
		/// </summary>
		/// <remarks>
		/// 	This method does not call any nested types.
		/// </remarks>
		///<param name="_idTipoMuestraCC"></param>
		/// <returns>A strongly typed <see cref="TipoMuestraCC"/> instance.</returns>
		public virtual TipoMuestraCC GetByIdTipoMuestraCC(int _idTipoMuestraCC)
		{
			
			TipoMuestraCC tmpRetVal = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider;
			try
			{
				// Read methods use the setup overload without isTransactionSupported and never
				// call HandleTransactionCommit. A rollback is only attempted on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
						
				tmpRetVal = ((TipoMuestraCCProviderBaseCore) provider.TipoMuestraCCProvider).GetByIdTipoMuestraCC(transactionManager, _idTipoMuestraCC);
			}
			catch(Exception ex)
			{
				// The rollback runs before the exception policy is asked, so the transaction is
				// already ended whether the exception is rethrown or swallowed.
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false, the exception is swallowed and the method
				// returns null. That looks the same as "no record found", so callers cannot tell
				// the two apart by the return value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Null both when the key matches no row and when a handled exception was swallowed.
			return tmpRetVal;
		}
		#endregion 
		
		#region Convenience methods

		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService.Create, not from the constructor used in
			// CreateTipoMuestraCC.
			return AppService.Create<TipoMuestraCC>();
		}

		public void SaveEntity(object entity)
		{
			// The entity must be a TipoMuestraCC, or the cast throws InvalidCastException before
			// any transaction starts.
			Save(((TipoMuestraCC)entity));
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies. The result is the provider's success flag, or false if
			// the exception is swallowed.
			return Delete((TipoMuestraCC)entity);
		}

		public virtual void Cancel(object entity)
		{
			// The instance is handed to AppService. Nothing is written to the data layer here.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the data layer.
			if (key == null)
				return null;

			// A boxed int is used directly, with no string round-trip.
			if (key is int)
				return GetByIdTipoMuestraCC((int) key);

			int intKey;
			// Any other key is parsed from its ToString text. For example, a long 5 becomes "5"
			// and then 5, while "4.2" or "abc" fail the parse and yield null.
			if (int.TryParse(key.ToString(), out intKey))
				return GetByIdTipoMuestraCC(intKey);

			// An unparseable key is treated as "not found", not as an error.
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			var parameters = new SqlFilterParameterCollection();
			// The text is used as the filter expression exactly as given. Formatting and quoting
			// are the caller's responsibility.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof (TipoMuestraCC);
		}

		#endregion
		
		#region GetAll

		/// <summary>
		///  Gets All TipoMuestraCC objects.
		/// </summary>
        /// <returns>TList of objects<see cref="TList"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<TipoMuestraCC> GetAll()
		{
			TList<TipoMuestraCC> tmpRetVal = null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider is cast to the generic base type here, while key lookups cast to
				// TipoMuestraCCProviderBaseCore. Both casts must hold for the configured provider.
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
 			}
			// This is null, not an empty list, when a handled exception is swallowed.
			return tmpRetVal;
		}
        #endregion


        #region Find

        /// <summary>
        /// Gets  a TList of TipoMuestraCC objects using a query in human-readable format.
        /// </summary>
        /// <remarks>
        /// Calling methods should validate and sanitize all input to ensure their application
        /// is not subject to Sql injection attacks.
        /// 
        /// An example of a search in human-readable format that will work 
        /// with the method is as follows:
        /// myField = 'SomeValue' and (otherField = 'otherValue' or otherField = 'newValue')
        /// </remarks>
        /// <param name="whereClause">whereClause</param>
        /// <returns>A TList of TipoMuestraCC objects.</returns>
        public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Find(string whereClause)
        {
            // The IList from Search is cast back to the typed list. There is no ordering, because
            // orderBy is null.
            return (TList<TipoMuestraCC>)Search(whereClause, null);        
        }
		
		/// <summary>
		/// 	 Gets an TList of TipoMuestraCC objects using filter parameters
		/// </summary>
		/// <remarks>
		/// 	When filltering of data is required, the SqlFilterParameter may
		/// 	be used to gain fine-tuned tuned control over the data needed for a
		/// 	specific filter.
		/// </remarks>
		/// <param name="parameters">SqlFilterParameter [] an array of filter parameters.</param>
		/// <returns>TList<TipoMuestraCC>.</returns>
		public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}


		/// <summary>
		/// 	Gets an TList of TipoMuestraCC objects using filter parameters and sort parameters
		/// </summary>
		/// <remarks>
		/// 	When filltering of data is required, the SqlFilterParameter may
		/// 	be used to gain fine-tuned tuned control over the data needed for a
		/// 	specific filter.
		/// </remarks>
		/// <param name="parameters">SqlFilterParameter [] an array of filter parameters.</param>
		/// <param name="orderBy">string containing parameters being sorted along with direction in human-readable format</param>
		/// <returns>TList of TipoMuestraCC.</returns>
		public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoMuestraCC> tmpRetVal = null;
			SqlNetTiersProvider provider;
			try
        	{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return tmpRetVal;
		}
		#endregion
		
		#region Insert Methods

		///<summary>
		///	Inserts an TipoMuestraCC object.
		///	Returns Success
		///</summary>
		/// <param name="entity">TipoMuestraCC instance.</param>
		/// <returns>This method returns a bool.</returns>
		/// <remarks>The property values for the object are updated. Because this method does not 
        ///             return the newly created object, call the get by primary key method to 
        ///             to get a new instance of the newly created object.</remarks>
		public override bool Insert(TipoMuestraCC entity)
		{
			bool tmpRetVal = false;
			bool isTransactionSupported;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				
			
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Insert(transactionManager, entity);
                var syncservice = AltrixApp.Services.Get<ISyncService>();
			    // The sync notification runs before the commit and inside the try. If Sync throws,
			    // the catch rolls back the insert that was just made, so the record and its
			    // notification stay together.
			    syncservice?.Sync(entity, "Insert"); 
                
				// The commit comes last, after the sync, so any failure up to this point is undone
				// by HandleTransactionRollback.
				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpRetVal;
		}
        /// <summary>
        ///    Insert a collection of 'TipoMuestraCC' objects.
        /// </summary>
        /// <param name="entityCollection">The list of entities to Insert.</param>
        /// <returns>The inserted collection.</returns>
        /// <remarks>The property values for the objects in this collection are updated. Because 
        ///             this method does not return a new list, the calling method is responsible
        ///             for calling the GetAll or Find methods to get the updated instances.</remarks>
		public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Insert(TList<TipoMuestraCC> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				
				
                // The entities are copied into a List<EntityBase> before the provider call. Sync
                // receives that separate list rather than the typed collection. An empty
                // collection gives an empty list and still reaches Sync.
                List<EntityBase> listToSync = new List<EntityBase>();
				foreach(TipoMuestraCC entity in entityCollection)
				    listToSync.Add(entity);

				((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Insert(transactionManager, entityCollection);

                var syncservice = AltrixApp.Services.Get<ISyncService>();
                // A single notification covers the whole collection, sent inside the same
                // transaction as the batch insert.
                syncservice?.Sync(listToSync, "Insert"); 

				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, with any values the provider set on it. It
			// is returned even when a handled exception was swallowed.
			return entityCollection;
		}		
		#endregion Insert Methods

		#region Update Methods

		///<summary>
		///	Updates an TipoMuestraCC object.
		///</summary>
        /// <param name="entity">TipoMuestraCC instance.</param>
		/// <returns>Success or failure as bool.</returns>
        /// <remarks>
        /// After Updating the data, the concurrency timestamp is updated.
        /// For best results, call the GetByKey method, to get a new instance.
        /// </remarks>
		public override bool Update(TipoMuestraCC entity)
		{
			bool tmpRetVal = false;
			bool isTransactionSupported;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				   								
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Update(transactionManager, entity);

                var syncservice = AltrixApp.Services.Get<ISyncService>();
                // As with Insert, the notification precedes the commit, so a throw from Sync rolls
                // the update back.
                syncservice?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpRetVal;
		}
		
		///<summary>
		///	Update a collection of <see cref="TipoMuestraCC"/> objects within a single transaction.
		///</summary>
		///<param name="entityCollection">The list of entities to Update.</param>
		/// <returns>The updated collection.</returns>
        /// <remarks>
        /// After Updating the data, the objects concurrency timestamp properties are updated.
        /// For best results, the calling peice of code should refresh their TipoMuestraCC collection.
        /// </remarks>
		public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Update(TList<TipoMuestraCC> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				

				List<EntityBase> listToSync = new List<EntityBase>();
                foreach (TipoMuestraCC entity in entityCollection)
                    listToSync.Add(entity);

				((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Update(transactionManager, entityCollection);
                var syncservice = AltrixApp.Services.Get<ISyncService>();
                syncservice?.Sync(listToSync, "Update"); 

                HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same instance comes back, so callers should reload it to see fresh concurrency
			// values.
			return entityCollection;
		}
		
        #endregion Update Methods

		#region Save Methods

		///<summary>
		///	Save an TipoMuestraCC object.
		///	This will Insert or Upate the object
		///</summary>
		///<param name="entity">TipoMuestraCC instance.</param>
		/// <returns>Entity instance</returns>
		/// <remarks>
		///If the key is null, Insert is called, otherwise Update is called
		///</remarks>
		public override TipoMuestraCC Save(TipoMuestraCC entity)
		{
			bool isTransactionSupported = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
			
			
				((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Save(transactionManager, entity);

                var syncservice = AltrixApp.Services.Get<ISyncService>();
                // Save always reports "Update" to the sync service, even when the provider decides
                // to insert.
                syncservice?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			// The same entity is returned whether the save succeeded or a handled exception was
			// swallowed.
			return entity;
		}			
		
		
		///<summary>
		///	Save an TipoMuestraCC collection.
		///</summary>
		///<param name="entityCollection">TipoMuestraCC collection to save</param>
		public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Save(TList<TipoMuestraCC> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				
				
                List<EntityBase> listToSync = new List<EntityBase>();
                foreach (TipoMuestraCC entity in entityCollection)
                    listToSync.Add(entity);

				((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Save(transactionManager, entityCollection);
                var syncservice = AltrixApp.Services.Get<ISyncService>();
                // As in the single-entity Save, the whole batch is reported as "Update", whichever
                // operation each item received.
                syncservice?.Sync(listToSync, "Update"); 

				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
        }        
		#endregion
	
		#region Delete Methods

        /// <summary>
		///	Deletes an TipoMuestraCC object.
		///</summary>
        /// <param name="entity">TipoMuestraCC instance.</param>
		/// <returns>Success or failure as bool.</returns>
		public override bool Delete(TipoMuestraCC entity)
		{
			bool tmpRetVal = false;
			bool isTransactionSupported;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				
			
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Delete(transactionManager, entity);
                var syncservice = AltrixApp.Services.Get<ISyncService>();
                // Delete is also notified before the commit, so a failing sync keeps the row in
                // place.
                syncservice?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpRetVal;
		}
		
    	/// <summary>
		/// 	Deletes a list of <see cref="TipoMuestraCC"/> objects.
		/// </summary>
		/// <param name="entityCollection">The list of entities to Delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<TipoMuestraCC> Delete(TList<TipoMuestraCC> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
			
				
                List<EntityBase> listToSync = new List<EntityBase>();
                foreach (TipoMuestraCC entity in entityCollection)
                    listToSync.Add(entity);

				((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).Delete(transactionManager, entityCollection);

                var syncservice = AltrixApp.Services.Get<ISyncService>();
                // One "Delete" notification is sent for the copied list before the batch delete
                // commits.
                syncservice?.Sync(listToSync, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		/// <summary>
		/// 	Deletes an <see cref="TipoMuestraCC"/> object.
		/// </summary>
		/// <param name="key">TipoMuestraCCKey Key</param>
		/// <returns>Success or failure as bool.</returns>
		public bool Delete(TipoMuestraCCKey key)
		{
			// The key must not be null. This forwards to the int overload.
			return Delete(key.IdTipoMuestraCC);
		}
		
		/// <summary>
		/// 	Deletes an <see cref="TipoMuestraCC"/> object.
		/// </summary>
		/// <param name="_idTipoMuestraCC"> Primary Key.</param>
		/// <returns>Success or failure as bool.</returns>
		public virtual bool Delete(int _idTipoMuestraCC)
		{
			TransactionManager transactionManager = null;
			bool tmpRetVal = false;
			bool isTransactionSupported;
			
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
			
				
				// The delete goes by primary key alone. No entity is loaded first.
				tmpRetVal =((TipoMuestraCCProviderBaseCore) provider.TipoMuestraCCProvider).Delete(transactionManager, _idTipoMuestraCC);
				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpRetVal;
		}
		
		#endregion Delete Methods
		
		#region DeepLoad Methods

		#region DeepLoadByIdTipoMuestraCC
		
		/// <summary>
		/// 	Gets a deep loaded <see cref="TipoMuestraCC"/> instance.
		/// </summary>
		/// <remarks>
		/// This method returns a fully tipesafe business object.
		///</remarks>
		/// <param name="_idTipoMuestraCC"></param>
		/// <param name="deep">Complex  DeepLoad</param>
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		/// <param name="childTypes">Type array</param>
		/// <returns>A <see cref="TipoMuestraCC"/> instance, or null if none is found.</returns>
		public virtual TipoMuestraCC DeepLoadByIdTipoMuestraCC(int _idTipoMuestraCC, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool tmpTransactionStarted = ConnectionScope.Current.HasTransaction;
			// When no row is found, null is returned and DeepLoad is never called.
			TipoMuestraCC entity = GetByIdTipoMuestraCC(_idTipoMuestraCC);
			if (entity == null)
				return null;
				
			// The same entity is filled in place and then returned.
			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		#region DeepLoad
		
		///<summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 	Composite &amp; Child Properties
		///</summary>
		/// <param name="entity"><see cref="TipoMuestraCC"/> instance.</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the entity is null.</exception>		
		public virtual void DeepLoad(TipoMuestraCC entity)
		{
			// This overload is shallow: deep is false, children are included, and no type filter
			// is applied.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 	Composite &amp; Child Properties
		///</summary>
		/// <param name="entity"><see cref="TipoMuestraCC"/> instance.</param>
		/// <param name="deep">Complex  DeepLoad</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the entity is null.</exception>		
		public virtual void DeepLoad(TipoMuestraCC entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
        /// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 	Composite &amp; Child Properties
		/// </summary>
		/// <param name="entity"><see cref="TipoMuestraCC"/> instance.</param>
		/// <param name="deep">Complex  DeepLoad</param>
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		///	<param name="childTypes">TipoMuestraCC Type Array To Include or Exclude from load</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the entity is null.</exception>		
		public virtual void DeepLoad(TipoMuestraCC entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{				
				// The deep load runs under a read-style setup with no commit. A failure is rolled
				// back and may be swallowed, leaving the entity partly loaded.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}		
		
		///<summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 	Composite &amp; Child Properties
		///</summary>
		/// <param name="entityCollection"><see cref="TipoMuestraCC"/> Collection.</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the entity is null.</exception>		
		public virtual void DeepLoad(TList<TipoMuestraCC> entityCollection)
		{
			// This is the collection form of the shallow default: deep is false and all child
			// types are included.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///  	Composite &amp; Child Properties
		///</summary>
		/// <param name="entityCollection"><see cref="TipoMuestraCC"/> Collection.</param>
		/// <param name="deep">Complex  DeepLoad</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the entity is null.</exception>		
		public virtual void DeepLoad(TList<TipoMuestraCC> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
        /// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///  	Composite &amp; Child Properties
		///</summary>
		/// <param name="entityCollection"><see cref="TipoMuestraCC"/> Collection.</param>
		/// <param name="deep">Complex  DeepLoad</param>
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		///	<param name="childTypes">TipoMuestraCC Type Array To Include or Exclude from load</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the entity is null.</exception>		
		public override void DeepLoad(TList<TipoMuestraCC> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{				
				// The whole collection loads under a single transaction manager.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#endregion DeepLoad Methods

		#region DeepSave Methods

		#region DeepSave
		/// <summary>
		/// Deep Saves the <see cref="TipoMuestraCC"/> object.
		/// </summary>
		/// <remarks>
		/// 	Using this method, you can Deep Save
		/// 	the Object.
		/// 	
		/// 	Along with all the properties of this object, you can also Deep Save 
		/// 	its child objects.
		/// </remarks>
		/// <param name="entity"><see cref="TipoMuestraCC"/> instance.</param>
		/// <returns>Success or failure as bool.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown if the Entity is null.</exception>
		public override bool DeepSave(TipoMuestraCC entity)
		{
			// This defaults to including children with an empty type array.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TipoMuestraCC"/> object.
		/// </summary>
		/// <remarks>
		/// 	Using this method, all the properties of the Object, along with 
		/// 	child objects can be saved. 
		/// 	
		/// 	You also need to use the DeepSaveType enumeration to specify 
		/// 	whether you want to either additinally include child 
		/// 	objects,or exclude them. 
		/// 	If they are included, you also have to specify the child types to 
		/// 	include or exclude by passing in the objects Type array 
		/// 	that contains the child types.
		/// 	
		/// 	Specify the 'DeepSaveType' to specify whether the 'childTypes' must be 
		/// 	included or excluded in the current 'Insert All' operation.
		/// </remarks>
		/// <param name="entity"><see cref="TipoMuestraCC"/> instance.</param>
		/// <param name="deepSaveType">DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">The Types of Child Objects to Deep Save.</param>
		/// <returns>Success or failure as bool.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown if the Entity is null.</exception>
		public override bool DeepSave(TipoMuestraCC entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool tmpRetVal = false;
			bool isTransactionSupported;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				
				
				// The provider saves the entity and its selected children in one call, and the
				// commit follows only if it returns.
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns false when the provider reports failure or when a handled exception was
			// swallowed.
			return tmpRetVal;
		}
		
		/// <summary>
		/// Deep Saves a collection of the <see cref="TipoMuestraCC"/> objescts. within a single Transaction
		/// </summary>
		/// <remarks>
		/// 	Using this method, you can Deep Save
		/// 	the Objects. 
		/// 	
		/// 	Along with all the properties of the Objects, you can also Deep Save
		/// 	their child objects.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TipoMuestraCC"/> collection instance.</param>
		/// <returns>Success or failure as bool.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown if the Entity is null.</exception>
		public virtual bool DeepSave(TList<TipoMuestraCC> entityCollection)
		{
			// This defaults to including children with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the a collection of <see cref="TipoMuestraCC"/> objects. within a single Transaction.
		/// </summary>
		/// <remarks>
		/// 	Using this method, all the properties of the Objects, along with 
		/// 	child objects can be saved. 
		/// 	
		/// 	You also need to use the <see cref="DeepSaveType"/> enumeration to specify 
		/// 	whether you want to either additinally include child 
		/// 	objects,or exclude them. 
		/// 	If they are included, you also have to specify the child types to 
		/// 	include or exclude by passing in the objects Type array 
		/// 	that contains the child types.
		/// 	
		/// 	Specify the 'DeepSaveType' to specify whether the 'childTypes' must be 
		/// 	included or excluded in the current 'Insert All' operation.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TipoMuestraCC"/> collection instance.</param>
		/// <param name="deepSaveType">DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">The Types of Child Objects to Deep Save.</param>
		/// <returns>Success or failure as bool.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown if the Entity is null.</exception>
		public override bool DeepSave(TList<TipoMuestraCC> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool tmpRetVal = false;
			bool isTransactionSupported;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupported, out provider);
				
				
				// All items and their children are saved within the one transaction that is
				// committed below.
				tmpRetVal = ((EntityProviderBaseCore<TipoMuestraCC, TipoMuestraCCKey>)provider.TipoMuestraCCProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmpRetVal;
		}
		#endregion
		
		#endregion
	}
}
