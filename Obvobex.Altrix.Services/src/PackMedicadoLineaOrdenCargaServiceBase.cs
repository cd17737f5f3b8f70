using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'PackMedicadoLineaOrdenCarga' table.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class PackMedicadoLineaOrdenCargaServiceBase : ServiceBase<PackMedicadoLineaOrdenCarga, PackMedicadoLineaOrdenCargaKey>, IEntityServiceModel
	{ 
		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="PackMedicadoLineaOrdenCarga"/> instance.
		/// </summary>
		/// <param name="_idLineaOrdenCarga">Key field</param>
		/// <param name="_idReceta">Key field</param>
		/// <returns>A new <see cref="PackMedicadoLineaOrdenCarga"/>.</returns>
		public static PackMedicadoLineaOrdenCarga CreatePackMedicadoLineaOrdenCarga(System.Int64 _idLineaOrdenCarga, System.Int32 _idReceta)
		{
			// Only the two key fields are set. All other fields keep their defaults, and nothing
			// is written to the data source.
			PackMedicadoLineaOrdenCarga entity = new PackMedicadoLineaOrdenCarga();
			entity.IdLineaOrdenCarga = _idLineaOrdenCarga;
			entity.IdReceta = _idReceta;
			return entity;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		/// Gets a record from the PackMedicadoLineaOrdenCarga table through a composite primary key.
		///</summary>
		/// <param name="key">A composite key type based on the PackMedicadoLineaOrdenCargaKey key definition.</param>
		/// <returns>An instance of PackMedicadoLineaOrdenCarga class.</returns>		
		public override PackMedicadoLineaOrdenCarga Get(PackMedicadoLineaOrdenCargaKey key)
		{		
			// The key is not null-checked, so a null key throws a NullReferenceException before
			// any transaction handling or exception policy applies.
			return GetByIdLineaOrdenCargaIdReceta(key.IdLineaOrdenCarga, key.IdReceta);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_PackMedicadoLineaOrdenCarga_IdLineaOrdenCarga index.
		///</summary>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <returns>PackMedicadoLineaOrdenCargaCollection</returns>	
		public virtual TList<PackMedicadoLineaOrdenCarga> GetByIdLineaOrdenCarga(System.Int64 _idLineaOrdenCarga)
		{
			TList<PackMedicadoLineaOrdenCarga> entityList = null;
			// Read methods use the setup overload without isTransactionCreated and never commit.
			// Any transaction they join belongs to the caller, and a failure still rolls it back
			// through HandleTransactionRollback.
			TransactionManager tm = null;		
			SqlNetTiersProvider dataProviderBase = null;
					
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				entityList = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.GetByIdLineaOrdenCarga(tm, _idLineaOrdenCarga);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				// When the exception policy returns true, the exception is rethrown with its
				// original stack after the rollback. When it returns false, the exception is
				// swallowed and the method returns whatever the local held, here null. Callers of
				// the read methods must therefore handle a null list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_PackMedicadoLineaOrdenCarga_IdReceta index.
		///</summary>
		/// <param name="_idReceta"></param>
		/// <returns>PackMedicadoLineaOrdenCargaCollection</returns>	
		public virtual TList<PackMedicadoLineaOrdenCarga> GetByIdReceta(System.Int32 _idReceta)
		{
			TList<PackMedicadoLineaOrdenCarga> entityList = null;
			TransactionManager tm = null;		
			SqlNetTiersProvider dataProviderBase = null;
					
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				entityList = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.GetByIdReceta(tm, _idReceta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityList;
		}
		
		///<summary>
		/// Gets a row from the PackMedicadoLineaOrdenCarga table that matches the specified primary key.
		///</summary>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <param name="_idReceta"></param>
		/// <returns>An instance of <see cref="PackMedicadoLineaOrdenCarga"/> class.</returns>
		public virtual PackMedicadoLineaOrdenCarga GetByIdLineaOrdenCargaIdReceta(System.Int64 _idLineaOrdenCarga, System.Int32 _idReceta)
		{
			PackMedicadoLineaOrdenCarga entityList = null;
			TransactionManager tm = null;		
			SqlNetTiersProvider dataSourceInstance = null;
						
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataSourceInstance);
				entityList = dataSourceInstance.PackMedicadoLineaOrdenCargaProvider.GetByIdLineaOrdenCargaIdReceta(tm, _idLineaOrdenCarga, _idReceta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		
		#endregion Get By Index Functions

		#region IEntityServiceModel

		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance is only created here and is not persisted until it is saved.
			return AppService.Create<PackMedicadoLineaOrdenCarga>();
		}

		public void SaveEntity(object entity)
		{
			// The object must be a PackMedicadoLineaOrdenCarga. Any other type throws
			// InvalidCastException before anything is saved.
			Save((PackMedicadoLineaOrdenCarga)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies here. The return value is the provider's result for the
			// delete.
			return Delete((PackMedicadoLineaOrdenCarga)entity);
		}

		public virtual void Cancel(object entity)
		{
			// This only hands the instance to AppService.CancelInstance. No database work happens
			// here.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if (key == null)
				return null;
			try
			{
				// The key must be an object[] holding the IdLineaOrdenCarga value (Int64) first
				// and the IdReceta value (Int32) second, because reflection binds the array to
				// GetByIdLineaOrdenCargaIdReceta by position. The cast happens inside the try, so
				// a key that is not an object[] returns null instead of throwing. So do a wrong
				// count or wrong types, a missing row, and any exception from the lookup itself.
				return this.GetType().InvokeMember("GetByIdLineaOrdenCargaIdReceta", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through unchanged as the filter expression. Its syntax is
			// whatever the provider's Find accepts, with operators in capitals as the Find remarks
			// require.
			parameters.FilterExpression = whereClause;
			// A null orderBy leaves the order to the provider.
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(PackMedicadoLineaOrdenCarga);
		}

		#endregion IEntityServiceModel

		#region GetAll

		///<summary>
		/// Retrieves a collection of all the <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		///</summary>
		public override TList<PackMedicadoLineaOrdenCarga> GetAll()
		{
			TList<PackMedicadoLineaOrdenCarga> entityList = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				entityList = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		
		#endregion
		
		#region Find

		/// <summary>
		/// 	Retrieve a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>Final combinations of operators with parenthesis can not be predicted-dependents on all cases</remarks>
		/// <param name="whereClause">Specify the WHERE clause to querying the data source.</param>
		/// <returns>An <see cref="PackMedicadoLineaOrdenCarga"/> instance; otherwise, a null value.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Find(string whereClause)
		{
			// Search returns the IList produced by Find(parameters, orderBy), which is a TList.
			// The cast therefore holds, and a null result casts to null.
			return (TList<PackMedicadoLineaOrdenCarga>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Retrieve a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		///		Filters and joins are defined in <see cref="IFilterParameterCollection"/> instance.
		/// </summary>
		/// <param name="parameters">Specify a list of filter parameters instance.</param>
		/// <returns>An <see cref="PackMedicadoLineaOrdenCarga"/> instance; otherwise, a null value.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Retrieve a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		///		Filters are defined in <see cref="IFilterParameterCollection"/> instance.
		///		Filters, joins and a paging options are defined in <see cref="IFilterParameterCollection"/> instance.
		/// </summary>
		/// <param name="parameters">Specify a list of filter parameters instance.</param>
		/// <param name="orderBy">Specify the sorting requirements.</param>
		/// <returns>An <see cref="PackMedicadoLineaOrdenCarga"/> instance; otherwise, a null value.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<PackMedicadoLineaOrdenCarga> entityList = null;
			SqlNetTiersProvider dataProviderBase = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				entityList = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}

		#endregion Find
		
		#region Insert
		
		/// <summary>
		/// 	Inserts a <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PackMedicadoLineaOrdenCarga"/> instance to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(PackMedicadoLineaOrdenCarga entity)
		{
			bool returnVal = false;
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderBase;
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					returnVal = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Insert(tm, entity);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					// The sync call runs before the commit and inside the same try. If it throws,
					// the catch rolls back the insert, so a row is only kept when the sync call
					// has also finished. When no ISyncService is registered, the null-conditional
					// skips syncing and the insert still commits.
					syncService?.Sync(entity, "Insert");
				// This commits only when HandleTransactionAndProviderSetup reported that this call
				// created the transaction. Inside a caller's transaction the caller decides the
				// commit, and this method's work stays pending until then.
				HandleTransactionCommit(tm, isTransactionCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnVal;
		}
		
		///<summary>
		/// Inserts multiple rows into the PackMedicadoLineaOrdenCarga table.
		///</summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga>.</param>
		///<returns>Returns true if operation is successful.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Insert(TList<PackMedicadoLineaOrdenCarga> entityCollection)
		{
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					
					// The entities are copied into a List<EntityBase> before the provider call
					// because Sync takes a list of EntityBase, while the provider receives the
					// typed TList. The copy holds the same instances, so changes the provider
					// makes to them during the insert can be seen by Sync.
					List<EntityBase> syncEntities = new List<EntityBase>();
					
				 	foreach (EntityBase entity in entityCollection) 
				 	{
				 		syncEntities.Add(entity);
				 	}
				 	
					// All rows go through the provider in one transaction, so a failure on any row
					// rolls back the whole batch and nothing is synced.
					dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Insert(tm, entityCollection);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					syncService?.Sync(syncEntities, "Insert");
				
				HandleTransactionCommit(tm, isTransactionCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned as is, even when the exception policy swallowed a
			// failure, so the result does not show whether the insert succeeded.
			return entityCollection;
		}
		
		#endregion Insert
		
		#region Update

		/// <summary>
		/// 	Updates a <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PackMedicadoLineaOrdenCarga"/> instance to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(PackMedicadoLineaOrdenCarga entity)
		{
			bool returnVal = false;
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderBase;
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					// The update is reported to the sync service before the commit. A failure in
					// either step rolls back the whole update.
					returnVal = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Update(tm, entity);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					syncService?.Sync(entity, "Update");
					
				HandleTransactionCommit(tm, isTransactionCreated);

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnVal;
		}
		
		///<summary>
		/// Updates multiple rows in the PackMedicadoLineaOrdenCarga table.
		///</summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga>.</param>
		///<returns>Returns true if operation is successful.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Update(TList<PackMedicadoLineaOrdenCarga> entityCollection)
		{
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					
					List<EntityBase> syncEntities = new List<EntityBase>();
					
				 	foreach (EntityBase entity in entityCollection) 
				 	{
				 		syncEntities.Add(entity);
				 	}
				 	
					// The batch update is reported to Sync as one list, after the provider has
					// finished with every row.
					dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Update(tm, entityCollection);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					syncService?.Sync(syncEntities, "Update");
				
				HandleTransactionCommit(tm, isTransactionCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion Update
		
		#region Save
		
		/// <summary>
		/// 	Saves the <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <remarks>
		///		The update method is called if the instance already exists on the database; 
		///		otherwise, the insert method is called. Insert or update will happen base on 
		///		editable key(s) provided.
		/// </remarks>
		/// <param name="entity"><see cref="PackMedicadoLineaOrdenCarga"/> instance to save or update.</param>
		public override PackMedicadoLineaOrdenCarga Save(PackMedicadoLineaOrdenCarga entity)
		{
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderBase;
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					// The provider decides between insert and update from the entity's editable
					// keys. The sync call always reports "Update", whichever of the two happened.
					dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Save(tm, entity);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					// A failure in this sync call rolls back the save as well.
					syncService?.Sync(entity, "Update");
					
				HandleTransactionCommit(tm, isTransactionCreated);

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same entity instance is returned, so callers see any changes the provider made
			// to it.
			return entity;
		}
		
		///<summary>
		/// Save multiple rows into the PackMedicadoLineaOrdenCarga table.
		///</summary>
		/// <param name="entityCollection">List<PackMedicadoLineaOrdenCarga></param>
		///<returns>Returns true if operation is successful.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Save(TList<PackMedicadoLineaOrdenCarga> entityCollection)
		{
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					
					List<EntityBase> syncEntities = new List<EntityBase>();
					
				 	foreach (EntityBase entity in entityCollection) 
				 	{
				 		syncEntities.Add(entity);
				 	}
				 	
					// Each entity is saved as an insert or an update according to its keys. The
					// batch is reported to Sync as "Update".
					dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Save(tm, entityCollection);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					syncService?.Sync(syncEntities, "Update");
				
				HandleTransactionCommit(tm, isTransactionCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			
			return entityCollection;
		}

		#endregion Save
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PackMedicadoLineaOrdenCarga"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(PackMedicadoLineaOrdenCarga entity)
		{
			bool returnVal = false;
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderBase;
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					// The entity is deleted first and then reported to Sync with "Delete". Both
					// happen before the commit, so a sync failure keeps the row.
					returnVal = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Delete(tm, entity);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(tm, isTransactionCreated);

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnVal;
		}

		///<summary>
		/// Deletes a list of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		///</summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> Delete(TList<PackMedicadoLineaOrdenCarga> entityCollection)
		{
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
					
					List<EntityBase> syncEntities = new List<EntityBase>();
					
				 	foreach (EntityBase entity in entityCollection) 
				 	{
				 		syncEntities.Add(entity);
				 	}
				 	
					// The entities were copied into syncEntities before this call, so the sync
					// list holds the same instances the provider deleted.
					dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Delete(tm, entityCollection);
					
					var syncService = AltrixApp.Services.Get<ISyncService>();
					syncService?.Sync(syncEntities, "Delete");
				
				HandleTransactionCommit(tm, isTransactionCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the PackMedicadoLineaOrdenCarga table through a composite primary key.
		/// </summary>
		/// <param name="key">Composite Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(PackMedicadoLineaOrdenCargaKey key)
		{
			// The key is not null-checked. A null key throws a NullReferenceException here,
			// outside the transaction handling.
			return Delete(key.IdLineaOrdenCarga, key.IdReceta);
		}


		/// <summary>
		/// 	Deletes a row from the PackMedicadoLineaOrdenCarga table through an index.
		/// </summary>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <param name="_idReceta"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int64 _idLineaOrdenCarga, System.Int32 _idReceta)
		{
			bool returnVal = false;
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderBase;
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);
				
				// This overload deletes by the raw key values and does not call the sync service.
				returnVal = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.Delete(tm, _idLineaOrdenCarga, _idReceta);
				
				HandleTransactionCommit(tm, isTransactionCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnVal;
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Gets the rows with the given <c>IdLineaOrdenCarga</c> and deep loads them.
		/// </summary>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepLoadType.IncludeChildren</c></description>
		/// <description>Deep load using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepLoadType.ExcludeChildren</c></description>
		/// <description>Deep load using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>
		/// <returns>A collection of <see cref="PackMedicadoLineaOrdenCarga"/> instances.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> DeepLoadByIdLineaOrdenCarga(System.Int64 _idLineaOrdenCarga, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionCreated = ConnectionScope.Current.HasTransaction;
			// GetByIdLineaOrdenCarga returns null only when a failure was swallowed by the
			// exception policy. A null list is returned as is, without deep loading.
			TList<PackMedicadoLineaOrdenCarga> returnEntityList = GetByIdLineaOrdenCarga(_idLineaOrdenCarga);
			if (returnEntityList != null)
			{
				DeepLoad(returnEntityList, deep, deepLoadType, childTypes);
			}
			return returnEntityList;			
		}
		
		/// <summary>
		/// Gets the rows with the given <c>IdReceta</c> and deep loads them.
		/// </summary>
		/// <param name="_idReceta"></param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepLoadType.IncludeChildren</c></description>
		/// <description>Deep load using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepLoadType.ExcludeChildren</c></description>
		/// <description>Deep load using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>
		/// <returns>A collection of <see cref="PackMedicadoLineaOrdenCarga"/> instances.</returns>
		public virtual TList<PackMedicadoLineaOrdenCarga> DeepLoadByIdReceta(System.Int32 _idReceta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionCreated = ConnectionScope.Current.HasTransaction;
			// The same null rule applies as in DeepLoadByIdLineaOrdenCarga: a swallowed lookup
			// failure returns null and skips the deep load.
			TList<PackMedicadoLineaOrdenCarga> returnEntityList = GetByIdReceta(_idReceta);
			if (returnEntityList != null)
			{
				DeepLoad(returnEntityList, deep, deepLoadType, childTypes);
			}
			return returnEntityList;			
		}
		
		/// <summary>
		/// Gets the row with the given primary key and deep loads it.
		/// </summary>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <param name="_idReceta"></param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepLoadType.IncludeChildren</c></description>
		/// <description>Deep load using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepLoadType.ExcludeChildren</c></description>
		/// <description>Deep load using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>
		/// <returns>An instance of the <see cref="PackMedicadoLineaOrdenCarga"/> class.</returns>
		public virtual PackMedicadoLineaOrdenCarga DeepLoadByIdLineaOrdenCargaIdReceta(System.Int64 _idLineaOrdenCarga, System.Int32 _idReceta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionCreated = ConnectionScope.Current.HasTransaction;
			// A missing row or a swallowed failure returns null, and the deep load is skipped.
			PackMedicadoLineaOrdenCarga returnEntityList = GetByIdLineaOrdenCargaIdReceta(_idLineaOrdenCarga, _idReceta);
			if (returnEntityList != null)
			{
				DeepLoad(returnEntityList, deep, deepLoadType, childTypes);
			}
			return returnEntityList;			
		}
		
		#region DeepLoadByIdLineaOrdenCarga 
		
		/// <summary>
		/// Deep Loads the <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <param name="entity">
		/// <see cref="PackMedicadoLineaOrdenCarga"/> instance to load
		/// </param>
		public virtual void DeepLoad(PackMedicadoLineaOrdenCarga entity)
		{
			// deep is false here, so this only loads the entity shallowly.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <param name="entity">
		/// <see cref="PackMedicadoLineaOrdenCarga"/> instance to load
		/// </param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		public virtual void DeepLoad(PackMedicadoLineaOrdenCarga entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="PackMedicadoLineaOrdenCarga"/> object.
		/// </summary>
		/// <param name="entity">
		/// <see cref="PackMedicadoLineaOrdenCarga"/> instance to load
		/// </param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepLoadType.IncludeChildren</c></description>
		/// <description>Deep load using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepLoadType.ExcludeChildren</c></description>
		/// <description>Deep load using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>
		public virtual void DeepLoad(PackMedicadoLineaOrdenCarga entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region PackMedicadoLineaOrdenCarga
			TransactionManager tm = null;                            
			SqlNetTiersProvider dataProviderBase = null;
			try
			{
				// Deep loading reads only, so it does not commit. A failure rolls back any
				// transaction in effect and then follows the exception policy.
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderBase);   
				dataProviderBase.PackMedicadoLineaOrdenCargaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}			
			catch(Exception ex)
			{
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion			
       }
			
		/// <summary>
		/// Deep Loads a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga></param>
		public virtual void DeepLoad(TList<PackMedicadoLineaOrdenCarga> entityCollection)
		{
			// deep is false here, so each entity in the collection is only loaded shallowly.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga></param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		public virtual void DeepLoad(TList<PackMedicadoLineaOrdenCarga> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga></param>
		/// <param name="deep">
		/// Specifies if the entity should be deep loaded or shallow loaded.
		/// True indicates that the entity will be deep loaded according to the deepLoadType parameter.
		/// False indicates that the entity will be shallow loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepLoadType.IncludeChildren</c></description>
		/// <description>Deep load using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepLoadType.ExcludeChildren</c></description>
		/// <description>Deep load using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>		
		public override void DeepLoad(TList<PackMedicadoLineaOrdenCarga> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region PackMedicadoLineaOrdenCarga
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
			try
			{	
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				// The provider loads the whole collection in one call on the shared transaction
				// manager.
				dataProviderBase.PackMedicadoLineaOrdenCargaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
		}
		
		#endregion

		#endregion DeepLoad Methods
	    
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the PackMedicadoLineaOrdenCarga object with criteria based of the child 
		///  Types and DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="PackMedicadoLineaOrdenCarga"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(PackMedicadoLineaOrdenCarga entity)
		{
			// This saves with IncludeChildren and no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Saves the <see cref="PackMedicadoLineaOrdenCarga"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="PackMedicadoLineaOrdenCarga"/> instance</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepSaveType.IncludeChildren</c></description>
		/// <description>Deep save using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepSaveType.ExcludeChildren</c></description>
		/// <description>Deep save using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(PackMedicadoLineaOrdenCarga entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnval = false;
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;

			try
			{				
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);

				// The provider saves the entity and its related records in one call, so a failure
				// in any part rolls back all of it when this call created the transaction.
				returnval = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// The deep save is not reported to the sync service. Only the commit follows the
				// provider call.
				HandleTransactionCommit(tm, isTransactionCreated);				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            
			return returnval;
		}

		/// <summary>
		/// Deep Save the entire object graph of the PackMedicadoLineaOrdenCarga objects with criteria based of the child 
		///  Types and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<PackMedicadoLineaOrdenCarga> entityCollection)
		{
			// This saves each entity with IncludeChildren and no child types listed.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Saves the <see cref="PackMedicadoLineaOrdenCarga"/> instances.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoLineaOrdenCarga List<PackMedicadoLineaOrdenCarga></param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/> Enumeration to be used
		/// <list type="bullet">
		/// <item>
		/// <description><c>DeepSaveType.IncludeChildren</c></description>
		/// <description>Deep save using an include all fields approach</description>
		/// </item>
		/// <item>
		/// <description><c>DeepSaveType.ExcludeChildren</c></description>
		/// <description>Deep save using an exclude all fields approach</description>
		/// </item>
		///</list>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are children of the current type (this data type) to exclude from the DeepLoad.
		/// Only Types that derive from the current type are respected. 
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<PackMedicadoLineaOrdenCarga> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnval = false;
			bool isTransactionCreated = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;

			try
			{				
				tm = base.HandleTransactionAndProviderSetup(tm, out isTransactionCreated, out dataProviderBase);

				// The whole collection and its related records are saved under one transaction.
				// The result is false when the exception policy swallowed a failure.
				returnval = dataProviderBase.PackMedicadoLineaOrdenCargaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(tm, isTransactionCreated);				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            
			return returnval;
		}
		
		#endregion
		
	}
}
