#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the Service class for the <see cref="GPOrdenCarga"/> domain model.
	/// </summary>
	/// <remarks>
	/// This class is derived from a base class defining the service layer methods for the <see cref="GPOrdenCarga"/> domain model.<br/>
	/// You can customize the service layer by adding new methods or override existing ones.
	/// 
	/// This class enable decoupling of the Domain logic from the Service-Layer logic.
	/// It acts as the service layer between the other layers.
	/// 
	/// This class does not contains database access code.
	///	Data access is performed by the DataStore/Domain class.
	/// </remarks>
	/// <seealso cref="GPOrdenCarga"/> 
	/// <seealso cref="GPOrdenCargaKey"/>
	[CLSCompliant(true)]
	[DataObject]
	public class GPOrdenCargaServiceBase : ServiceBase<GPOrdenCarga, GPOrdenCargaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Custom Service Setup

		/// <summary>
		/// Create an instance of <see cref="GPOrdenCarga"/> domain model.
		/// </summary>
		/// <returns></returns>
		public static GPOrdenCarga CreateGPOrdenCarga(
			long _idOrdenCarga,
			System.DateTime?  _fechaCarga,
			string _idTransportista,
			long?  _idSysConductor,
			int _estadoOrdenCarga,
			System.DateTime?  _fechaOrden)
		{
			GPOrdenCarga  entity = new GPOrdenCarga();
			entity.IdOrdenCarga = _idOrdenCarga;
			entity.FechaCarga = _fechaCarga;
			entity.IdTransportista = _idTransportista;
			entity.IdSysConductor = _idSysConductor;
			entity.EstadoOrdenCarga = _estadoOrdenCarga;
			entity.FechaOrden = _fechaOrden;
			return entity;
		}

		#endregion

		#region Search Methods Extensions

		/// <summary>
		/// Returns all records for the <see cref="GPOrdenCarga"/> entity with existing 
		/// the specified 'IdSysConductor' field value.
		/// </summary>
		/// <param name="_idSysConductor"></param>
		/// <returns>Returns a typed collection of GPOrdenCarga class.</returns>
		public virtual TList<GPOrdenCarga> GetByIdSysConductor(System.Nullable<System.Int64> _idSysConductor)
		{
			TList<GPOrdenCarga> entityList = null;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// The provider result is wrapped in a new TList, so callers get a list they can
				// change without touching the one the provider returned.
				entityList = new TList<GPOrdenCarga>(sqlProvider.GPOrdenCargaProvider.GetByIdSysConductor(transactionManager, _idSysConductor));
			}
			catch (Exception exp)
			{
				// Read-only calls start no transaction of their own here, yet a rollback is still
				// attempted so a failure inside a caller's open transaction is not left half done.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy says so; otherwise the
				// method returns its initial null, so callers must treat null as a possible
				// failure result.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityList;
		}
		
		/// <summary>
		/// Returns all records for the <see cref="GPOrdenCarga"/> entity with existing 
		/// the specified 'IdTransportista' field value.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <returns>Returns a typed collection of GPOrdenCarga class.</returns>
		public virtual TList<GPOrdenCarga> GetByIdTransportista(System.String _idTransportista)
		{
			TList<GPOrdenCarga> entityList = null;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// A null or empty carrier id is passed to the provider as given; no check is made
				// in this layer.
				entityList = new TList<GPOrdenCarga>(sqlProvider.GPOrdenCargaProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityList;
		}
		#endregion
		
		#region Get By Index Functions.
		
		/// <summary>
		/// Gets a row from the DataSource based on its composite primary key.
		/// </summary>
		/// <param name="key">The unique, composite identifier of the requested DataSource row.</param>
		/// <returns>An instance of <see cref="GPOrdenCarga"/> class.</returns>
		/// <remarks>If no row is returned from the DataSource, a null instance is returned.</remarks>
		public override GPOrdenCarga Get(GPOrdenCargaKey key)
		{
			// The key carries a single field, IdOrdenCarga, so lookup by key is the same as lookup
			// by that id.
			return GetByIdOrdenCarga(key.IdOrdenCarga );
		}
		
		/// <summary>
		/// 	Returns a row from the DataSource based on the primary key  of type <c>Int64</c>.
		/// </summary>
		/// <param name="_idOrdenCarga"></param>
		/// <returns>Returns an instance of <see cref="GPOrdenCarga"/> class.</returns>
		public virtual GPOrdenCarga GetByIdOrdenCarga(System.Int64 _idOrdenCarga)
		{
			GPOrdenCarga retValue = null;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// Returns null when no row matches, and also when an exception is swallowed by the
				// policy.
				retValue = sqlProvider.GPOrdenCargaProvider.GetByIdOrdenCarga(transactionManager, _idOrdenCarga);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
				
			return retValue;
		}
		#endregion
		
		#region Get list Methods
		
		/// <summary>
		/// Returns all rows from the GPOrdenCarga table.
		/// </summary>
		/// <returns>Returns a collection of <see cref="GPOrdenCarga"/> class.</returns>
		/// <remarks>If no row is returned from the DataSource, an empty collection is returned.</remarks>		
		public System.Collections.IList Get()
		{
			// GetAll may return null after a swallowed exception, so this list can be null rather
			// than empty.
			System.Collections.IList list = this.GetAll();			
			return list;
		}		
		
		/// <summary>
		/// An object filled with default values for a new row in a table.
		/// </summary>
		/// <returns>Returns an instance of <see cref="GPOrdenCarga"/> class.</returns>
		/// <remarks>This method is intended to customize new <see cref="GPOrdenCarga"/> entities. Intended in a MVC-application UI's.</remarks>
		public virtual object Add()
		{
			// The new entity comes from AppService so any defaults it applies are set; nothing is
			// written to the data source until it is saved.
			GPOrdenCarga entity = AppService.Create<GPOrdenCarga>();
			return entity;
		}
		
		/// <summary>
		/// Save the <see cref="GPOrdenCarga"/> entity object to the DataSource.
		/// </summary>
		public void SaveEntity(object entity)
		{
			#region Custom Pre-Save
			// The cast throws InvalidCastException for any object that is not a GPOrdenCarga,
			// before any transaction is opened.
			Save((GPOrdenCarga) entity);
			#endregion
		}
		#endregion
		
		#region EntityState management methods

		/// <summary>
		/// Deletes the <see cref="GPOrdenCarga"/> entity object from the DataSource.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			#region Custom Pre-Delete
			//call Delete in concrete service
			return Delete((GPOrdenCarga) entity);
			#endregion
		}
		
		/// <summary>
		/// CancelEntity Changes reverts all pending changes for the current
		/// GPOrdenCarga entity object.
		/// </summary>
		/// <remarks>
		/// Method only applicable to MVC(model-view-controller) application scenarios.
		/// </remarks>
		public virtual void Cancel(object entity)
		{
			// Only the pending changes of the given object are reverted; the data source is not
			// touched.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns an instance of an entity from a primarykey, which can be a long value or a string holding one.
		/// </summary>
		/// <param name="key">The primary key value for the entity.</param>
		/// <returns>Returns an instance of the requested entity.</returns>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			// A boxed long is used directly; any other type, such as an int or a string, goes
			// through ToString and parsing, so "42" and 42 both load order 42.
			if (key is long)
				return GetByIdOrdenCarga((long)key);
			long result;
			if (long.TryParse(key.ToString(), out result))
				return GetByIdOrdenCarga(result);				
			// Keys that do not parse as a long, such as "abc" or a value above long.MaxValue, give
			// null instead of an exception.
			return null;
		}

		
		
		/// <summary>
		/// Search for a collection of entity objects by the provided parameter whereClause.
		/// </summary>
		/// <returns>Returns a collection of entities.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameterCollection = new SqlFilterParameterCollection();
			// The where clause is set as the filter expression text without any change in this
			// layer, so callers are responsible for what it contains.
			parameterCollection.FilterExpression = whereClause;
			return Find(parameterCollection, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the entityclass this service class is working with.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(GPOrdenCarga);
		}
		#endregion
		
		#region Core Get Methods

		/// <summary>
		/// Returns all rows from the GPOrdenCarga table.
		/// </summary>
		/// <returns>Returns a collection of <see cref="GPOrdenCarga"/> class.</returns>
		/// <remarks>If no row is returned from the DataSource, an empty collection is returned.</remarks>
		public override TList<GPOrdenCarga> GetAll()
		{
			TList<GPOrdenCarga> entityList = null;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				entityList = sqlProvider.GPOrdenCargaProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			#endregion
			
			return entityList;
		}
		#endregion
			
		#region Find Methods

		/// <summary>
		///	Returns a collection of <see cref="GPOrdenCarga"/> instances.
		/// </summary>
		/// <param name="whereClause">Contains the Sql WHERE-clause without the 'WHERE'-keyword</param>
		/// <returns></returns>		
		public virtual TList<GPOrdenCarga> Find(string whereClause)
		{
			// If the result is not a TList of GPOrdenCarga, the "as" cast yields null instead of
			// throwing.
			return Search(whereClause, null) as TList<GPOrdenCarga>;
		}
		
		/// <summary>
		///	Returns a collection of <see cref="GPOrdenCarga"/> instances.
		/// </summary>
		/// <param name="parameters">A collection of validated and correctly weighted filter parameter instances</param>
		/// <returns></returns>		
		public virtual TList<GPOrdenCarga> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the overload with an order-by argument and passes no
			// ordering.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// Returns a collection of instances from multiple filter parameter instances.  
		/// </summary>
		/// <param name="parameters">A collection of validated and correctly weighted filter parameter instances</param>
		/// <returns></returns>		
		public virtual TList<GPOrdenCarga> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<GPOrdenCarga> entityList = null;
			
			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				entityList = sqlProvider.GPOrdenCargaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityList;
		}
		
		#endregion
		
		#region Insert methods

		/// <summary>
		/// Inserts a GPOrdenCarga object.
		/// </summary>
		/// <param name="entity">Type <c>GPOrdenCarga</c> - the entity to insert</param>
		/// <returns>On success, true - False on failure</returns>
		/// <remarks>After inserting the <c>GPOrdenCarga</c> object, the <c>GPOrdenCarga</c> object will be updated so the object is in sync with the DataSource.</remarks>
		public override bool Insert(GPOrdenCarga entity)
		{
			bool retval = false;
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// The sync call comes after the provider insert so the entity carries its stored
				// values, and before commit so a sync failure rolls the insert back.
				retval = sqlProvider.GPOrdenCargaProvider.Insert(transactionManager, entity);

				// Sync Actions Insert
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// The commit happens only if this call opened the transaction; inside a caller's
				// transaction the caller decides when to commit.
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return retval;
		}
				
		/// <summary>
		/// Inserts a GPOrdenCarga list within a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<GPOrdenCarga> Insert(TList<GPOrdenCarga> entityCollection)
		{
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Sync Actions Insert
				List<EntityBase> entityActionList = new List<EntityBase>();
				// References are copied into a separate list before the provider runs, so sync
				// gets the same entities even if the provider changes the collection while
				// inserting.
				foreach (GPOrdenCarga entity in (Collection<GPOrdenCarga>)entityCollection)
					entityActionList.Add(entity);
				
				// All inserts share one transaction, so a failure on any item rolls back the whole
				// batch when this call owns the transaction.
				sqlProvider.GPOrdenCargaProvider.Insert(transactionManager, entityCollection);

				// Sync Actions Insert
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityActionList, "Insert");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityCollection;
		}
		#endregion
		
		#region Update methods
		
		/// <summary>
		/// Updates an existing GPOrdenCarga object.
		/// </summary>
		/// <param name="entity">The <c>GPOrdenCarga</c> object to be updated.</param>
		/// <returns>On success, true - false on failure.</returns>
		public override bool Update(GPOrdenCarga entity)
		{
			bool retVal = false;
			bool _startedTransaction = false;
			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Sync is called even when Update returns false, since retVal is not checked
				// before the sync call.
				retVal = sqlProvider.GPOrdenCargaProvider.Update(transactionManager, entity);

				// Sync Actions Update
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return retVal;
		}
		
		/// <summary>
		/// Updates a list of GPOrdenCarga objects within a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to be updated.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<GPOrdenCarga> Update(TList<GPOrdenCarga> entityCollection)
		{
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Sync Actions Update
				List<EntityBase> entityActionList = new List<EntityBase>();
				// The entity list is taken before the update so the sync list matches what was
				// passed in.
				foreach (GPOrdenCarga entity in (Collection<GPOrdenCarga>)entityCollection)
					entityActionList.Add(entity);

				sqlProvider.GPOrdenCargaProvider.Update(transactionManager, entityCollection);

				// Sync Actions Update
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityActionList, "Update");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityCollection;
		}

		/// <summary>
		/// Saves the <see cref="GPOrdenCarga"/> entity object to the DataSource and returns the <see cref="GPOrdenCarga"/> entity object,
		/// with updated properties from the provider layer.
		/// </summary>
		/// <param name="entity">The <see cref="GPOrdenCarga"/> object to be saved.</param>
		/// <returns>Returns an <see cref="GPOrdenCarga"/> class.</returns>
		public override GPOrdenCarga Save(GPOrdenCarga entity)
		{
			bool _startedTransaction = false;
			
			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Save sends sync action "Update" whether the entity was inserted, changed or
				// deleted, as decided from its EntityState.
				sqlProvider.GPOrdenCargaProvider.Save(transactionManager, entity);

				// Sync Actions Save
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entity;
		}
		
		/// <summary>
		/// Save the GPOrdenCarga list within a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to be saved.</param>
		/// <returns>Returns the given collection.</returns>
		/// <remarks>Based on each GPOrdenCarga objects <c>EntityState</c>, this function delegates
		/// all insert, update and delete operations to the each individual object and manages them within a transaction.
		/// </remarks>
		public virtual TList<GPOrdenCarga> Save(TList<GPOrdenCarga> entityCollection)
		{
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Sync Actions Save
				List<EntityBase> entityActionList = new List<EntityBase>();
				// Save on a collection can remove deleted items from it, so the entities are
				// captured first and sync still sees every item.
				foreach (GPOrdenCarga entity in (Collection<GPOrdenCarga>)entityCollection)
					entityActionList.Add(entity);
				
				sqlProvider.GPOrdenCargaProvider.Save(transactionManager, entityCollection);
				
				// Sync Actions Save
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityActionList, "Update");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityCollection;
		}
		#endregion
		
		#region Delete methods
		
		/// <summary>
		/// Deletes a <see cref="GPOrdenCarga"/> entity object from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="GPOrdenCarga"/> entity object to delete.</param>
		/// <returns>On success, true - false on failure.</returns>
		public override bool Delete(GPOrdenCarga entity)
		{
			bool retVal = false;
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Sync is told of the delete even when the provider returns false.
				retVal = sqlProvider.GPOrdenCargaProvider.Delete(transactionManager, entity);

				// Sync Actions Delete
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion

			return retVal;
		}

		/// <summary>
		/// Deletes a list of <see cref="GPOrdenCarga"/> objects within a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPOrdenCarga"/> - the collection to delete.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<GPOrdenCarga> Delete(TList<GPOrdenCarga> entityCollection)
		{
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Sync Actions Delete
				List<EntityBase> entityActionList = new List<EntityBase>();
				// The entities are captured before the delete, so sync still receives items that
				// the provider removes from the collection.
				foreach (GPOrdenCarga entity in (Collection<GPOrdenCarga>)entityCollection)
					entityActionList.Add(entity);

				sqlProvider.GPOrdenCargaProvider.Delete(transactionManager, entityCollection);

				// Sync Actions Delete
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityActionList, "Delete");
				
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique, composite identifier of the row to delete.</param>
		/// <returns>On success, true - false on failure.</returns>
		public bool Delete(GPOrdenCargaKey key)
		{
			// The composite key holds only IdOrdenCarga, so this forwards to the delete by id.
			return Delete(key.IdOrdenCarga );
		}

		/// <summary>
		/// 	Deletes a row from the GPOrdenCarga table through a Transaction based on its primary key.
		/// </summary>		
		/// <param name="_idOrdenCarga"></param>
		/// <returns>On success, true - false on failure.</returns>
		public virtual bool Delete(System.Int64 _idOrdenCarga)
		{
			bool retVal = false;
			bool _startedTransaction = false;

			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

				// Delete by id never calls the sync service, unlike the delete by entity, so sync
				// is not told of rows removed this way.
				retVal = sqlProvider.GPOrdenCargaProvider.Delete(transactionManager,_idOrdenCarga);
				HandleTransactionCommit(transactionManager, _startedTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return retVal;
		}
		#endregion DeleteMethods
		
		#region Custom Methods

		
		
			#region DeepLoad By index Methods
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// Fill child classes
		/// </summary>
		public virtual GPOrdenCarga DeepLoadByIdOrdenCarga(System.Int64 _idOrdenCarga, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is read but never used afterwards.
			bool _allreadyflat = ConnectionScope.Current.HasTransaction;
			GPOrdenCarga retValue = GetByIdOrdenCarga(_idOrdenCarga);
				// A missing row returns null at once, so DeepLoad is never given a null entity.
				if (retValue == null) return null;
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
		#endregion	
	
	
		/// <summary>
		/// Deep Loads the <see cref="GPOrdenCarga"/> object with criteria based on the child Types
		/// and fill all property references
		/// </summary>
		/// <param name="entity">GPOrdenCarga instance</param>
		/// <remarks>Deep load using Transaction-model</remarks>   
		public virtual void DeepLoad(GPOrdenCarga entity)
		{
			// When deep is false, only the first level of related objects is loaded; an empty type
			// list with IncludeChildren loads all child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);

		}

		/// <summary>
		/// Deep Loads the <see cref="GPOrdenCarga"/> object with criteria based on the Query,
		/// and fill all targeted property references. 
		/// </summary>
		/// <param name="entity"><see cref="GPOrdenCarga"/> instances.</param>
		/// <remarks>Deep load using Transaction-model</remarks>
		public virtual void DeepLoad(GPOrdenCarga entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);

		}

		/// <summary>
		/// Deep Loads the <see cref="GPOrdenCarga"/> object with criteria based on the DeepLoadType and properties to be fill .
		/// </summary>
		/// <param name="entity"><see cref="GPOrdenCarga"/> instance.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">Types of the reference properties to load.</param>
		/// <remarks>Deep load using Transaction-model</remarks>
		public virtual void DeepLoad(GPOrdenCarga entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// Deep loading only reads, so it opens no transaction of its own and never
				// commits.
				sqlProvider.GPOrdenCargaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
		}

		/// <summary>
		/// Deep Loads the <see cref="GPOrdenCarga"/> collection based on the Query,
		/// and all property references. 
		/// </summary>
		/// <param name="entityCollection"><see cref="GPOrdenCarga"/> collection</param>
		/// <remarks>Deep load using Transaction-model</remarks>
		public virtual void DeepLoad(TList<GPOrdenCarga> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GPOrdenCarga"/> collection based on the criteria
		/// by DeepLoadType and types of child instances to load .
		/// </summary>
		/// <param name="entityCollection"><see cref="GPOrdenCarga"/> collection</param>
		/// <param name="deep">If True, a sublevels are included</param>
		/// <remarks>Deep load using Transaction-model</remarks>
		public virtual void DeepLoad(TList<GPOrdenCarga> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GPOrdenCarga"/> collection with criteria based on the child types
		/// to be loaded and fill all property references.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPOrdenCarga"/> collection</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">Types of the reference properties to load.</param>
		/// <remarks>Deep load using Transaction-model</remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<GPOrdenCarga> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Provide Custom Source
			// Setup locals
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// you have to handle the transaction setup personaly
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				sqlProvider.GPOrdenCargaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			#endregion
		}

        #region DeepSave Methods

        /// <summary>
        /// Deep Save and manages updates for any nested child objects from a given GPOrdenCarga instance.
        /// </summary>
        /// <param name="entity">A Obvobex.Altrix.Model.GPOrdenCarga instance, that shall be persisted.</param>
        /// <returns>On success, true - false on failure.</returns>
        /// <remarks> 
        /// Deep Save methods are database transaction safe methods that save an entity instance 
        /// and its related children, based on the DeepSaveType argument.
        /// <br />The entire process is transaction-safe.
        /// <br />If one child update fails, all other updates including the parent will be rolled back. 
        /// </remarks>
        public override bool DeepSave(GPOrdenCarga entity)
        {
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep save with DeepSave type and child types as the arguments. Manages updates for any nested ````childTypes```` contained within the 
        /// aggregate instance provided by the ````entity```` argument.
        /// </summary>
        /// <param name="entity">A Obvobex.Altrix.Model.GPOrdenCarga instance, that shall be persisted.</param>
        /// <param name="deepSaveType">A strong typed DeepSaveType parameter to determine which property references to save.</param>
        /// <param name="childTypes">Given childTypes, which types of child property references that shall be saved.</param>
        /// <returns>On success, true - false on failure.</returns>
        public override bool DeepSave(GPOrdenCarga entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool retval = false;
            bool _startedTransaction = false;

            #region Provide Custom Source
            // Setup locals
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;

            try
            {
                // you have to handle the transaction setup personaly
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

                // Parent and children are saved in one transaction, and no sync call is made for
                // deep saves.
                retval = sqlProvider.GPOrdenCargaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, _startedTransaction);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
            #endregion
            // Returns false when a swallowed exception has rolled the transaction back.
            return retval;
        }

        /// <summary>
        /// Deep Save and manages updates for any nested child objects from a given GPOrdenCarga collection.
        /// </summary>
        /// <param name="entityCollection">A GPOrdenCarga collection, that shall be persisted.</param>
        /// <returns>On success, true - false on failure.</returns>
        /// <remarks> 
        /// Deep Save methods are database transaction safe methods that save an entity instance 
        /// and its related children, based on the DeepSaveType argument.
        /// <br />The entire process is transaction-safe.
        /// <br />If one child update fails, all other updates including the parent will be rolled back. 
        /// </remarks>
        public virtual bool DeepSave(TList<GPOrdenCarga> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep save with DeepSave type and child types as the arguments. Manages updates for any nested ````childTypes```` contained within the 
        /// aggregate GPOrdenCarga instances provided by the ````entityCollection```` argument.
        /// </summary>
        /// <param name="entityCollection">GPOrdenCarga</param>
        /// <param name="deepSaveType">A strong typed DeepSaveType parameter to determine which property references to save.</param>
        /// <param name="childTypes">Given childTypes, which types of child property references that shall be saved.</param>
        /// <returns>On success, true - false on failure.</returns>
        public override bool DeepSave(TList<GPOrdenCarga> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool retval = false;
            bool _startedTransaction = false;

            #region Provide Custom Source
            // Setup locals
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;

            try
            {
                // you have to handle the transaction setup personaly
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _startedTransaction, out sqlProvider);

                // The whole collection and its children share one transaction, so a failure on any
                // item undoes all of them.
                retval = sqlProvider.GPOrdenCargaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, _startedTransaction);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
            #endregion
            return retval;
        }

        #endregion

		#endregion

	} // end class

} // end namespace
