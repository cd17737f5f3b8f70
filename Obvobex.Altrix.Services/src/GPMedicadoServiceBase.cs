#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the GPMedicado entity. 
	/// It provides the business services associated with a <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance. 
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class GPMedicadoServiceBase
		: ServiceBase<GPMedicado, GPMedicadoKey>, IEntityServiceModel
	{


		#region Ctors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public GPMedicadoServiceBase()
		{
		}
		#endregion Ctors

		/// <summary>
		/// Only fills in the properties. Nothing is saved; pass the result to Insert or Save to
		/// persist it.
		/// </summary>
		public static GPMedicado CreateGPMedicado(Int64 _idSysArticulo, String _numRegistro, String _laboratorio, String _indicaciones, String _contraindicaciones, Int32 _retirada, String _presentacion, Nullable<Int64> _idGPArticulo)
		{
			GPMedicado newItem = new GPMedicado();
			newItem.IdSysArticulo = _idSysArticulo;
			newItem.NumRegistro = _numRegistro;
			newItem.Laboratorio = _laboratorio;
			newItem.Indicaciones = _indicaciones;
			newItem.Contraindicaciones = _contraindicaciones;
			newItem.Retirada = _retirada;
			newItem.Presentacion = _presentacion;
			newItem.IdGPArticulo = _idGPArticulo;
			return newItem;
		}


		#region Local Methods

		/// <summary>
		/// Get an instance of GPMedicado based on the specified key.
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.GPMedicadoKey"/> instance that points to a specific GPMedicado.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPMedicado"/>.</returns>
		public override GPMedicado Get(GPMedicadoKey key)
		{
			// The key has a single part, IdSysArticulo, so Get by key and GetByIdSysArticulo
			// return the same row.
			return GetByIdSysArticulo(key.IdSysArticulo);
		}

		/// <summary>
		///	Gets the row from the datasource with the given IdSysArticulo.
		/// </summary>
		public virtual GPMedicado GetByIdSysArticulo(Int64 _idSysArticulo)
		{ 
			TransactionManager transactionManager = null;
			GPMedicado entity = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

				#region Get
				entity = dataRepository.GPMedicadoProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo);
				#endregion
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				// When HandleException returns false the exception is swallowed and the method
				// returns null. Callers cannot tell a failed read from a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion
		#region IEntityService members

		public IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// The instance comes from AppService rather than CreateGPMedicado, so any setup AppService
		/// applies to new instances also happens here.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<GPMedicado>();
		}

		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when the object is not a GPMedicado.
			Save((GPMedicado)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Deletes by entity, so this path does send the "Delete" sync notice.
			return Delete((GPMedicado)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key) 
		{
			// A null key returns null rather than throwing, so callers bound through
			// IEntityServiceModel can pass an empty selection.
			if (key == null)
			{
				return null;
			}
			else if (key is Int64)
			{
				return GetByIdSysArticulo((Int64) key);
			}
			else if(Int64.TryParse(key.ToString(), out Int64 p0))
			{
				return GetByIdSysArticulo(p0);
			}
			return null;
		}

        /// <summary>
        /// whereClause is passed as raw filter text into the provider's Find. It is not parsed or
        /// checked here, so callers must build it from values they control.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

		public Type GetEntityType()
		{
			return typeof(GPMedicado); 
		}

		#endregion

		#region Base Methods

		#region GetAll
		
		/// <summary>
		///	Returns all rows from the datasource
		/// </summary>
		/// <remarks>
		///	Use the <see cref="Find(string)"/> method to get all rows based on a filter.
		/// </remarks>
		/// <returns>Rows from the datasource.</returns>
		public override TList<GPMedicado> GetAll()
		{ 
			TransactionManager transactionManager = null;
			TList<GPMedicado> list = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

                #region Get
                // Returns every row with no filter. Use Find to limit the result.
                list = dataRepository.GPMedicadoProvider.GetAll(transactionManager);
                #endregion
            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		#endregion

		#region Find

		/// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.GPMedicado"/> instances based on the <see paramref="whereClause" />.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.GPMedicado"/> objects.</returns>
		public virtual TList<GPMedicado> Find(string whereClause) 
		{
			// The cast is valid because Search returns the TList produced by Find(parameters,
			// orderBy).
			return (TList<GPMedicado>)Search(whereClause, null);
		}

		/// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.GPMedicado"/> instances based on the <see paramref="parameters" />.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.GPMedicado"/> objects.</returns>
		public virtual TList<GPMedicado> Find(IFilterParameterCollection parameters) 
		{
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.GPMedicado"/> instances based on the <see paramref="parameters" /> and a specific order.
		/// </summary>
		/// <returns>A <see cref="TList{GPMedicado}"/> object containing the results.</returns>
		public virtual TList<GPMedicado> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			TransactionManager transactionManager = null;
			TList<GPMedicado> entityList = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				entityList = dataRepository.GPMedicadoProvider.Find(transactionManager, parameters, orderBy);
            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityList;
		}

		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPMedicado"/> instance to insert.</param>
		/// <returns>True if operation is suceeded.</returns>
        public override bool Insert(GPMedicado entity)
		{
            bool isSuccess = false;
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
                isSuccess = dataRepository.GPMedicadoProvider.Insert(transactionManager, entity);
				// The sync notice is sent before the commit, so a sync failure lands in the catch
				// block and rolls the insert back. The same order holds for every write method
				// that calls Sync.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

                // Commits only when this call started the transaction, as
                // isTransactionStartedDependent reports. Inside a caller's transaction the commit
                // is left to that caller.
                HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Stays false when HandleException swallows an exception, so false covers both a
			// provider refusal and a handled error.
			return isSuccess;
		}
		
		/// <summary>
		/// Inserts multiple transactions at one time.
		/// </summary>
		/// <remarks>
		///	This is a direct insert of the entire TList, if you want a mixture of inserts and updates 
		///	based on the item's current state, use the Save method instead.
		/// </remarks>
		/// <returns>The inserted collection.</returns>
		public virtual TList<GPMedicado> Insert(TList<GPMedicado> entityCollection)
		{
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
				// The items are copied into a List<EntityBase> because Sync takes that list type
				// rather than a TList<GPMedicado>. The copy is made before the provider call, so
				// it holds the same instances that the provider then writes.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{ 
					entities.Add(entity);
				}
				
				dataRepository.GPMedicadoProvider.Insert(transactionManager, entityCollection);
				// The whole batch is reported in one Sync call after the provider insert. If the
				// provider throws, nothing is reported and the transaction rolls back.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The collection is returned even when the operation failed and the exception was
			// swallowed. Its contents then do not show what was written.
			return entityCollection;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPMedicado"/> instance to update.</param>
		/// <returns>True if operation is suceeded.</returns>
		public override bool Update(GPMedicado entity)
		{
            bool isSuccess = false;
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
                isSuccess = dataRepository.GPMedicadoProvider.Update(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return isSuccess;
		}

		/// <summary>
		/// Updates multiple transactions at one time.
		/// </summary>
		/// <remarks>
		///	The collection must already contain valid Keys for this Update method to complete
		///	successfully.
		///	
		///	If you want to automatically update/insert based on the key of the entity, 
		///	use the Save method instead.
		/// </remarks>
		/// <returns>The updated collection.</returns>
		public virtual TList<GPMedicado> Update(TList<GPMedicado> entityCollection)
		{ 
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
		
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{ 
					entities.Add(entity);
				}
				
				dataRepository.GPMedicadoProvider.Update(transactionManager, entityCollection);
				// Every update is reported in one call; the key requirement in the summary applies
				// because Update does not insert.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save

		/// <summary>
		/// Saves a <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPMedicado"/> instance to save.</param>
		/// <returns>The saved instance of <see cref="Obvobex.Altrix.Model.GPMedicado"/>.</returns>
		public override GPMedicado Save(GPMedicado entity)
		{
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
                dataRepository.GPMedicadoProvider.Save(transactionManager, entity);
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Save multiple transactions at one time.
		/// </summary>
		/// <remarks>The collection must already contain valid Keys for any items that require updating. Items
		/// with unassigned handles (such as newly added items) will automatically be inserted instead of updated.
		/// </remarks>
		/// <returns>The saved collection.</returns>
		public virtual TList<GPMedicado> Save(TList<GPMedicado> entityCollection)
		{ 
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
		
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{ 
					entities.Add(entity);
				}
				
				dataRepository.GPMedicadoProvider.Save(transactionManager, entityCollection);
				// Every item is reported as "Update", including items the provider inserted
				// because their keys were unassigned.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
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

		#region Delete(entity)

	    /// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.
		/// </summary>
	    /// <param name="entity"><see cref="Obvobex.Altrix.Model.GPMedicado"/> instance to delete.</param>
	    public override bool Delete(GPMedicado entity)
	    {
			bool isSuccess = false;
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
                isSuccess = dataRepository.GPMedicadoProvider.Delete(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return isSuccess;
		}
		#endregion Delete(entity)
		
		#region Delete(key)
		/// <summary> 
		/// Deletes a <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.GPMedicadoKey"/> that points to a single unique <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.</param>
		public bool Delete(GPMedicadoKey key)
		{
			// Goes through the Int64 overload, so it also skips the sync notice.
			return Delete(key.IdSysArticulo);
		}

		/// <summary> 
		/// Deletes a <see cref="Obvobex.Altrix.Model.GPMedicado"/> instance.
		/// </summary>
        /// <param name="_idSysArticulo"></param>
        public virtual bool Delete(Int64 _idSysArticulo)
		{
			bool isSuccess = false;
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
                // Deleting by key sends no sync notice, unlike Delete(entity) and Delete(list).
                // Other copies are not told about this deletion.
                isSuccess = dataRepository.GPMedicadoProvider.Delete(transactionManager, _idSysArticulo);
				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return isSuccess;
		}
		#endregion Delete(key)
		
		#region Delete(list)

		/// <summary> 
		/// Deletes a list of <see cref="Obvobex.Altrix.Model.GPMedicado"/> instances.
		/// </summary>
		public virtual TList<GPMedicado> Delete(TList<GPMedicado> entityCollection)
		{ 
			bool isTransactionStartedDependent;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{ 
					entities.Add(entity);
				}
				
				dataRepository.GPMedicadoProvider.Delete(transactionManager, entityCollection);
				// Deletions are reported after the provider delete succeeds and before the commit,
				// so a sync failure undoes the deletes.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion Delete(list)
	
		#endregion Delete Methods

		#region Custom Methods
		#region GPMedicadoGetByIdEspecieFromGPEspecieMedicado

		/// <summary>
		///	Gets the GPMedicado instances related to the given species.
		/// </summary>
		/// <param name="_idEspecie">Id de la especie medicada que se quiere observar.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPMedicado instances.</returns>
		public virtual TList<GPMedicado> GetByIdEspecieFromGPEspecieMedicado(Int32 _idEspecie)
		{
			TransactionManager transactionManager = null;
			TList<GPMedicado> returnValue = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The provider resolves species to products through GPEspecieMedicado; this method
				// only adds transaction and exception handling.
				returnValue = dataRepository.GPMedicadoProvider.GetByIdEspecieFromGPEspecieMedicado(transactionManager, _idEspecie);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion GPMedicadoGetByIdEspecieFromGPEspecieMedicado

		#region DeepLoad Methods

		
		
		/// <summary>
		///	Gets the GPMedicado with the given IdSysArticulo and fills its child properties.
		/// </summary>
		/// <param name="deep">Query will traverse Many-Many associations up to 1 deep.</param>
		/// <returns>Instance of GPMedicado with the specified child properties loaded with data.</returns>
		public virtual GPMedicado DeepLoadByIdSysArticulo(Int64 _idSysArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{ 
			// This value is never read; the transaction state is handled inside GetByIdSysArticulo
			// and DeepLoad.
			bool isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
			GPMedicado entity = GetByIdSysArticulo(_idSysArticulo);

			#region Deep Load currentItem
			// A missing row returns null without attempting a deep load.
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			#endregion

			return entity;
		}
		
		/// <summary>
		///	Loads the child properties of the entity.
		/// </summary>
		/// <remarks>
		///	The <see cref="TransactionManager"/> is automatically created internally.
		///	<para>
		///	The default value is Deep=false. 
		///	</para>
		/// </remarks>
		public virtual void DeepLoad(GPMedicado entity)
		{
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Loads the child properties of the entity.
		/// </summary>
		/// <remarks>
		///	The <see cref="TransactionManager"/> is automatically created internally.
		/// </remarks>
		public virtual void DeepLoad(GPMedicado entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///	Deep load the child properties of GPMedicado instance.
		/// </summary>
		/// <param name="entity">The instance of GPMedicado to load.</param>
		/// <param name="deep">Query will traverse Many-Many associations up to 1 deep.</param>
		public virtual void DeepLoad(GPMedicado entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Variable for Deep Load
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			#endregion Variable for Deep Load
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Reads use the setup overload without isTransactionStartedDependent and never
				// commit. A rollback on failure only matters when a transaction is already open.
				dataRepository.GPMedicadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///	Load all items in the collection.
		/// </summary>
		/// <remarks>
		///	The <see cref="TransactionManager"/> is automatically created internally.
		///	<para>
		///	The default value is Deep=false. 
		///	</para>
		/// </remarks>
		public virtual void DeepLoad(TList<GPMedicado> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Load all items in the collection.
		/// </summary>
		/// <remarks>
		///	The <see cref="TransactionManager"/> is automatically created internally.
		/// </remarks>
		public virtual void DeepLoad(TList<GPMedicado> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		/// <summary>
		///	Deep load the property collection of GPMedicado instances.
		/// </summary>
		/// <remarks>
		///	Only load specified child types, or use the Exclude DeepLoad option to load all child types except for those specified.
		/// </remarks>
		/// <param name="entityCollection">List of <c>GPMedicado</c> instances.</param>
		/// <param name="deep">If true query traverses composition and 1:1 relationships, directly or indirectly.</param>
		public override void DeepLoad(TList<GPMedicado> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Variable for Deep Load
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			#endregion Variable for Deep Load
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				dataRepository.GPMedicadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion DeepLoad Methods
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entity's child properties.
		/// </summary>
		/// <remarks>
		///	Save all child item.
		/// </remarks>
		public override bool DeepSave(GPMedicado entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save the entity's child properties.
		/// </summary>
		/// <param name="entity">The GPMedicado instance to be saved.</param>
		public override bool DeepSave(GPMedicado entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{ 
			bool isTransactionStartedDependent;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			bool isSuccess = false;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
				// DeepSave sends no sync notice, so child rows and the parent saved through this
				// path are not reported to the sync service.
				isSuccess = dataRepository.GPMedicadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return isSuccess;
		}
	
		/// <summary>
		/// Deep Save collection's child property.
		/// </summary>
		/// <remarks>
		///	Save all child item.
		/// </remarks>
		public virtual bool DeepSave(TList<GPMedicado> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save collection's child property.
		/// </summary>
		/// <param name="entityCollection">The list of GPMedicado instances to be updated.</param>
		public override bool DeepSave(TList<GPMedicado> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{ 
			bool isTransactionStartedDependent;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			bool isSuccess = false;
			
			try
			{
				// Retrieve handle to transaction manager and NetTiersProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedDependent, out dataRepository);
				// As with the single-entity DeepSave, nothing is reported to the sync service for
				// this collection.
				isSuccess = dataRepository.GPMedicadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionStartedDependent);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return isSuccess;
		}

		#endregion DeepSave Methods
		
		#endregion Custom Methods
		
		#endregion
	} // End Class
} // End Namespace
