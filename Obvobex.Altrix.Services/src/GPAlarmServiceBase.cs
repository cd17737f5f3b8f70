using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the base class for any service wrapper implementation.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class GPAlarmServiceBase : ServiceBase<GPAlarm, GPAlarmKey>, IEntityServiceModel
	{

		#region Factory method
	
		/// <summary>
		/// Create a new <see cref="GPAlarm"/> instance filling the pimary key properties.
		/// </summary>
		/// <param name="_alarm"></param>
		/// <param name="_dateTimeAlarm"></param>
		/// <param name="_dateTimeResponse"></param>
		/// <param name="_alarmResponse"></param>
		/// <returns></returns>
		public static GPAlarm CreateGPAlarm(System.String _alarm, System.DateTime _dateTimeAlarm, System.DateTime? _dateTimeResponse, System.String _alarmResponse)
		{
			// The identifier IdSysAlarm is not set here, so a new item has no key until the store
			// assigns one on insert or save.
			GPAlarm item = new GPAlarm();
			item.Alarm = _alarm;
			item.DateTimeAlarm = _dateTimeAlarm;
			item.DateTimeResponse = _dateTimeResponse;
			item.AlarmResponse = _alarmResponse;
			return item;
		}
		
		#endregion
	
		#region Get/Find functions
		
		/// <summary>
		/// Gets an <see cref="GPAlarm"/> object using the
		/// composite PrimaryKey properties for the Get.
		/// </summary>
		/// <remarks>
		/// If no match is found, then a null reference will be returned.
		/// </remarks>
		/// <param name="key">A <see cref="GPAlarmKey"/> instance holding the PrimaryKey properties.</param>
		/// <returns>A <see cref="GPAlarm"/> object.</returns>
		public override Obvobex.Altrix.Model.GPAlarm Get(GPAlarmKey key)
		{
			// key must not be null. Only IdSysAlarm is read, so it reaches the same lookup as
			// GetByIdSysAlarm.
			return GetByIdSysAlarm(key.IdSysAlarm);
		}
		
		/// <summary>
		/// Returns an <see cref="GPAlarm"/> object using the
		/// specified method parameter(s).
		///	<remarks>
		/// If no match is found, then a null value will be returned.
		/// </remarks>
		/// </summary>
		/// <param name="_idSysAlarm">This object identifier is unique, and it is the primary key of the alarm System</param>
		/// <returns>A <see cref="GPAlarm"/> object.</returns>
		public virtual Obvobex.Altrix.Model.GPAlarm GetByIdSysAlarm(System.Int64 _idSysAlarm)
		{
			Obvobex.Altrix.Model.GPAlarm retVal = null;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// Read paths take no hasTransaction flag and never commit. They only roll back on
				// failure, so a read joined to an outer transaction can undo it when it throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				retVal = ((Obvobex.Altrix.Data.Bases.GPAlarmProviderBaseCore) provider.GPAlarmProvider).GetByIdSysAlarm(transactionManager, _idSysAlarm);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				// When the exception policy does not ask for a rethrow, the error is swallowed and
				// null is returned, so callers cannot tell a failure from a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		
		/// <summary>
		/// Gets all rows from the data store.
		/// </summary>
		/// <returns>Returns an <see cref="IList"/> instance.</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The instance comes from AppService rather than CreateGPAlarm, so none of the alarm
			// fields are filled.
			return AppService.Create<GPAlarm>();
		}
		
		#endregion
		
		#region Insert Methods
		
		public void SaveEntity(object entity)
		{
            // The cast throws InvalidCastException for anything that is not a GPAlarm, and the
            // same holds for DeleteEntity below.
            Save((GPAlarm)entity);
        }

		public bool DeleteEntity(object entity)
		{			
            return Delete((GPAlarm)entity);
        }

		#endregion

		#region Cancel methods
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
        }
		
		#endregion

		#region IEntityServiceModel members
		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of throwing, which keeps the IEntityServiceModel
			// lookup tolerant of empty selections.
			if (key == null) return null;
			
			// A long key is used as is. Any other key is matched by its string form, so "42" or a
			// boxed int 42 both look up id 42. A key that does not parse gives null rather than an
			// error.
			if (key is System.Int64) return GetByIdSysAlarm((System.Int64) key);
			Int64 result;
            if (Int64.TryParse(key.ToString(), out result)) return GetByIdSysAlarm(result);
			
			return null;
        }

		public IList Search(string whereClause, string orderBy)
        {
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
            // whereClause is passed on as the filter text without change, so it must already be
            // valid filter syntax for the provider.
            return Find(parameters, orderBy);
        }
		
		public Type GetEntityType()
        {
			return typeof(GPAlarm);
		}
		
		/// <summary>
		/// Returns all rows from the GPAlarm table that match the criteria.
		///	<remarks>
		/// </remarks>
		/// </summary>
		public override Obvobex.Altrix.Model.TList<GPAlarm> GetAll()
		{
		
			Obvobex.Altrix.Model.TList<GPAlarm> retVal = null;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				retVal = provider.GPAlarmProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		
		/// <summary>
		/// Returns a filtered collection of GPAlarm objects from the GPAlarm table based on the parameters.
		/// </summary>
		/// <param name="whereClause">Specifies the filter criteria (using SQL syntax, excluding the keyword 'where').</param>
		/// <returns>A collection of <see cref=" GPAlarm "/> that match the filter criteria.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPAlarm> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. A null orderBy
			// leaves the result in whatever order the provider gives.
			return (Obvobex.Altrix.Model.TList<GPAlarm>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Returns a filtered collection of GPAlarm objects from the GPAlarm table based on the parameters.
		///	<remarks>
		/// With this version of the <i>Find</i> method, you must pass in a <i>IFilterParameterCollection</i> parameter.
		/// This is a custom collection that features an easy to use <see cref="Add(...)"/> methods with
		/// enough overloads to cover every data type that you can throw at it. The collection also
		/// supports <see cref="AddRange(...)"/> methods so you can cut down on the amount of source code you
		/// need to write to do complex filtering.
		/// </remarks>
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/>Specifies the filter criteria</param>
		/// <returns>A collection of <see cref=" GPAlarm "/> that match the filter criteria.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPAlarm> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
			
		/// <summary>
		/// Returns a filtered collection of GPAlarm objects from the GPAlarm table based on the parameters.
		///	<remarks>
		/// With this version of the <i>Find</i> method, you must pass in a <i>IFilterParameterCollection</i> parameter.
		/// This is a custom collection that features an easy to use <see cref="Add(...)"/> methods with
		/// enough overloads to cover every data type that you can throw at it. The collection also
		/// supports <see cref="AddRange(...)"/> methods so you can cut down on the amount of source code you
		/// need to write to do complex filtering.
		/// </remarks>
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/>Specifies the filter criteria</param>
		/// <param name="orderBy">Specifies the sort expression (using SQL syntax, excluding the keyword 'order by')</param>
		/// <returns>A collection of <see cref=" GPAlarm "/> that match the filter criteria.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPAlarm> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<GPAlarm> retVal = null;
			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				retVal = provider.GPAlarmProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}

		/// <summary>
		/// Inserts a GPAlarm record.
		/// </summary>
		/// <param name="entity">GPAlarm entity to insert. </param>
		/// <returns>If Successful, return <c>true</c>, otherwise return <c>false</c></returns>
		public override bool Insert(GPAlarm entity)
		{
			
			bool retVal = false;
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				retVal = provider.GPAlarmProvider.Insert(transactionManager, entity);
								
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				// Sync runs inside the try and before the commit. If sync throws, the insert is
				// rolled back. If the commit then fails, sync has already been told about a row
				// that was never stored.
				syncSrvc?.Sync(entity, "Insert");
				
				// The commit is passed hasTransaction, the flag set up with this call, so that
				// work joined to a caller's open transaction is left for that caller to commit.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
							
			return retVal;
		}
		
		/// <summary>
		/// Inserts a collection of GPAlarm records.
		/// </summary>
		/// <param name="entityCollection">GPAlarm Collection to insert.</param>
		/// <returns>Returns the entityCollection that was saved.</returns>
		public virtual TList<GPAlarm> Insert(TList<GPAlarm> entityCollection)
		{
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				var syncList = new List<EntityBase>();
				// The sync list is copied before the provider call, so it holds exactly the items
				// the collection held on entry.
				foreach (var item in entityCollection) syncList.Add(item);

				provider.GPAlarmProvider.Insert(transactionManager, entityCollection);
				
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				// One Sync call carries the whole batch, and it is made only after the provider
				// call returns without throwing.
				syncSrvc?.Sync(syncList, "Insert");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			// The same collection is returned even when a swallowed exception rolled the batch
			// back, so a returned collection does not prove the insert succeeded.
			return entityCollection;
		}
		#endregion
	
		#region Update Methods
	
		/// <summary>
		/// Updates an existing GPAlarm record.
		/// </summary>
		/// <param name="entity">GPAlarm entity to update.</param>
		/// <returns>If Successful, return <c>true</c>, otherwise return <c>false</c></returns>
		public override bool Update(GPAlarm entity)
		{
			bool retVal = false;
			
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
					
				retVal = provider.GPAlarmProvider.Update(transactionManager, entity);
				
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				syncSrvc?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		
		/// <summary>
		/// Updates an existing collection of GPAlarm records.
		/// </summary>
		/// <param name="entityCollection">GPAlarm Collection to update.</param>
		/// <returns>Returns the entityCollection that was saved.</returns>
		public virtual TList<GPAlarm> Update(TList<GPAlarm> entityCollection)
		{
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				var syncList = new List<EntityBase>();
				foreach (var item in entityCollection) syncList.Add(item);

				// The batch update shares one transaction, so a failure on any item rolls back
				// every item in the batch.
				provider.GPAlarmProvider.Update(transactionManager, entityCollection);
				
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				syncSrvc?.Sync(syncList, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); 
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			// The input collection is returned whether or not the update committed.
			return entityCollection;
			
		}
		#endregion
		
		#region Insert or Update

		public override GPAlarm Save(GPAlarm entity)
		{
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				provider.GPAlarmProvider.Save(transactionManager, entity);
				
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				// Save notifies sync with "Update" whatever the provider does, so sync consumers
				// cannot tell a new row from a changed one here.
				syncSrvc?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); 
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entity;
		}
		
		/// <summary>
		/// Saves an existing collection of GPAlarm records.
		/// </summary>
		/// <param name="entityCollection">GPAlarm Collection to update.</param>
		/// <returns>Returns the entityCollection that was saved.</returns>
		public virtual TList<GPAlarm> Save(TList<GPAlarm> entityCollection)
		{
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				var syncList = new List<EntityBase>();
				foreach (var item in entityCollection) syncList.Add(item);


				provider.GPAlarmProvider.Save(transactionManager, entityCollection);

				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported to sync as "Update", including any items that were
				// inserted.
				syncSrvc?.Sync(syncList, "Update");

			HandleTransactionCommit(transactionManager, hasTransaction);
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

		/// <summary>
		/// Deletes a GPAlarm record.
		/// </summary>
		/// <param name="entity">GPAlarm entity to delete.</param>
		/// <returns>If Successful, return <c>true</c>, otherwise return <c>false</c></returns>
		public override bool Delete(GPAlarm entity)
		{
			bool retVal = false;
			
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				retVal = provider.GPAlarmProvider.Delete(transactionManager, entity);
				
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				// Sync is told about the deletion before the commit. A sync failure therefore
				// keeps the row.
				syncSrvc?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		
		/// <summary>
		/// Deletes a collection of GPAlarm records.
		/// </summary>
		/// <param name="entityCollection">GPAlarm collection to delete.</param>
		public virtual TList<GPAlarm> Delete(TList<GPAlarm> entityCollection)
		{
			bool hasTransaction = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				var syncList = new List<EntityBase>();
				foreach (var item in entityCollection) syncList.Add(item);

				// Items are copied to syncList first, so sync still receives every entity the
				// caller passed, even after the provider call.
				provider.GPAlarmProvider.Delete(transactionManager, entityCollection);
				
				var syncSrvc = AltrixApp.Services.Get<ISyncService>();
				syncSrvc?.Sync(syncList, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}

		/// <summary>
		/// Deletes a GPAlarm record.
		/// </summary>
		/// <param name="key">A <see cref="GPAlarmKey"/> instance that contains the primary key values.</param>
		/// <returns>If Successful, return <c>true</c>, otherwise return <c>false</c></returns>
		public bool Delete(GPAlarmKey key)
		{
			// key must not be null. Only IdSysAlarm is used.
			return Delete(key.IdSysAlarm);
		}
		
		/// <summary>
		/// Deletes a GPAlarm record.
		/// </summary>
		/// <param name="_idSysAlarm">Identifies the unique alarm in the system.</param>
		/// <returns>If Successful, return <c>true</c>, otherwise return <c>false</c></returns>
		public virtual bool Delete(System.Int64 _idSysAlarm)
		{
			bool retVal = false;
			
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// Deleting by id sends nothing to the sync service, unlike the entity and
				// collection deletes.
				retVal = provider.GPAlarmProvider.Delete(transactionManager, _idSysAlarm);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		#endregion

		#region DeepLoad

		public virtual GPAlarm DeepLoadByIdSysAlarm(System.Int64 _idSysAlarm, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			GPAlarm retVal = GetByIdSysAlarm(_idSysAlarm);

			// When no row matches, null is returned and no deep load is tried.
			if(retVal != null)
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			return retVal;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPAlarm"/> object to load.</param>
		public virtual void DeepLoad(GPAlarm entity)
		{
			// The defaults are a shallow load, including children, with no child type filter. The
			// other short overloads use the same defaults.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPAlarm"/> object to load.</param>
		/// <param name="deep">If set to true, All required hierarchy.</param>
		public virtual void DeepLoad(GPAlarm entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPAlarm"/> object to load.</param>
		/// <param name="deep">If set to true, All required hierarchy.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public virtual void DeepLoad(GPAlarm entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity is filled in place. Nothing is returned, and on a swallowed error it
				// may be left partly loaded.
				provider.GPAlarmProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entityCollection">TList of <c>GPAlarm</c> objects to load.</param>
		public virtual void DeepLoad(TList<GPAlarm> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entityCollection">TList of <c>GPAlarm</c> objects to load.</param>
		/// <param name="deep">If set to true, All required hierarchy.</param>
		public virtual void DeepLoad(TList<GPAlarm> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entityCollection">TList of <c>GPAlarm</c> objects to load.</param>
		/// <param name="deep">If set to true, All required hierarchy.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override void DeepLoad(TList<GPAlarm> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPAlarmProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Save the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPAlarm"/> object to save.</param>
		/// <returns>true if success; false otherwise</returns>
		public override bool DeepSave(GPAlarm entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPAlarm"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <returns>true if success; false otherwise</returns>
		public override bool DeepSave(GPAlarm entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				// DeepSave commits when this call owns the transaction but sends nothing to the
				// sync service.
				retVal = provider.GPAlarmProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			
				// The commit happens only after the whole graph is saved, so partly saved graphs
				// are never committed by this call.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the entire object graph with the specified root entities.
		/// </summary>
		/// <param name="entityCollection">TList of <c>GPAlarm</c> objects to save.</param>
		/// <returns>true if success; false otherwise</returns>
		public virtual bool DeepSave(TList<GPAlarm> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="GPAlarm"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPAlarm"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <returns>true if success; false otherwise</returns>
		public override bool DeepSave(TList<GPAlarm> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			
			bool hasTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				// Every root in the collection and its children are saved in one transaction. A
				// failure rolls back all of them and leaves retVal false unless the error is
				// rethrown.
				retVal = provider.GPAlarmProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return retVal;
		}
		#endregion
	}
}
