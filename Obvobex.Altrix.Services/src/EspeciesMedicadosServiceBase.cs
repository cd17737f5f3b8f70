/*
 * Service layer for EspeciesMedicados rows, keyed by the pair IdEspecie and IdSysArticulo, that
 * hands every read and write to the EspeciesMedicadosProvider obtained from
 * HandleTransactionAndProviderSetup. Reads use the setup overload without an isTransScope flag and
 * never commit. Writes take that flag, call the provider, notify an optional ISyncService with the
 * entity and an action name, then commit. Any exception first goes to HandleTransactionRollback,
 * then DomainUtil.HandleException with layerExceptionPolicy decides whether it is rethrown; when
 * it is not, the method returns its default of null or false. The IEntityServiceModel members let
 * untyped callers reach these typed methods through casts and reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An base instance of the <see cref="EspeciesMedicadosService"/> class.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class EspeciesMedicadosServiceBase : ServiceBase<EspeciesMedicados, EspeciesMedicadosKey>, IEntityServiceModel
	{

		///<summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosServiceBase"/> class.
		///</summary>
		public EspeciesMedicadosServiceBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="EspeciesMedicados"/> instance.
		/// </summary>
        public static EspeciesMedicados CreateEspeciesMedicados(Int32 _idEspecie, Int64 _idSysArticulo, Int64? _idGPArticulo)
		{
			// Only fills the three fields on a new object in memory; the entity reaches the
			// provider only when passed to Insert, Save or DeepSave.
			EspeciesMedicados entity = new EspeciesMedicados();
			entity.IdEspecie = _idEspecie;
			entity.IdSysArticulo = _idSysArticulo;
			entity.IdGPArticulo = _idGPArticulo;
			
			return entity;
		}

        #region Custom Methods

		/// <summary>
		/// Returns the records based on _idEspecie.
		/// </summary>
		public virtual TList<EspeciesMedicados> GetByIdEspecie(Int32 _idEspecie)
		{
			// Stays null when the exception policy swallows an error, so callers may receive null
			// instead of a list.
			TList<EspeciesMedicados> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
					
				list = new TList<EspeciesMedicados>(_provider.EspeciesMedicadosProvider.GetByIdEspecie(transactionManager, _idEspecie));
			}
			catch (System.Exception exc)
			{
				// Rollback is attempted before the policy check, so it runs whether or not the
				// exception is then rethrown; every method below follows the same order.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return list;
		}
		
		/// <summary>
		/// Returns the records based on _idSysArticulo.
		/// </summary>
		public virtual TList<EspeciesMedicados> GetByIdSysArticulo(Int64 _idSysArticulo)
		{
			// Same pattern as GetByIdEspecie, filtering on the article id instead; a swallowed
			// exception leaves the result null.
			TList<EspeciesMedicados> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
					
				list = new TList<EspeciesMedicados>(_provider.EspeciesMedicadosProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return list;
		}
		
        #endregion
        
		/// <summary>
		/// Gets a row from the datasource using the supplied key parameters.
		/// </summary>
		public override EspeciesMedicados Get(EspeciesMedicadosKey key)
		{					
			// Splits the composite key into its two parts, species id first and article id second,
			// matching the parameter order of GetByIdEspecieIdSysArticulo.
			return GetByIdEspecieIdSysArticulo( key.IdEspecie, key.IdSysArticulo );
		}
		
		/// <summary>
		/// Returns an <see cref="EspeciesMedicados"/> object based on the primary key(s).
		/// </summary>
		public virtual EspeciesMedicados GetByIdEspecieIdSysArticulo(Int32 _idEspecie, Int64 _idSysArticulo)
		{
			// Remains null if the exception policy swallows an error raised during setup or the
			// provider call.
			EspeciesMedicados entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				entity = _provider.EspeciesMedicadosProvider.GetByIdEspecieIdSysArticulo(transactionManager, _idEspecie, _idSysArticulo);
			}
			catch(System.Exception exc)
			{													
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}


		#region IEntityServiceModel Members

		/// <summary>
		/// Casts the typed list from GetAll to IList for untyped callers; a null result from a
		/// swallowed exception stays null.
		/// </summary>
		public IList Get()
		{
			return (IList)GetAll();
		}

		public virtual object Add()
		{
			// Creation goes through AppService, the same service that Cancel uses to cancel an
			// instance.
			return AppService.Create<EspeciesMedicados>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type, and it does so before
			// Save's own try block, so the exception policy never sees that error.
			this.Save((EspeciesMedicados)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; the typed Delete it reaches also sends the Delete sync
			// notification.
			return this.Delete((EspeciesMedicados)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without attempting the reflective call.
			if (key == null)
				return null;

			try
			{
				// Invokes GetByIdEspecieIdSysArticulo by name, using the key's elements as
				// arguments. The key must therefore be an object[] holding an Int32 species id
				// followed by an Int64 article id, for example new object[] { 3, 42L }. A failed
				// cast, an argument mismatch, or an exception from the call itself is caught below
				// and reported as null.
				return this.GetType().InvokeMember("GetByIdEspecieIdSysArticulo",
				 BindingFlags.Default | BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
				 null, this, (object[])key);
			}
			catch
			{
				return null;
			}
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause text becomes the filter expression exactly as given, and orderBy
			// passes straight through; orderBy is null when called from Find(string).
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			_params.FilterExpression = whereClause;
			return (IList)Find(_params, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(EspeciesMedicados);
		}

		#endregion

#region GetAll Methods

		///<summary>
		/// Gets all rows from the datasource.	
		///</summary>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public override TList<EspeciesMedicados> GetAll()
		{
			// Null if the exception policy swallows an error.
			TList<EspeciesMedicados> _list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				_list = _provider.EspeciesMedicadosProvider.GetAll(transactionManager);
			}			
			
			catch(System.Exception exc)
			{											
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
			
			return _list;
		}

#endregion
		
#region Find Methods

		#region Find using WHERE Clause

		/// <summary>
		/// Returns all rows from the datasource that match the criteria of the where clause.
		/// </summary>
		/// <param name="whereClause">Specifies a condition to filter the records that are returned.</param> 
		public virtual TList<EspeciesMedicados> Find(string whereClause)
		{
			// Goes through Search, which wraps the clause in a SqlFilterParameterCollection with
			// no sort order. The cast back to TList holds because Search returns the TList from
			// Find, or null.
			return  (TList<EspeciesMedicados>) Search(whereClause, null);
		}

		#endregion
				
		#region Find using FilterParameterCollection

		/// <summary>
		/// Returns all rows from the datasource that match the criteria of the where clause.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="Obvobex.Altrix.Data.IFilterParameter"/> objects.</param>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public virtual TList<EspeciesMedicados> Find(IFilterParameterCollection parameters)
		{
			// The cast of null to string selects the overload taking an order-by string, so no
			// sort order is applied.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Returns all rows from the datasource that match the criteria of the where clause.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="Obvobex.Altrix.Data.IFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public virtual TList<EspeciesMedicados> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			// Null if the exception policy swallows an error.
			TList<EspeciesMedicados> list = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				list = _provider.EspeciesMedicadosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception exc)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			

			return list;
		}
		
		#endregion
		
#endregion

                
		/// <summary>
		///	Inserts the <see cref="EspeciesMedicados"/> object into the database.
		/// </summary>
		public override bool Insert(EspeciesMedicados entity)
		{
			bool result = false;						
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				// This overload also reports isTransScope, which is later passed to
				// HandleTransactionCommit; the read methods use the overload without it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				result = _provider.EspeciesMedicadosProvider.Insert(transactionManager, entity);
#region Sync
				// The sync service is looked up on every call and is optional. When none is
				// registered, the write still commits, just without a notification.
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				if (_syncService != null)
					_syncService.Sync(entity, "Insert");
#endregion

				// The commit comes last, after both the provider write and the sync notification
				// have finished without throwing.
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// False both when the provider reports failure and when the policy swallows an
			// exception.
			return result;
		}
		
		/// <summary>
		///	Inserts a collection of <see cref="EspeciesMedicados"/> objects into the database.
		/// </summary>
		/// <param name="entityCollection">Collection<EspeciesMedicados> of <see cref="EspeciesMedicados"/> instances to be inserted in the database.</param>
		public virtual TList<EspeciesMedicados> Insert(TList<EspeciesMedicados> entityCollection)
		{
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// The sync call receives this List<EntityBase> copy instead of the TList. It is
				// built before the provider call, so it holds exactly the items that were passed
				// in.
				List<EntityBase> lstEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					lstEntities.Add(item);

				// The provider's return value is not used; the only sign of failure is an
				// exception.
				_provider.EspeciesMedicadosProvider.Insert(transactionManager, entityCollection);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				if (_syncService != null)
					_syncService.Sync(lstEntities, "Insert");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Returns the same collection instance that was passed in, even when the policy
			// swallowed an exception.
			return entityCollection;
		}

		
		/// <summary>
		///	Updates the <see cref="EspeciesMedicados"/> object in the database.
		/// </summary>
		public override bool Update(EspeciesMedicados entity)
		{
			bool result = false;						
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// Carries the provider's success flag, which stays false if an exception is
				// swallowed.
				result =  _provider.EspeciesMedicadosProvider.Update(transactionManager, entity);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				if (_syncService != null)
					_syncService.Sync(entity, "Update");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		///	Updates a collection of <see cref="EspeciesMedicados"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">Collection<EspeciesMedicados> of <see cref="EspeciesMedicados"/> instances to be updated in the database.</param>
		public virtual TList<EspeciesMedicados> Update(TList<EspeciesMedicados> entityCollection)
		{
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// Snapshot taken before the provider update, for the same reason as in the
				// collection Insert.
				List<EntityBase> lstEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					lstEntities.Add(item);
				
				_provider.EspeciesMedicadosProvider.Update(transactionManager, entityCollection);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				if (_syncService != null)
					_syncService.Sync(lstEntities, "Update");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

                
		/// <summary>
		/// Saves the all changes in the <see cref="EspeciesMedicados"/> object to the database.
		/// </summary>
		public override EspeciesMedicados Save(EspeciesMedicados entity)
		{		
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// The provider's Save result is not used; the method always returns the entity it
				// was given.
				_provider.EspeciesMedicadosProvider.Save(transactionManager, entity);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				// Save reports its change under the Update action name, whatever the provider did
				// with the entity.
				if (_syncService != null)
					_syncService.Sync(entity, "Update");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
			
			return entity;
		}		

		/// <summary>
		///	Saves a collection of <see cref="EspeciesMedicados"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="EspeciesMedicados"/> instances to be saved in the database.</param>
		public virtual TList<EspeciesMedicados> Save(TList<EspeciesMedicados> entityCollection)
		{
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// Snapshot taken before the provider call so that sync gets exactly the items
				// passed in.
				List<EntityBase> lstEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					lstEntities.Add(item);
				
				_provider.EspeciesMedicadosProvider.Save(transactionManager, entityCollection);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				// The batch is reported as Update, as in the single-entity Save.
				if (_syncService != null)
					_syncService.Sync(lstEntities, "Update");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Returns the caller's collection whether or not the save went through.
			return entityCollection;
		}

                        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">A <see cref="EspeciesMedicados"/> object.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public override bool Delete(EspeciesMedicados entity)
		{
			bool result = false;						
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// Carries the provider's success flag, which stays false if an exception is
				// swallowed.
				result = _provider.EspeciesMedicadosProvider.Delete(transactionManager, entity);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				if (_syncService != null)
					_syncService.Sync(entity, "Delete");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
	
		/// <summary>	
		/// Deletes a collection of <see cref="EspeciesMedicados"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="EspeciesMedicados"/> instances to be deleted from the database.</param>
		public virtual TList<EspeciesMedicados> Delete(TList<EspeciesMedicados> entityCollection)
		{
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// The list is copied before the provider delete runs, so sync receives the items
				// as they were passed in.
				List<EntityBase> lstEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					lstEntities.Add(item);

				_provider.EspeciesMedicadosProvider.Delete(transactionManager, entityCollection);
#region Sync
				ISyncService _syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();

				// The batch goes to sync in one call under the Delete action name.
				if (_syncService != null)
					_syncService.Sync(lstEntities, "Delete");
#endregion
				HandleTransactionCommit(transactionManager, isTransScope);
			}
						
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="key"> A <see cref="EspeciesMedicados"/> key.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public bool Delete(EspeciesMedicadosKey key)
		{
			// Delegates to the id overload, which calls the provider directly and sends no sync
			// notification.
			return Delete(key.IdEspecie, key.IdSysArticulo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public virtual bool Delete(Int32 _idEspecie, Int64 _idSysArticulo)
		{
			bool result = false;						
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// Deletes by the two key parts. Only the provider call and the commit happen here,
				// with no sync step.
				result = _provider.EspeciesMedicadosProvider.Delete(transactionManager, _idEspecie, _idSysArticulo);
				HandleTransactionCommit(transactionManager, isTransScope);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return result;
		}

		#region DeepLoad Methods
		#region DeepLoadByIdEspecieIdSysArticulo
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N levels deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		public virtual EspeciesMedicados DeepLoadByIdEspecieIdSysArticulo(Int32 _idEspecie, Int64 _idSysArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// If no entity comes back, the deep load is skipped and null is returned.
			EspeciesMedicados entity = GetByIdEspecieIdSysArticulo(_idEspecie, _idSysArticulo);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		#endregion

		#region DeepLoad by EntityBase
		///<summary>
		/// Deep Loads the <see cref="EspeciesMedicados"/> object with criteria based of the child 
		/// property collections only N levels deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		public virtual void DeepLoad(EspeciesMedicados entity)
		{
			// Loads with deep off, children included and an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		///<summary>
		/// Deep Loads the <see cref="EspeciesMedicados"/> object with criteria based of the child 
		/// property collections only N levels deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity"><see cref="EspeciesMedicados"/> instance</param>
		/// <param name="deep">Boolean. True if deep loading flag is turned on</param>
		public virtual void DeepLoad(EspeciesMedicados entity, bool deep)
		{	
			// Keeps the caller's deep flag but includes children with no type filter.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		///<summary>
		/// Deep Loads the <see cref="EspeciesMedicados"/> object with criteria based of the child 
		/// property collections only N levels deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity"><see cref="EspeciesMedicados"/> instance</param>
		/// <param name="deep">Boolean. True if deep loading flag is turned on</param>
		/// <param name="deepLoadType">Includes all or exclude some child properties from loading.</param>
		/// <param name="childTypes">.NET <see cref="Type"/> of the child property</param>
		public virtual void DeepLoad(EspeciesMedicados entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);					
				
				// A read, so there is no commit; only the rollback path runs on error.
				_provider.EspeciesMedicadosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception exc)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;

			}
		}
		#endregion
		
		
		#region DeepLoad by TList<EspeciesMedicados>
		///<summary>
		/// Deep Loads the <see cref="IList"/> object with criteria based of the child 
		/// property collections only N level deep
		///</summary>
		public virtual void DeepLoad(TList<EspeciesMedicados> entityCollection)
		{
			// Collection form of the default deep load: deep off, children included, no type
			// filter.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		///<summary>
		/// Deep Loads the <see cref="IList"/> object with criteria based of the child 
		/// property collections only N level deep
		///</summary>
		/// <param name="entityCollection"><see cref="TList<EspeciesMedicados>"/> instance</param>
		/// <param name="deep">Boolean. True if deep loading flag is turned on</param>
		public virtual void DeepLoad(TList<EspeciesMedicados> entityCollection, bool deep)
		{	
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		///<summary>
		/// Deep Loads the <see cref="IList"/> object with criteria based of the child 
		/// property collections only N level deep
		///</summary>
		/// <param name="entityCollection"><see cref="TList<EspeciesMedicados>"/> instance</param>
		/// <param name="deep">Boolean. True if deep loading flag is turned on</param>
		/// <param name="deepLoadType">Includes all or exclude some child properties from loading.</param>
		/// <param name="childTypes">.NET <see cref="Type"/> of the child property</param>		
		public override void DeepLoad(TList<EspeciesMedicados> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
					
				// Loads children for every entity in the collection through one provider call;
				// there is no commit, only the rollback path on error.
				_provider.EspeciesMedicadosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception exc)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		#region DeepSave By Entity
		/// <summary>
		/// Deep Save <see cref="EspeciesMedicados"/> object with related data only N level deep, based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="EspeciesMedicados"/> instance</param>
		/// <returns>Returns a Boolean indicating success or failure</returns>
		public override bool DeepSave(EspeciesMedicados entity)
		{
			// Saves with children included and an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save <see cref="EspeciesMedicados"/> object with related data only N level deep, based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="EspeciesMedicados"/> instance</param>
		/// <param name="deepSaveType">Includes all or exclude some child properties from deep saving.</param>
		/// <returns>Returns a Boolean indicating success or failure</returns>
		public override bool DeepSave(EspeciesMedicados entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;						
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// Unlike Insert, Update, Save and Delete, the deep save sends no sync notification
				// before the commit.
				result = _provider.EspeciesMedicadosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransScope);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			// False when the provider reports failure or the policy swallows an exception.
			return result;
		     
		}
		#endregion
		
		#region DeepSaveEx By Entity
		/// <summary>
		/// Save a collection of <see cref="EspeciesMedicados"/> objects with related data only N level deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<EspeciesMedicados>"/> instance</param>
		/// <returns>Returns a Boolean indicating success or failure</returns>
		public virtual bool DeepSave(TList<EspeciesMedicados> entityCollection)
		{
			// Collection form of the default deep save with children included.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Save a collection of <see cref="EspeciesMedicados"/> objects with related data only N level deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<EspeciesMedicados>"/> instance</param>
		/// <param name="deepSaveType">Includes all or exclude some child properties from deep saving.</param>
		/// <returns>Returns a Boolean indicating success or failure</returns>
		public override bool DeepSave(TList<EspeciesMedicados> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;						
			bool isTransScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransScope, out _provider);
				
				// One provider call saves the whole collection with its children inside the same
				// transaction, followed by the commit.
				result = _provider.EspeciesMedicadosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransScope);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			// False when the provider reports failure or the policy swallows an exception.
			return result;
		     
		}
		#endregion
		#endregion
	}
} // end namespace
