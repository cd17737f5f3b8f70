using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  This class is the Base class for the 'TipoFestivo' related Business Logic Layer classes.
	/// It contains methods used to get and manipulate TipoFestivo objects in the database.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoFestivoServiceBase : ServiceBase<TipoFestivo, TipoFestivoKey>,IEntityServiceModel
	{
		/// <summary>
		/// Create a New BO Instance.
		/// </summary>
		/// <param name="_idTipoFestivo"></param>
		/// <param name="_tipoFestivo"></param>
		/// <param name="_color"></param>
		public static TipoFestivo CreateTipoFestivo(Int32 _idTipoFestivo, String _tipoFestivo, Int32 _color)
		{
			// The instance is built in memory only; nothing is written until Insert or Save is
			// called.
			TipoFestivo _tipoFestivo_ = new TipoFestivo();
			_tipoFestivo_.IdTipoFestivo = _idTipoFestivo;
			_tipoFestivo_.TipoFestivo = _tipoFestivo;
			_tipoFestivo_.Color = _color;
			return _tipoFestivo_;      }
		
		#region Custom Get Methods

		/// <summary>
		/// Gets an instance of the <see cref="TipoFestivo"/> class  using its primary key.
		/// </summary>
		/// <param name="key">Key is the TipoFestivoKey class, it contains all primary key.</param>
		/// <returns>Returns an instance of the <see cref="TipoFestivo"/> class.</returns>
        public override TipoFestivo Get(TipoFestivoKey key)
		{
			// The key must not be null, because its IdTipoFestivo is read directly.
			return GetByIdTipoFestivo(key.IdTipoFestivo);
		}

		/// <summary>
		/// Gets a <see cref="TipoFestivo"/> by its IdTipoFestivo.
		/// </summary>
	    /// <param name="_idTipoFestivo"></param>
		/// <returns>Returns an instance of the <see cref="TipoFestivo"/> class.</returns>
		public virtual TipoFestivo GetByIdTipoFestivo(Int32 _idTipoFestivo)
		{
			TipoFestivo retValue = null;
			#region Parameters

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			#endregion
			try
			{	
				// Read paths use the setup overload without SaveAllLevels and never commit; only
				// failures trigger the rollback call.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				retValue = provider.TipoFestivoProvider.GetByIdTipoFestivo(transactionManager, _idTipoFestivo);
				return retValue;
			}
			#region Exception Handling
 catch(Exception exception)
			{
				// Rollback runs before exception policy handling, so the transaction is released
				// whether or not the exception is rethrown.
				base.HandleTransactionRollback(transactionManager);
				
				// When HandleException returns false, the exception is swallowed and execution
				// falls through to the final return, so callers get null instead of an exception.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					// The bare throw keeps the original stack trace.
					throw ;
				}
			}
			#endregion
			// Reached only after a swallowed exception; retValue is then still null.
			return retValue;
		}
		#endregion
		
		/// <summary>
		/// Gets All TList of <see cref="TipoFestivo"/> class.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TipoFestivo"/> class.</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
		    // The new instance comes from AppService and is not persisted here.
		    return AppService.Create<TipoFestivo>();
		}
		
		public void SaveEntity(object entity)
		{
		        // The entity must be a TipoFestivo; any other type throws InvalidCastException
		        // before the save starts.
		        Save((TipoFestivo)entity);
		}
		
		/// <summary>
		/// Deletes an instance of the <see cref="TipoFestivo"/> class.
		/// </summary>
		/// <param name="entity">Because we use an EntityData Source, Delete methods pattern requiere a type as the passed parameter.</param>
		/// <returns>returns a boolean value.. true= deleted, false = not deleted</returns>
	    public bool DeleteEntity(object entity)
	    {
	        // The entity must be a TipoFestivo; the cast throws for any other type.
	        return Delete((TipoFestivo) entity);
	    }
		
		/// <summary>
		/// Cancel the current pending changes.
		/// </summary>
		/// <param name="entity">Because we use an EntityData Source, Cancel methods pattern requiere a type as the passed parameter.</param>
		public virtual void Cancel(object entity)
	    {
	        // Pending changes are discarded through AppService; no database call is made here.
	        AppService.CancelInstance(entity);
	    }
		
		/// <summary>
		/// Get By primary key. for server-side databinding.
		/// </summary>
		/// <param name="key">Because we use an EntityData Source, GetByPrimaryKey methods pattern requiere a primary key as the passed parameter.</param>
		/// <returns>returns an object.</returns>
        public object GetByPrimaryKey(object key)
	    {
            // A null key yields null rather than an exception, which suits data-source binding
            // with no selection.
            if (key == null)
                return null;

            // A boxed Int32 is used directly, without the string round trip below.
            if (key is Int32)
                return GetByIdTipoFestivo((Int32)key);

	        int val;
			// Any other key is parsed from its ToString() text. For example, the string "42" or a
			// long 42 gives id 42. "4.2", "abc", or a value above Int32.MaxValue fails to parse
			// and returns null.
			if ( Int32.TryParse(key.ToString(), out val) )
                return GetByIdTipoFestivo(val);

            return null;
	    }


		/// <summary>
		/// Search for specific values. for server-side databinding.
		/// </summary>
		/// <param name="whereClause">where clause</param>
		/// <param name="orderBy">order by</param>
		/// <returns>returns an TList</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// The where clause is set as the filter expression as given, with no parameters added;
			// the caller owns its content.
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		}

		/// <summary>
		///  Gets the type of the entity handled by this service.
		/// </summary>
	    /// <returns>Returns the <see cref="TipoFestivo"/> type.</returns>
	    public Type GetEntityType()
	    {
	        return typeof(TipoFestivo);
	    }

		/// <summary>
		///  Gets All TList of <see cref="TipoFestivo"/> class.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TipoFestivo"/> class.</returns>
		public override TList<TipoFestivo> GetAll()
		{
			TList<TipoFestivo> retValue = null;
			#region Parameters

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			#endregion
			try
			{	
				// Same setup as the single-entity read; no commit follows.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				retValue = provider.TipoFestivoProvider.GetAll(transactionManager);
				return retValue;
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retValue;
		}
		
		/// <summary>
		///  Gets a TList of objects using a sql filter.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a TList</returns>
		public virtual TList<TipoFestivo> Find(string whereClause)
		{
	        // The cast holds because Search returns the TList built by Find; a null result from a
	        // swallowed exception passes through the cast as null.
	        return (TList<TipoFestivo>)Search(whereClause, null);
		}
		
		/// <summary>
		///  Gets a TList of objects using a IFilterParameterCollection.
		/// </summary>
		/// <returns>Returns a TList</returns>
        public virtual TList<TipoFestivo> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the (parameters, orderBy) overload with no ordering.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///  Gets a TList of objects using a sql filter.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a TList</returns>
		public virtual  TList<TipoFestivo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region Parameters

			TransactionManager transactionManager = null;
			TList<TipoFestivo> tmpVal  = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves ordering to the provider.
				tmpVal = provider.TipoFestivoProvider.Find(transactionManager, parameters, orderBy);
			}
			#region Exception Handling
			catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw ;
			}
			#endregion
			// Null when an exception was swallowed by HandleException.
			return tmpVal;
		}
		
		/// <summary>
		/// Inserts a <see cref="TipoFestivo"/> instance from the data source.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/> instance to insert</param>
		/// <returns>Returns a boolean value</returns>
		public override bool Insert(TipoFestivo entity)
		{
			#region Parameters
 bool retValue = false; 
			bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			#endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				// The return value is the provider's result; it stays false when an exception is
				// swallowed.
				retValue = provider.TipoFestivoProvider.Insert(transactionManager, entity);
				// The sync notice is sent before the commit, still inside the transaction. If Sync
				// throws, the catch below rolls back, so the insert is not committed. The
				// null-conditional call skips the notice when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Insert));
                // Commit comes last so that a failure in the provider or in the sync notice still
                // reaches the rollback path. SaveAllLevels, as reported by the setup call, is
                // passed through so the base class decides whether this call commits.
                HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retValue;
		}

		/// <summary>
		/// Inserts a <see cref="TipoFestivo"/> instance from the data source.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoFestivo&gt;, the Collection of objects to insert.</param>
		/// <returns>The TList&lt;TipoFestivo&gt; inserted.</returns>
		public virtual TList<TipoFestivo> Insert(TList<TipoFestivo> entityCollection)
		{
			#region Parameters
			bool SaveAllLevels = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				// The entities are copied into a List<EntityBase> because that is the form the
				// collection Sync overload takes. The copy is made before the provider call, so it
				// holds exactly the entities that were passed in.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection){
					changedEntities.Add(entity);
				}
				provider.TipoFestivoProvider.Insert(transactionManager, entityCollection);
				// The literal "Insert" gives the same action name that nameof(Insert) gives in the
				// single-entity overload, so the sync service sees one name for both paths.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Insert");
				HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			// The same collection instance that was passed in is returned, even when a swallowed
			// exception left it partly or not at all inserted.
			return entityCollection;
		}
		
		/// <summary>
		/// Updates a <see cref="TipoFestivo"/> instance from the data source.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/> instance to update</param>
		/// <returns>true if the instance is updated.
		/// </returns>
		public override bool Update(TipoFestivo entity)
		{
			#region Parameters
 bool retValue = false; 
			bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			#endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				// Returns the provider's update result; it stays false when an exception is
				// swallowed.
				retValue = provider.TipoFestivoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
                HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retValue;
		}
		
		/// <summary>
		/// Updates a <see cref="TipoFestivo"/> instance from the data source.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TipoFestivo"/> object to update.</param>
		/// <returns>The <see cref="TipoFestivo"/> object updated.</returns>
		public virtual TList<TipoFestivo> Update(TList<TipoFestivo> entityCollection)
		{
			#region Parameters
			bool SaveAllLevels = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection){
					changedEntities.Add(entity);
				}
				provider.TipoFestivoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");
				HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			// Returns the input collection as is; the return value does not show whether the
			// update succeeded.
			return entityCollection;
		}

		/// <summary>
		/// Save a <see cref="TipoFestivo"/> instance from the data source.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/> instance to update</param>
		/// <returns>Saved TipoFestivo instance.</returns>
        public override TipoFestivo Save(TipoFestivo entity)
		{
			#region Parameters
 bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			#endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				provider.TipoFestivoProvider.Save(transactionManager, entity);
				// Save always reports the action to sync as "Update", whether the provider
				// inserted the row or updated it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return entity;
		}
		
        /// <summary>
        /// Save a <see cref="TipoFestivo"/> object for the data source.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TipoFestivo"/> object to save.</param>
        /// <returns>Saved TList&lt;TipoFestivo&gt;.</returns>
        public virtual TList<TipoFestivo> Save(TList<TipoFestivo> entityCollection)
		{
			#region Parameters
			bool SaveAllLevels = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection){
					changedEntities.Add(entity);
				}
				provider.TipoFestivoProvider.Save(transactionManager, entityCollection);
				// As in the single-entity Save, the whole collection is reported as "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");
				HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			// Returns the input collection as is; the return value does not show whether the save
			// succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a <see cref="TipoFestivo"/> instance from the data source.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/> instance to delete</param>
		/// <returns>true if the instance deleted.
		/// </returns>
		public override bool Delete(TipoFestivo entity)
		{
			#region Parameters
 bool retValue = false; 
			bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			#endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				// Returns the provider's delete result; it stays false when an exception is
				// swallowed.
				retValue = provider.TipoFestivoProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Delete));
                HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retValue;
		}
		
		/// <summary>
		/// Deletes a collection of <see cref="TipoFestivo"/> instances from the data source.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TipoFestivo"/>  object to delete.</param>
		/// <returns>The TList&lt;TipoFestivo&gt; deleted.</returns>
		public virtual TList<TipoFestivo> Delete(TList<TipoFestivo> entityCollection)
		{
			#region Parameters
			bool SaveAllLevels = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection){
					changedEntities.Add(entity);
				}
				provider.TipoFestivoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Delete");
				HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			// Returns the input collection as is; the return value does not show whether the
			// delete succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a <see cref="TipoFestivo"/> instance from the data source by a TipoFestivoKey
		/// </summary>
		/// <param name="key">The primary key of the instance to delete.</param>
		/// <returns>true if the instance deleted.
		/// </returns>
        public bool Delete(TipoFestivoKey key)
		{
			// The key must not be null; deletion goes through the id overload.
			return Delete(key.IdTipoFestivo);
		}
		
		/// <summary>
		/// Deletes a <see cref="TipoFestivo"/> instance from the data source by its IdTipoFestivo.
		/// </summary>
		/// <param name="_idTipoFestivo"></param>
		/// <returns>true if the instance deleted.
		/// </returns>
		public virtual bool Delete(Int32 _idTipoFestivo)
		{
			#region Parameters
			bool retValue = false; 
			bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;
		        #endregion
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);			
				// Deletion by id goes straight to the provider with the primary key value.
				retValue = provider.TipoFestivoProvider.Delete(transactionManager, _idTipoFestivo);
                HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retValue;
		}
		
		#region Custom DeepLoad Methods
	
		
		/// <summary>
		/// Deep Loads the <see cref="TipoFestivo"/>.
		/// </summary>
        /// <param name="_idTipoFestivo"></param>
		/// <param name="deep">Load child collections one level deep.</param>
		/// <param name="deepLoadType">Collection Load strategy</param>
		/// <param name="childTypes">.GetType() for child collections that will be deep loaded.</param>
		/// <returns>The <see cref="TipoFestivo"/>.</returns>
        public virtual TipoFestivo DeepLoadByIdTipoFestivo(Int32 _idTipoFestivo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // The lookup runs in its own transaction setup, separate from the DeepLoad call that
            // follows.
            TipoFestivo entity = GetByIdTipoFestivo(_idTipoFestivo);
			// DeepLoad runs only when a row was found; for an unknown id the method returns null
			// without touching children.
			if( entity != null)
        		DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoFestivo"/>.
		/// </summary>
		/// <param name="entity">Loads the collections that is related with specified FK.</param>
		public virtual void DeepLoad(TipoFestivo entity)
		{
			// Defaults are not deep, with Excludes and an empty type list, so no child type is
			// excluded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoFestivo"/>.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/> instance</param>
		/// <param name="deep">Load child collections one level deep.</param>
		public virtual void DeepLoad(TipoFestivo entity, bool deep)
		{
			// Excludes with an empty type list excludes nothing; only the deep flag varies.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoFestivo"/>.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/> instance</param>
		/// <param name="deepLoadType">Collection Load strategy</param>
		/// <param name="childTypes">.GetType() for child collections that will be deep loaded.</param>
		public virtual void DeepLoad(TipoFestivo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Parameters
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				// DeepLoad reads only, so there is no commit; the transaction handling mirrors the
				// other read paths.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.TipoFestivoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
		}
			
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TipoFestivo&gt;"/>.
		/// </summary>
		/// <param name="entityCollection">Loads the collections that is related with specified FK.</param>
		public virtual void DeepLoad(TList<TipoFestivo> entityCollection)
		{
			// Same defaults as the single-entity overload: not deep, and nothing excluded.
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TipoFestivo&gt;"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;TipoFestivo&gt;"/> instance</param>
		/// <param name="deep">Load child collections one level deep.</param>
		public virtual void DeepLoad(TList<TipoFestivo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TipoFestivo&gt;"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;TipoFestivo&gt;"/> instance</param>
		/// <param name="deepLoadType">Collection Load strategy</param>
		/// <param name="childTypes">.GetType() for child collections that will be deep loaded.</param>
		public override void DeepLoad(TList<TipoFestivo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Parameters
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            #endregion
			try
			{
				// The whole collection is deep loaded through one provider call, under one
				// transaction setup.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
                provider.TipoFestivoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
		}
		#endregion
	
		#region Custom DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="TipoFestivo"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TipoFestivo entity)
		{
			// Excludes with System.Type.EmptyTypes means no child type is left out of the deep
			// save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="TipoFestivo"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="TipoFestivo"/></param>
		/// <param name="deepSaveType">Collection Save strategy</param>
		/// <param name="childTypes">.GetType() for child collections that will be deep saved.</param>		
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TipoFestivo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Parameters
 bool retVal = false; 
			bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;
		       	#endregion
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);

				// The provider result is returned as is. No sync notice is sent for deep saves in
				// this class.
				retVal = provider.TipoFestivoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commit follows the deep save so that a failure at any level rolls back the whole
				// graph through the catch below.
				HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retVal;
		}
		
		/// <summary>
		/// Deep Save <see cref="TList&lt;TipoFestivo&gt;"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TipoFestivo"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<TipoFestivo> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save <see cref="TList&lt;TipoFestivo&gt;"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TipoFestivo"/></param>
		/// <param name="deepSaveType">Collection Save strategy</param>
		/// <param name="childTypes">.GetType() for child collections that will be deep saved.</param>	
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<TipoFestivo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Parameters
 bool retVal = false; 
			bool SaveAllLevels = false; 
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;
		       	#endregion
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SaveAllLevels, out provider);

				retVal = provider.TipoFestivoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// One commit covers the whole collection, so a failure on any entity rolls back
				// all of them.
				HandleTransactionCommit(transactionManager, SaveAllLevels);
			}
			#region Exception Handling
 catch(Exception exception)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw ;
				}
			}
			#endregion
			return retVal;
		}
		#endregion	
	
	}
}
