using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// The base-class for service wrapper MyGerenciaContext.ParametroReceta.
	/// Encapsulates access to the database represented by repository 'MyGerenciaContext.ParametroReceta'
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class ParametroRecetaServiceBase : ServiceBase<ParametroReceta, ParametroRecetaKey>, IEntityServiceModel
	{
		#region Custom Methods
		/// <summary>
		/// CreateParametroReceta
		/// </summary>
		public static ParametroReceta CreateParametroReceta(int _idPropiedadReceta, string _nombrePropiedad, int _idReceta, string _valorParametro)
		{
			var applicationObject = new ParametroReceta();
			applicationObject.IdPropiedadReceta = _idPropiedadReceta;
			applicationObject.NombrePropiedad = _nombrePropiedad;
			applicationObject.IdReceta = _idReceta;
			applicationObject.ValorParametro = _valorParametro;
			return applicationObject;
		}
		
		/// <summary>
		/// Returns the parameters for one recipe id. If an exception is handled and not rethrown by
		/// the domain policy, the result is null rather than an empty list.
		/// </summary>
		public virtual TList<ParametroReceta> GetByIdReceta(int _idReceta)
		{
			TList<ParametroReceta> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try	{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<ParametroReceta>(provider.ParametroRecetaProvider.GetByIdReceta(transactionManager,_idReceta));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return list;
		}
		
		/// <summary>
		/// Same pattern as GetByIdReceta, keyed by property id; null on a swallowed failure.
		/// </summary>
		public virtual TList<ParametroReceta> GetByIdPropiedadReceta(int _idPropiedadReceta)
		{
			TList<ParametroReceta> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try	{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<ParametroReceta>(provider.ParametroRecetaProvider.GetByIdPropiedadReceta(transactionManager,_idPropiedadReceta));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return list;
		}
		#endregion
		
		#region Convenience methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of Entity class.</returns>
		public override ParametroReceta Get(ParametroRecetaKey key)
		{
			// Only the IdParametroReceta part of the key is used.
			return GetByIdParametroReceta(key.IdParametroReceta);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idParametroReceta"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual ParametroReceta GetByIdParametroReceta(long _idParametroReceta)
		{
			ParametroReceta retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				retVal = provider.ParametroRecetaProvider.GetByIdParametroReceta(transactionManager,_idParametroReceta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retVal;
		}

		#endregion

		#region Advanced Methods
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new ParametroReceta instance.
		/// </summary>
		/// <returns>An instance of type ParametroReceta.</returns>
		public virtual object Add()
		{
			return AppService.Create<ParametroReceta>();			
		}

		public void SaveEntity(object entity)
		{
			Save((Model.ParametroReceta)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((Model.ParametroReceta)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts a long directly, or anything whose ToString parses as a long; for example the
		/// int 42 or the string "42" both load id 42. A null key or an unparsable value returns
		/// null without touching the database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if(key == null) return null;

			if(key is long)
				return GetByIdParametroReceta((long)key);

			long tmpKey = 0;
			if (long.TryParse(key.ToString(), out tmpKey))
				return GetByIdParametroReceta(tmpKey);

			return null;
		}

		/// <summary>
		/// The where clause is passed as raw filter text, so callers must supply valid SQL filter
		/// syntax for the provider.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = new SqlFilterParameterCollection();
			whereParameters.FilterExpression = whereClause;

			return Find(whereParameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.ParametroReceta);
		}
		#endregion

		#region GetAll

		#region GetAll Generated By ALTAppWizard
		/// <summary>
		///     Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.</returns>
		public override TList<ParametroReceta> GetAll()
		{
			TList<ParametroReceta> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.ParametroRecetaProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return list;
		}
		#endregion GetAll Generated By ALTAppWizard
		#endregion

		#region Find

		/// <summary>
		/// 	Finds rows from the DataSource based on the criterias passed in.
		/// </summary>
		/// <param name="whereClause">whereClause for the select statement.</param>
		/// <returns>Returns a collection of Entity class.</returns>
		public virtual TList<ParametroReceta> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find.
			return (TList<ParametroReceta>)Search(whereClause, null); 
		}

		/// <summary>
		/// 	Finds rows from the DataSource based on the criterias passed in.
		/// </summary>
		/// <param name="parameters">SQL WhereParameter Collection object</param>
		/// <returns>Returns a collection of Entity class.</returns>
		public virtual TList<ParametroReceta> Find(IFilterParameterCollection parameters)
		{			
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows from the DataSource based on the criterias passed in.
		///		This overloaded method provides the ability to pass a SQL OrderBy statement an entity collection.
		/// </summary>
		/// <param name="parameters">SQL WhereParameter Collection object</param>
		///<param name="orderBy">SQL OrderBy Statement</param>
		/// <returns>Returns a collection of Entity class.</returns>
		public virtual TList<ParametroReceta> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager transactionManager = null;
			TList<ParametroReceta> list = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.ParametroRecetaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return list;
		}
		#endregion
		
		#region Insert
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ParametroReceta object.
		/// </summary>  
		public override bool Insert(ParametroReceta entity)
		{
			bool retval = false;
			bool deep; 
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				retval = provider.ParametroRecetaProvider.Insert(transactionManager, entity);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retval;
		}
		
				#endregion
				
		#region Insert Overloads

		/// <summary>
		/// 	Inserts a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.
		/// </summary>
		public virtual TList<ParametroReceta> Insert(TList<ParametroReceta> entityCollection)
		{
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);

                // The entities are copied into a List of EntityBase before the provider call so
                // the sync service receives the base-typed list it takes.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) {
                    entities.Add(entity);
                }
                provider.ParametroRecetaProvider.Insert(transactionManager, entityCollection);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // One sync call covers the whole collection, with the same
                // insert-then-sync-then-commit order as the single insert.
                syncService?.Sync(entities, "Insert");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;	
		}
		#endregion

		#region Update

		/// <summary>
		/// 	Update method for a Obvobex.Altrix.Model.ParametroReceta object.
		/// </summary>
		/// <param name="entity">the object</param>
		public override bool Update(ParametroReceta entity)
		{
			bool retval = false;
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				// Same order as Insert: update, sync, then commit, so a throwing sync service
				// undoes the update.
				retval = provider.ParametroRecetaProvider.Update(transactionManager, entity);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retval;
		}
		#endregion

		#region Other Update Method


		/// <summary>
		/// 	Update method for a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.
		/// </summary>
		/// <param name="entityCollection">the collection of objects needs to be updated.</param>
		public virtual TList<ParametroReceta> Update(TList<ParametroReceta> entityCollection)
		{
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
                
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) {
                    entities.Add(entity);
                }

                // Whole collection is updated in the shared transaction and then reported to sync
                // as one batch.
                provider.ParametroRecetaProvider.Update(transactionManager, entityCollection);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}
		#endregion

		#region Save

		/// <summary>
		/// 	<c>Save</c> method for a Obvobex.Altrix.Model.ParametroReceta object.
		/// </summary>
		/// <param name="entity">the object</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ParametroReceta Save(ParametroReceta entity)
		{
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				// Sync is told "Update" for a save even when the provider inserts a new row.
				provider.ParametroRecetaProvider.Save(transactionManager, entity);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}
		#endregion

		#region Other Save Methods

		/// <summary>
		/// Saves multiples Obvobex.Altrix.Model.ParametroReceta objects
		/// </summary>
		/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.ParametroReceta to Save</param>
		public virtual TList<ParametroReceta> Save(TList<ParametroReceta> entityCollection)
		{
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) {
                    entities.Add(entity);
                }

                provider.ParametroRecetaProvider.Save(transactionManager, entityCollection);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // Batch save is reported as "Update" for every item, including rows that were
                // newly inserted.
                syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}
		#endregion

		#region Delete
		/// <summary>
		/// 	Delete method for a Obvobex.Altrix.Model.ParametroReceta object.
		/// </summary>
		/// <param name="entity">the object</param>
		public override bool Delete(ParametroReceta entity)
		{
			bool retval = false;
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				// Delete order matches the other writes: provider delete, then sync, then commit.
				retval = provider.ParametroRecetaProvider.Delete(transactionManager, entity);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retval;
		}

		/// <summary>
		/// 	Delete method for a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.
		/// </summary>
		/// <param name="entityCollection">the collection of objects needs to be deleted.</param>
		public virtual TList<ParametroReceta> Delete(TList<ParametroReceta> entityCollection)
		{
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);

                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) {
                    entities.Add(entity);
                }

                provider.ParametroRecetaProvider.Delete(transactionManager, entityCollection);
                var syncService = Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entities, "Delete");
                HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}
		/// <summary>
		/// 	Deletes a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">the primary key of the object</param>
		public bool Delete(ParametroRecetaKey key)
		{
			// Only the IdParametroReceta part of the key is used.
			return Delete(key.IdParametroReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroReceta"></param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>		
		public virtual bool Delete(long _idParametroReceta)
		{
			bool retval = false;
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				retval = provider.ParametroRecetaProvider.Delete(transactionManager,_idParametroReceta);
				HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retval;	    
		}
		#endregion		
		#endregion

    #region DeepLoad

    #region GeneratedDeepLoads

		/// <summary>
		/// Deep Loads the <see cref="IParametroReceta"/> object using the <see cref="DeepLoadType"/> enum. 
		/// <code>
		/// This method should only be called on single objects and not on a collection.
		/// This will DeepLoad all child collections, recursively, for the type that is passed in, 
		/// using the following enum values to get to the child objects 
		/// <seealso cref="ParametroRecetaChildEntityTypes"/>
		/// </code>
		/// </summary>
		/// <param name="_idParametroReceta"></param>
		/// <param name="deepLoadType">
		/// <code>
        /// Type.EntireGraph - Loads the BusinessEntities and the entire Type graph
        /// Type.Properties - Loads only collection properties
		/// </code> 
		/// </param>
		/// <param name="childTypes">
		/// <code>
        /// Only used when Type is set to DeepLoadType.IncludeChildren. Pass in the child types you want to get populated.
        /// Pass in an empty child types array will get you the same result as using the Type.Collections
		/// </code> 
		/// </param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual ParametroReceta DeepLoadByIdParametroReceta(long _idParametroReceta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes )
		{
			// useOpenTransaction is read but not used afterwards; the row is fetched and
			// deep-loaded in separate service calls.
			bool useOpenTransaction = ConnectionScope.Current.HasTransaction;
			ParametroReceta returnValue = GetByIdParametroReceta(_idParametroReceta);
			// A missing row skips the deep load and returns null.
			if(returnValue!=null)
			{
			    DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}

		/// <summary>
		/// Deep Loads the <see cref="IParametroReceta"/> object. 
		/// <code>
		/// This method should only be called on single objects and not on a collection.
		/// </code>
		/// </summary>
		///<remarks>
		///Passes in an empty child types array.
		///</remarks>
		///<param name="entity"><see cref="IParametroReceta"/> instance.</param>
		public virtual void DeepLoad(ParametroReceta entity)
		{
			// Defaults: no recursion into backing entities and no specific child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IParametroReceta"/> object. 
		/// <code>
		/// This method should only be called on single objects and not on a collection.
		/// </code>
		/// </summary>
		///<remarks>
		///Passes in an empty child types array.
		///</remarks>
		///<param name="entity"><see cref="IParametroReceta"/> instance.</param>
		///<param name="deep">
		/// <code>
        /// Specifies if the method should automatically call DeepLoad() on backing entity properties.
        /// If false, the method will only load collection properties (One-to-Many and Many-to-Many)
		/// </code> 
		/// </param>
		public virtual void DeepLoad(ParametroReceta entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IParametroReceta"/> object using the <see cref="DeepLoadType"/> enum. 
		/// <code>
		/// This method should only be called on single objects and not on a collection.
		/// This will DeepLoad all child collections, recursively, for the type that is passed in, 
		/// using the following enum values to get to the child objects 
		/// <seealso cref="ParametroRecetaChildEntityTypes"/>
		/// </code>
		/// </summary>
		/// <param name="entity"><see cref="IParametroReceta"/> instance.</param>
		/// <param name="deep">
		/// <code>
        /// Specifies if the method should automatically call DeepLoad() on backing entity properties.
        /// If false, the method will only load collection properties (One-to-Many and Many-to-Many)
		/// </code> 
		/// </param>
		/// <param name="deepLoadType">
		/// <code>
        /// Type.EntireGraph - Loads the BusinessEntities and the entire Type graph
        /// Type.Properties - Loads only collection properties
		/// </code> 
		/// </param>
		/// <param name="childTypes">
		/// <code>
        /// Only used when Type is set to DeepLoadType.IncludeChildren. Pass in the child types you want to get populated.
        /// Pass in an empty child types array will get you the same result as using the Type.Collections
		/// </code> 
		/// </param>
		public virtual void DeepLoad(ParametroReceta entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes )
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider; 

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                provider.ParametroRecetaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroReceta}"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroReceta}"/> instance.</param>
		public virtual void DeepLoad(TList<ParametroReceta> entityCollection)
		{
			// Defaults: no recursion and no specific child types, matching the single-entity
			// overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroReceta}"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroReceta}"/> instance.</param>
		///<param name="deep">
		///Specifies if the method should automatically call DeepLoad() on backing entity properties.
		///If <c>false</c>, the method will only load collection properties (One-to-Many and Many-to-Many)
		///</param>
		public virtual void DeepLoad(TList<ParametroReceta> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroReceta}"/> collection using the <see cref="DeepLoadType"/> enum. 
		/// <code>
		/// This will DeepLoad all child collections, recursively, for the type that is passed in, 
		/// using the following enum values to get to the child objects 
		/// <seealso cref="ParametroRecetaChildEntityTypes"/>
		/// </code>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroReceta}"/> instance.</param>
		/// <param name="deep">
		/// <code>
        /// Specifies if the method should automatically call DeepLoad() on backing entity properties.
        /// If false, the method will only load collection properties (One-to-Many and Many-to-Many)
		/// </code> 
		/// </param>
		/// <param name="deepLoadType">
		/// <code>
        /// Type.EntireGraph - Loads the BusinessEntities and the entire Type graph
        /// Type.Properties - Loads only collection properties
		/// </code> 
		/// </param>
		/// <param name="childTypes">
		/// <code>
        /// Only used when Type is set to DeepLoadType.IncludeChildren. Pass in the child types you want to get populated.
        /// Pass in an empty child types array will get you the same result as using the Type.Collections
		/// </code> 
		/// </param>
		public override void DeepLoad(TList<ParametroReceta> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                provider.ParametroRecetaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}		
    #endregion
    #endregion
        #region DeepSave

    #region GeneratedDeepSaves

		/// <summary>
		/// Deep Save the <see cref="IParametroReceta"/> object using the <see cref="DeepSaveType"/> enum. 
		/// <code>
		/// This method should only be called on single objects and not on a collection.
		/// <seealso cref="ParametroRecetaChildEntityTypes"/>
		/// </code>
		/// </summary>
		/// <param name="entity"><see cref="IParametroReceta"/> instance.</param>
		/// <returns>Returns true if save succeeds, returns false otherwise.</returns>
		public override bool DeepSave(ParametroReceta entity)
		{
			// Defaults to IncludeChildren with no specific child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="IParametroReceta"/> object using the <see cref="DeepSaveType"/> enum. 
		/// <code>
		/// This method should only be called on single objects and not on a collection.
		/// <seealso cref="ParametroRecetaChildEntityTypes"/>
		/// </code>
		/// </summary>
		/// <param name="entity"><see cref="IParametroReceta"/> instance.</param>
		/// <param name="deepSaveType">
		/// <code>
        /// Type.EntireGraph - Saves the BusinessEntity (meaning the main table) plus the entire Type graph
        /// Type.Properties - Saves only collection properties
		/// </code> 
		/// </param>
		/// <param name="childTypes">
		/// <code>
        /// Only used when Type is set to DeepLoadType.IncludeChildren. Pass in the child types you want to get populated.
        /// Pass in an empty child types array will get you the same result as using the Type.Collections
		/// </code> 
		/// </param>
		/// <returns>Returns true if save succeeds, returns false otherwise.</returns>
		public override bool DeepSave(ParametroReceta entity, DeepSaveType deepSaveType, params Type[] childTypes )
		{
			bool retval = false;
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				// Deep saves commit without notifying the sync service, unlike Save and Update.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				retval = provider.ParametroRecetaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retval;
		}

		/// <summary>
		/// Deep Saves the <see cref="TList{ParametroReceta}"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroReceta}"/> instance.</param>
		/// <remarks>Passes in an empty child types array.</remarks>
		/// <returns>Returns true if save succeeds, returns false otherwise.</returns>
		public virtual bool DeepSave(TList<ParametroReceta> entityCollection)
		{
			// Defaults to IncludeChildren with no specific child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{ParametroReceta}"/> collection using the <see cref="DeepSaveType"/> enum. 
		/// <code>
		/// <seealso cref="ParametroRecetaChildEntityTypes"/>
		/// </code>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroReceta}"/> instance.</param>
		/// <param name="deepSaveType">
		/// <code>
        /// Type.EntireGraph - Saves the BusinessEntity (meaning the main table) plus the entire Type graph
        /// Type.Properties - Saves only collection properties
		/// </code> 
		/// </param>
		/// <param name="childTypes">
		/// <code>
        /// Only used when Type is set to DeepLoadType.IncludeChildren. Pass in the child types you want to get populated.
        /// Pass in an empty child types array will get you the same result as using the Type.Collections
		/// </code> 
		/// </param>
		/// <returns>Returns true if save succeeds, returns false otherwise.</returns>
		public override bool DeepSave(TList<ParametroReceta> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes )
		{
			bool retval = false;
			bool deep;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				// Collection deep save runs in one transaction and, like the single version, sends
				// no sync notification.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out deep, out provider);
				retval = provider.ParametroRecetaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, deep);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retval;
		}		
    #endregion
    #endregion
	
	} // end class
	
} // end namespace
