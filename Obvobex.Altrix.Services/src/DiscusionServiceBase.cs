using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The Discusion service.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class DiscusionServiceBase : ServiceBase<Discusion, DiscusionKey>, IEntityServiceModel
	{
		/// <summary>
		/// Takes no arguments so that it can be created by reflection or by data-binding tools that
		/// need a parameterless constructor.
		/// </summary>
		public DiscusionServiceBase() : base()
		{
		}

		///<summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.Discusion"/> instance.
		///</summary>
		///<returns>A <see cref="Obvobex.Altrix.Model.Discusion"/> instance.</returns>
		public static Discusion CreateDiscusion(long _idDiscusion, DateTime _fechaAlta, string _discusion, string _descripcionDiscusion, Int32 _idTabla, string _idDocumento, string _idUsuarioCreador, string _idEmpleadoCreador)
		{
			// Only fills fields in memory and never touches the database; call Insert or Save to
			// store the result.
			Discusion item = new Discusion();
			item.IdDiscusion = _idDiscusion;
			item.FechaAlta = _fechaAlta;
			item.Discusion = _discusion;
			item.DescripcionDiscusion = _descripcionDiscusion;
			item.IdTabla = _idTabla;
			item.IdDocumento = _idDocumento;
			item.IdUsuarioCreador = _idUsuarioCreador;
			item.IdEmpleadoCreador = _idEmpleadoCreador;
			return item;
		}
		
		///<summary>
		///	Gets entities by the foreing key <c>IdEmpleadoCreador</c>.
		///</summary>
		///<param name="_idEmpleadoCreador">The <c>IdEmpleadoCreador</c> key.</param>
		///<returns>A collection of <c>Discusion</c>.</returns>
		public virtual TList<Discusion> GetByIdEmpleadoCreador(string _idEmpleadoCreador)
		{
			// Stays null if the query throws and the exception policy swallows the error, so
			// callers can get null instead of an empty list.
			TList<Discusion> entityCollection = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				
				// Wraps the provider result in a new TList so the caller gets a list of its own.
				entityCollection = new TList<Discusion>(currentProvider.DiscusionProvider.GetByIdEmpleadoCreador(tm, _idEmpleadoCreador));

			}
			catch (Exception ex)
			{
				// Rolls back whatever transaction the setup call began or joined before the
				// exception is handed to the policy.
				this.HandleTransactionRollback(tm);

				// Rethrows only when the layer policy asks for it; otherwise execution falls
				// through and the default value is returned.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		///	Gets entities by the foreing key <c>IdTabla</c>.
		///</summary>
		///<param name="_idTabla">The <c>IdTabla</c> key.</param>
		///<returns>A collection of <c>Discusion</c>.</returns>
		public virtual TList<Discusion> GetByIdTabla(Int32 _idTabla)
		{
			TList<Discusion> entityCollection = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				
				entityCollection = new TList<Discusion>(currentProvider.DiscusionProvider.GetByIdTabla(tm, _idTabla));

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		///	Gets entities by the foreing key <c>IdUsuarioCreador</c>.
		///</summary>
		///<param name="_idUsuarioCreador">The <c>IdUsuarioCreador</c> key.</param>
		///<returns>A collection of <c>Discusion</c>.</returns>
		public virtual TList<Discusion> GetByIdUsuarioCreador(string _idUsuarioCreador)
		{
			TList<Discusion> entityCollection = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				
				entityCollection = new TList<Discusion>(currentProvider.DiscusionProvider.GetByIdUsuarioCreador(tm, _idUsuarioCreador));

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Returns an <see cref="Obvobex.Altrix.Model.Discusion"/> instance
		/// 	based on the key.
		/// </summary>
		/// <param name="key">
		/// 	An instance of <see cref="Obvobex.Altrix.Model.DiscusionKey"/> 
		///		that references the entity.
		/// </param>
		/// <returns>
		/// 	An <see cref="Obvobex.Altrix.Model.Discusion"/> instance.
		/// </returns>
		public override Discusion Get(DiscusionKey key)
		{
			// Uses only the IdDiscusion part of the key; a null key throws before any transaction
			// is opened.
			return GetByIdDiscusion(key.IdDiscusion);
		}
		
		///<summary>
		///	Gets a row from the <c>Discusion</c> table that matches the specified key.
		///</summary>
		///<param name="_idDiscusion">The <c>IdDiscusion</c> key.</param>
		///<returns>A <c>Discusion</c>.</returns>
		public virtual Discusion GetByIdDiscusion(long _idDiscusion)
		{
			// Stays null both when no row matches and when a swallowed exception happens, so null
			// alone does not mean "not found".
			Discusion entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				
				entity = currentProvider.DiscusionProvider.GetByIdDiscusion(tm, _idDiscusion);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <returns>IList</returns>
		public IList Get()
		{
			// Loads every row with no filter, so the cost grows with the table size.
			return GetAll();
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <returns>object, Not NULL</returns>
		public virtual object Add()
		{
			// Builds the instance through AppService and does not save it; it is stored only once
			// SaveEntity is called.
			return AppService.Create<Discusion>();
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <param name="entity">Entity to be saved</param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a Discusion.
			this.Save((Discusion)entity);
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <param name="entity">Entity to be Deleted</param>
		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a Discusion.
			return this.Delete((Discusion)entity);
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <param name="entity">Entity to be cancelled</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <param name="key">Value of the <c>IdDiscusion</c> key.</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception, so UI callers can pass an empty
			// selection.
			if (key == null)
				return null;
			
			// A boxed long is used directly, skipping the string round trip below.
			if (key is Int64)
				return GetByIdDiscusion((long)key);
			
			long keyID;
			// Any other type is turned into text and parsed, so an int, a decimal with no
			// fraction, or a string such as "42" gives key 42; text that does not parse returns
			// null.
			if (Int64.TryParse(key.ToString(), out keyID))
				return GetByIdDiscusion(keyID);
				
			return null;
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <param name="orderBy">The sort expression.</param>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as raw filter text, so its syntax must match what
			// the provider accepts.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			// The explicit interface cast picks the Find(IFilterParameterCollection, string)
			// overload.
			return this.Find(parameters as IFilterParameterCollection, orderBy);
		}

		/// <summary>
		/// This method is required for UI interconnection with the service
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Discusion);
		}
			
		///<summary>
		///	Gets all rows from the Discusion table.
		///</summary>
		///<returns>A <see cref="TList&lt;Discusion&gt;"/> of <see cref="Discusion"/>s.</returns>
		public override TList<Discusion> GetAll()
		{
			TList<Discusion> entityCollection = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				
				// Unlike the foreign-key getters, this returns the provider's list directly
				// without copying it.
				entityCollection = currentProvider.DiscusionProvider.GetAll(tm);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		///<summary>
		///	Gets all rows from the DataSource that satisfies the specified <c>whereClause</c>.
		///</summary>
		///<param name="whereClause">The filter expression.</param>
		///<returns>A <c>TList&lt;Discusion&gt;</c> class.</returns>
		public virtual TList<Discusion> Find(string whereClause)
		{
			// Gives null if Search returns something other than a TList of Discusion, including
			// the null from a swallowed error.
			return this.Search(whereClause, null) as TList<Discusion>;
		}
				
		///<summary>
		///	Gets rows from the datasource based on the specified WHERE clause.
		///</summary>
		///<param name="parameters"><see cref="IFilterParameterCollection"/> containing the parameters passed to the datasource.</param>
		///<returns>A collection of type <see cref="Obvobex.Altrix.Model.Discusion"/>.</returns>
		public virtual TList<Discusion> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by string; a null order
			// leaves the sort to the provider.
			return this.Find(parameters, (string)null);
		}
							
		///<summary>
		///	Gets rows from the datasource based on the specified WHERE clause.
		///</summary>
		///<param name="parameters"><see cref="IFilterParameterCollection"/> containing the parameters passed to the datasource.</param>
		///<param name="orderBy">The sort expression passed to the datasource.</param>
		///<returns>A collection of type <see cref="Obvobex.Altrix.Model.Discusion"/>.</returns>
		public virtual TList<Discusion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Discusion> entityCollection = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);

				entityCollection = currentProvider.DiscusionProvider.Find(tm, parameters, orderBy);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
		///<summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.Discusion"/> instance into the database.
		///</summary>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.Discusion"/> instance to insert.</param>
		public override bool Insert(Discusion entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				// The mustCommit flag tells this call whether it opened the transaction itself;
				// when it joined an outer transaction, the outer owner decides on the commit.
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);

				result = currentProvider.DiscusionProvider.Insert(tm, entity);
				
				#region Sync Offline
			
				// Sync runs before the commit and inside the same try block, so an exception
				// thrown by the sync service rolls back the insert as well.
				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// With no sync service registered, the write still commits; only the offline
				// notification is skipped.
				if (syncSvr!=null)
					syncSvr.Sync(entity, "Insert");
			
				#endregion	
			
				// Runs only after both the write and the sync notification have finished without
				// an exception.
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Stays false if a swallowed exception happened after the insert, because the rollback
			// also undoes the row.
			return result;
		}

		///<summary>
		///	Inserts an <see cref="Obvobex.Altrix.Model.Discusion"/> collection into the database.
		///</summary>
		///<param name="entityCollection">The entities to insert.</param>
		public virtual TList<Discusion> Insert(TList<Discusion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				
				#region Sync Offline
				// Copies the entities into a list of their own before the provider call, so the
				// list handed to sync is fixed before the provider works on the collection.
				List<EntityBase> entityList = new List<EntityBase>();
							
				foreach (EntityBase item in entityCollection)
					entityList.Add(item);

				
				#endregion
				
				// Any result the provider returns here is ignored; the method always returns the
				// collection it was given.
				currentProvider.DiscusionProvider.Insert(tm, entityCollection);
				
				#region Sync Offline
				
				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncSvr!=null)
					syncSvr.Sync(entityList, "Insert");
				
				#endregion
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
			
		///<summary>
		///	Updates an <see cref="Obvobex.Altrix.Model.Discusion"/> instance in the database.
		///</summary>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.Discusion"/> instance to update.</param>
		public override bool Update(Discusion entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);

				// Sync is also notified when the update reports false, because the notification
				// does not check the result.
				result = currentProvider.DiscusionProvider.Update(tm, entity);
				
				#region Sync Offline
			
				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncSvr!=null)
					syncSvr.Sync(entity, "Update");
			
				#endregion	
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		///<summary>
		///	Updates an <see cref="Obvobex.Altrix.Model.Discusion"/> collection into the database.
		///</summary>
		///<param name="entityCollection">The entities to update.</param>
		public virtual TList<Discusion> Update(TList<Discusion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				#region Sync Offline
				// Copies the entities before the update, for the same reason as in the batch
				// insert.
				List<EntityBase> entityList = new List<EntityBase>();
							
				foreach (EntityBase item in entityCollection)
					entityList.Add(item);

				
				#endregion

				currentProvider.DiscusionProvider.Update(tm, entityCollection);
				
				#region Sync Offline
				
				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncSvr!=null)
					syncSvr.Sync(entityList, "Update");
				
				#endregion
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		///<summary>
		///	Saves an <see cref="Obvobex.Altrix.Model.Discusion"/> instance into the database.
		///</summary>
		///<remarks>
		/// Based on its key value, this data method will determine if the instance need to be inserted 
		/// or updated into the database.
		///</remarks>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.Discusion"/> instance to Save.</param>
		public override Discusion Save(Discusion entity)
		{
			bool mustCommit = false;
 			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				// Save decides between insert and update from the key, but the sync service is
				// always told "Update", even for new rows.
				currentProvider.DiscusionProvider.Save(tm, entity);
				
				#region Sync Offline
				
				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncSvr!=null)
					syncSvr.Sync(entity, "Update");
				
				#endregion
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		///<summary>
		///	Saves an <see cref="Obvobex.Altrix.Model.Discusion"/> collection into the database.
		///</summary>
		///<remarks>
		/// Based on their key value, this data method will determine if the instance need to be inserted 
		/// or updated into the database.
		///</remarks>
		///<param name="entityCollection">The entities to Save.</param>
		public virtual TList<Discusion> Save(TList<Discusion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				#region Sync Offline
				// Copies the entities before saving; the batch is always reported to sync as
				// "Update".
				List<EntityBase> entityList = new List<EntityBase>();
							
				foreach (EntityBase item in entityCollection)
					entityList.Add(item);

				
				#endregion

				currentProvider.DiscusionProvider.Save(tm, entityCollection);
				
				#region Sync Offline
				
				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncSvr!=null)
					syncSvr.Sync(entityList, "Update");
				
				#endregion
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Discusion"/> instance using the <see cref="Obvobex.Altrix.Model.Discusion"/> instance.
		///</summary>
		///<remarks>
		/// The argument must be an instance of the <c>Discusion</c> class and this method uses it to determine
		/// which record to delete in the datasource.
		///</remarks>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.Discusion"/> instance to delete.</param>
		public override bool Delete(Discusion entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);

				// The entity is also passed to sync after the delete, so the sync service sees the
				// values it had before the row was removed.
				result = currentProvider.DiscusionProvider.Delete(tm, entity);
				
				#region Sync Offline
			
 				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
 				if (syncSvr!=null)
 					syncSvr.Sync(entity, "Delete");	
			
				#endregion	

				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		///<summary>
		///	Deletes an <see cref="Obvobex.Altrix.Model.Discusion"/> collection into the database.
		///</summary>
		///<param name="entityCollection">The entities to delete.</param>
		public virtual TList<Discusion> Delete(TList<Discusion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				#region Sync Offline
				// Copies the entities before the provider deletes them, so the list still holds
				// them when sync is notified.
				List<EntityBase> entityList = new List<EntityBase>();
							
				foreach (EntityBase item in entityCollection)
					entityList.Add(item);
 				
				#endregion

				currentProvider.DiscusionProvider.Delete(tm, entityCollection);
				
				#region Sync Offline
				
 				var syncSvr = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncSvr!=null)
					syncSvr.Sync(entityList, "Delete");
				
				#endregion
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// 	Deletes a row from the <c>Discusion</c> table.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(DiscusionKey key)
		{
			// Delegates to the id overload, which calls no sync service, unlike Delete(Discusion).
			return Delete(key.IdDiscusion);
		}
    	/// <summary>
		/// 	Deletes a row from the <c>Discusion</c> table.
		///</summary>
		///<param name="_idDiscusion">The unique identifier of the row to delete.</param>
		public virtual bool Delete(long _idDiscusion)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;
				        
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);

				// Deletes by id alone and does not check concurrency values on the entity.
				result = currentProvider.DiscusionProvider.Delete(tm, _idDiscusion);
				this.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		
		///<summary>
		///	Gets the row with the specified key and deep loads its related entities.
		///</summary>
		///<param name="deep">If true, loads related entities further up the hierarchy.</param>
		///<returns>Item from the DataSource.</returns>
		public virtual Obvobex.Altrix.Model.Discusion DeepLoadByIdDiscusion(long _idDiscusion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Reads whether an ambient transaction already exists in the current connection scope;
			// the value is not used afterwards.
			bool mustCommit = ConnectionScope.Current.HasTransaction;
			// The read and the deep load below each set up their own transaction handling and are
			// not one atomic unit.
			Discusion entity = this.GetByIdDiscusion(_idDiscusion);
			
			// Skips the deep load when no row matches, so null is returned instead of an
			// exception.
			if (entity != null)
			{
				// With deep set, related entities are followed further up the hierarchy;
				// childTypes limits which relations are loaded, depending on deepLoadType.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
				
		///<summary>
		///	Deep Loads the <c>Discusion</c> object.
		///</summary>
		///<param name="entity">The entity.</param>
		/// <remarks>
		///		Load all the one to one and one to many relationship. If a Property is null then load it from
		///		the database otherwise skip it.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Discusion entity)
		{
			// The defaults load direct children only: deep is false, IncludeChildren is used, and
			// no type filter is applied.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	

		/// <summary>
		/// Deep Loads the <c>Discusion</c> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Indicates to walk the hierarchy of linked items in the DeepLoad.</param>
		/// <remarks>
		///		Load all the one to one and one to many relationship. If a Property is null then load it from the database. 
		///		If a Property is not null, if the property is an IList deep load each item otherwise skip it
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Discusion entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <c>Discusion</c> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Indicates to walk the hierarchy of linked items in the DeepLoad.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array of child types.</param>
		/// <remarks>
		///		Load all the one to one and one to many relationship. If a Property is null then load it from the database. 
		///		If a Property is not null, if the property is an IList deep load each item otherwise skip it
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Discusion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// Fills the related properties on the entity passed in; nothing is returned.
				currentProvider.DiscusionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
				
		#region Deep Load By Collection
		
		/// <summary>
		/// Deep Loads a collection of <c>Discusion</c> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>Discusion</c> object.</param>
		/// <remarks>
		///		Load all the available one to one and one to many relationships. If a Property is null then load it from the database otherwise skip it.
		/// </remarks>
		public virtual void DeepLoad(TList<Discusion> entityCollection)
		{
			// Uses the same defaults as the single-entity overload: not deep, IncludeChildren, and
			// no type filter.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	

		/// <summary>
		/// Deep Loads a collection of <c>Discusion</c> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>Discusion</c> object.</param>
		/// <param name="deep">Indicates to walk the hierarchy of linked items in the DeepLoad.</param>
	/// <remarks>
		///		Load all the available one to one and one to many relationships. If a Property is null then load it from the database otherwise skip it.
		///		If a Property is not null, if the property is an Ilist deep load each item otherwise skip it.
		/// </remarks>
		public virtual void DeepLoad(TList<Discusion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a collection of <c>Discusion</c> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>Discusion</c> object.</param>
		/// <param name="deep">Indicates to walk the hierarchy of linked items in the DeepLoad.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array of child types.</param>
	/// <remarks>
		///		Load all the available one to one and one to many relationships. If a Property is null then load it from the database otherwise skip it.
		///		If a Property is not null, if the property is an Ilist deep load each item otherwise skip it.
		/// </remarks>
		public override void DeepLoad(TList<Discusion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// Loads the relations for every entity in the collection within one transaction
				// setup.
				currentProvider.DiscusionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}	
				
		#endregion 
		
		#region DeepSave
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Discusion"/> instance. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <remarks>    
		/// Save all the one to one and one to many relationship. If the key of a Property is null then Insert otherwise Update.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Discusion entity)
		{
			// By default every child relation is saved, because IncludeChildren is given an empty
			// type filter.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}	

		#region DeepSaveMethods

		///<summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Discusion"/> instance.
		///</summary>
		///<param name="entity">The entity.</param>
		///<param name="deepSaveType">Type of the deep save.</param>
		///<param name="childTypes">Type of the children to save.</param>
		///<remarks>
		/// Save all the one to one and one to many relationship. If the key of a Property is null then Insert otherwise Update.
		///</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Discusion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			bool mustCommit = false;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				// Offline sync is not notified for deep saves; only the plain write methods call
				// the sync service.
				retval = currentProvider.DiscusionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// The parent and all its children are committed together, so a failure while
				// saving any child rolls back the whole graph.
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		#endregion
						
		#region DeepSave By Collection
		
		/// <summary>
		/// Deep Saves a collection of <see cref="Obvobex.Altrix.Model.Discusion"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>Discusion</c> object.</param>
		/// <remarks>    
		/// Save all the one to one and one to many relationship. If the key of a Property is null then Insert otherwise Update.
		/// </remarks>
		public virtual bool DeepSave(TList<Discusion> entityCollection)
		{
			// Saves all children of every entity by default.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}	

		///<summary>
		///	Deep Saves a list of related (<see href="http://en.wikipedia.org/wiki/Data_Access_Object">DAO</see>). instances
		///	of type <see cref="Obvobex.Altrix.Model.Discusion"/> instances.
		///</summary>
		/// <param name="entityCollection">A collection of <c>Discusion</c> object.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the children to save.</param>
		public override bool DeepSave(TList<Discusion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			bool mustCommit = false;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out currentProvider);
				
				// The whole collection, with its children, is written under one transaction and
				// committed once.
				retval = currentProvider.DiscusionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
				
		#endregion
		#endregion
	}
}
