using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// Provides the business services for <see cref="AccionFormativa"/> entities.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class AccionFormativaServiceBase : ServiceBase<AccionFormativa, AccionFormativaKey>, IEntityServiceModel
	{	
		public AccionFormativaServiceBase() : base()
		{
		}
		
		#region Convenience Methods

		public static AccionFormativa CreateAccionFormativa(int _idAccionFormativa, string _nombre, string _descripcionAccionFormativa, System.Nullable<int> _idTipoFormacion, System.Nullable<decimal> _duracion, bool _bonificado, System.Nullable<decimal> _costeAccionFormativa, System.Nullable<long> _unidadPeriodicidadAccionFormativa, string _idUnidadPeriodicidadAccionFormativa, string _listaNotificar)
		{
			AccionFormativa entity = new AccionFormativa();
			
			entity.IdAccionFormativa = _idAccionFormativa;
			
			entity.Nombre = _nombre;
			
			entity.DescripcionAccionFormativa = _descripcionAccionFormativa;
			
			entity.IdTipoFormacion = _idTipoFormacion;
			
			entity.Duracion = _duracion;
			
			entity.Bonificado = _bonificado;
			
			entity.CosteAccionFormativa = _costeAccionFormativa;
			
			entity.UnidadPeriodicidadAccionFormativa = _unidadPeriodicidadAccionFormativa;
			
			entity.IdUnidadPeriodicidadAccionFormativa = _idUnidadPeriodicidadAccionFormativa;
			
			entity.ListaNotificar = _listaNotificar;
			return entity;
		}		
		
		#endregion
		
		#region Find Methods

		public virtual TList<AccionFormativa> GetByIdTipoFormacion(System.Nullable<int> _idTipoFormacion)
		{
			TList<AccionFormativa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				rows = new TList<AccionFormativa>((IList)provider.AccionFormativaProvider.GetByIdTipoFormacion(transactionManager, _idTipoFormacion));
			}
			catch(Exception ex)
			{
				// Find methods open no explicit transaction, so the rollback only matters when an
				// outer transaction is active. When the exception policy swallows the error, null
				// is returned.
				HandleTransactionRollback(transactionManager);
				
				// The exception is rethrown only when the layer policy asks for it; otherwise the
				// method returns its default value.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;		
		}
		
		public virtual TList<AccionFormativa> GetByIdUnidadPeriodicidadAccionFormativa(string _idUnidadPeriodicidadAccionFormativa)
		{
			TList<AccionFormativa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				rows = new TList<AccionFormativa>((IList)provider.AccionFormativaProvider.GetByIdUnidadPeriodicidadAccionFormativa(transactionManager, _idUnidadPeriodicidadAccionFormativa));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;		
		}
		#endregion
		
		#region Get By Index methods

		public override AccionFormativa Get(AccionFormativaKey key)
		{
		    // A null key throws here, before any transaction is set up.
		    int _idAccionFormativa = key.IdAccionFormativa;

			return GetByIdAccionFormativa(_idAccionFormativa);
		}		
		
	
		public virtual AccionFormativa GetByIdAccionFormativa(int _idAccionFormativa)
		{
			AccionFormativa entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entity = provider.AccionFormativaProvider.GetByIdAccionFormativa(transactionManager, _idAccionFormativa);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The instance comes from AppService rather than from new, so the application can
			// track it and Cancel can later release it.
			return AppService.Create<AccionFormativa>();
		}
	
		public void SaveEntity(object entity)
		{
			Save((AccionFormativa)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((AccionFormativa)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// Null keys give null instead of throwing, matching a lookup that found nothing.
			if (key == null) return null;

			// An int key skips the string round trip; any other type is accepted only if its
			// ToString text parses as an int, otherwise null is returned rather than an exception.
			if (key is int)
				return GetByIdAccionFormativa((int)key);
 	
			int keyResult;
			// Parsing follows the current culture, so a key such as "12" from a grid or query
			// string resolves, while "12.0" or an empty string yields null.
			if (int.TryParse(key.ToString(), out keyResult))
				return GetByIdAccionFormativa(keyResult);

			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parms = new SqlFilterParameterCollection();

			// The where clause is passed through as the filter expression without any checking
			// here, so callers must build it from values they control.
			parms.FilterExpression = whereClause;
 
			return Find((IFilterParameterCollection)parms, orderBy);
		}
 
		public Type GetEntityType()
		{
			return typeof(AccionFormativa);
		}
	
		#endregion
		
		public override TList<AccionFormativa> GetAll()
		{
			TList<AccionFormativa> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// If the exception policy swallows a failure, null is returned rather than an
				// empty list, so callers must check for null.
				list = provider.AccionFormativaProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		

		public virtual TList<AccionFormativa> Find(string whereClause)
		{
			// The cast holds because Search returns what Find produces; a null orderBy leaves
			// ordering to the provider.
			return (TList<AccionFormativa>)Search(whereClause, null);
		}		
	
		public virtual TList<AccionFormativa> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}	

		
		public virtual TList<AccionFormativa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AccionFormativa> list = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = provider.AccionFormativaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		#region Insert Methods		
		
		/// <summary>
		///	Inserts a AccionFormativa object.
		/// </summary>
		/// <param name="entity">AccionFormativa instance</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public override bool Insert(AccionFormativa entity)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				retVal = provider.AccionFormativaProvider.Insert(transactionManager, entity);
				// Sync runs before the commit and inside the try, so an exception thrown by the
				// sync service rolls back the insert. When no sync service is registered the call
				// is skipped and the insert still commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Insert");
				// Commit receives isConnectionOpen so that a transaction begun by an outer caller
				// is left for that caller to commit.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// retVal stays false when the exception is swallowed, which callers cannot tell apart
			// from a provider that reported no row inserted.
			return retVal;
		}
		
		/// <summary>
		///	Inserts a list of AccionFormativa objects.
		/// </summary>
		/// <param name="entityCollection">AccionFormativa collection</param>
		public virtual TList<AccionFormativa> Insert(TList<AccionFormativa> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// Entities are copied into a List of EntityBase because the sync service takes the
				// base type; the copy is made before the provider call, so it holds the same
				// instances the provider changes.
				List<EntityBase> entityBaseCollection = new List<EntityBase>();

				foreach (EntityBase entityToAdd in entityCollection)
				{
					entityBaseCollection.Add(entityToAdd);
				}
          				
				provider.AccionFormativaProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole batch after every row is written; if any row
				// fails, nothing is synced and the transaction rolls back.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseCollection, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection is returned, carrying any keys the provider filled in during the
			// insert.
			return entityCollection;
		}
		#endregion
	    
		#region Update Methods

		/// <summary>
		///	Updates a AccionFormativa object.
		/// </summary>
		/// <param name="entity">AccionFormativa instance</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public override bool Update(AccionFormativa entity)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				retVal = provider.AccionFormativaProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		
		/// <summary>
		///	Updates a list of AccionFormativa objects.
		/// </summary>
		/// <param name="entityCollection">AccionFormativa collection</param>
		public virtual TList<AccionFormativa> Update(TList<AccionFormativa> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				List<EntityBase> entityBaseCollection = new List<EntityBase>();

				foreach (EntityBase entityToAdd in entityCollection)
				{
					entityBaseCollection.Add(entityToAdd);
				}
          				
				provider.AccionFormativaProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseCollection, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		
		#endregion		
		
		#region Save Methods
			
		/// <summary>
		///	Saves the specified entity to process insertion or update.
		/// </summary>
		/// <param name="entity">The AccionFormativa instance to save.</param>
		/// <returns>The saved AccionFormativa instance.</returns>
		public override AccionFormativa Save(AccionFormativa entity)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				provider.AccionFormativaProvider.Save(transactionManager, entity);
				// Save may insert or update, yet the sync service is always told "Update", even
				// for a new record.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		///	Saves the specified entities to process insertion or update.
		/// </summary>
		/// <param name="entityCollection">The TList of AccionFormativa instance to save</param>
		public virtual TList<AccionFormativa> Save(TList<AccionFormativa> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				List<EntityBase> entityBaseCollection = new List<EntityBase>();

				foreach (EntityBase entityToAdd in entityCollection)
				{
					entityBaseCollection.Add(entityToAdd);
				}
          				
				provider.AccionFormativaProvider.Save(transactionManager, entityCollection);
				// As with the single Save, the whole batch is reported as "Update" whatever mix of
				// inserts and updates the provider performed.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseCollection, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion	
		
		#region Delete Methods

		/// <summary>
		///	Deletes a AccionFormativa object.
		/// </summary>
		/// <param name="entity">AccionFormativa instance</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public override bool Delete(AccionFormativa entity)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				retVal = provider.AccionFormativaProvider.Delete(transactionManager, entity);
				// The entity is synced after the row is deleted, so the sync service sees values
				// that no longer exist in the database.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		
		/// <summary>
		///	Deletes a list of AccionFormativa objects.
		/// </summary>
		/// <param name="entityCollection">AccionFormativa collection</param>
		public virtual TList<AccionFormativa> Delete(TList<AccionFormativa> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				List<EntityBase> entityBaseCollection = new List<EntityBase>();

				foreach (EntityBase entityToAdd in entityCollection)
				{
					entityBaseCollection.Add(entityToAdd);
				}
          				
				provider.AccionFormativaProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseCollection, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion 
		
		#region Delete By Index methods

		public bool Delete(AccionFormativaKey key)
		{
			// A null key throws before any database work is started.
			return Delete(key.IdAccionFormativa);
		}
		
		public virtual bool Delete(int _idAccionFormativa)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				// Deleting by id sends nothing to the sync service, unlike the entity overloads,
				// so a change made this way is not passed on.
				retVal = provider.AccionFormativaProvider.Delete(transactionManager, _idAccionFormativa);
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}		
		
		#endregion Delete By Index methods

		
		#region DeepLoad

		/// <summary>
		///	Gets the <see cref="AccionFormativa"/> with the given id and deep loads it.
		/// </summary>
		/// <param name="_idAccionFormativa">The id of the AccionFormativa to load.</param>
		/// <param name="deep">Specifies whether to load the children recursively.</param>		
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type of property collection to include or exclude</param>
		/// <returns>The loaded AccionFormativa instance, or null if not found.</returns>
		public virtual AccionFormativa DeepLoadByIdAccionFormativa(int _idAccionFormativa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// disposeTransaction is read from the current connection scope but has no effect on
			// what this method does.
			bool disposeTransaction = ConnectionScope.Current.HasTransaction;
			AccionFormativa entity = GetByIdAccionFormativa(_idAccionFormativa);
				// A missing id returns null without running the deep load.
				if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		public virtual void DeepLoad(AccionFormativa entity)
		{
			// These overloads load only direct children, with no type filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		public virtual void DeepLoad(AccionFormativa entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="AccionFormativa"/> object with its child property collections.
		/// </summary>
		/// <param name="entity">The AccionFormativa instance to load.</param>
		/// <param name="deep">Specifies whether to load the children recursively.</param>		
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type of property collection to include or exclude</param>
		public virtual void DeepLoad(AccionFormativa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// No commit follows a deep load because it only reads; any outer transaction stays
				// open.
				provider.AccionFormativaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		///	Deep Loads a collection of <see cref="AccionFormativa"/> objects with their child property collections.
		/// </summary>
		/// <param name="entityCollection">The AccionFormativa collection to load.</param>
		public virtual void DeepLoad(TList<AccionFormativa> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		public virtual void DeepLoad(TList<AccionFormativa> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads a collection of <see cref="AccionFormativa"/> objects with their child property collections.
		/// </summary>
		/// <param name="entityCollection">The AccionFormativa collection to load.</param>
		/// <param name="deep">Specifies whether to load the children recursively.</param>		
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type of property collection to include or exclude</param>
		public override void DeepLoad(TList<AccionFormativa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.AccionFormativaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///	Deep Save the <see cref="AccionFormativa"/> object with criteria based of the entity 
		///	property collection names in ListDataSource.
		///	This Method starts executing the savings from the parent and will follow on the tree.
		/// </summary>
		/// <param name="entity">The <see cref="AccionFormativa"/> instance to save.</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public override bool DeepSave(AccionFormativa entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the <see cref="AccionFormativa"/> object with criteria based of the entity 
		///	property collection names in ListDataSource.
		///	This Method starts executing the savings from the parent and will follow on the tree.
		/// </summary>
		/// <param name="entity">The <see cref="AccionFormativa"/> instance to save.</param>
		/// <param name="deepSaveType">Type of the deepsave method to use</param>
		/// <param name="childTypes">Type of property collection to include or exclude</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public override bool DeepSave(AccionFormativa entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				// Deep saves are not passed to the sync service, so children and the parent
				// written here must be synced by the caller if needed.
				retVal = provider.AccionFormativaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}	
		
		/// <summary>
		///	Deep Save the collection of <see cref="AccionFormativa"/> objects with criteria based of the 
		///	entity property collection names in ListDataSource.
		///	This Method starts executing the savings from the parent and will follow on the tree.
		/// </summary>
		/// <param name="entityCollection">The AccionFormativa collection to save.</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public virtual bool DeepSave(TList<AccionFormativa> entityCollection)
		{
			// IncludeChildren with no types saves every child collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the collection of <see cref="AccionFormativa"/> objects with criteria based of the 	
		///	entity property collection names in ListDataSource.
		///	This Method starts executing the savings from the parent and will follow on the tree.
		/// </summary>
		/// <param name="entityCollection">The AccionFormativa collection to save.</param>
		/// <param name="deepSaveType">Type of the deepsave method to use</param>
		/// <param name="childTypes">Type of property collection to include or exclude</param>
		/// <returns>Returns a System.Boolean instance.</returns>
		public override bool DeepSave(TList<AccionFormativa> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				
				retVal = provider.AccionFormativaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}		
		#endregion
		
	}
}
