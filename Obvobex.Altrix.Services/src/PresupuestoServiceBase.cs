using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
namespace Obvobex.Altrix.Services
{

	/// <summary>
	/// Provides mediation methods to retrieve data and invoke command actions on <see cref="Obvobex.Altrix.Model.Presupuesto"/> instances.
	/// This class is using a full interface (all methods to perform both R and W operations) with underlaying Data Access data (database) and returns TList&lt;Presupuesto&gt; in each Select method.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class PresupuestoServiceBase : ServiceBase<Presupuesto, PresupuestoKey>, IEntityServiceModel
	{
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PresupuestoServiceBase"/> class.
		/// </summary>
		public PresupuestoServiceBase()
		{
		}
		
		/// <summary>
		/// Create a new instance of the <see cref="Presupuesto"/> class.
		/// </summary>
		public static Presupuesto CreatePresupuesto(long _idPresupuesto, string _presupuesto, string _descripcionPresupuesto, int _periodoPresupuesto, DateTime _fechaInicioPresupuesto, DateTime _fechaFinPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoPropiedad, string _idDocumento, bool _admiteRevision, int? _idDominioUnidad)
		{
			Presupuesto newInstance = new Presupuesto();
			newInstance.IdPresupuesto = _idPresupuesto;
			newInstance.Presupuesto = _presupuesto;
			newInstance.DescripcionPresupuesto = _descripcionPresupuesto;
			newInstance.PeriodoPresupuesto = _periodoPresupuesto;
			newInstance.FechaInicioPresupuesto = _fechaInicioPresupuesto;
			newInstance.FechaFinPresupuesto = _fechaFinPresupuesto;
			newInstance.PeriodoRecurrencia = _periodoRecurrencia;
			newInstance.TipoDocumento = _tipoDocumento;
			newInstance.TipoItemEstimable = _tipoItemEstimable;
			newInstance.TipoPropiedad = _tipoPropiedad;
			newInstance.IdDocumento = _idDocumento;
			newInstance.AdmiteRevision = _admiteRevision;
			newInstance.IdDominioUnidad = _idDominioUnidad;
			
			return newInstance;
		}
		
		#region Find By routines
		
		/// <summary>
		/// Gets a collection of items by idDominioUnidad column. 
		/// </summary>
		/// <param name="_idDominioUnidad"></param>
		/// <returns>TList of Presupuesto</returns>
		public virtual TList<Presupuesto> GetByIdDominioUnidad(int? _idDominioUnidad)
		{
			// Stays null when the provider fails and the exception is swallowed.
			TList<Presupuesto> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The provider result is copied into a new TList here, so the caller gets its own
				// list.
				tmp = new TList<Presupuesto>(provider.PresupuestoProvider.GetByIdDominioUnidad(transactionManager, _idDominioUnidad));
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				// HandleException decides per the layer policy whether to rethrow; when it returns
				// false the error is swallowed and the caller gets null, so a null result can mean
				// either no rows or a failure.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Get By routines
		
		/// <summary>
		/// 	Gets a row from the data source using the supplied <see cref="PresupuestoKey"/> object.
		/// </summary>
		/// <param name="key">Composite primary key, identifying the <see cref="Presupuesto"/> object.</param>
		/// <returns>Returns an instance of <see cref="Presupuesto"/> class.</returns>
		public override Presupuesto Get(PresupuestoKey key)
		{
			// Only IdPresupuesto is read from the key, so a null key throws NullReferenceException
			// here, before any transaction is opened.
			return GetByIdPresupuesto(key.IdPresupuesto);
		}
		
		/// <summary>
		/// 	Gets a row from the data source using the .
		/// </summary>
		/// <param name="_idPresupuesto">Requerido.. </param>
		/// <returns>Returns an instance of <see cref="Presupuesto"/> class.</returns>
		public virtual Presupuesto GetByIdPresupuesto(long _idPresupuesto)
		{
			Presupuesto tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// Null means either no row with this id or a swallowed provider error.
				tmp = provider.PresupuestoProvider.GetByIdPresupuesto(transactionManager, _idPresupuesto);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets a list.
		/// </summary>
		public System.Collections.IList Get()
		{
			// Returns whatever GetAll returns, including null after a swallowed error.
			return GetAll();
		}

		/// <summary>
		/// Adds a new entity with the default values.
		/// </summary>
		/// <returns>The entity</returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than a constructor so that the registered
			// default values are applied.
			return AppService.Create<Obvobex.Altrix.Model.Presupuesto>();
		}

		/// <summary>
		/// Saves the entity.
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Presupuesto; null
			// passes the cast and reaches Save.
			this.Save((Presupuesto)entity);
		}

		/// <summary>
		/// Deletes the entity.
		/// </summary>
		/// <param name="entity">Entity to delete.</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Presupuesto)entity);
		}
		
		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The entity</param>
		public virtual void Cancel(object entity)
		{			
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets a specified entity by its primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>The entity or null.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if (key == null) return null;
			if (key is long) return GetByIdPresupuesto((long)key);

			long _idPresupuesto;
			// Non-long keys are accepted through their string form, so an int, a decimal with no
			// fraction or the text "42" all find row 42; any text that does not parse as a long
			// gives null instead of an exception.
			if (long.TryParse(key.ToString(), out _idPresupuesto)) return GetByIdPresupuesto((long)_idPresupuesto);
			else
				return (null);

		}
		
