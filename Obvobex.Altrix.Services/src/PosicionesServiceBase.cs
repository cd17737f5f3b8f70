using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
				
namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component to implement Posiciones related services aka Business Logic Layer 
	///</summary>	
	[DataObject]	
	[CLSCompliant(true)]
	public class PosicionesServiceBase : ServiceBase<Posiciones, PosicionesKey>, IEntityServiceModel
	{
		/// <summary>
		/// Builds an unsaved entity in memory only. IdSysPosicion is not set here, and nothing is
		/// written to the data source until Insert or Save is called.
		/// </summary>
		public static Posiciones CreatePosiciones (string _idPosicion, System.Int32? _mes, System.Int32? _numYear, bool _bloqueado)
		{
				Posiciones item = new Posiciones();
				item.IdPosicion = _idPosicion;
				item.Mes = _mes;
				item.NumYear = _numYear;
				
				item.Bloqueado = _bloqueado;
				return item;
		}		

#region Get By Methods
		///<summary>
		/// Gets a row from the DataSource based on its primary key.		
		/// </summary>
		///<param name="key">primary key</param>
		/// <returns>a single Posiciones object.</returns>	
		public override Posiciones Get(PosicionesKey key)
		{
			// Only IdSysPosicion is read from the key. A null key throws NullReferenceException
			// here, before any transaction is set up.
			return GetByIdSysPosicion(key.IdSysPosicion);
		} 	

		///<summary>
		/// Gets a row from the DataSource based on its primary key.		
		/// </summary>
		/// <param name="_idSysPosicion"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Posiciones"/> instance.</returns>
		public virtual Posiciones GetByIdSysPosicion(long _idSysPosicion)
		{
			Posiciones retVal = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// This overload does not report whether a transaction already existed, and this
				// method never commits. Reads only roll back, and only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				retVal = currentProvider.PosicionesProvider.GetByIdSysPosicion(transactionManager, _idSysPosicion);
			}
			catch(Exception _ex)
			{
				// Rollback runs before the policy check, so it happens even when the exception is
				// then swallowed.
				HandleTransactionRollback(transactionManager);
				
				// When the policy returns false, the exception is dropped and the caller gets
				// null, the same result as when no row matches.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}				
				
#endregion

		#region IEntityServiceModel Members
		public IList Get()
		{
			// This returns the typed GetAll list, so it can also be null when GetAll swallows an
			// exception.
			return GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<Posiciones>();
		}

		public void SaveEntity(object entity)
		{
			Save((Posiciones)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Posiciones)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Accepts a key in any form. A long is used directly; anything else goes through ToString
		/// and Int64.TryParse. For example, int 42 becomes "42" and then 42L, while "abc" or 1.5
		/// returns null without touching the data source.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// Null gives null rather than an exception, so callers cannot tell it apart from a key
			// that did not parse or a row that does not exist.
			if(key == null) {
				return null;
			}
	
			if(key is long) {
				return this.GetByIdSysPosicion((long)key);
			}
			
			
			long value;
			if(System.Int64.TryParse(key.ToString(), out value)) {
				return this.GetByIdSysPosicion(value);
			}
			
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as raw filter text, with no parameters attached.
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
		    return typeof(Posiciones);
		}

		#endregion

		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Posiciones&gt;"/> instance.</returns>
		public override TList<Posiciones> GetAll()
		{			
			TList<Posiciones> rows;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = currentProvider.PosicionesProvider.GetAll(transactionManager);				
			}
			catch(Exception _ex)
			{
				// Unlike GetByIdSysPosicion, this catch sets rows to null explicitly, because rows
				// has no initial value and must be assigned before the return.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
				
				rows = null;
			}
			return rows;
		}

		/// <summary>
		/// 	Finds Rows in the DataSource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause to apply.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Posiciones&gt;"/> instance.</returns>
		public virtual TList<Posiciones> Find(string whereClause)
		{
			// Search returns IList, and the cast turns a non-TList result into null rather than
			// throwing. A null orderBy leaves the ordering to the provider.
			return Search(whereClause, null) as TList<Posiciones>;
		} 		

		/// <summary>
		/// 	Find Rows in the DataSource based on parameters. 
		///		The <see cref="IFilterParameterCollection"/> collection allows you to specify your parameters in strongly typed fashion.
		///		Otherwise you can use the <see cref="ISqlFilterParameter"/> class to specify each single filter parameter. (See also Remarks)
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection that specify filter parameters.</param>
		///	<remarks>
		///		If you use the <see cref="ISqlFilterParameter"/> class to specify your parameters,
		///		you have to write the Sql text of your filter expression. 
		///		
		///		However, you can still take advantage of the build-in custom collection type, which allows you
		///		to setup the filter parameters at runtime with the convenience of Intellisense and avoiding 
		///		spelling mistakes in your SQL statements.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Posiciones&gt;"/> instance.</returns>
		public virtual TList<Posiciones> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Find Rows in the DataSource based on parameters. 
		///		The <see cref="IFilterParameterCollection"/> collection allows you to specify your parameters in strongly typed fashion.
		///		Otherwise you can use the <see cref="ISqlFilterParameter"/> class to specify each single filter parameter. (See also Remarks)
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection that specify filter parameters.</param>
		///	<remarks>
		///		If you use the <see cref="ISqlFilterParameter"/> class to specify your parameters,
		///		you have to write the Sql text of your filter expression. 
		///		
		///		However, you can still take advantage of the build-in custom collection type, which allows you
		///		to setup the filter parameters at runtime with the convenience of Intellisense and avoiding 
		///		spelling mistakes in your SQL statements.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Posiciones&gt;"/> instance.</returns>
		public virtual TList<Posiciones> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Posiciones> rows ;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// A null orderBy is passed through unchanged; the Find(parameters) overload relies
				// on this.
				rows = currentProvider.PosicionesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
				
				rows = null;
			}
			return rows;
		}
			
