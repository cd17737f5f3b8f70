#region Using Directives

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using DTO = Obvobex.Altrix.Model;

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Service layer for the 'ClasificacionProveedor' table.
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class ClasificacionProveedorServiceBase : ServiceBase<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{		
		#region Factory Methods
		/// <summary>
		/// Creating the service opens no connection; every data method below sets up its own
		/// transaction and provider when it is called.
		/// </summary>
		public ClasificacionProveedorServiceBase()
		{
		}
		
		/// <summary>
		/// Builds an in-memory entity from its two column values without touching the data source;
		/// the caller must Insert or Save it to persist it.
		/// </summary>
		public static Obvobex.Altrix.Model.ClasificacionProveedor CreateClasificacionProveedor(string _idClasificacionProveedor, string _clasificacionProveedor)
		{
			Obvobex.Altrix.Model.ClasificacionProveedor _ClasificacionProveedor  = new Obvobex.Altrix.Model.ClasificacionProveedor();
			_ClasificacionProveedor.IdClasificacionProveedor = _idClasificacionProveedor;
			_ClasificacionProveedor.ClasificacionProveedor = _clasificacionProveedor;
			return _ClasificacionProveedor;
		}
		#endregion
		
		#region Convenience Methods
		public override Obvobex.Altrix.Model.ClasificacionProveedor Get(Obvobex.Altrix.Model.ClasificacionProveedorKey key)
		{
			// The key carries a single column, so a lookup by key is just a lookup by
			// IdClasificacionProveedor.
			return GetByIdClasificacionProveedor(key.IdClasificacionProveedor);
		}
		
		public virtual Obvobex.Altrix.Model.ClasificacionProveedor GetByIdClasificacionProveedor(string _idClasificacionProveedor)
		{
			Obvobex.Altrix.Model.ClasificacionProveedor _tmp = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Joins the transaction already open in the ambient scope if there is one;
				// otherwise the helper supplies the transaction manager and provider used for this
				// call.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tmp = _provider.ClasificacionProveedorProvider.GetByIdClasificacionProveedor(_transactionManager, _idClasificacionProveedor);
			}
			catch (System.Exception exc)
			{
				// Rolls back before the policy decides whether to rethrow. If the policy swallows
				// the exception, the method returns null, so a null result can mean either "not
				// found" or "failed and handled".
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}			
			return _tmp;
		}
		
		// Round-Trip
		
		public System.Collections.IList Get()
		{
			// Returns the same TList as GetAll, typed as IList for callers that only know the
			// untyped entity service model.
			return this.GetAll();
		}
		
		public virtual object Add()
		{
			// Factory method
			return AppService.Create<Obvobex.Altrix.Model.ClasificacionProveedor>();
		}
		
		public void SaveEntity(object entity)
		{
			this.Save((Obvobex.Altrix.Model.ClasificacionProveedor)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Obvobex.Altrix.Model.ClasificacionProveedor)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Only discards the instance through AppService; nothing is written to or removed from
			// the data source.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a transaction. Any other key must be a
			// string, or the cast throws InvalidCastException.
			if (key == null) return null;
			return GetByIdClasificacionProveedor((string)key);
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into FilterExpression as raw text, so it must follow the
			// quoting and operator rules listed on Find(string).
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The cast picks the IFilterParameterCollection overload of Find rather than
			// Find(string), which would call back into Search.
			return this.Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.ClasificacionProveedor);
		}
		#endregion
		
		#region Custom Methods

		/// <summary>
		///	This method wrap the 'GetAll' method.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> _tmp = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tmp = _provider.ClasificacionProveedorProvider.GetAll(_transactionManager);
			}
			catch (System.Exception exc)
			{
				// If the exception policy suppresses the error, this returns null rather than an
				// empty list.
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}			
			return _tmp;
		}

		/// <summary>
		///	This method wrap the 'Find' method.
		/// </summary>
		/// <param name="whereClause">The <see cref="string"/> instance specifying the criteria to filter records.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>String values must be enclosed between single quotes</remarks>
		/// <remarks>Values Containing single quote must be doubled-up</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Find(string whereClause)
		{
			// Search returns the TList from Find, so this cast holds; a null orderBy leaves the
			// sort order to the provider.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor>)this.Search(whereClause, null);
		}
		
		/// <summary>
		///	This method wrap the 'Find' method.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> instance specifying the criteria to filter records.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	This method wrap the 'Find' method.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> instance specifying the criteria to filter records.</param>
		/// <param name="orderBy"> Specifies the sort criteria for the rows in the result set. 
		///   Format : [field name] [ASC | DESC][, field name2 [ASC | DESC]]... 
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> _tmp = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Filter and sort are passed straight to the provider inside the current or new
				// transaction.
				_tmp = _provider.ClasificacionProveedorProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}			
			return _tmp;
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	This method wrap the 'Insert' method.
		/// </summary>
		/// <param name="entity">The entity instance to be inserted.</param>
		public override bool Insert(Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			bool retVal = false;
			
			bool isTransaction = false;
			
			
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;
				
				// isTransaction comes back from the setup helper and tells HandleTransactionCommit
				// whether this call owns the transaction and must commit it, or only joined an
				// outer one.
				transaction = HandleTransactionAndProviderSetup(transaction, out isTransaction, out provider);
				retVal = provider.ClasificacionProveedorProvider.Insert(transaction, entity);
				
				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entity, "Insert");

				// Runs last, so a provider or sync failure never leaves a committed row without a
				// sync notice.
				HandleTransactionCommit(transaction, isTransaction);
			}
			catch (System.Exception exc)
			{
				// Rollback also covers a failure inside the setup helper, when transaction may
				// still be null.
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			// Stays false if the exception policy swallowed an error, so a false result does not
			// always mean the provider declined the insert.
			return retVal;
		}
		
		/// <summary>
		///	This method wrap the 'Insert' method.
		/// </summary>
		/// <param name="entityCollection">The entity instances to be inserted.</param>
		/// <remarks>After insert, the Entity will be refilled.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection)
		{
			bool acceptChanges = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;

				transaction = HandleTransactionAndProviderSetup(transaction, out acceptChanges, out provider);
				// The items are copied into a List<EntityBase> because Sync takes that type. The
				// copy is made before the provider call, so it holds the same instances the
				// provider works on.
				List<EntityBase> entities = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
					entities.Add(item);

				// The provider's return value is ignored. Callers get the same collection they
				// passed in, refilled after the insert, and no success flag.
				provider.ClasificacionProveedorProvider.Insert(transaction, entityCollection);

				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entities, "Insert");

				HandleTransactionCommit(transaction, acceptChanges);
				
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	This method wrap the 'Update' method.
		/// </summary>
		/// <param name="entity">The entity instance to be updated.</param>
		public override bool Update(Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			bool retVal = false;
			
			
			bool isTransaction = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transaction = HandleTransactionAndProviderSetup(transaction, out isTransaction, out provider);
				
				// Sync is reported with the "Update" tag after the provider has written the row.
				retVal = provider.ClasificacionProveedorProvider.Update(transaction, entity);

				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entity, "Update");

				HandleTransactionCommit(transaction, isTransaction);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		///	This method wrap the 'Update' method.
		/// </summary>
		/// <param name="entityCollection">The entity instances to be updated.</param>
		/// <remarks>After update, the Entity will be refilled.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection)
		{
			bool acceptChanges = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{

				SqlNetTiersProvider provider;
				
				// The update and the sync notice share one transaction; the commit comes after
				// both.
				transaction = HandleTransactionAndProviderSetup(transaction, out acceptChanges, out provider);

				List<EntityBase> entities = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
					entities.Add(item);
					
				// An empty collection still opens the transaction and still notifies the sync
				// service, with an empty list.
				provider.ClasificacionProveedorProvider.Update(transaction, entityCollection);
				
				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entities, "Update");

				HandleTransactionCommit(transaction, acceptChanges);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Save Methods
		public override Obvobex.Altrix.Model.ClasificacionProveedor Save(Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			bool acceptChanges = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;
			
				transaction = HandleTransactionAndProviderSetup(transaction, out acceptChanges, out provider);
				
				// Save may insert or update, but sync is always told "Update", even for a new row.
				// Sync handlers must not depend on an "Insert" notice arriving for records created
				// through Save.
				provider.ClasificacionProveedorProvider.Save(transaction, entity);
				
				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entity, "Update");

				HandleTransactionCommit(transaction, acceptChanges);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///	This method wrap the 'Save' method.
		/// </summary>
		/// <param name="entityCollection">The entity instances to be saved.</param>
		/// <remarks>After update, the Entity will be refilled.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection)
		{
			bool acceptChanges = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;

				transaction = HandleTransactionAndProviderSetup(transaction, out acceptChanges, out provider);

				List<EntityBase> entities = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
					entities.Add(item);
			
				provider.ClasificacionProveedorProvider.Save(transaction, entityCollection);
				
				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entities, "Update");

				HandleTransactionCommit(transaction, acceptChanges);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion		
		
		#region Delete Methods
		/// <summary>
		///	This method wrap the 'Delete' method.
		/// </summary>
		/// <param name="entity">The entity instance to be deleted.</param>
		public override bool Delete(Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			bool retVal = false;
			
			bool isTransaction = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;

				transaction = HandleTransactionAndProviderSetup(transaction, out isTransaction, out provider);
				
				// retVal reports the provider's result; the sync notice below is sent even when it
				// is false.
				retVal = provider.ClasificacionProveedorProvider.Delete(transaction, entity);

				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entity, "Delete");
				
				HandleTransactionCommit( transaction, isTransaction );
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		///	This method wrap the 'Delete' method.
		/// </summary>
		/// <param name="entityCollection">The entity instances to be deleted.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection)
		{
			bool acceptChanges = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transaction = HandleTransactionAndProviderSetup(transaction, out acceptChanges, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
					entities.Add(item);
					
				// The entities list was filled before the delete so the instances can still be
				// handed to Sync afterwards.
				provider.ClasificacionProveedorProvider.Delete(transaction, entityCollection);
				
				// Get the Syncronization Service (If it was setted)
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				
				// Sync the instance
				if (service != null) service.Sync(entities, "Delete");


				HandleTransactionCommit(transaction, acceptChanges);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	This method wrap the 'Delete' method.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(Obvobex.Altrix.Model.ClasificacionProveedorKey key)
		{
			// A null key throws NullReferenceException here, unlike GetByPrimaryKey, which returns
			// null.
			return Delete(key.IdClasificacionProveedor);
		}
		
		
		/// <summary>
		///	This method wrap the 'Delete' method.
		/// </summary>
		/// <param name="_idClasificacionProveedor"></param>
		public virtual bool Delete(string _idClasificacionProveedor)
		{
			bool retVal = false;
			
			bool isTransaction = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transaction = HandleTransactionAndProviderSetup(transaction, out isTransaction, out provider);
				// Deleting by id never calls the sync service, unlike deleting by entity. Deletes
				// made through this path or the key overload are not synchronised.
				retVal = provider.ClasificacionProveedorProvider.Delete(transaction, _idClasificacionProveedor);
				
				HandleTransactionCommit(transaction, isTransaction);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion
		
		#region Deep Load
		
		/// <summary>
		///	Deep Loads a <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> instance that is the parent.
		/// </summary>
		/// <param name="_idClasificacionProveedor">The identifier of the instance to load.</param>
		/// <param name="deep">When true, then deeper level properties will be loaded as well. Default is false.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> full hierarchy.</returns>
		public virtual Obvobex.Altrix.Model.ClasificacionProveedor DeepLoadByIdClasificacionProveedor(string _idClasificacionProveedor, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// This flag is computed but never read; GetByIdClasificacionProveedor and DeepLoad
			// each set up their own transaction.
			bool deepSessionHandling = ConnectionScope.Current.HasTransaction;

			// Get entity in the datasource
			Obvobex.Altrix.Model.ClasificacionProveedor entity = GetByIdClasificacionProveedor(_idClasificacionProveedor);

			// A missing id gives back null without any deep load; the deep load uses a second
			// transaction setup separate from the lookup.
			if (entity != null)
				// Load properties one level
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}		
		
		/// <summary>
		/// Deep Load Entire Object Graph With Lazy Loading of property's by Default.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			// deep=false with IncludeChildren and no types loads one level of related properties
			// only.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entire Object Graph With Lazy Loading of property's by Default.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> instance</param>
		/// <param name="deep">Boolean. Deep Load with Complete Object Graph.</param>		
		public virtual void DeepLoad(Obvobex.Altrix.Model.ClasificacionProveedor entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Load the properties and collections of the entire Object Graph using a Depth Limit for Performance Reasons. 
		///	Use the deep parameter to deep load from a requirements perspective by settings this value to false or true.
		///	Constraint: Deep Loading with a True value may not always be reliable due to unknown structure and possible cyclic deep loads.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> instance</param>
		/// <param name="deep">Boolean. Deep Load with Complete Object Graph.</param>
		/// <param name="deepLoadType">Enumeration. Whether to Include or Exclude Child Type objects given the Type Array.</param>
		/// <param name="childTypes">Include or Exclude these Child Property in the Deep Loaded Object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ClasificacionProveedor entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Deep Load Property Called, Load on specified entity
			
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
			
					
			try
			{
				// Deep loading never commits. It reads through the transaction obtained here and
				// rolls back only on error.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				_provider.ClasificacionProveedorProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			
			}
			catch(Exception exc)
			{
				// rollback transaction and clean up
				this.HandleTransactionRollback(transactionManager);
				
				// Exception Handling
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			#endregion
	
		}
				
		/// <summary>
		/// Deep Load Entire Object Graph With Lazy Loading of property's by Default.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList%lt;ClasificacionProveedor&gt;"/> instance</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection)
		{
			// Deep Load with Depth set to False
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Load Entire Object Graph With Lazy Loading of property's by Default.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList%lt;ClasificacionProveedor&gt;"/> instance</param>
		/// <param name="deep">Boolean. Deep Load with Complete Object Graph.</param>	
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}

		/// <summary>
		/// Deep Load the properties and collections of the entire Object Graph using a Depth Limit for Performance Reasons. 
		/// Use the deep parameter to deep load from a requirements perspective by settings this value to false or true.
		/// Constraint: Deep Loading with a True value may not always be reliable due to unknown structure and possible cyclic deep loads.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList%lt;ClasificacionProveedor&gt;"/> instance</param>
		/// <param name="deep">Boolean. Deep Load with Complete Object Graph.</param>	
		public override void DeepLoad(TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Core Deep Loading
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The whole collection is loaded in one provider call under a single transaction
				// setup, not one call per entity.
				_provider.ClasificacionProveedorProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);		
			}
			catch(Exception exc)
			{
				// rollback transaction and clean up
				HandleTransactionRollback(transactionManager);
				
				// Exception Handling
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}
			#endregion
							
		}
		
		#endregion	
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> Entity with DeepSaveType of IncludeChildren by Default
		/// </summary>
		/// <param name="entity">ClasificacionProveedor instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			// IncludeChildren with an empty type list is the default passed on to the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> Entity
		/// </summary>
		/// <param name="entity">ClasificacionProveedor instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ClasificacionProveedor entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Deep Save Core Method
			
			bool retVal = false;
			
			bool isTransaction = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider _provider;

				transaction = HandleTransactionAndProviderSetup(transaction, out isTransaction, out _provider);

				// Unlike Save, DeepSave never calls the sync service, so child and parent changes
				// made this way are not synchronised.
				retVal = _provider.ClasificacionProveedorProvider.DeepSave(transaction, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transaction, isTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}

			return retVal;
			#endregion
		}
		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> Entity with DeepSaveType of IncludeChildren by Default
		/// </summary>
		/// <param name="entityCollection">TList of ClasificacionProveedor instance</param>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> Entities
		/// </summary>
		/// <param name="entityCollection">TList of ClasificacionProveedor instance</param>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			#region Deep Save Core Method
			
			bool retVal = false;
			
			bool isTransaction = false;
			//Creates a new transaction if required
			TransactionManager transaction = null;
			try
			{
				SqlNetTiersProvider _provider;

				transaction = HandleTransactionAndProviderSetup(transaction, out isTransaction, out _provider);

				// retVal is the provider's flag for the whole batch; if the policy suppressed an
				// exception it stays false.
				retVal = _provider.ClasificacionProveedorProvider.DeepSave(transaction, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transaction, isTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transaction);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>.layerExceptionPolicy))
					throw;
			}

			return retVal;	
			#endregion
		}
		#endregion

	} // end class
} // end namespace