		/// <summary>
		/// Search entities.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>A list</returns>
		public System.Collections.IList Search(string whereClause, string orderBy = null)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The text becomes the filter expression as it stands and is not checked here.
			parameters.FilterExpression = whereClause;
			
			return this.Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type descritor (entity type).
		/// </summary>
		/// <returns>The type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Presupuesto);
		}
		#endregion
		
		#region GetAll

        /// <summary>
        ///     Gets All items.
        /// </summary>
        /// <returns>Returns a typesafe collection of <see cref="Presupuesto"/> instances.</returns>
        public override TList<Presupuesto> GetAll()
        {
			TList<Presupuesto> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				tmp = provider.PresupuestoProvider.GetAll(transactionManager);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		#endregion
		
		#region 'Find' which takes a string
		/// <summary>
		/// 	Gets a list of rows from the DataSource based on the supplied Filter argument in the WHERE Clause.
		/// </summary>
		/// <param name="whereClause"> A SQL <c>WHERE</c> clause </param>
		/// <returns>Returns a typesafe collection of <c>Presupuesto</c> intances.</returns>
		public virtual TList<Presupuesto> Find( string whereClause)
		{
			// Search returns the TList built by Find, so this cast holds; after a swallowed error
			// it is a cast of null and gives null.
			return (TList<Presupuesto>)Search(whereClause, null);
		}
		
		#endregion
		
		#region Find
        /// <summary>
        /// 	Returns rows meeting the whereClause condition from TList&lt;Presupuesto&gt;.
        /// </summary>
        /// <param name="parameters"> A <see cref="SqlFilterParameterCollection"/>. </param>
        /// <returns>Returns a typesafe collection of <see cref="Presupuesto"/> objects.</returns>
        public virtual TList<Presupuesto> Find(IFilterParameterCollection parameters)
        {
			return Find(parameters, (string)null);
		}

        /// <summary>
        /// 		Returns rows meeting the whereClause condition from TList&lt;Presupuesto&gt;.
        /// </summary>
        /// <param name="parameters"> A <see cref="SqlFilterParameterCollection"/>. </param>
        /// <param name="orderBy"> A <see cref="SqlSortParameterCollection"/>. </param>
        /// <returns>Returns a typesafe collection of <see cref="Presupuesto"/> objects.</returns>
        public virtual TList<Presupuesto> Find(IFilterParameterCollection parameters, string orderBy)
        {
			TransactionManager transactionManager = null;
			TList<Presupuesto> tmp = null;
			SqlNetTiersProvider provider;
			

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// A null orderBy leaves the row order to the provider.
				tmp = provider.PresupuestoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return tmp;
		}
		#endregion
		
		#region Insert		
		/// <summary>
		/// 	Inserts a <see cref="Presupuesto"/> object using transaction management.
		/// </summary>
		public override bool Insert(Presupuesto entity)
		{
			bool returnResult = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// This overload also reports through isTransaction whether this call started the
				// transaction, so a commit only happens for a transaction it owns.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				returnResult = provider.PresupuestoProvider.Insert(transactionManager, entity);
				
				// Push entity to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Sync is pushed before the commit, so the sync service may see the entity before
				// its row is committed, and a failed commit does not recall the push.
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				// If the policy swallows the error, the method returns false just as it does for a
				// provider refusal.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts multiple rows into the TList&lt;Presupuesto&gt; using transaction management.
		/// </summary>
		public virtual TList<Presupuesto> Insert(TList<Presupuesto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Create list of touched entities for sync
                var syncEntities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				provider.PresupuestoProvider.Insert(transactionManager, entityCollection);
				
				// Push entities to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Insert");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			// The same collection is returned, not a copy; it is returned even after a swallowed
			// failure.
			return entityCollection;
		}		
		#endregion
		
		#region Update
		
		/// <summary>
		/// 	Update an existing row in the DataSource with the supplied <see cref="Presupuesto"/> instance. 
		/// </summary>

		public override bool Update(Presupuesto entity)
		{
			bool returnResult = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Update returns false without throwing when the provider updates no row; the sync
				// push below still runs.
				returnResult = provider.PresupuestoProvider.Update(transactionManager, entity);
				
				// Push entity to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		
		/// <summary>
		/// 	Update rows in the TList&lt;<see cref="Presupuesto"/>&gt; using transaction management.
		/// </summary>
		public virtual TList<Presupuesto> Update(TList<Presupuesto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Create list of touched entities for sync
                var syncEntities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				provider.PresupuestoProvider.Update(transactionManager, entityCollection);
				
				// Push entities to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			// The collection is returned whether or not every row was updated.
			return entityCollection;
		}	
		#endregion "Update Methods"

		#region Save
		
		/// <summary>
		/// 	Saves by Inserting or Updating an existing row in the DataSource with the supplied <see cref="Presupuesto"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Presupuesto"/> transfer object.</param>
		public override Presupuesto Save(Presupuesto entity)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				provider.PresupuestoProvider.Save(transactionManager, entity);
				
				// Push entity to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			// The instance passed in is returned, with any changes the provider made to it.
			return entity;
		}
		
		/// <summary>
		/// 	Save rows in the TList&lt;Presupuesto&gt; using transaction management.
		/// </summary>
		public virtual TList<Presupuesto> Save(TList<Presupuesto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Create list of touched entities for sync
                var syncEntities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				provider.PresupuestoProvider.Save(transactionManager, entityCollection);
				
				// Push entities to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}		
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Presupuesto"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Presupuesto entity)
		{
			bool returnResult = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Delete by entity returns the provider's result; false means no row was removed.
				returnResult = provider.PresupuestoProvider.Delete(transactionManager, entity);
				// Push entity to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Deletes rows from the TList&lt;<see cref="Presupuesto"/>&gt; using transaction management.
		/// </summary>
		public virtual TList<Presupuesto> Delete(TList<Presupuesto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				// Create list of touched entities for sync
                var syncEntities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

				// Every entity in the list is announced below as deleted once this call returns,
				// without checking which rows were actually removed.
				provider.PresupuestoProvider.Delete(transactionManager, entityCollection);
				// Push entities to ISyncService
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}	
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="PresupuestoKey"/> instance that points the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PresupuestoKey key)
		{
			// A null key throws NullReferenceException here because IdPresupuesto is read straight
			// from it.
			return Delete(key.IdPresupuesto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPresupuesto">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idPresupuesto)
		{
			bool returnResult = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// Deleting by id pushes nothing to the sync service, unlike deleting by entity, so
				// sync consumers only learn of deletes that go through an entity or a collection.
				returnResult = provider.PresupuestoProvider.Delete(transactionManager, _idPresupuesto);
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		#endregion

		#region DeepLoad methods

		#region DeepLoadByIdPresupuesto

		/// <summary>
		/// 	Deep Loads by key a typed <see cref="Presupuesto"/> and its properties based on the supplied arguments. 
		///     This methods encapsulates all relationalpropertie to directly related entities
		///		and It also encapsulates hierarchical collecton.
		/// </summary>
		public virtual Presupuesto DeepLoadByIdPresupuesto(long _idPresupuesto, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
		    // Load the entity with its primary key.
		    bool hasRows = ConnectionScope.Current.HasTransaction;
		    
			// The entity fetch and the deep load each set up their own transaction handling, so
			// they are not one atomic read.
			Presupuesto entity = GetByIdPresupuesto(_idPresupuesto);
			// An id with no row returns null and skips the deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion
		
		#region DeepLoad Property Methods
		/// <summary>
		/// Deep load the property collections in <see cref="Presupuesto"/> as well as all the properties of these. Only does a single depth.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void DeepLoad(Presupuesto entity)
		{
			// Not deep means only one level of related data is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the property collections in <see cref="Presupuesto"/> as well as all the properties of these.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c>Load deep.</param>
		public virtual void DeepLoad(Presupuesto entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the property collections in <see cref="Presupuesto"/> as well as all the properties of these. with a specified deep load type.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c>Load deep.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The types not to load</param>
		public virtual void DeepLoad(Presupuesto entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				// Reads use the overload without isTransaction and never commit; only a failure
				// triggers a rollback.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// With IncludeChildren, childTypes lists the related types to load; the parameter
				// text "types not to load" fits ExcludeChildren instead.
				provider.PresupuestoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}

		#region DeepLoad multiple
		/// <summary>
		/// Deep load the property collections in TList&lt;<see cref="Presupuesto"/>&gt; as well as all the properties of these. Only does a single depth.
		/// </summary>
		/// <param name="entityCollection">The Presupuesto collection to load.</param>
		public virtual void DeepLoad(TList<Presupuesto> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the property collections in TList&lt;<see cref="Presupuesto"/>&gt; as well as all the properties of these.
		/// </summary>
		/// <param name="entityCollection">The Presupuesto collection to load.</param>
		/// <param name="deep">if set to <c>true</c>Deep load all child levels.</param>
		public virtual void DeepLoad(TList<Presupuesto> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the property collections in TList&lt;<see cref="Presupuesto"/>&gt; as well as all the properties of these, using a specified deep load type and specifying the child properties not to load.
		/// </summary>
		/// <param name="entityCollection">The Presupuesto collection to load.</param>
		/// <param name="deep">if set to <c>true</c>Deep load all child levels.</param>
		/// <param name="deepLoadType">Whether to include or exclude child types.</param>
		/// <param name="childTypes">The child types not to load.</param>
		public override void DeepLoad(TList<Presupuesto> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			// Required to retrive value out of IProvider
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The whole collection goes to the provider in one call under one transaction
				// setup.
				provider.PresupuestoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}
			
		#endregion DeepLoad multiple
		#endregion
		
		#endregion
		
		#region DeepSave methods

		/// <summary>
		/// Deep Save the entire object graph of the Presupuesto object with criteria based on the HierarchicalConfiguration settings 
		///		for the specific object.
		/// </summary>
		/// <param name="entity"><see cref="Presupuesto"/> instance.</param>
		/// <remarks>The deepSave method will save all levels one by one based on the HierarchicalSetting of child entity.</remarks>
		public override bool DeepSave(Presupuesto entity)
		{
			// DeepSaveType.IncludeChildren with no child types saves the entity and every configured related
			// collection.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save based on the PropertyCollection and HierarchicalConfiguration settings for each level.
		/// </summary>
		/// <param name="entity"><see cref="Presupuesto"/> Object Instance.</param>
		/// <param name="deepSaveType">Specifies Collection including child property or excluding.</param>
		/// <param name="childTypes">Which type is child property that should be included or excluded.</param>
		public override bool DeepSave(Presupuesto entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			Boolean retval = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Related entities saved by DeepSave are not pushed to the sync service, nor is
				// the entity itself.
				retval = provider.PresupuestoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit covers the whole object graph, so a failure at any level rolls back
				// every level.
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		#region DeepSave Multiple
		/// <summary>
		/// Deep Save the entire object graph of the Presupuesto object with criteria based on the HierarchicalConfiguration settings 
		///		for the specific object.
		/// </summary>
		/// <param name="entityCollection">Collection of Presupuesto instances</param>
		/// <remarks>The DeepSave method processes one entity at a time. It ends up making maybe hundreds 
		/// of round trips to the database. A better alternative is to page through your data and use the
		/// BatchSqlClientProvider, which wraps Sql2005 Batch support into a fully supported
		/// NetTiers Provider See the <see href="http://www.nettiers.com/HowToBatchSqlClient.aspx">HowTo Batch</see></remarks>
		public virtual bool DeepSave(TList<Presupuesto> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the Presupuesto object with criteria based on the HierarchicalConfiguration settings 
		///		for the specific object.
		/// </summary>
		/// <param name="entityCollection">Presupuesto instance</param>
		/// <param name="deepSaveType">Which Property Collections to include or exclude.</param>
		/// /// <param name="childTypes">Which Object Types should be included or exluded from the save.</param>
		/// <remarks>The DeepSave method processes one entity at a time. It ends up making maybe hundreds 
		/// of round trips to the database. A better alternative is to page through your data and use the
		/// BatchSqlClientProvider, which wraps Sql2005 Batch support into a fully supported
		/// NetTiers Provider See the <see href="http://www.nettiers.com/HowToBatchSqlClient.aspx">HowTo Batch</see></remarks>
		public override bool DeepSave(TList<Presupuesto> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			Boolean retval = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Each entity is saved in turn, but all of them share one transaction, so one
				// failure rolls back the whole batch.
				retval = provider.PresupuestoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception exce)
			{
				// roll back transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion
		#endregion
	} // End Class

} // End Namespace