#region Insert Methods
		
		///<summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Posiciones"/> object.
		///</summary>
		/// <param name="entity">The entity object to insert.</param>
		/// <remarks>After inserting, the <see cref="Obvobex.Altrix.Model.EntityBase"/> object returned, will always be tracked.</remarks>
		/// <returns>Sucess or Failure.</returns>
		public override bool Insert(Posiciones entity)
		{
			bool ret = false;
			bool bHasCurrentTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// This overload reports whether a transaction was already open.
				// HandleTransactionCommit receives that flag, so the commit decision is left to it
				// and an outer transaction stays under the caller's control.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				ret = currentProvider.PosicionesProvider.Insert(transactionManager, entity);
				// Sync runs after the provider call and before the commit. If Sync throws, the
				// catch rolls back the insert. The null-conditional skips notification when no
				// ISyncService is registered.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
								
				// Commit comes last, after the sync notification has succeeded.
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Stays false when the exception is swallowed, so false can mean either a failed
			// insert or a suppressed error.
			return ret;
		}

		///<summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects.
		///</summary>
		/// <param name="entityCollection">The collection of Entities to Insert into the datasource.</param>
		/// <remarks>
		/// 	After inserting the list is replaced by one tracked by the DataRepository. 
		/// 	For example, if you request an object that already exists, it is replaced, to keep the single entity instance guarantee.
		/// </remarks>
		/// <returns>The inserted collection</returns>
		public virtual TList<Posiciones> Insert(TList<Posiciones> entityCollection) 
		{
			bool bHasCurrentTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// Copies the members into a List<EntityBase> before the provider call, because
				// Sync takes that type. The copy holds the same entity objects that were passed
				// in.
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				   entities.Add(entity);
				// The provider result is ignored. Success is not reported; the same collection
				// instance is returned even after a swallowed failure.
				currentProvider.PosicionesProvider.Insert(transactionManager, entityCollection);
				// A single Sync call covers the whole batch. An empty collection still produces
				// one call with an empty list.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
#endregion

#region Update Methods
		
		///<summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.Posiciones"/> object.
		///</summary>
		/// <param name="entity">The entity object to update.</param>
		/// <remarks>After updating, the <see cref="Obvobex.Altrix.Model.EntityBase"/> object returned, will always be tracked.</remarks>
		/// <returns>Sucess or Failure.</returns>
		public override bool Update(Posiciones entity)
		{
			bool ret = false;
			bool bHasCurrentTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// Same order as Insert: provider write, then sync, then commit. A sync failure
				// undoes the update.
				ret = currentProvider.PosicionesProvider.Update(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		
		///<summary>
		///	Updates a collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects.
		///</summary>
		/// <param name="entityCollection">The collection of Entities to update in the datasource.</param>
		/// <remarks>
		/// 	After updating the list is replaced by one tracked by the DataRepository. 
		/// 	For example, if you request an object that already exists, it is replaced, to keep the single entity instance guarantee.
		/// </remarks>
		/// <returns>The updated collection</returns>
		public virtual TList<Posiciones> Update(TList<Posiciones> entityCollection) 
		{
			bool bHasCurrentTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				   entities.Add(entity);
				currentProvider.PosicionesProvider.Update(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the update succeeded, so a swallowed
			// error is not visible to the caller.
			return entityCollection;
		}
		
#endregion

#region Save Methods
		/// <summary>
		/// 	Saves a <see cref="Obvobex.Altrix.Model.Posiciones"/> object.
		/// </summary>
		/// <param name="entity">The Entity to save in the datasource.</param>
		/// <returns>The saved entity.</returns>
		public override Posiciones Save(Posiciones entity)
		{
			bool bHasCurrentTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// Save can insert or update depending on the entity state, and its return value is
				// not used. The entity object itself is returned.
				currentProvider.PosicionesProvider.Save(transactionManager, entity);
				// Every save is reported to sync as "Update", including saves of new entities.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of Entities to save in the datasource.</param>
		/// <remarks>
		/// 	After saving the list is replaced by one tracked by the DataRepository. 
		/// 	For example, if you request an object that already exists, it is replaced, to keep the single entity instance guarantee.
		/// </remarks>
		/// <returns>The saved collection</returns>
		public virtual TList<Posiciones> Save(TList<Posiciones> entityCollection) 
		{
			bool bHasCurrentTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				   entities.Add(entity);
				currentProvider.PosicionesProvider.Save(transactionManager, entityCollection);
				// As with the single Save, the whole batch is reported as "Update".
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
#endregion

#region Delete Methods
		
		///<summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Posiciones"/> object.
		///</summary>
		/// <param name="entity">The entity object to delete.</param>
		/// <returns>Sucess or Failure.</returns>
		public override bool Delete(Posiciones entity)
		{
			bool ret = false;
			bool bHasCurrentTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// Sync runs after the delete and before the commit, so a sync failure restores the
				// row.
				ret = currentProvider.PosicionesProvider.Delete(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		
		///<summary>
		///	Deletes a collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects.
		///</summary>
		/// <param name="entityCollection">The collection of Entities to delete in the datasource.</param>
		/// <returns>The deleted collection</returns>
		public virtual TList<Posiciones> Delete(TList<Posiciones> entityCollection) 
		{
			bool bHasCurrentTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				   entities.Add(entity);
				// The list built above still holds the deleted entities, so Sync receives them
				// after the provider call.
				currentProvider.PosicionesProvider.Delete(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

#endregion
		
		#region Delete By Methods
		
			
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.Posiciones"/> object via it's primary key.
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.PosicionesKey"/> object that is to be removed from it's datasource.</param>
		/// <returns>Success or Failure.</returns>
		public bool Delete(PosicionesKey key)
		{
			// A null key throws NullReferenceException here. Deletion then goes through the by-id
			// overload, which does not notify sync.
			return Delete(key.IdSysPosicion);
		}

		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.Posiciones"/> object.
		/// </summary>
		/// <param name="_idSysPosicion">Key <c>idSysPosicion</c> in the WHERE conditions.</param>
		/// <returns>True if operation suceeded.</returns>
		public virtual bool Delete(long _idSysPosicion)
		{
			bool _result = false;
			bool bHasCurrentTransaction = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// Unlike Delete(entity), this path makes no ISyncService call, so deletions by id
				// are not reported to sync.
				_result = currentProvider.PosicionesProvider.Delete(transactionManager, _idSysPosicion);
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
						
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// False either when no row was deleted or when an exception was swallowed.
			return _result;
		}
		#endregion Delete By Methods
		
#region DeepLoad Methods

		/// <summary>
		/// Gets a row from the DataSource based on its primary key and Deep loads the child items in the object hierarchy as specified.
		/// </summary>
		/// <param name="_idSysPosicion"></param>
		/// <param name="deep">deep load or not load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of the childs to load</param>
		/// <returns>Posiciones instance</returns>
		public virtual Posiciones DeepLoadByIdSysPosicion(long _idSysPosicion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;
			// Runs the read in its own setup before the deep load, which then sets up again. The
			// deep load is skipped when no row matches, and null is returned.
			Posiciones retVal = GetByIdSysPosicion(_idSysPosicion);
						
			if (retVal != null)
				this.DeepLoad(retVal, deep, deepLoadType, childTypes);
			
			return retVal;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Posiciones"/> object to load.</param>
		/// <remarks></remarks>
		public virtual void DeepLoad(Posiciones entity)
		{
			// The defaults are shallow (deep = false), children included, and no child types
			// filtered.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Posiciones"/> object to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <remarks></remarks>
		public virtual void DeepLoad(Posiciones entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Posiciones"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Posiciones"/> object to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the childs to load</param>
		/// <remarks></remarks>
		public virtual void DeepLoad(Posiciones entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Loading only: there is no commit, and the overload used does not track an
				// existing transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.PosicionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// A deep-load failure can leave the entity partly loaded. If the exception is
				// swallowed, nothing tells the caller.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}		

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects to be loaded.</param>
		/// <remarks></remarks>
		public virtual void DeepLoad(TList<Posiciones> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects to be loaded.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <remarks></remarks>
		public virtual void DeepLoad(TList<Posiciones> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
						
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Posiciones"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Posiciones"/> objects to be loaded.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the childs to load</param>
		/// <remarks></remarks>
		public override void DeepLoad(TList<Posiciones> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.PosicionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}	
		#endregion
		
#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the Posiciones object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Posiciones"/> instance</param>
		public override bool DeepSave(Posiciones entity)
		{
			// The defaults save children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Save the entire object graph of the Posiciones object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Posiciones"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the childs to save</param>		
		/// 	<returns>Success or Failure</returns>
		public override bool DeepSave(Posiciones entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret = false;
			bool bHasCurrentTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// DeepSave makes no ISyncService call, so graph saves are not reported to sync,
				// unlike Save.
				ret = currentProvider.PosicionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or when the exception is swallowed.
			return ret;
		}
		
		
		/// <summary>
		/// Deep Save the entire object graph of the Posiciones object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><c>Posiciones</c> collection instance</param>
		/// <returns>Success or Failure</returns>
		public virtual bool DeepSave(TList<Posiciones> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Posiciones object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><c>Posiciones</c> collection instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the childs to save</param>		
		/// 	<returns>Success or Failure</returns>
		public override bool DeepSave(TList<Posiciones> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret = false;
			bool bHasCurrentTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasCurrentTransaction, out currentProvider);
				// The whole collection graph is saved under one transaction setup and committed
				// once.
				ret = currentProvider.PosicionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, bHasCurrentTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		}
		#endregion
	} // End Class
	
}
