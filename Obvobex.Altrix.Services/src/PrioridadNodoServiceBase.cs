using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// API -  Servicios base de PrioridadNodo.
	/// Mapeo:  PrioridadNodo.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class PrioridadNodoServiceBase : ServiceBase<PrioridadNodo, PrioridadNodoKey>, IEntityServiceModel
	{
		#region Constructor
		
		/// <summary>
		/// Constructor vacio
		/// </summary>
		public PrioridadNodoServiceBase()
		{}

		#endregion
		
		#region CreatePrioridadNodo
		/// <summary>
		/// Builds the entity in memory only. Nothing is written to the database, and nothing is
		/// passed to the sync service.
		/// </summary>
		public static PrioridadNodo CreatePrioridadNodo(string _idArticulo, Int32 _idNode, Int32 _orden)
		{
			PrioridadNodo item = new PrioridadNodo();
			item.IdArticulo = _idArticulo;
			item.IdNode = _idNode;
			item.Orden = _orden;
			return item;
		}
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// Retrieves the rows from the 'PrioridadNodo'
		/// table by IdArticulo
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>TList&lt;PrioridadNodo&gt;</returns>
		public virtual TList<PrioridadNodo> GetByIdArticulo(string _idArticulo)
		{
			// Stays null if the read fails and the exception policy swallows the error. Callers
			// must handle a null list as well as an empty one.
			TList<PrioridadNodo> item = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// Opens or joins the transaction and resolves the provider. Every read below
				// follows this same setup, rollback and policy pattern.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				item = new TList<PrioridadNodo>(((PrioridadNodoProviderBaseCore)provider.PrioridadNodoProvider).GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception exce) 
			{
				// If the policy in HandleException returns false, the exception is swallowed and
				// the method returns its default result instead of throwing.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return item;
		}
		
		/// <summary>
		/// Retrieves the rows from the 'PrioridadNodo'
		/// table by IdNode
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>TList&lt;PrioridadNodo&gt;</returns>
		public virtual TList<PrioridadNodo> GetByIdNode(Int32 _idNode)
		{
			TList<PrioridadNodo> item = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				item = new TList<PrioridadNodo>(((PrioridadNodoProviderBaseCore)provider.PrioridadNodoProvider).GetByIdNode(transactionManager, _idNode));
				
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return item;
		}
		
		/// <summary>
		/// Retrieves a row from the 'PrioridadNodo'
		/// table by its primary key.
		/// </summary>
		/// <remark>This method will invoke the GetByIdArticuloIdNode method.</remark>
		/// <param name="key">PrioridadNodo key</param>
		/// <returns>PrioridadNodo</returns>
		public override PrioridadNodo Get(PrioridadNodoKey key)
		{
			// Both key parts together make up the primary key.
			return GetByIdArticuloIdNode(key.IdArticulo, key.IdNode);
		}
		/// <summary>
		/// Retrieves a row from the 'PrioridadNodo'
		/// table by its primary key
		/// </summary>
		/// <param name="_idArticulo"></param>
        /// <param name="_idNode"></param>
		/// <returns>PrioridadNodo</returns>
		public virtual PrioridadNodo GetByIdArticuloIdNode(string _idArticulo, Int32 _idNode)
		{
			// Null both when no row matches and when a swallowed error occurred.
			PrioridadNodo item = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				item = ((PrioridadNodoProviderBaseCore)provider.PrioridadNodoProvider).GetByIdArticuloIdNode(transactionManager, _idArticulo, _idNode);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return item;
		}

		#endregion			
		
		#region IEntityServiceModel members

		/// <summary>
		/// Untyped view of GetAll() for callers that only know IEntityServiceModel.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// Creation goes through AppService, so the new instance is tracked there and can later
			// be passed to Cancel.
			return AppService.Create<PrioridadNodo>();         
		}        

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a PrioridadNodo.
			Save((PrioridadNodo)entity);					
		}

		public bool DeleteEntity(object entity)
		{		
			return Delete((PrioridadNodo)entity);					
		}		
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// The key must be an object[] holding { idArticulo (string), idNode (int) }, in the order
		/// of GetByIdArticuloIdNode's parameters.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
            if (key == null)
                return null;
                
			try
			{
                // Reflection binds by name and argument types. If the method is renamed or its
                // parameters change, this call starts returning null without any compile error.
                return this.GetType().InvokeMember("GetByIdArticuloIdNode", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				// A wrong key shape, a failed cast or an error inside the lookup all end here as
				// null, the same result as "not found".
				return null;
			}
		}
	    
	    public IList Search(string whereClause, string orderBy)
	    {
			// whereClause is taken as a raw filter expression and is not split into parameters.
			SqlFilterParameterCollection type = new SqlFilterParameterCollection();
			type.FilterExpression = whereClause;
	        return Find(type ,orderBy);
	    }

        public Type GetEntityType()
        {
            return typeof(PrioridadNodo);
        }
		#endregion

		#region Find Methods
		
		/// <summary>
		/// Gets all records from the 'PrioridadNodo' table
		/// </summary>
		/// <returns>Returns a typed collection of PrioridadNodo objects.</returns>
		public override TList<PrioridadNodo> GetAll()
		{
			TList<PrioridadNodo> item = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Null if the error is swallowed by the policy.
				item = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).GetAll(transactionManager);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return item;
		}


	    /// <summary>
	    /// Gets a list of PrioridadNodo objects matching the search criteria.
	    /// </summary>
	    /// <param name="whereClause"></param>
		/// <returns>A list of PrioridadNodo objects.</returns>
		public virtual TList<PrioridadNodo> Find(string whereClause)
		{
			// Search returns the TList produced by Find, so this cast succeeds. The result is
			// still null after a swallowed error.
			return Search(whereClause, null) as TList<PrioridadNodo>;
		}
		
		///<summary>
		///	Fill a TList&lt;PrioridadNodo&gt; With All Required Nested Property Classes and DataSets
		///</summary>
		/// <param name="parameters"></param>
		/// <returns>TList&lt;PrioridadNodo&gt;</returns>
		public virtual TList<PrioridadNodo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets a list of PrioridadNodo objects matching the search criteria.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort order of the records.</param>
		/// <returns>A list of PrioridadNodo objects.</returns>
		public virtual TList<PrioridadNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<PrioridadNodo> item = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves the row order to the provider.
				item = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return item;
		}
		
		#endregion
		#region InsertMethods

		/// <summary>
		///	Inserts a PrioridadNodo record.
		/// </summary>
		/// <param name="entity">PrioridadNodo</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(PrioridadNodo entity)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// hasTransaction tells HandleTransactionCommit whether this call opened the
				// transaction and therefore must commit it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				retVal = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Insert(transactionManager, entity);
				// The sync call is made after the provider write but before the commit. If the
				// commit later fails and is rolled back, the sync has already been sent. When no
				// ISyncService is registered, the write goes ahead without one.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				
				// Commits only a transaction that this method opened. A caller's transaction is
				// left for the caller to commit.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			// false when the provider reports failure or when an error is swallowed.
			return retVal;
		}
		
		///<summary>
		/// Inserts multiple rows into the 'PrioridadNodo'
		/// table.
		///</summary>
		///<param name="entityCollection">PrioridadNodo[]</param>
		///<returns>Returns the collection.</returns>
		public virtual TList<PrioridadNodo> Insert(TList<PrioridadNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Copies the rows into a List<EntityBase> to match the batch Sync overload. An
				// empty collection gives an empty list.
				var ent = new List<EntityBase>();
				foreach (var row in entityCollection)
				{
				    ent.Add(row);
				}
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Insert(transactionManager, entityCollection);
				// Batch sync happens once, after the whole collection has been written.
				AltrixApp.Services.Get<ISyncService>()?.Sync(ent, "Insert");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned, even when the insert failed and the error
			// was swallowed.
			return entityCollection;
		}
			
		#endregion

		#region UpdateMethods

        /// <summary>
		///	Updates a PrioridadNodo record.
		/// </summary>
		/// <param name="entity">PrioridadNodo</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(PrioridadNodo entity)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				retVal = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Update(transactionManager, entity);
				// Same ordering as in Insert: sync first, then commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
			
		}

		///<summary>
		/// Updates multiple rows in the 'PrioridadNodo'
		/// table.
		///</summary>
		///<param name="entityCollection">PrioridadNodo[]</param>
		///<returns>Returns the collection.</returns>
		public virtual TList<PrioridadNodo> Update(TList<PrioridadNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Copied for the batch Sync overload, as in the Insert method for a collection.
				var ent = new List<EntityBase>();
				foreach (var row in entityCollection)
				{
				    ent.Add(row);
				}
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(ent, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}

		#endregion
		
		#region SaveMethods
        /// <summary>
		///	Saves a PrioridadNodo record.
		/// </summary>
		/// <param name="entity">PrioridadNodo</param>
		/// <returns>Returns the saved entity.</returns>
		public override PrioridadNodo Save(PrioridadNodo entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Save(transactionManager, entity);
				// Save may insert or update, but the sync operation name passed here is always
				// "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			// The entity passed in is returned, with whatever changes the provider applied to it
			// during the save.
			return entity;
		}
		
		///<summary>
		/// Saves multiple rows in the 'PrioridadNodo'
		/// table.
		///</summary>
		///<param name="entityCollection">PrioridadNodo[]</param>
		///<returns>Returns the collection.</returns>
		public virtual TList<PrioridadNodo> Save(TList<PrioridadNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var ent = new List<EntityBase>();
				foreach (var row in entityCollection)
				{
				    ent.Add(row);
				}
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Save(transactionManager, entityCollection);
				// The whole batch is synced as "Update", whatever each row's state was.
				AltrixApp.Services.Get<ISyncService>()?.Sync(ent, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion
		
		#region DeleteMethods
		
		
		/// <summary>
		///	Deletes a PrioridadNodo record.
		/// </summary>
		/// <param name="entity">PrioridadNodo</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(PrioridadNodo entity)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The entity is synced as "Delete" only after the provider call returns without
				// throwing.
				retVal = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Delete(transactionManager, entity);
				
				// Sync runs before the commit, so a failed commit still leaves the delete already
				// synced.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// Deletes multiple PrioridadNodo records.
		///</summary>
		///<param name="entityCollection">PrioridadNodo List to Delete</param>
		///<returns>Returns the collection.</returns>
		public virtual TList<PrioridadNodo> Delete(TList<PrioridadNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The rows are captured before the provider call, so the sync list keeps them as
				// they were before the delete ran.
				var ent = new List<EntityBase>();
				foreach (var row in entityCollection)
				{
				    ent.Add(row);
				}
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(ent, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a record from the 'PrioridadNodo'
		/// table through its key.
		/// </summary>
		/// <param name="key">PrioridadNodo key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PrioridadNodoKey key)
		{
			// Forwards both key parts to the key-based delete below.
			return Delete(key.IdArticulo, key.IdNode);
		}


		/// <summary>
		/// Deletes a row from the 'PrioridadNodo'
		/// table through its primary key.
		/// </summary>
		/// <param name="_idArticulo"></param>
        /// <param name="_idNode"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(string _idArticulo, Int32 _idNode)
		{
			bool retVal = false;
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// This delete works from the key alone, with no entity object involved.
				retVal = ((PrioridadNodoProviderBaseCore)provider.PrioridadNodoProvider).Delete(transactionManager, _idArticulo, _idNode);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		#endregion		
		#region Deep Load Methods

		/// <summary>
		///		Deep Loads the <see cref="PrioridadNodo"/> object.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep">Boolean. A flag which specifies whether to get the entire tree, or only the first level children.</param>
		/// <param name="deepLoadType">Enumeration value</param>
		/// <param name="childTypes">child Types</param>
		/// <returns>PrioridadNodo</returns>
 		public virtual PrioridadNodo DeepLoadByIdArticuloIdNode(string _idArticulo, Int32 _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            bool hasTransaction = ConnectionScope.Current.HasTransaction; 	
			// If no row matches, null is returned and no deep load is tried.
			PrioridadNodo entity = GetByIdArticuloIdNode(_idArticulo, _idNode);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
		
			return entity;
		}
		
		/// <summary>
		///		Deep Load using <see cref="DeepLoadType.IncludeChildren"/> enumeration and excluding all child types when dealing with the current table.
		/// </summary>
		/// <param name="entity"><see cref="PrioridadNodo"/> instance.</param>
		public virtual void DeepLoad(PrioridadNodo entity)
		{
			// System.Type.EmptyTypes passes no child types to the provider, together with
			// IncludeChildren.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load using <see cref="DeepLoadType.IncludeChildren"/> enumeration and excluding all child types when dealing with the current table.
		/// </summary>
		/// <param name="entity"><see cref="PrioridadNodo"/> instance.</param>
		/// <param name="deep">Boolean. A flag which specifies whether to get the entire tree, or only the first level children.</param>
		public virtual void DeepLoad(PrioridadNodo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		///		Deep Load the <see cref="PrioridadNodo"/> object using the DeepLoadType enumeration.
		/// </summary>
		/// <param name="entity"><see cref="PrioridadNodo"/> instance.</param>
		/// <param name="deep">Boolean. A flag which specifies whether to get the entire tree, or only the first level children.</param>
		/// <param name="deepLoadType">Enumeration value</param>
		/// <param name="childTypes">Child Type</param>
		public virtual void DeepLoad(PrioridadNodo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep load reads inside the current or a new transaction, the same way plain
				// reads do.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		///		Deep Load using <see cref="DeepLoadType.IncludeChildren"/> enumeration and excluding all child types when dealing with the current table, for multiple entities.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		public virtual void DeepLoad(TList<PrioridadNodo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load using <see cref="DeepLoadType.IncludeChildren"/> enumeration and excluding all child types when dealing with the current table, for multiple entities.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Boolean. A flag which specifies whether to get the entire tree, or only the first level children.</param>
		public virtual void DeepLoad(TList<PrioridadNodo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load the collection <see cref="PrioridadNodo"/> object using the DeepLoadType enumeration.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Boolean. A flag which specifies whether to get the entire tree, or only the first level children.</param>
		/// <param name="deepLoadType">Deep Load Type</param>
		/// <param name="childTypes">Child Types</param>
		public override void DeepLoad(TList<PrioridadNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
	
		#region DeepSave Methods

		/// <summary>
		/// Saves a PrioridadNodo.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>true if successful.</returns>
		public override bool DeepSave(PrioridadNodo entity)
		{
			// Defaults to IncludeChildren with an empty child-type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a PrioridadNodo.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Enumeration value</param>
		/// <param name="childTypes">Child Types</param>
		/// <returns>true if successful.</returns>
		public override bool DeepSave(PrioridadNodo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The provider result is returned as is. DeepSave makes no sync call of its own.
				retVal = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Saves a PrioridadNodo.
		/// </summary>
		/// <param name="entityCollection">The entity.</param>
		/// <returns>true if successful.</returns>
		public virtual bool DeepSave(TList<PrioridadNodo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a PrioridadNodo.
		/// </summary>
		/// <param name="entityCollection">The entity.</param>
		/// <param name="deepSaveType">Enumeration value</param>
		/// <param name="childTypes">Child Types</param>
		/// <returns>true if successful.</returns>
		public override bool DeepSave(TList<PrioridadNodo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The whole collection is saved within one transaction scope and committed once.
				retVal = ((EntityProviderBaseCore<PrioridadNodo, PrioridadNodoKey>)provider.PrioridadNodoProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exce) 
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion
	} // end class
} // end namespace
