using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The base class for the <see cref="PuestoTrabajoService"/> class.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class PuestoTrabajoServiceBase : ServiceBase<PuestoTrabajo, PuestoTrabajoKey>, IEntityServiceModel
	{	
		#region Create Methods
		
		/// <summary>
		/// Builds an unsaved PuestoTrabajo from the four given values with no database call, so
		/// nothing here is checked against existing rows and the entity only reaches the store
		/// through Insert or Save.
		/// </summary>
		public static PuestoTrabajo CreatePuestoTrabajo(System.String _idPuestoTrabajo, System.String _puestoTrabajo, System.Boolean _bloqueado, System.String _listaNotificar)
		{
			PuestoTrabajo entity = new PuestoTrabajo();
			entity.IdPuestoTrabajo = _idPuestoTrabajo;
			entity.PuestoTrabajo = _puestoTrabajo;
			entity.Bloqueado = _bloqueado;
			entity.ListaNotificar = _listaNotificar;
			return entity;
		}

		#endregion Create Methods

		#region Data.EntityService Methods
		
        /// <summary>
        /// Gets an instance of PuestoTrabajo from the DB based on the primary key values.
        /// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
        /// <returns>A PuestoTrabajo from the <c>GetByIdPuestoTrabajo methods</c>.</returns>
        public override PuestoTrabajo Get(PuestoTrabajoKey key)
        {
			// Delegates to the id lookup, so key must not be null; a null key throws
			// NullReferenceException before any transaction is opened.
			return GetByIdPuestoTrabajo(key.IdPuestoTrabajo);        
        }
        
		/// <summary>
		/// Gets a PuestoTrabajo object from the DB by a <c>IdPuestoTrabajo</c> index.
		/// </summary>
		/// <param name="_idPuestoTrabajo">Specifies the <c>_idPuestoTrabajo</c> value to get PuestoTrabajo.</param>
		/// <returns>Returns a PuestoTrabajo object.</returns>
		public virtual PuestoTrabajo GetByIdPuestoTrabajo(System.String _idPuestoTrabajo)
		{   
			// Stays null when the row does not exist or when the exception handler chooses not to
			// rethrow, so callers must treat a null result as either case.
			PuestoTrabajo entity = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider = null;
            
			try
			{
				// Read-only paths use the overload without the validity flag and never call
				// HandleTransactionCommit, so any transaction opened here is only closed through
				// the rollback path on failure.
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				entity = dataProvider.PuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, _idPuestoTrabajo);
			}
			catch (Exception ex)
			{
				// Rollback comes before the policy check so the transaction is released whether or
				// not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, execution falls through and returns the
				// default value set above instead of failing.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		#endregion // Data.EntityService Methods
		
		#region IEntityServiceModel

		/// <summary>
		/// Non-generic view used by the IEntityServiceModel consumers; it returns the same typed
		/// list as GetAll, which is null if the load failed and the policy swallowed the error.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}
		
        public virtual object Add()
        {
			// Creation goes through AppService rather than the constructor, so any setup that
			// AppService applies to new instances happens here but not in CreatePuestoTrabajo.
			return AppService.Create<PuestoTrabajo>();
        }
        
        public void SaveEntity(object entity)
		{
            // The cast throws InvalidCastException for any object that is not a PuestoTrabajo;
            // this path reports to the sync service as an update.
            Save((PuestoTrabajo)entity);
		}

        public bool DeleteEntity(object entity)
		{
            // Routes to the single-entity delete, which reports to the sync service, unlike the
            // delete by id.
            return Delete((PuestoTrabajo)entity);
		}
		
        public virtual void Cancel(object entity)
        {
			AppService.CancelInstance(entity);
        }
        
		public object GetByPrimaryKey(object key)
		{
		    // A null key returns null instead of throwing, so callers cannot tell a null key from
		    // a missing row.
		    if (key == null)
		    {
				return null;
		    }

            // The key must be the raw string id; passing a PuestoTrabajoKey here throws
            // InvalidCastException.
            return this.GetByIdPuestoTrabajo((System.String)key);
		}

		/// <summary>
		/// The where clause is passed as a raw filter expression with no parameters, so its content
		/// goes to the provider as written.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(PuestoTrabajo);
		}
		#endregion IEntityServiceModel

		#region Data.Simple.EntityServiceBase Members

        /// <summary>
        /// Gets a list of PuestoTrabajo objects defined in the data source.
        /// </summary>
        /// <returns>Returns a typed collection of <see cref="PuestoTrabajo"/> objects.</returns>
        public override TList<PuestoTrabajo> GetAll()
        {	
            // Remains null if the provider call throws and the exception policy does not rethrow.
            TList<PuestoTrabajo> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider = null;
            
            try
            {
			    transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
			    
                results = dataProvider.PuestoTrabajoProvider.GetAll(transactionManager);
            }		
            catch (Exception ex)
            {
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
            
            return results;
        }

		/// <summary>
		/// Gets a PuestoTrabajo object from the DB using a <see cref="ISqlFilterParameterCollection"/> containing <see cref="SqlFilterParameter"/> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the parameters to create the filter from.</param>
		/// <returns>Returns a <see cref="TList&lt;PuestoTrabajo&gt;"/> class.</returns>
        public virtual TList<PuestoTrabajo> Find(string whereClause)
        {
            // The cast assumes Search returns the TList produced by Find, which holds for this
            // class unless Search is overridden.
            return (TList<PuestoTrabajo>)Search(whereClause, null);
        }
        
        /// <summary>
		/// Gets a PuestoTrabajo object from the DB using a <see cref="ISqlFilterParameterCollection"/> containing <see cref="SqlFilterParameter"/> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the parameters to create the filter from.</param>
		/// <returns>Returns a <see cref="TList&lt;PuestoTrabajo&gt;"/> class.</returns>
        public virtual TList<PuestoTrabajo> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets a PuestoTrabajo object from the DB using a <see cref="ISqlFilterParameterCollection"/> containing <see cref="SqlFilterParameter"/> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the query filter.</param>
		/// <param name="orderBy">Specifies the columns and sort order. </param>
		/// <returns>Returns a <see cref="TList&lt;PuestoTrabajo&gt;"/> class.</returns>
		public virtual TList<PuestoTrabajo> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
            TList<PuestoTrabajo> results = null;
            SqlNetTiersProvider dataProvider = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				results = dataProvider.PuestoTrabajoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
            // Null on a swallowed failure, which differs from an empty list for no matches.
            return results;
		}
		
		#region Insert
			
		/// <summary>
		/// Inserts a <see cref="PuestoTrabajo"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="PuestoTrabajo"/> instance.</param>
		/// <returns>True if the operation succeed, False otherwise.</returns>
		public override bool Insert(PuestoTrabajo entity)
		{
			bool result = false;
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
            
			try
			{
				// The validity flag records whether the provider is ready for a commit;
				// HandleTransactionCommit takes it so it can decide whether to commit here.
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// The result is only returned after the commit succeeds; if a later step throws
				// and is swallowed, false is returned even though the provider reported success.
				result = dataProvider.PuestoTrabajoProvider.Insert(transactionManager, entity);
				// Sync is called inside the transaction and before the commit, so a sync failure
				// rolls back the insert, and a commit failure leaves sync already notified of a
				// row that was never stored. With no sync service registered the call is skipped.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reports no insert or when an exception was swallowed
			// by the policy.
			return result;
		}
		
		/// <summary>
		/// Inserts a <see cref="PuestoTrabajo"/> instance into the database.
		/// </summary>
		/// <param name="entities">A <see cref="PuestoTrabajo"/> instance.</param>
		/// <returns>True if the operation succeed, False otherwise.</returns>
		public virtual TList<PuestoTrabajo> Insert(TList<PuestoTrabajo> entityCollection)
		{
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// The items are copied into a List of EntityBase because the sync service takes
				// the base type; the copy is made before the provider call so sync sees the same
				// members that were passed in.
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				    list.Add(item);
				// The provider's own return value is ignored; the caller gets back the same
				// collection instance, whatever state the provider left its items in.
				dataProvider.PuestoTrabajoProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole batch, and an empty collection still produces a
				// call with an empty list.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Insert");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even when the operation failed and the exception
			// was swallowed, so a returned collection does not prove success.
			return entityCollection;
		}

		#endregion
		
		#region Update
		
		/// <summary>
		/// Updates an existing <see cref="PuestoTrabajo"/> instance in the database.
		/// </summary>
		/// <param name="entity">A <see cref="PuestoTrabajo"/> instance.</param>
		/// <returns>True if the operation succeed, False otherwise.</returns>
		public override bool Update(PuestoTrabajo entity)
		{
			bool result = false;
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				result = dataProvider.PuestoTrabajoProvider.Update(transactionManager, entity);
				// Reported as "Update" only after the provider call returns, and before the
				// commit, so the same ordering risks as Insert apply.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Updates an existing <see cref="PuestoTrabajo"/> instance in the database.
		/// </summary>
		/// <param name="entities">A <see cref="PuestoTrabajo"/> instance.</param>
		/// <returns>True if the operation succeed, False otherwise.</returns>
		public virtual TList<PuestoTrabajo> Update(TList<PuestoTrabajo> entityCollection)
		{
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				    list.Add(item);
				// All updates share the one transaction, so a failure on any item rolls back the
				// whole batch.
				dataProvider.PuestoTrabajoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		/// <summary>
		/// Saves changes made to the <see cref="PuestoTrabajo"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="PuestoTrabajo"/> instance.</param>
		public override PuestoTrabajo Save(PuestoTrabajo entity)
		{
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// Save may insert or update depending on the entity's state, yet sync is always
				// told "Update", so a newly created record reaches sync labelled as an update.
				dataProvider.PuestoTrabajoProvider.Save(transactionManager, entity);
				// The Save result is not checked, and the entity is returned as passed in.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		/// Saves changes made to the <see cref="PuestoTrabajo"/> collection into the database.
		/// </summary>
		/// <param name="entities">A collection of <see cref="PuestoTrabajo"/> instances.</param>
		public virtual TList<PuestoTrabajo> Save(TList<PuestoTrabajo> entityCollection)
		{
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				    list.Add(item);
				dataProvider.PuestoTrabajoProvider.Save(transactionManager, entityCollection);
				// Like the single save, every item is reported as "Update" whatever the provider
				// did with it, including new or deleted items.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion //Save

		#region Delete
        /// <summary>
		/// Deletes a <see cref="PuestoTrabajo"/> instance from the database.
		/// </summary>
		/// <param name="entity">A <see cref="PuestoTrabajo"/> instance to delete.</param>
		/// <returns>True if operation suceeded, False if not.</returns>
        public override bool Delete(PuestoTrabajo entity)
        {
			bool result = false;
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
            
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// Sync receives the entity after the provider has deleted it, so it gets the
				// in-memory object rather than a reloaded row.
				result = dataProvider.PuestoTrabajoProvider.Delete(transactionManager, entity);
				// "Delete" is sent even when the provider returns false for no row affected.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// Deletes a <see cref="PuestoTrabajo"/> collection from the database.
		/// </summary>
		/// <param name="entities">A <see cref="PuestoTrabajo"/> collection to delete.</param>
		/// <returns>True if operation suceeded, False if not.</returns>
        public virtual TList<PuestoTrabajo> Delete(TList<PuestoTrabajo> entityCollection)
        {
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
            
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				    list.Add(item);
				// All deletes share the one transaction, so a failure on any item rolls back the
				// whole batch and the sync call is skipped.
				dataProvider.PuestoTrabajoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
        /// <summary>
		/// Deletes a <see cref="PuestoTrabajo"/> instance from the database.
		/// </summary>
		/// <param name="key">A <see cref="PuestoTrabajo"/> instance to delete.</param>
		/// <returns>True if operation suceeded, False if not.</returns>
		public bool Delete(PuestoTrabajoKey key)
		{
			// Throws NullReferenceException on a null key before any transaction starts.
			return Delete(key.IdPuestoTrabajo);
		}

		/// <summary>
		/// Deletes a row from the DB using the primary key.
		/// </summary>
		/// <param name="_idPuestoTrabajo">. The unique identifier of the record to retrieve.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public virtual bool Delete(System.String _idPuestoTrabajo)
		{
			bool result = false;
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
            
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// This overload deletes by id and, unlike the entity overloads, makes no sync
				// call, so removals made this way are not reported.
				result = dataProvider.PuestoTrabajoProvider.Delete(transactionManager, _idPuestoTrabajo);
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion

		#region Deep Methods

		/// <summary>
		/// Deep Loads a <see cref="PuestoTrabajo"/> object based on the unique identifier with references to all <see cref="PuestoTrabajo"/> types.
		/// </summary>
		/// <remarks>Use this method with caution, it loads all descendants.</remarks>
		/// <param name="_idPuestoTrabajo">The unique identifier of the entity.</param>
		/// <returns>Returns a fully hydrated <see cref="PuestoTrabajo"/> entity.</returns>
        public virtual PuestoTrabajo DeepLoadByIdPuestoTrabajo(System.String _idPuestoTrabajo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is computed but never read; the fetch and deep load below each manage
			// their own transaction handling.
			bool _provIsValid = ConnectionScope.Current.HasTransaction;

            // The fetch and the deep load run as two separate service calls, so the entity can
            // change between them when no outer transaction is active.
            PuestoTrabajo entity = GetByIdPuestoTrabajo(_idPuestoTrabajo);
            // A missing row returns null without attempting the deep load.
            if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
        
        /// <summary>
        /// Deep load Entity with all First-level child associations added.
        /// </summary>
        /// <param name="entity">The <see cref="PuestoTrabajo"/> to load.</param>
        public virtual void DeepLoad(PuestoTrabajo entity) {
            // Loads only first-level children, because deep is false and EmptyTypes with
            // IncludeChildren restricts the load.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Deep load Entity with specific loading of child types provided. 
        /// Note that this overload will automatically assume <c>deepLoadType = DeepLoadType.IncludeChildren</c> meaning only explicit reference type properties included in <c>System.Type[] childTypes</c> will be loaded.
        /// </summary>
        /// <param name="entity">The <see cref="PuestoTrabajo"/> to load.</param>
        /// <param name="deep">Optional boolean parameter will signal whether or not to loop through composite properties within <see cref="PuestoTrabajo"/> that are typed as collections of objects, such as <c>TList&lt;T&gt;</c>, and load them and their child objects.  While if they are singular properties they will always be fully loaded.  Setting <c>deep=true</c> could potentially loop through a large object graph therefore deep-loading should be used with caution.</param>
        public virtual void DeepLoad(PuestoTrabajo entity, bool deep)
        {
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
			
		/// <summary>
		/// Deep-Loads a <see cref="PuestoTrabajo"/> object with method parameters to specify their operation 
		/// </summary>
		/// <remarks>Use this method with caution, it potentially loads the whole Data Source if loaded deep enough.</remarks>
		/// <param name="entity">The <see cref="PuestoTrabajo"/> instance to load.</param>
		/// <param name="deep">Boolean flag used to determine whether to perform a Deep Load or only load main <see cref="PuestoTrabajo"/> entity.</param>
		/// <param name="deepLoadType">A flag to determine an enumerable value to indicate whether to include or exclude certain property references when fully loading the Entity.</param>
		/// <param name="childTypes"><see cref="PuestoTrabajo"/> Type Array object you can specify with the specific types to ignore or include from the <see cref="DeepLoadType"/> option you choose.</param>
		public virtual void DeepLoad(PuestoTrabajo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{				        
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
								
				// Loads into the given entity in place and returns nothing, so on a swallowed
				// failure the entity may be only partly populated.
				dataProvider.PuestoTrabajoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);			
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="PuestoTrabajo"/> object with references to all <see cref="PuestoTrabajo"/> types.
		/// </summary>
		/// <remarks>Use this method with caution, it loads all descendants.</remarks>
		/// <param name="entityCollection">The <see cref="PuestoTrabajo"/> collection to load.</param>
        public virtual void DeepLoad(TList<PuestoTrabajo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
        /// Deep load collection with all First-level child associations added.
        /// </summary>
        /// <param name="entityCollection">The <see cref="PuestoTrabajo"/> object collection to load.</param>
        /// <param name="deep">Optional boolean parameter will signal whether or not to loop through composite properties within <see cref="PuestoTrabajo"/> that are typed as collections of entity objects, such as <c>TList&lt;T&gt;</c>, and load them and their child objects.  While if they are singular properties they will always be fully loaded.  Setting <c>deep=true</c> could potentially loop through a large object graph therefore deep-loading should be used with caution.</param>
        public virtual void DeepLoad(TList<PuestoTrabajo> entityCollection, bool deep)
        {
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
			
		/// <summary>
		/// Deep Loads a collection of <see cref="PuestoTrabajo"/> object with method parameters to specify their operation.
		/// </summary>
		/// <remarks>Use this method with caution, it potentially loads the whole Data Source if loaded deep enough.</remarks>
		/// <param name="entity">The <see cref="PuestoTrabajo"/> collection to load.</param>
		/// <param name="deep">Boolean flag used to determine whether to perform a Deep Load or only load main <see cref="PuestoTrabajo"/> entity.</param>
		/// <param name="deepLoadType">An enumerable value to indicate whether to include or exclude certain property references when fully loading the Entity.</param>
		/// <param name="childTypes"><see cref="Type"/> Array object you can specify with the specific types to ignore or include from the <see cref="DeepLoadType"/> option you choose.</param>
		public override void DeepLoad(TList<PuestoTrabajo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{ 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// Loads into the given entities in place; an empty collection performs no child
				// loads.
				dataProvider.PuestoTrabajoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

        #endregion
			
		#region DeepSave Methods
	
        /// <summary>
		/// Deep Save method for <see cref="PuestoTrabajo"/> objects
		/// </summary>
		/// <remarks>Use this method with caution, it potentially saves the whole Data Source if loaded deep enough.</remarks>
		/// <param name="entity">The <see cref="PuestoTrabajo"/> instance to save.</param>
        public override bool DeepSave(PuestoTrabajo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save method for <see cref="PuestoTrabajo"/> objects
		/// </summary>
		/// <remarks>Use this method with caution, it potentially saves the whole Data Source if loaded deep enough.</remarks>
		/// <param name="entity">The <see cref="PuestoTrabajo"/> instance to save.</param>
        /// <param name="deepSaveType">A flag that indicates whether to include and/or exclude certain property references when fully saving the Entity.</param>
        /// <param name="childTypes"><see cref="PuestoTrabajo"/> Child Type Array object to use.</param>
		public override bool DeepSave(PuestoTrabajo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
			bool result = false;
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// The deep save never calls the sync service, so changes saved through this path,
				// including children, are not reported.
				result = dataProvider.PuestoTrabajoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}           
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deep Save method for a collection of <see cref="PuestoTrabajo"/> objects that manages loading and hydrating the complex object arguments passed.
		/// </summary>
		/// <remarks>Use this method with caution, it potentially saves the whole Data Source if loaded deep enough.</remarks>
		/// <param name="entity">The <see cref="PuestoTrabajo"/> Array to save.</param>
		public virtual bool DeepSave(TList<PuestoTrabajo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save method for a collection of <see cref="PuestoTrabajo"/> objects that manages loading and hydrating the complex object arguments passed.
		/// </summary>
		/// <remarks>Use this method with caution, it potentially saves the whole Data Source if loaded deep enough.</remarks>
		/// <param name="entity">The <see cref="PuestoTrabajo"/> Array to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> flag.</param>
		/// <param name="childTypes"><see cref="PuestoTrabajo"/> Child Type Array object.</param>
		/// <returns>Returns true if operation suceeded, false otherwise.</returns>
		public override bool DeepSave(TList<PuestoTrabajo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool _providerIsValid;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _providerIsValid, out dataProvider);
				// Saves the collection and its selected children in one transaction, with no sync
				// call; false is returned either when the provider reports failure or when an
				// exception was swallowed.
				result = dataProvider.PuestoTrabajoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _providerIsValid);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			return result;
		}			
		
		#endregion

		#endregion
	}
}
