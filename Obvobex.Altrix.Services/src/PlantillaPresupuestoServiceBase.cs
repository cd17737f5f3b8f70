using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The data service base class for PlantillaPresupuesto service objects.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class PlantillaPresupuestoServiceBase : ServiceBase<PlantillaPresupuesto, PlantillaPresupuestoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaPresupuestoServiceBase"/> class.
		/// </summary>
		public PlantillaPresupuestoServiceBase()
		{}
		
		/// <summary>
		/// Creates a new <see cref="PlantillaPresupuesto"/> instance with the given values.
		/// </summary>
		public static PlantillaPresupuesto CreatePlantillaPresupuesto(
                    long _idPlantillaPresupuesto, string _nombre, string _descripcionPlantillaPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoPropiedad, int _periodoPresupuesto, bool _admiteRevision, int? _idDominioUnidad)
		{
			PlantillaPresupuesto entity = new PlantillaPresupuesto();
            entity.IdPlantillaPresupuesto = _idPlantillaPresupuesto;
            entity.Nombre = _nombre;
            entity.DescripcionPlantillaPresupuesto = _descripcionPlantillaPresupuesto;
            entity.PeriodoRecurrencia = _periodoRecurrencia;
            entity.TipoDocumento = _tipoDocumento;
            entity.TipoItemEstimable = _tipoItemEstimable;
            entity.TipoPropiedad = _tipoPropiedad;
            entity.PeriodoPresupuesto = _periodoPresupuesto;
            entity.AdmiteRevision = _admiteRevision;
            entity.IdDominioUnidad = _idDominioUnidad;

			return entity;
		} 
		
	#endregion Constructors

	#region Find By functions
	
	/// <summary>
	/// 	Gets a TList&lt;PlantillaPresupuesto&gt; class.
	/// </summary>
	/// <param name="_idDominioUnidad"></param>
	/// <returns>TList&lt;PlantillaPresupuesto&gt;</returns>
	public virtual TList<PlantillaPresupuesto> GetByIdDominioUnidad(System.Nullable<System.Int32> _idDominioUnidad)
	{
		TList<PlantillaPresupuesto> tmp = null;
		TransactionManager tManager = null;

		SqlNetTiersProvider _provider = null;
		try
		{
			tManager = this.HandleTransactionAndProviderSetup(
				null,
				out _provider);

			// The provider result is copied into a new TList; if the provider call throws and the
			// policy swallows the exception, tmp stays null and null is returned rather than an
			// empty list.
			tmp = new TList<PlantillaPresupuesto>(_provider.PlantillaPresupuestoProvider.GetByIdDominioUnidad(tManager, _idDominioUnidad));
		}
		catch (Exception ex)
		{
			// Rollback runs before the exception policy, so the transaction is released whether
			// the exception is rethrown or swallowed.
			this.HandleTransactionRollback(tManager);
			// The exception is rethrown only when the layer policy asks for it; otherwise the
			// method falls through and returns its default value.
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
		}
		return tmp;
	}
		
	/// <summary>
	/// Gets a PlantillaPresupuesto object from the DataSource based on its primary key.
	/// </summary>
	/// <param name="key">PlantillaPresupuestoKey key</param>
	/// <returns>PlantillaPresupuesto object</returns>
	public override PlantillaPresupuesto Get(PlantillaPresupuestoKey key)
	{
		// The key must not be null; dereferencing it here throws before any transaction is set up.
		return GetByIdPlantillaPresupuesto(key.IdPlantillaPresupuesto);
	}
	
	
	/// <summary>
	///	Gets a PlantillaPresupuesto object from the DataSource based on its primary key.
	/// </summary>
	/// <param name="_idPlantillaPresupuesto"></param>
	/// <returns>PlantillaPresupuesto object</returns>
	/// <remarks>Returns null if not found.</remarks>
	public virtual PlantillaPresupuesto GetByIdPlantillaPresupuesto(long _idPlantillaPresupuesto)
	{
		PlantillaPresupuesto tmp = null;
		TransactionManager tManager = null;

		SqlNetTiersProvider _provider = null;
		try
		{
			tManager = this.HandleTransactionAndProviderSetup(
				null,
				out _provider);

			// Returns null when no row has this key.
			tmp = _provider.PlantillaPresupuestoProvider.GetByIdPlantillaPresupuesto(tManager, _idPlantillaPresupuesto);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback(tManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
		}
		return tmp;
	}
	
	#endregion Find By functions

    #region Properties

	#endregion Properties
	
	#region IEntityServiceModel implementation

	public System.Collections.IList Get()
	{
		// Returns the full table with no filter or paging, so cost grows with the row count.
		return GetAll();
	}

	public virtual object Add()
	{
		// Creates an unsaved instance through the application service; nothing reaches the
		// database until SaveEntity is called.
		return AppService.Create<PlantillaPresupuesto>();
	}

	public void SaveEntity(object entity)
	{
		// The cast throws InvalidCastException for any object that is not a PlantillaPresupuesto,
		// before any transaction is opened.
		this.Save((PlantillaPresupuesto)entity);
	}

	public bool DeleteEntity(object entity)
	{
		return this.Delete((PlantillaPresupuesto)entity);
	}

	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}

	public object GetByPrimaryKey(object key)
	{
		// A null key yields null rather than an exception, matching the not-found result.
		if (key == null)
			return null;
		// A boxed long is used directly; any other type, such as an int or a string, falls through
		// to the text parse below.
		if (key is long)
			return GetByIdPlantillaPresupuesto((long)key);
		long valueKey;
		// Keys whose text is not a valid long, such as "12a" or a value beyond long range, return
		// null instead of throwing.
		if (long.TryParse(key.ToString(), out valueKey))
			return GetByIdPlantillaPresupuesto(valueKey);
		return null;
	}

	public System.Collections.IList Search(string whereClause, string orderBy)
	{
		// The where clause is passed as a raw filter expression, so its text reaches the provider
		// exactly as given.
		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		parameters.FilterExpression = whereClause;
		return Find(parameters, orderBy);
	}

	public Type GetEntityType()
	{
		return typeof(PlantillaPresupuesto);
	}
	
	#endregion	

	#region Standard Data Service Methods  
	
		/// <summary>
		///	Returns all rows from the PlantillaPresupuesto table.
		/// </summary>
		/// <returns>A TList&lt;PlantillaPresupuesto&gt;</returns>
		public override TList<PlantillaPresupuesto> GetAll()
		{
			TList<PlantillaPresupuesto> tmp = null;
			TransactionManager tManager = null;

			SqlNetTiersProvider _provider = null;
			try
			{
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out _provider);

				tmp = _provider.PlantillaPresupuestoProvider.GetAll(tManager);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}

		/// <summary>
		/// 	Gets All PlantillaPresupuesto rows using the supplied SQL WHERE clause.
		/// </summary>
		/// <param name="whereClause"></param>
        /// <returns>A TList&lt;PlantillaPresupuesto&gt; class.</returns>
		public virtual TList<PlantillaPresupuesto> Find(string whereClause)
		{
            // Search returns the TList produced by Find, so this cast holds; it returns null if
            // Find swallowed an error.
            return (TList<PlantillaPresupuesto>)this.Search(whereClause, null);
		} 
		
		/// <summary>
		/// 	Gets All PlantillaPresupuesto rows using the supplied SQL WHERE clause.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters.</param>
        /// <returns>A TList&lt;PlantillaPresupuesto&gt; class.</returns>
		public virtual TList<PlantillaPresupuesto> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Gets All PlantillaPresupuesto rows using the supplied SQL WHERE clause and custom ORDER BY clause.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">The custom ORDER BY SQL clause.</param>
        /// <returns>A TList&lt;PlantillaPresupuesto&gt; class.</returns>
		public virtual TList<PlantillaPresupuesto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tManager = null;
			TList<PlantillaPresupuesto> tmp = null;

			SqlNetTiersProvider _provider = null;
			try
			{
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out _provider);

				tmp = _provider.PlantillaPresupuestoProvider.Find(tManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		} 
		

		/// <summary>
		///		Inserts a PlantillaPresupuesto record.
		/// </summary>
		/// <param name="entity">PlantillaPresupuesto entity</param>
		public override bool Insert(PlantillaPresupuesto entity)
		{
			bool result = false;
			// Set by the setup call; the commit below takes effect only when this method opened
			// the transaction, so an outer caller's transaction stays open.
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				result = _provider.PlantillaPresupuestoProvider.Insert(tManager, entity);
				
				// Sync runs before the commit, so a sync failure rolls back the insert; when no
				// sync service is registered, the call is skipped.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit is the last step, so a failure anywhere above leaves nothing
				// committed by this method.
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// On a swallowed exception this is false, the same as an insert the provider reported
			// as failed.
			return result;
		}
		// End Insert method
		
		/// <summary> 
		/// 	Inserts multiple rows into the PlantillaPresupuesto table.
		/// </summary>
		/// <param name="entityCollection"><see cref="PlantillaPresupuesto"/> collection to insert.</param>
		public virtual TList<PlantillaPresupuesto> Insert(TList<PlantillaPresupuesto> entityCollection)
		{
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
						null,
						out isAutoTransaction,
						out _provider);
				// Entities are copied into a List of EntityBase because Sync takes the base type.
				// The copy is made before the insert, so it holds the same instances the provider
				// updates.
				List<EntityBase> syncEntityCollection = new List<EntityBase>();
				foreach (PlantillaPresupuesto entity in entityCollection)
				{
					syncEntityCollection.Add(entity);
				}
				// And save the TList as well...
				_provider.PlantillaPresupuestoProvider.Insert(tManager, entityCollection);
				
				// The whole batch is synchronised in one call, after all rows are inserted and
				// before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Insert");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection is returned whether or not the insert succeeded; callers cannot
			// tell failure from this value alone.
			return entityCollection;			
		}
		// End Insert Collection

		/// <summary>
		///		Updates an existing PlantillaPresupuesto record.
		/// </summary>
		/// <param name="entity">PlantillaPresupuesto entity</param>
		public override bool Update(PlantillaPresupuesto entity)
		{
			bool result = false;
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				result = _provider.PlantillaPresupuestoProvider.Update(tManager, entity);
				
				// Sync failure rolls back the update along with it, since the commit comes after.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}		
		// End Update method

		/// <summary>
		/// 	Updates multiple rows into the PlantillaPresupuesto table.
		/// </summary>
		/// <param name="entityCollection"><see cref="PlantillaPresupuesto"/> collection to Update.</param>
		public virtual TList<PlantillaPresupuesto> Update(TList<PlantillaPresupuesto> entityCollection)
		{
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
						null,
						out isAutoTransaction,
						out _provider);
				List<EntityBase> syncEntityCollection = new List<EntityBase>();
				foreach (PlantillaPresupuesto entity in entityCollection)
				{
					syncEntityCollection.Add(entity);
				}
				// And save the TList as well...
				_provider.PlantillaPresupuestoProvider.Update(tManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Update");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

            // Returned even when the update failed and the error was swallowed.
            return entityCollection;			
		}
		// End Update collection


		/// <summary>
		/// 	Saves the specified PlantillaPresupuesto entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
        public override PlantillaPresupuesto Save(PlantillaPresupuesto entity)
        {
			bool isAutoTransaction = false;
			TransactionManager tManager = null;

			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				// Save may insert or update, but sync is always told "Update", so sync consumers
				// see new rows labelled as updates.
				_provider.PlantillaPresupuestoProvider.Save(tManager, entity);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch (Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The entity is returned even if saving failed and the policy swallowed the error.
			return entity;
        }
		
		/// <summary>
		/// 	Saves the specified <see cref="PlantillaPresupuesto"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="PlantillaPresupuesto"/> collection to save.</param>
		/// <returns>A <see cref="PlantillaPresupuesto"/> collection.</returns>
		public virtual TList<PlantillaPresupuesto> Save(TList<PlantillaPresupuesto> entityCollection)
		{
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
						null,
						out isAutoTransaction,
						out _provider);
				List<EntityBase> syncEntityCollection = new List<EntityBase>();
				foreach (PlantillaPresupuesto entity in entityCollection)
				{
					syncEntityCollection.Add(entity);
				}
				// And save the TList as well...
				_provider.PlantillaPresupuestoProvider.Save(tManager, entityCollection);
				
				// Every entity in the batch is reported to sync as "Update", whatever the provider
				// did to each row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Update");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch (Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

        /// <summary>
        /// 	Deletes a row from the PlantillaPresupuesto table.
        /// </summary>
        /// <param name="entity">PlantillaPresupuesto entity</param>
        /// <returns>Returns true if operation suceeded.</returns>
    	public override bool Delete(PlantillaPresupuesto entity)
        {
			bool result = false;
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				result = _provider.PlantillaPresupuestoProvider.Delete(tManager, entity);
				
				// The entity instance is passed to sync after its row is deleted, so sync receives
				// the in-memory values, not a reread.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		// End Delete method
		
		/// <summary>
		///		Deletes multiple <see cref="PlantillaPresupuesto"/> records.
		/// </summary>
		/// <param name="entityCollection">PlantillaPresupuesto collection to delete.</param>
		public virtual TList<PlantillaPresupuesto> Delete(TList<PlantillaPresupuesto> entityCollection)
		{
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
						null,
						out isAutoTransaction,
						out _provider);					
					
				List<EntityBase> syncEntityCollection = new List<EntityBase>();
				foreach (PlantillaPresupuesto entity in entityCollection)
				{
					syncEntityCollection.Add(entity);
				}
				// And delete the PlantillaPresupuesto collection as well...
				_provider.PlantillaPresupuestoProvider.Delete(tManager, entityCollection);
				
				// The collection is copied before the delete call, so sync still gets every entity
				// that was passed in.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Delete");
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;			
		}
		// End Delete collection

		/// <summary>
		/// 	Deletes a row from the PlantillaPresupuesto table by its primary key.
		/// </summary>
		/// <param name="key">PlantillaPresupuestoKey key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PlantillaPresupuestoKey key)
		{
			// The key must not be null.
			return Delete(key.IdPlantillaPresupuesto);
		}

		/// <summary>
		/// 	Deletes a row from the PlantillaPresupuesto table.
		/// </summary>
		/// <param name="_idPlantillaPresupuesto"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idPlantillaPresupuesto)
		{
			bool result = false;
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				// Unlike the entity overloads, this delete by id makes no sync call, so sync
				// consumers never see rows removed this way.
				result = _provider.PlantillaPresupuestoProvider.Delete(tManager, _idPlantillaPresupuesto);
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch(Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		// End Delete by key method
	#endregion
	
	#region Deep Load Methods

		/// <summary>
		/// Deep Loads the <see cref="IPlantillaPresupuesto"/> object using default depth level <see cref="DeepLoadType.IncludeChildren"/>
		/// </summary>
		/// <remarks>
		/// The DeepLoadType defaults to <see cref="DeepLoadType.IncludeChildren"/> and all properties are loaded with repect to that Default DeepLoadType.
		/// </remarks>
		/// <param name="_idPlantillaPresupuesto"></param>
		/// <param name="deep"><c>true</c> to recursively load the object, otherwise <c>false</c>.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> used to deep load the object.</param>
		/// <param name="childTypes">The child types to include in the deep load; only types derived from <see cref="EntityBase"/> are considered.</param>
		/// <returns>The loaded <see cref="Object"/> instance.</returns>
		/// <exception cref="ArgumentException"></exception>
		public virtual PlantillaPresupuesto DeepLoadByIdPlantillaPresupuesto(long _idPlantillaPresupuesto, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is computed but never read; the lookup below opens its own transaction
			// handling.
			bool tmpCanBeCached = ConnectionScope.Current.HasTransaction;
            // The lookup and the deep load run as two separate service calls, each with its own
            // transaction setup.
            PlantillaPresupuesto entity = GetByIdPlantillaPresupuesto(_idPlantillaPresupuesto);
            
			// A missing row returns null without a deep load instead of throwing.
			if (entity != null)
			  DeepLoad(entity, deep, deepLoadType, childTypes);
            			
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="PlantillaPresupuesto"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration.
		/// </summary>
		/// <param name="entity"><see cref="PlantillaPresupuesto"/> instance</param>
		public virtual void DeepLoad(PlantillaPresupuesto entity)
		{
			// With deep false and no child types, only the default IncludeChildren level is
			// loaded, not deeper hierarchies.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IPlantillaPresupuesto"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PlantillaPresupuesto"/> object</param>
		/// <param name="deep">Get child object hierarchies as well.</param>
		public virtual void DeepLoad(PlantillaPresupuesto entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		///		Deep Loads the <see cref="IPlantillaPresupuesto"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PlantillaPresupuesto"/> object</param>
		/// <param name="deep">Get child object hierarchies as well.</param>
		/// <param name="deepLoadType">Instruction on how to deep load the child <see cref="Type">Types</see>.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public virtual void DeepLoad(PlantillaPresupuesto entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;
			try
			{
				// Deep load does not commit; reads rely on rollback only if an error occurs.
				transactionManager = this.HandleTransactionAndProviderSetup(
					null,
					out provider);

				// The entity's related properties are filled in place; nothing is returned.
				provider.PlantillaPresupuestoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
			
		/// <summary>
		///		Deep Loads the <see cref="TList{T}"/> of <see cref="PlantillaPresupuesto"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{PlantillaPresupuesto}"/> collection to load.</param>
		public virtual void DeepLoad(TList<PlantillaPresupuesto> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		///		Deep Loads the <see cref="TList{T}"/> of <see cref="PlantillaPresupuesto"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{PlantillaPresupuesto}"/> collection to load.</param>
		/// <param name="deep">Get child object hierarchies as well.</param>
		public virtual void DeepLoad(TList<PlantillaPresupuesto> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{T}"/> of <see cref="PlantillaPresupuesto"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{PlantillaPresupuesto}"/> collection to load.</param>
        /// <param name="deep">Get child object hierarchies as well.</param>
        /// <param name="deepLoadType">Instruction on how to deep load the child <see cref="Type">Types</see>.</param>
        /// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override void DeepLoad(TList<PlantillaPresupuesto> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(
						null,
						out provider);

				// Loads the whole collection through one provider call under one transaction
				// manager.
				provider.PlantillaPresupuestoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
	#endregion
	
	#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the PlantillaPresupuesto object with criteria based of the child
		/// Type property array.
		/// </summary>
		/// <remarks>
		/// The DeepSaveType Enumeration Include. Exclude indicate that only the 
		/// types of child types should be included or excluded in the Save.
		/// </remarks>
		/// <param name="entity"><see cref="PlantillaPresupuestoEntity"/> instance</param>
		/// <returns>Returns a typed <see cref="PlantillaPresupuestoEntity"/> instance</returns>
		/// <exception cref="System.ArgumentException">Type does not inherit from GeneratedEntityBase - type</exception>
		public override bool DeepSave(PlantillaPresupuesto entity)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the PlantillaPresupuestoEntity object and all of its descendant objects.
		/// </summary>
		/// <remarks>
		/// The DeepSaveType Enumeration Include. Exclude indicate that only the 
		/// types of child types should be included or excluded in the Save.
		/// </remarks>
		/// <param name="entity"><see cref="PlantillaPresupuesto"/> instance</param>
		/// <param name="deepSaveType">Flag to determine if Save only <see cref="Type">Types</see> specified in childTypes.</param>
		/// <param name="childTypes">Array of Types that are to be either included or excluded in the Save based on the DeepSaveType.</param>
		/// <returns>Returns true if Save succeeded.</returns>
		/// <exception cref="System.ArgumentNullException">childTypes param is empty or null.</exception>
		public override bool DeepSave(PlantillaPresupuesto entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				// Deep save is not passed to the sync service, so changes saved this way reach the
				// database without a sync notification.
				result = _provider.PlantillaPresupuestoProvider.DeepSave(tManager, entity, deepSaveType, childTypes);
				// The commit runs only after the whole graph is saved, so a failure in any child
				// rolls back the graph when this method owns the transaction.
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch (Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the PlantillaPresupuesto object with criteria based of the child
		/// Type property array.
		/// </summary>
		/// <remarks>
		/// The DeepSaveType Enumeration Include. Exclude indicate that only the 
		/// types of child types should be included or excluded in the Save.
		/// </remarks>
		/// <param name="entityCollection"><see cref="PlantillaPresupuestoEntity"/> instance</param>
		/// <returns>Returns true if successfull 'all' updates, otherwise false.</returns>
		/// <exception cref="System.ArgumentException">Type does not inherit from GeneratedEntityBase - type</exception>
		public virtual bool DeepSave(TList<PlantillaPresupuesto> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the PlantillaPresupuestoEntity object and all of its descendant objects.
		/// </summary>
		/// <remarks>
		/// The DeepSaveType Enumeration Include. Exclude indicate that only the 
		/// types of child types should be included or excluded in the Save.
		/// </remarks>
		/// <param name="entityCollection"><see cref="PlantillaPresupuesto"/> collection instance</param>
		/// <param name="deepSaveType">Flag to determine if Save only <see cref="Type">Types</see> specified in childTypes.</param>
		/// <param name="childTypes">Array of Types that are to be either included or excluded in the Save based on the DeepSaveType.</param>
		/// <returns>Returns true if save was sucessfull.</returns>
		/// <exception cref="System.ArgumentNullException">childTypes param is empty or null.</exception>
		public override bool DeepSave(TList<PlantillaPresupuesto> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isAutoTransaction = false;
			TransactionManager tManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				tManager = this.HandleTransactionAndProviderSetup(
					null,
					out isAutoTransaction,
					out _provider);

				// The result is true only when the provider reports every entity in the collection
				// saved; a swallowed error leaves it false.
				result = _provider.PlantillaPresupuestoProvider.DeepSave(tManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tManager, isAutoTransaction);
			}
			catch (Exception ex)
            {
                this.HandleTransactionRollback(tManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
	#endregion DeepSave
	}
}
