#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.XPath;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component of type <see cref="FormulariosServiceBase"/> that provides
	///	domain logic methods for the entity <see cref="Obvobex.Altrix.Model.Formularios"/> entity.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class FormulariosServiceBase : ServiceBase<Formularios, FormulariosKey>, IEntityServiceModel
	{
		/// <summary>
		/// Creates and initializes a new instance of the <see cref="Obvobex.Altrix.Model.Formularios"/> class.
		/// </summary>
		public static Formularios CreateFormularios(string _idFormulario, string _formulario, string _xmlData, string _codeData, bool _compilado, string _typeName, string _codeDesignerData, string _entidad, string _descripcion, int _tipoFormulario, string _claseBase, string _version, Byte[] _resx, bool _esPersonalizado)
		{
			// Copies every argument onto a new entity as given, without validation or defaults, so
			// null strings and a null Resx are stored as null.
			Formularios entity = new Formularios();
			entity.IdFormulario = _idFormulario;
			entity.Formulario = _formulario;
			entity.XmlData = _xmlData;
			entity.CodeData = _codeData;
			entity.Compilado = _compilado;
			entity.TypeName = _typeName;
			entity.CodeDesignerData = _codeDesignerData;
			entity.Entidad = _entidad;
			entity.Descripcion = _descripcion;
			entity.TipoFormulario = _tipoFormulario;
			entity.ClaseBase = _claseBase;
			entity.Version = _version;
			entity.Resx = _resx;
			entity.EsPersonalizado = _esPersonalizado;
			return entity;
		}
		#region Get methods

		/// <summary>
		/// Returns an instance of <see cref="Obvobex.Altrix.Model.Formularios"/> class based on the entity key.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Formularios"/> class.</returns>
		public override Formularios Get(FormulariosKey key)
		{
			// Only IdFormulario from the key is used for the lookup, so any other state carried by
			// the key has no effect on which row is returned.
			return GetByIdFormulario(key.IdFormulario);
		}

		/// <summary>
		/// Gets a row from the Formularios table using a composite key value as a parameters.
		/// </summary>
		public virtual Formularios GetByIdFormulario(string _idFormulario)
		{
			// Stays null when no row matches, or when the exception policy swallows an error, so
			// callers must handle a null result in both cases.
			Formularios entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Joins the current transaction if one exists and supplies the provider used for
				// the read.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				entity = provider.FormulariosProvider.GetByIdFormulario(transactionManager, _idFormulario);

			}
			catch (Exception exc)
			{
				// Rolls back before asking the exception policy, so a swallowed error still leaves
				// no open transaction behind.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it. Otherwise the
				// method returns its default value.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}

        /// <summary>
        /// IEntityServiceModel.Get
        /// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

        /// <summary>
        /// IEntityServiceModel.Add
        /// </summary>
		public virtual object Add()
		{
			// Creates the instance through AppService instead of a constructor, so the
			// application's creation logic applies. The new entity is not saved until SaveEntity
			// is called.
			return AppService.Create<Obvobex.Altrix.Model.Formularios>();
		}

        /// <summary>
        /// IEntityServiceModel.SaveEntity
        /// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a Formularios.
			Save((Formularios)entity);
		}

        /// <summary>
        /// IEntityServiceModel.DeleteEntity
        /// </summary>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a Formularios.
			return Delete((Formularios)entity);
		}

        /// <summary>
        /// IEntityServiceModel.Cancel
        /// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

        /// <summary>
        /// IEntityServiceModel.GetByPrimaryKey
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data layer.
            if (key == null)
                return null;
            		
			// The key must be the IdFormulario string itself. Any other type makes the cast throw.
			return GetByIdFormulario(((string) key ));
        }

        /// <summary>
        /// IEntityServiceModel.Search
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var parms = new SqlFilterParameterCollection();
            // The where clause is passed on as the filter expression. A null or empty clause
            // follows the provider's own handling.
            parms.FilterExpression = whereClause;        
			
			// Returns the typed list, which the Find(string) overload relies on when it casts the
			// result back.
			return Find(parms, orderBy);
        }

		/// <summary>
		/// Returns the entity type.
		/// </summary>
		public System.Type GetEntityType()
		{ 
			return typeof(Obvobex.Altrix.Model.Formularios);
		}
		
		#endregion Get methods

        #region Find methods

        #region Collection access

        /// <summary>
        /// Gets All Formularioss as a collection of <see cref="Obvobex.Altrix.Model.Formularios"/> class from the datasource.
        /// </summary>
        /// <remarks>
        /// <para>Beware that ALL entities could be returned.</para>
        /// </remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formularios instances.</returns>
        public override TList<Formularios> GetAll()
        {
            TList<Formularios> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                entityList = provider.FormulariosProvider.GetAll(transactionManager);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityList;
        }
	    
		/// <summary>
		/// Returns all rows from the Formularios table that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <returns>Returns a TList&lt;Formularios&gt; class.</returns>
		public virtual TList<Formularios> Find(string whereClause)
		{
			// The "as" cast yields null rather than throwing when Search returns anything other
			// than a TList, for example after a swallowed error.
			return Search(whereClause, null) as TList<Formularios>;
		}
		
		/// <summary>
		/// Returns rows from the Formularios table that match the specified filter parameters.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection instance that contains the parameters for the filter.</param>
		/// <returns>Returns a TList&lt;Formularios&gt; class.</returns>
		public virtual TList<Formularios> Find(IFilterParameterCollection parameters)
		{
			// The null order means rows come back in the provider's default order.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// Returns rows from the Formularios table that match the specified filter parameters.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection instance that contains the parameters for the filter.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a TList&lt;Formularios&gt; class.</returns>
		public virtual TList<Formularios> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Formularios> entityList = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                entityList = provider.FormulariosProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
}

			return entityList;
		}
	
		#endregion

		#endregion Find methods
		
        #region Insert methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Formularios record.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Formularios entity)
		{
			bool result = false;
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// The hasError flag from setup is passed on to the commit step, which decides
				// whether the transaction is completed.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The result of the provider call is returned even when the sync service is
				// absent.
				result = provider.FormulariosProvider.Insert(transactionManager, entity);
                // The sync service is optional and is looked up on each call. When none is
                // registered, the change is saved without notification.
                var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(entity, "Insert");
				
				// Commit runs only after the sync call, so an exception thrown by the sync service
				// rolls back the insert.
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				// Rolls back the insert when either the provider call or the sync notification
				// fails.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			

			return result;
		}

		/// <summary>
		/// Inserts multiple rows into the Formularios table.
		/// </summary>
		/// <param name="entityCollection"> A Obvobex.Altrix.Model.Formularios List to insert.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<Formularios> Insert(TList<Formularios> entityCollection)
		{
			bool hasError = false;			
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

				                // Copies the items into a separate list before the provider runs,
				                // so the sync service receives the entities that were passed in as
				                // a list of EntityBase.
				                var listSyncEntity=new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                  listSyncEntity.Add(item);
                }

				// The provider's return value is ignored. The same collection is handed back to
				// the caller.
				provider.FormulariosProvider.Insert(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(listSyncEntity, "Insert");
				
				// Runs after the sync call, so a sync failure rolls back the whole batch.
				HandleTransactionCommit(transactionManager, hasError);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }

			return entityCollection;
		}
		
		#endregion
		
		#region Update methods

		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.Formularios.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(Formularios entity)
		{
			bool result = false;
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The sync call below runs even when the provider reports that no row was updated.
				result = provider.FormulariosProvider.Update(transactionManager, entity);
                var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(entity, "Update");
				
				// Commit follows the sync notification, so a sync failure undoes the update.
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			

			return result;
		}
		
		/// <summary>
		/// Updates multiple rows into the Formularios table.
		/// </summary>
		/// <param name="entityCollection"> A Obvobex.Altrix.Model.Formularios List to update.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<Formularios> Update(TList<Formularios> entityCollection)
		{
			bool hasError = false;			
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

				                // Builds the list reported to the sync service from the collection
				                // as passed in.
				                var listSyncEntity=new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                  listSyncEntity.Add(item);
                }

				provider.FormulariosProvider.Update(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(listSyncEntity, "Update");

				// Runs after the sync call, so the whole batch is committed or rolled back
				// together with the notification.
				HandleTransactionCommit(transactionManager, hasError);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }

			return entityCollection;
		}
		
		#endregion
		
		#region Save methods

		/// <summary>
		/// Saves an existing Obvobex.Altrix.Model.Formularios.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios instance.</param>
		/// <returns>Returns the saved Formularios instance.</returns>
		public override Formularios Save(Formularios entity)
		{
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// Save inserts or updates according to the entity's state, but the sync service is
				// always told "Update", even for new rows.
				provider.FormulariosProvider.Save(transactionManager, entity);
				var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(entity, "Update");
				
				// Commit runs only after the sync call, so a sync failure rolls back the save.
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}				
			}		
	
			// Returns the same instance that was passed in, with whatever state the provider left
			// on it.
			return entity;
		}
		
		/// <summary>
		/// Saves multiple rows into the Formularios table.
		/// </summary>
		/// <param name="entityCollection"> A Obvobex.Altrix.Model.Formularios List to save.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<Formularios> Save(TList<Formularios> entityCollection)
		{
			bool hasError = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
            {
               transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

                // Builds the list reported to the sync service from the collection before the save
                // runs.
                var listSyncEntity=new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                  listSyncEntity.Add(item);
                }

                provider.FormulariosProvider.Save(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(listSyncEntity, "Update");

                HandleTransactionCommit(transactionManager, hasError);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }

			return entityCollection;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the Formularios table.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Formularios entity)
		{	
			bool result = false;
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The sync call below runs whether or not a row was actually deleted.
				result = provider.FormulariosProvider.Delete(transactionManager, entity);
				var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (sync != null)
                    sync.Sync(entity, "Delete");
				// Commit follows the sync notification, so a sync failure keeps the row.
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		/// <summary>
		/// Deletes multiple rows from the Formularios table.
		/// </summary>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.Formularios List to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<Formularios> Delete(TList<Formularios> entityCollection)
		{
			bool hasError = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

				 // Copies the items before the delete, so the sync service still receives every
				 // entity the caller asked to delete.
				 var listSyncEntity=new List<EntityBase>();
                 foreach(EntityBase item in entityCollection)
                 {
                   listSyncEntity.Add(item);
                 }
				provider.FormulariosProvider.Delete(transactionManager, entityCollection);
				
				var sync = AltrixApp.Services.Get<Core.Services.ISyncService>();
				if (sync != null)
					sync.Sync(listSyncEntity, "Delete");
				// Runs after the sync call, so the whole batch is committed or rolled back
				// together with the notification.
				HandleTransactionCommit(transactionManager, hasError);
	            }
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Returns the caller's collection as it was passed in.
			return entityCollection;
		}

		
		#endregion Delete Methods
		
		#region Custom Methods
		
		#region Delete
		/// <summary>
		/// Deletes a row from the Formularios table using a composite key value as a parameter.
		/// </summary>
		/// <param name="key">The entity key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(FormulariosKey key)
		{
			// When the key has no attached entity, an empty byte array is passed as the stamp
			// instead of null.
			return Delete(key.IdFormulario, key.Entity == null ? new byte[0] : key.Entity.IdSysStamp);
		}
		
		/// <summary>
		/// Deletes a row from the Formularios table using a composite key value as a parameter.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(string _idFormulario, byte[] _idSysStamp)
		{
			bool result = false;
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// Deletes by id and stamp directly. Unlike Delete(Formularios), this path makes no
				// sync call.
				result = provider.FormulariosProvider.Delete(transactionManager, _idFormulario, _idSysStamp);
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		#endregion
			
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object by IdFormulario.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <param name="deep">If true, it will also all deep Load hierarchy on every instances children found.</param>
		/// <param name="deepLoadType">Type used to indicate how loading should occurs.</param>
		/// <param name="childTypes">Child <see cref="System.Type"/> properties that should be loaded.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Formularios"/>.</returns>
		public virtual Formularios DeepLoadByIdFormulario(string _idFormulario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isInTransaction = ConnectionScope.Current.HasTransaction;
			// Reads the row first. Its own errors are handled by GetByIdFormulario and leave the
			// result null.
			Formularios entity = GetByIdFormulario(_idFormulario);
			
			// Deep loading is skipped when no row was found, so a missing id returns null without
			// error.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		#endregion

		#region DeepLoad Overloaded Methods

		#region Entity Property Loads

		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> for which to load the property.</param>
		public virtual void DeepLoad(Formularios entity)
		{
			// A shallow load of the direct children: deep is false and the empty type list puts no
			// restriction on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> for which to load the property.</param>
		/// <param name="deep">If true, it will also all deep Load hierarchy on every instances children found.</param>
		public virtual void DeepLoad(Formularios entity, bool deep)
		{
			// Same as the single-argument form, except that deep is chosen by the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> for which to load the property.</param>
		/// <param name="deep">If true, it will also all deep Load hierarchy on every instances children found.</param>
		/// <param name="deepLoadType">Type used to indicate how loading should occurs.</param>
		/// <param name="childTypes">Type used for object graph loading.</param>
		public virtual void DeepLoad(Formularios entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Fills the relations of the passed entity in place. Nothing is returned, and on a
				// swallowed error the entity is left partly loaded.
				provider.FormulariosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion

		#region List Property Loads

		/// <summary>
		/// Deep Load entire TList&lt;Formularios&gt; object with all of its children because they are related.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> for which to load the property.</param>
        public virtual void DeepLoad(TList<Formularios> entityCollection)
        {
            // Defaults match the single-entity overload: shallow, all child types.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep Load entire TList&lt;Formularios&gt; object with all of its children because they are related.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> for which to load the property.</param>
        public virtual void DeepLoad(TList<Formularios> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep Load entire TList&lt;Formularios&gt; object with all of its children because they are related.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> for which to load the property.</param>
		/// <param name="deep">If true, it will also all deep Load hierarchy on every instances children found.</param>
		/// <param name="deepLoadType">Type used to indicate how loading should occurs.</param>
		/// <param name="childTypes">Type used for object graph loading.</param>
        public override void DeepLoad(TList<Formularios> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);

                // Loads the children of every item in the collection in one provider call under
                // one transaction.
                provider.FormulariosProvider.DeepLoad( transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
            }
        }
		#endregion
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Formularios entity)
		{
			// Saves the entity together with its children, with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Formularios"/> to save.</param>
		/// <param name="deepSaveType">Type used to indicate how saving should occurs.</param>
		/// <param name="childTypes">Child Types that should be saved.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Formularios entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool hasError = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out hasError, out provider);
				// Deep saves make no sync call, unlike Insert, Update, Save and Delete.
				result = provider.FormulariosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits the parent and its children together, so a failure in any child rolls
				// them all back.
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
		/// <summary>
		/// Deep Saves an TList&lt;Obvobex.Altrix.Model.Formularios&gt; InstanceList with all of its children because they are all related.
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="Obvobex.Altrix.Model.Formularios"/> to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<Formularios> entityCollection)
		{
			// Defaults to including children of every type.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves an TList&lt;Obvobex.Altrix.Model.Formularios&gt; InstanceList with all of its children because they are all related.
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="Obvobex.Altrix.Model.Formularios"/> to save.</param>
		/// <param name="deepSaveType">Type used to indicate how saving should occurs.</param>
		/// <param name="childTypes">Child Types that should be saved.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<Formularios> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool hasError = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out hasError, out provider);
				// The whole collection and its children share one transaction, so it is saved
				// completely or not at all.
				result = provider.FormulariosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
	
		#endregion
	
		#endregion
	}
}
