using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'TipoCentroTrabajo' entity.
	///</summary>
	[DataObject,System.CLSCompliant(true)]
	public class TipoCentroTrabajoServiceBase : ServiceBase<TipoCentroTrabajo, TipoCentroTrabajoKey>, IEntityServiceModel
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCentroTrabajoServiceBase"/> class.
		/// </summary>
		public TipoCentroTrabajoServiceBase()
		{}
		
		#endregion Constructors
		
		#region Static factory method

		/// <summary>
		/// Creates a new <see cref="TipoCentroTrabajo"/> instance.
		/// </summary>
		/// <param name="_idTipoCentroTabajo">El codigo que identifica el tipo de centro de trabajo. Este es el valor único de cada fila.</param>
		/// <param name="_tipoCentroTrabajo">Descripción del tipo de centro de trabajo.</param>
		public static TipoCentroTrabajo CreateTipoCentroTrabajo(System.String _idTipoCentroTabajo, System.String _tipoCentroTrabajo)
		{
			// The new instance is built in memory only. Nothing is written to the store until
			// Insert or Save is called.
			TipoCentroTrabajo newTipoCentroTrabajo = new TipoCentroTrabajo();
			newTipoCentroTrabajo.IdTipoCentroTabajo = _idTipoCentroTabajo;
			newTipoCentroTrabajo.TipoCentroTrabajo = _tipoCentroTrabajo;
			return newTipoCentroTrabajo;
		}
		
		#endregion Static factory method
		///<summary>
		/// Gets an instance of <see cref="TipoCentroTrabajo"/> from the persistence store using the specified key.
		/// <param name="key">The key of the returned instance.</param>
		/// </summary>
		/// <returns>
		/// Returns null if the instance is not found.
		/// </returns>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.InvalidOperationException"></exception>
		public override TipoCentroTrabajo Get(TipoCentroTrabajoKey key)
		{
			// Only the IdTipoCentroTabajo part of the key is used. A null key throws
			// NullReferenceException here, before any store access.
			return GetByIdTipoCentroTabajo(key.IdTipoCentroTabajo);
		}
	
		/// <summary>
		/// Gets an instance of <see cref="T:Obvobex.Altrix.Model.TipoCentroTrabajo"/> from the persistence store.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Returns null if the instance is not found.
		/// </remarks>
		/// <param name="_idTipoCentroTabajo">Descripción del argumento _idTipoCentroTabajo</param>
		public virtual TipoCentroTrabajo GetByIdTipoCentroTabajo(System.String _idTipoCentroTabajo)
		{
			TipoCentroTrabajo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				// The local starts as null and the setup helper returns the manager to use. The
				// helper also supplies the provider through the out parameter, so dataRepository
				// has a value only after this call.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				entity = dataRepository.TipoCentroTrabajoProvider.GetByIdTipoCentroTabajo(transactionManager, _idTipoCentroTabajo);
			} 
			catch (Exception _ex) 
			{
				// If HandleException returns false, the error is swallowed and the method returns
				// null. That looks the same to the caller as "not found".
				this.HandleTransactionRollback(transactionManager);
				// The exception policy decides whether the error is rethrown. The bare throw keeps
				// the original stack trace.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets all records from the data source.
		/// </summary>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		///</remarks>
		/// <returns>
		/// Returns a typed collection of <see cref="TipoCentroTrabajo"/> objects.
		///</returns>
		public IList Get()
		{
			// GetAll returns a TList, and this cast lets callers that know only the
			// IEntityServiceModel contract treat it as a plain IList. If GetAll swallowed an error
			// and returned null, the result is null.
			return (IList) this.GetAll();
		}

		public virtual object Add()
		{
			// Creation goes through AppService rather than the static factory above, so no id or
			// description is set here.
			return AppService.Create<TipoCentroTrabajo>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((TipoCentroTrabajo)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((TipoCentroTrabajo)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancellation is handed to AppService for the given instance. This service keeps no
			// state for it.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the store. Any non-string key throws
			// InvalidCastException on the cast below.
			if (key == null)
				return null;

			return GetByIdTipoCentroTabajo((System.String)key);
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into the filter collection as raw text with no parameters, so
			// the caller must pass a valid SQL condition.
			SqlFilterParameterCollection raw = new SqlFilterParameterCollection();
			raw.FilterExpression = whereClause;

			// A null orderBy leaves the sort order to the provider.
			return this.Find((IFilterParameterCollection)raw, orderBy);
		}

		public Type GetEntityType()
		{
			// Callers that use the untyped interface rely on this to know which entity type the
			// service handles.
			return typeof(TipoCentroTrabajo);
		}
			
		#region Non-database specific GetAll Methods
		
		/// <summary>
		/// Gets all records from the data source.
		/// </summary>
		///
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public override TList<TipoCentroTrabajo> GetAll() 
		{
			TList<TipoCentroTrabajo> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Reads run through the same setup as writes but never commit. On failure they
				// only roll back whatever manager the setup returned.
				entityCollection = dataRepository.TipoCentroTrabajoProvider.GetAll(transactionManager);
			} 
			catch (Exception _ex) 
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
        #endregion
        
		#region Find Methods
		
		#region Find by Predicate

		/// <summary>
		/// Gets a <see cref="TList`1"/> of <see cref="T:Obvobex.Altrix.Model.TipoCentroTrabajo"/> instance(s) from the datasource using the derived query
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause of <see cref="Obvobex.Altrix.Data.SqlNetTiersProvider">SqlNetTiersProvider</see></param>
		/// <returns>An <see cref="TList`1"/> of type <see cref="T:Obvobex.Altrix.Model.TipoCentroTrabajo"/></returns>
		/// <exception cref="T:System.ArgumentException"></exception>
		/// <exception cref="T:System.InvalidOperationException"></exception>
		public virtual TList<TipoCentroTrabajo> Find(string whereClause)
		{
			// Search returns IList, and the cast back to TList holds because Find below returns a
			// TList.
			return (TList<TipoCentroTrabajo>)this.Search(whereClause, null);
		}
		
		/// <summary>
		///	Returns a typed collection of Obvobex.Altrix.Model.TipoCentroTrabajo instance using a 
		///	configured parameter collection. 
		///	You can control the paging of records returned by setting the PageIndex and PageSize
		///	properties of the IFilterParameterCollection instance.
		///	<para>This method uses the TipoCentroTrabajo_SelectByWhere SQL Procedure to find all entities that satisfy the FilterExpression property of the Obvobex.Altrix.Data.Bases.IFilterParameterCollection instance</para>
		/// </summary>
		/// <param name='parameters'>IFilterParameterCollection instance to search</param>
		/// <returns>A collection of type <see cref="T:Obvobex.Altrix.Model.TList`1" />.</returns>
		public virtual TList<TipoCentroTrabajo> Find(IFilterParameterCollection parameters) 
		{
			// The string cast on null selects the overload that takes a sort expression, so no
			// order is applied.
			return Find(parameters, (string) null );
		}

		/// <summary>
		///	Returns a typed collection of Obvobex.Altrix.Model.TipoCentroTrabajo instance using a comparer filter and a sorting expression. 
		///	You can control the paging of records returned by setting the PageIndex and PageSize
		///	properties of the IFilterParameterCollection instance.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection instance to search</param>
		/// <param name="orderBy">Sql format sorting expression, e.g. Column1 [ASC|DESC], Column2, ....</param>
		/// <returns>A collection of type <see cref="T:Obvobex.Altrix.Model.TList`1" />.</returns>
		/// <remarks>You can set the filter parameters via a IFilterParameterCollection instance with this method.</remarks>
		public virtual TList<TipoCentroTrabajo> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			TransactionManager transactionManager = null;
			TList <TipoCentroTrabajo> entityCollection = null;

			SqlNetTiersProvider dataRepository = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				entityCollection = dataRepository.TipoCentroTrabajoProvider.Find(transactionManager, parameters, orderBy);
			} 
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
		#endregion Find By Predicate
		
		#endregion
		
		#region Insert

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.TipoCentroTrabajo instance into the datasource.
		///	It returns true if succeeded and false otherwise.
		///	<para>This method uses the TipoCentroTrabajo_Insert SQL Procedure to insert a record.</para>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoCentroTrabajo instance.</param>
		/// <returns>Returns a boolean indicating the operation status</returns>
		public override bool Insert(TipoCentroTrabajo entity)
		{
			// Stays false unless the provider insert returns true. It also stays false when the
			// error is swallowed by the policy.
			bool ret = false;
			
			// Set by the setup helper. It tells the commit step whether this call opened the
			// transaction, so a caller's outer transaction is not committed here.
			bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try 
			{								
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				// EntityProviderBaseCore.Insert() method implementation
				ret = dataRepository.TipoCentroTrabajoProvider.Insert(transactionManager, entity);
				// Sync runs after the provider write and before the commit. If sync throws, the
				// rollback below also undoes the insert. With no ISyncService registered, the
				// null-conditional call skips sync and the insert still commits.
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// The string "Insert" is the action label passed to the sync service with the
				// entity.
				syncService?.Sync(entity, "Insert");
				// The commit happens only after both the write and the sync have succeeded.
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
			} 
			catch (Exception _ex) 
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.TipoCentroTrabajo collection into the datasource.
		///	It returns true if succeeded and false otherwise.
		///	<para>This method uses the TipoCentroTrabajo_Insert SQL Procedure to insert a record.</para>
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TList`1[T] collection.</param>
		/// <returns>A collection of type <see cref="T:Obvobex.Altrix.Model.TList`1" />.</returns>
		public virtual TList<TipoCentroTrabajo> Insert(TList<TipoCentroTrabajo> entityCollection)
		{
			bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try 
			{								
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				// The sync list is built before the provider call. It holds the same item
				// references in the same order as the collection at that moment. An empty
				// collection gives an empty list, and Sync is still called.
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				// The foreach casts each item to TipoCentroTrabajo, and EntityBase is the element
				// type the sync service receives here.
				foreach (TipoCentroTrabajo item in entityCollection) {
					syncEntities.Add(item);
				}

				dataRepository.TipoCentroTrabajoProvider.Insert(transactionManager, entityCollection);
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// The whole batch is passed in one sync call, inside the same transaction as the
				// insert.
				syncService?.Sync(syncEntities, "Insert");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
			} 
			catch (Exception _ex) 
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned whether or not the insert succeeded. It is
			// not a success flag.
			return entityCollection;
		}
		#endregion
		#region Update
		
		/// <summary>
		/// Actualiza un item en <see cref="TList`1" />.
		/// </summary>
		/// <param name="entity">El item a actualizar en <see cref="TList`1" />.</param>
		/// <returns>Se devuelve true en caso de éxito, false en caso de error.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public override bool Update(TipoCentroTrabajo entity)
		{
			bool ret = false;

			bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{	
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);
			    ret = dataRepository.TipoCentroTrabajoProvider.Update(transactionManager, entity);
				// The sync follows the same order as Insert: write, then sync, then commit. A sync
				// failure rolls back the update.
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
				       
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;			
		}
		
		/// <summary>
		/// Actualiza una coleccion de items en <see cref="TList`1" />.
		/// </summary>
		/// <param name="entityCollection">La coleccion de datos a actualizar.</param>
		/// <returns>Se devuelve una colección de type <see cref="T:Obvobex.Altrix.Model.TList`1" />.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public virtual TList<TipoCentroTrabajo> Update(TList<TipoCentroTrabajo> entityCollection)
		{
			bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{						
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (TipoCentroTrabajo item in entityCollection) {
					syncEntities.Add(item);
				}

			    // Provider errors and sync errors both land in the single catch, so the collection
			    // update and its sync either commit together or roll back together.
			    dataRepository.TipoCentroTrabajoProvider.Update(transactionManager, entityCollection);
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(syncEntities, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
				       
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;			
		}
		
        #endregion
        #region Save
        
		/// <summary>
		/// Guarda un item en <see cref="TList`1" />.
		/// </summary>
		/// <param name="entity">El item a guardar.</param>
		/// <returns>Se devuelve el item actualizado.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public override TipoCentroTrabajo Save(TipoCentroTrabajo entity)
		{
            bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);
				// Save may insert or update, but the sync below always reports the action as
				// "Update".
				dataRepository.TipoCentroTrabajoProvider.Save(transactionManager, entity);
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// The label is "Update" even when the provider inserted a new row.
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
				        
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same entity reference is returned, including any changes the provider made to it
			// during the save.
			return entity;			
		}
		
		/// <summary>
		/// Guarda una coleccion de items en <see cref="TList`1" />.
		/// </summary>
		/// <param name="entityCollection">La coleccion de datos a guardar.</param>
		/// <returns>Se devuelve la colección actualizada.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public virtual TList<TipoCentroTrabajo> Save(TList<TipoCentroTrabajo> entityCollection)
		{
            bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{						
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (TipoCentroTrabajo item in entityCollection) {
					syncEntities.Add(item);
				}

// The collection save shares one transaction, so a failure on any item rolls back the whole batch
// if this call opened it.
dataRepository.TipoCentroTrabajoProvider.Save(transactionManager, entityCollection);
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(syncEntities, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
				        
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
			
		}
		#endregion
		#region Delete Methods

		/// <summary>
		/// Elimina un elemento del datasource.
		/// </summary>
		/// <param name="entity">El item a eliminar.</param>
		/// <returns>Se devuelve true en caso de éxito y false en caso contrario.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public override bool Delete(TipoCentroTrabajo entity)
		{
		    bool ret = false;

		    bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{								
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);
				        // The result is the provider's success flag, and the sync below still runs
				        // when it is false.
				        ret = dataRepository.TipoCentroTrabajoProvider.Delete(transactionManager, entity);

				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// The sync label is "Delete" and is sent with the entity object that was passed
				// in.
				syncService?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
				        
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;			
		}
		
		/// <summary>
		/// Elimina una coleccion de elementos del datasource.
		/// </summary>
		/// <param name="entityCollection">La coleccion de elementos a eliminar.</param>
		/// <returns>Se devuelve la colección de elementos eliminados.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public virtual TList<TipoCentroTrabajo> Delete(TList<TipoCentroTrabajo> entityCollection)
		{
		    bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{						
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				// The items are captured before the delete, so the sync still receives every
				// entity the caller passed.
				foreach (TipoCentroTrabajo item in entityCollection) {
					syncEntities.Add(item);
				}

dataRepository.TipoCentroTrabajoProvider.Delete(transactionManager, entityCollection);
				var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(syncEntities, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
				        
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;			
		}
		
		/// <summary>
		/// Elimina un elemento del datasource usando un object Obvobex.Altrix.Model.TipoCentroTrabajoKey.
		/// </summary>
		/// <param name="key">Referencia <see cref="T:Obvobex.Altrix.Model.TipoCentroTrabajoKey" />.</param>
		/// <returns>Se devuelve true en caso de éxito y false en caso contrario.</returns>
		/// <remarks>
		/// Operations are not performed in a transactional manner.
		/// </remarks>
		public bool Delete(TipoCentroTrabajoKey key)
		{
			// Only the IdTipoCentroTabajo part of the key is used. A null key throws
			// NullReferenceException.
			return Delete(key.IdTipoCentroTabajo);
		}

		/// <summary>
		/// Elimina un registro mediante una clave primaria.
		/// </summary>
		/// <param name="_idTipoCentroTabajo">The _idTipoCentroTabajo del archivo asociado.</param>
		/// <returns>Se devuelve true en caso de éxito y false en caso contrario.</returns>	
		public virtual bool Delete(System.String _idTipoCentroTabajo)
		{
		    bool ret = false;
		
		    bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);
				// This overload deletes by id alone and makes no sync call before the commit.
				ret = dataRepository.TipoCentroTrabajoProvider.Delete(transactionManager, _idTipoCentroTabajo);
				
				this.HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
			
		}
		#endregion
		#region Deep Load Methods
		
		#region DeepLoad By Methods
		
		/// <summary>
		/// Deep Loads by Key <see cref="T:Obvobex.Altrix.Model.TipoCentroTrabajo"/> object.
		/// Recursively loads all <see cref="T:Obvobex.Altrix.Model.TipoCentroTrabajo"/> object's <see cref="T:Obvobex.Altrix.Model.EntityBase"/> objects and all sub-object's properties and child entities recursively, up to the specified depth.
		/// Which these child properties and entities are loaded is determined by the specified deepLoad type, the passed in object type array to be filled or ExcludedPropertyNames lists.
		/// </summary>
		/// <param name="_idTipoCentroTabajo">El codigo que identifica el tipo de centro de trabajo. Este es el valor único de cada fila.</param>
		/// <param name="deep">Specifies whether to perform a deep or shallow load.</param>
		/// <param name="deepLoadType">Specifies if we are dealing with an Include, Exclude, or an Exclude with paging enabled.</param>
		/// <param name="childTypes">Specifies which child properties to load in the passed in object type array.</param>
		/// <returns></returns>
		public virtual TipoCentroTrabajo DeepLoadByIdTipoCentroTabajo(System.String _idTipoCentroTabajo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This reads whether the current connection scope already holds a transaction. The
			// value is not used further in this method.
			bool foundInCache = ConnectionScope.Current.HasTransaction;
			
			// The lookup goes through the overridable getter, so subclasses that change how
			// entities are fetched also change this path.
			TipoCentroTrabajo entity = GetByIdTipoCentroTabajo(_idTipoCentroTabajo);

			// When the id is not found, the deep load is skipped and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion

		#region DeepLoad methods by IDeepLoadable
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		public virtual void DeepLoad(TipoCentroTrabajo entity)
		{
			// Exclude with an empty type array excludes nothing. With deep false, only the first
			// level of children is loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">IDeepLoad object to load.</param>
		/// <param name="deep">Deep</param>
		public virtual void DeepLoad(TipoCentroTrabajo entity, bool deep)
		{
			// Same defaults as the parameterless overload, except that deep controls whether
			// loading recurses.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(TipoCentroTrabajo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Loading fills the passed entity in place, so nothing is returned. No commit is
				// made because a load writes nothing.
				dataRepository.TipoCentroTrabajoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}	
		}
		/// <summary>
		/// Deep Load the <see cref="IList"/> collection.
		/// </summary>
		public virtual void DeepLoad(TList<TipoCentroTrabajo> entityCollection)
		{
			// These are the same Exclude defaults as the single-entity overloads, applied to every
			// item in the collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<TipoCentroTrabajo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public override void DeepLoad(TList<TipoCentroTrabajo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				dataRepository.TipoCentroTrabajoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save TipoCentroTrabajo All Levels Of Association. 
		/// </summary>		
		public override bool DeepSave(TipoCentroTrabajo entity)
		{
			// IncludeChildren with an empty type array is passed to the provider as the default
			// deep-save strategy.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save TipoCentroTrabajo All Levels Of Association. 
		/// </summary>
		/// <param name="entity">Object Obvobex.Altrix.Model.TipoCentroTrabajo instance to be deep saved.</param>
		/// <param name="deepSaveType">Specifies if we are dealing with an Include or an Exclude strategy.</param>
		/// <param name="childTypes">Specifies which child properties to save in the passed in object type array.</param>
		/// <returns>Returns true if successful, false otherwise.</returns>
		/// <remarks>
		/// Using this method, you can specify a subset of properties and Entities to be deep saved or
		/// by which child properties to be excluded during the save.
		/// </remarks>
		public override bool DeepSave(TipoCentroTrabajo entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			
			bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				// The provider saves the entity and its children under one transaction. No sync
				// call is made on this path.
				ret = dataRepository.TipoCentroTrabajoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit runs only when this call opened the transaction. Otherwise the outer
				// owner decides.
				HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);			
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns false when the provider reports failure or the error was swallowed by the
			// policy.
			return ret;			
		}
		
				/// <summary>
		/// Deep Save TipoCentroTrabajo All Levels Of Association. 
		///</summary>
		public virtual bool DeepSave(TList<TipoCentroTrabajo> entityCollection)
		{
			return DeepSave(entityCollection,Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save TipoCentroTrabajo All Levels Of Association. 
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoCentroTrabajo&gt;</param>
		/// <param name="deepSaveType">Specifies if we are dealing with an Include or an Exclude strategy.</param>
		/// <param name="childTypes">Specifies which child properties to save in the passed in object type array.</param>
		/// <returns>Returns true if successful, false otherwise.</returns>
		/// <remarks>
		/// Using this method, you can specify a subset of properties and Entities to be deep saved or
		/// by which child properties to be excluded during the save.
		/// </remarks>
		public override bool DeepSave(TList<TipoCentroTrabajo> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			
			bool isTransactionCreatedInThisContext = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInThisContext, out dataRepository);

				// The whole collection and its children are saved inside the same single
				// transaction.
				ret = dataRepository.TipoCentroTrabajoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionCreatedInThisContext);			
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		#endregion
	}
}
