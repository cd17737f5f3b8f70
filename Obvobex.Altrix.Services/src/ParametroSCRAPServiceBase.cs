/*
 * Gives callers access to stored ParametroSCRAP records: lookups by key or by the IdSysAxType
 * column, filtered and ordered searches, inserts, updates, saves, deletes, and deep loads and
 * saves of related data. Each data method asks the base class for a transaction manager and a
 * provider, calls the matching method on ParametroSCRAPProvider, and on any exception rolls back
 * and lets DomainUtil.HandleException decide whether to rethrow. Write methods also receive an
 * isSuccess flag from setup, which they hand to the commit helper. Inserts, updates, saves and
 * entity deletes report their entities to an ISyncService, if one is registered, before
 * committing. The object-typed members (Get, Add, SaveEntity, DeleteEntity, Cancel,
 * GetByPrimaryKey, Search, GetEntityType) route untyped calls into these typed methods.
 */
#region Using directives

using System;
using System.ComponentModel;

using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This Service Base class provide operations for the ParametroSCRAP
	/// </summary>
	/// <remarks>It provide ways to get an IList list or TList list. It allow searching in many ways.
	/// It also provide transaction support so operation with more than one service class can be combined 
	/// and still rollback when error occurs.</remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class ParametroSCRAPServiceBase : ServiceBase<ParametroSCRAP, ParametroSCRAPKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		
		#region Constructors
		
		/// <summary>
		///初始化类的新实例.
		/// </summary>
		public ParametroSCRAPServiceBase() : base()
		{
		}
		#endregion
	
		
		/// <summary>
		/// 创建并不持久化一个新的“参数SCRAP”实例.
		/// </summary>
		/// <param name="_idParametroSCRAP">SCRAP参数Id的值.</param>
		/// <param name="_parametro">参数的值.</param>
		/// <param name="_descripcionParametro">Descripcion参数的值.</param>
		/// <param name="_idSysAxType">Id_Sys_Ax_Type的值.</param>
		/// <param name="_orden">排序的值.</param>
		/// <param name="_esParametroMPSCRAP">是否参数MPSCRAP的值.</param>
		/// <returns>新创建的<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 类的实例.</returns>
		public static ParametroSCRAP CreateParametroSCRAP(long _idParametroSCRAP, System.String _parametro, System.String _descripcionParametro, System.Int32 _idSysAxType, System.Nullable<System.Int32> _orden, System.Boolean _esParametroMPSCRAP)
		{
			// Only builds the object in memory; nothing reaches the database until it is passed to
			// Insert or Save.
			var _parametroSCRAP = new ParametroSCRAP();
			_parametroSCRAP.IdParametroSCRAP = _idParametroSCRAP;
			_parametroSCRAP.Parametro = _parametro;
			_parametroSCRAP.DescripcionParametro = _descripcionParametro;
			_parametroSCRAP.IdSysAxType = _idSysAxType;
			_parametroSCRAP.Orden = _orden;
			_parametroSCRAP.EsParametroMPSCRAP = _esParametroMPSCRAP;
			
			return _parametroSCRAP;
		}	
		
		#region GetByIdSysAxType

		/// <summary>
		/// 获取与特定的“id的系统轴类型”实例相关的信息.
		/// </summary>		
		/// <param name="_idSysAxType">Id_Sys_Ax_Type的值.</param>
		/// <returns>返回的TList</returns>
		public virtual TList<ParametroSCRAP> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			// Stays null if an exception is swallowed by the exception policy, so callers must
			// expect null as well as an empty list.
			TList<ParametroSCRAP> retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// Read paths use the setup overload without an isSuccess flag and never call the
				// commit helper; only the rollback on error is shared with the write paths.
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				// The provider's result is wrapped in a new TList, so the returned list is a
				// different list object from the one the provider returned.
				retVal = new TList<ParametroSCRAP>(_provider.ParametroSCRAPProvider.GetByIdSysAxType(tm, _idSysAxType));
			}
			catch(Exception ex)
			{
				// Rollback runs first, then the policy decides: true rethrows the original
				// exception, false falls through and returns the default value.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion
		#region Get By Index Functions
		
		/// <summary>
		/// 获取实体<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 基于它的主键列 <see cref="Obvobex.Altrix.Model.ParametroSCRAPKey"/>.
		/// </summary>
		/// <param name="key">主键<see cref="Obvobex.Altrix.Model.ParametroSCRAPKey"/>.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>.</returns>
		public override ParametroSCRAP Get(ParametroSCRAPKey key)
		{
			// Unwraps the composite key to its single Int64 part; a null key throws here, before
			// any transaction is opened.
			return GetByIdParametroSCRAP(key.IdParametroSCRAP);
		}
	
		#region GetByIdParametroSCRAP

		/// <summary>
		/// 获取与特定的“SCRAP参数Id”实例相关的信息.
		/// </summary>		
		/// <param name="_idParametroSCRAP">SCRAP参数Id的值.</param>
		/// <returns>返回的 ParametroSCRAP 类的实例 或者 如果没有找到则返回 null.</returns>
		public virtual ParametroSCRAP GetByIdParametroSCRAP(System.Int64 _idParametroSCRAP)
		{
			var retVal = null as ParametroSCRAP;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				// Returns whatever the provider gives for a missing row; the documented contract
				// is null when not found.
				retVal = _provider.ParametroSCRAPProvider.GetByIdParametroSCRAP(tm, _idParametroSCRAP);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion
		
		#endregion
		
		#region Get全部方法

		/// <summary>
		/// 获取列表中所有 Parametro参数SCRAP的记录.
		/// </summary>
		/// <returns>返回 TList<ParametroSCRAP></returns>.
		public System.Collections.IList Get()
		{
			// Returns the typed TList from GetAll through the untyped IList signature the
			// object-level interface expects.
			return GetAll();
		}
		
		#endregion
		
		#region AddNew方法

		/// <summary>
        /// 创建一个新的<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 类的实例.
        /// </summary>
        /// <returns>新创建的<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实例.</returns>
        public virtual System.Object Add()
        {
			// Creation goes through AppService rather than new, so the instance is produced by the
			// application's factory, not by CreateParametroSCRAP.
			return AppService.Create<ParametroSCRAP>();
        }
		
		#endregion 
		
		#region AddEntity方法
		
		/// <summary>
		/// 将实体<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>保存到数据库.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实例</param>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException when the object is not a ParametroSCRAP; the
			// write then goes through Save, so it is synced and committed like a typed save.
			this.Save((ParametroSCRAP)entity);
		}
		
		#endregion
		
		#region DeleteEntity方法
		
		/// <summary>
		/// 删除实体<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>在数据库中对应的记录.
		/// </summary>
		/// <param name="entity">实体 <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>.</param>
		public bool DeleteEntity(System.Object entity)
		{
			// Same cast rule as SaveEntity; the result is the provider's delete result, or false
			// when an exception is swallowed.
			return this.Delete((ParametroSCRAP)entity);
		}
		#endregion
		
		#region CancelEntity方法
		
		/// <summary>
		/// 取消实体的修改.
		/// </summary>
		/// <param name="entity">实体 <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>.</param>
		public virtual void Cancel(System.Object entity)
		{
			// Hands the object to AppService, which undoes pending edits; no transaction or
			// provider is involved.
			AppService.CancelInstance(entity);
		}
		
		#region ParametroSCRAP Get By Primarykey
		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, unlike Get(ParametroSCRAPKey).
			if (key == null) return null;
			
			// Boxed Int64 keys skip parsing; for example, a key of 42L goes straight to
			// GetByIdParametroSCRAP(42).
			if (key is System.Int64)
			    return GetByIdParametroSCRAP((System.Int64)key);
		
			System.Int64 tmpId;
			// Any other key type is parsed from its text: an Int32 3 becomes "3" and then 3, "42"
			// becomes 42, while "abc" or a decimal such as 1.5 fails parsing and returns null
			// without touching the database.
			return System.Int64.TryParse(key.ToString(), out tmpId) ? GetByIdParametroSCRAP(tmpId): null;
		}
		#endregion
		
		#endregion
		#region Search方法
		
		/// <summary>
		/// 根据where条件语句指定的查询列表所有相匹配的实体.
		/// </summary>
		/// <param name="whereClause">查询语句.</param>
		/// <param name="orderBy">排序语句.</param> 
        /// <returns>返回TList.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where text becomes the filter expression of a fresh parameter collection, so it
			// is used as SQL text, not as a parameter value.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// Goes through the typed Find, which returns a TList; that is why Find(string) can
			// cast this IList result back to TList.
			return Find(parameters, orderBy);
		}
		
        /// <summary>
        /// 获取实体类型<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>.
        /// </summary>
        /// <returns>实体类型Type.</returns>
        public System.Type GetEntityType()
        {
            return typeof(ParametroSCRAP);
        }
        
		#endregion
		#region GetAll  方法

		/// <summary>
		/// 获取所有的实体.
		/// </summary>
		/// <returns>返回 <see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>">TList.</see> </returns>
		public override TList<ParametroSCRAP> GetAll()
		{
            TList<ParametroSCRAP> retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				// Unlike GetByIdSysAxType, the provider's list is returned directly rather than
				// copied into a new TList.
				retVal = _provider.ParametroSCRAPProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		#endregion
		

        #region Find Methods

        /// <summary>
        /// Find <see cref="Obvobex.Altrix.Model.ParametroSCRAP">记录</see>,通过where条件语句.
        /// 返回 <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 类型的列表.
        /// </summary>
        /// <param name="whereClause">WHERE条件语句字符串</param>
        /// <returns>返回 <see cref="Obvobex.Altrix.Model.ParametroSCRAP">ParametroSCRAP</see> 类型的列表<see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/></returns>
        public virtual TList<ParametroSCRAP> Find(string whereClause)
        {
            // A null orderBy leaves ordering to the provider; the cast always succeeds because
            // Search only returns Find's TList, or null after a swallowed exception.
            return (TList<ParametroSCRAP>)Search(whereClause, null);
        }
        
        /// <summary>
        /// Find <see cref="Obvobex.Altrix.Model.ParametroSCRAP">记录</see> ,基于带参数的IFilterParameterCollection.
        /// 返回<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 类型的列表.
        /// </summary>
        /// <param name="parameters">SQL参数集合.</param>
        /// <returns>返回 <see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>">ParametroSCRAP</see> 类型的列表</returns>
        public virtual TList<ParametroSCRAP> Find(IFilterParameterCollection parameters)
        {
			// Delegates with no ordering, so this overload and Find(parameters, orderBy) share one
			// transaction and error path.
			return Find(parameters, null);
		}
		
        /// <summary>
        /// Find <see cref="Obvobex.Altrix.Model.ParametroSCRAP">记录</see> ,同时带有IFilterParameterCollection参数和排序语句.
        /// 返回 <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>类型的列表.
        /// </summary>
        /// <param name="parameters">IFilterParameterCollection参数集合.</param>
        /// <param name="orderBy">排序SQL字符串.</param>
        /// <returns>返回 <see cref="Obvobex.Altrix.Model.ParametroSCRAP">ParametroSCRAP</see> 类型的列表<see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/></returns>
        public virtual TList<ParametroSCRAP> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TList<ParametroSCRAP> retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				// The provider receives both the filter collection and the raw orderBy text in the
				// same transaction.
				retVal = _provider.ParametroSCRAPProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
        }       
      
        #endregion
		#region Insert

		/// <summary>
		/// 插入一个实体到持久化层.
		/// 调用ParametroSCRAPProvider.Insert(TransactionManager, <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>).
		/// </summary>
		/// <param name="entity"></param>
        /// <returns>插入成功返回True，失败返回False.</returns>
		public override bool Insert(ParametroSCRAP entity)
		{
			// Stays false if the insert or the sync throws and the policy swallows the exception.
			bool result = false;
			bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;

			try
			{
				// This overload also returns isSuccess, which is passed unchanged to
				// HandleTransactionCommit below.
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
				result = _provider.ParametroSCRAPProvider.Insert(tm, entity);					
				
				// The sync service is resolved on every call; if none is registered the
				// null-conditional call skips syncing and the insert still commits.
				var service = AltrixApp.Services.Get<ISyncService>();
				// Sync runs inside the try before commit, so an exception from it rolls back the
				// insert that just succeeded.
				service?.Sync(entity, "Insert");

				// Reached only when the insert and the sync both completed without throwing.
				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The provider's result is returned as is; a swallowed failure returns false.
			return result;
		}
		
		#endregion

		#region InsertCollection

		/// <summary>
		/// Insert<see cref="Obvobex.Altrix.Model.ParametroSCRAP">记录</see>集合到持久化层.
		/// 调用ParametroSCRAPProvider.Insert(TransactionManager, TList).
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/>集合</param>
        /// <returns>返回插入的实体集合.</returns>
		public virtual TList<ParametroSCRAP> Insert(TList<ParametroSCRAP> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
                // The foreach casts each element to EntityBase, so Sync gets a List<EntityBase>
                // rather than the typed TList; an element that is not an EntityBase throws here,
                // before anything is inserted.
                var items=new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  items.Add(entity);
                }
                
				// The provider's return value is not kept; success is judged only by the absence
				// of an exception.
				_provider.ParametroSCRAPProvider.Insert(tm, entityCollection);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported in one Sync call tagged "Insert", after all rows are
				// written and before commit.
				service?.Sync(items, "Insert");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection object that was passed in is returned, whether or not the insert
			// succeeded and the exception was swallowed.
			return entityCollection;
		}
		
		#endregion
		#region Update

		/// <summary>
		/// 向持久层更新实体<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>.
        /// 调用ParametroSCRAPProvider.Update(TransactionManager, <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>).
		/// </summary>
		/// <param name="entity"></param>
        /// <returns>更新成功返回true，失败返回false.</returns>
        public override bool Update(ParametroSCRAP entity)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
                // Same sequence as Insert: provider write, optional sync, then commit; any throw
                // in between triggers rollback.
                result = _provider.ParametroSCRAPProvider.Update(tm, entity);
				var service = AltrixApp.Services.Get<ISyncService>();
				// The sync label is "Update", matching the provider call above.
				service?.Sync(entity, "Update");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False is returned both when the provider reports no update and when an exception was
			// swallowed.
			return result;
		}
		
		/// <summary>
		/// Update<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>记录集合到持久化层.
		/// 调用ParametroSCRAPProvider.Update(TransactionManager, TList).
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/>集合</param>
        /// <returns>返回更新的实体集合.</returns>
		public virtual TList<ParametroSCRAP> Update(TList<ParametroSCRAP> entityCollection)
		{
		    bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
                
		        // Same EntityBase list build as the batch insert, done before the provider call so
		        // a bad element stops the batch before any write.
		        var items=new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  items.Add(entity);
                }
				// One provider call updates the whole collection in the shared transaction.
				_provider.ParametroSCRAPProvider.Update(tm, entityCollection);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(items, "Update");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Callers get their own collection back; it is not reloaded from the database.
			return entityCollection;
		}
		#endregion

		#region Save
		
		/// <summary>
		/// 调用对应的数据库表的Save方法.可以自动处理插入或者更新操作.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> instance</param>
		/// <returns>返回实体</returns> 
		public override ParametroSCRAP Save(ParametroSCRAP entity)
		{
			TransactionManager tm = null;
			bool isSuccess = false;
            try
			{
				SqlNetTiersProvider _provider;
                tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
				// The provider's Save decides per entity between insert and update; its return
				// value is not used, and the entity passed in is returned instead.
				_provider.ParametroSCRAPProvider.Save(tm, entity);

				var service = AltrixApp.Services.Get<ISyncService>();
				// Saves are reported with the "Update" label, whichever operation the provider
				// actually performed.
				service?.Sync(entity, "Update");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returned even after a swallowed exception, so a returned entity does not prove it
			// was stored.
			return entity;
		}
		
		/// <summary>
		/// 保存 <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>记录集合at once.
		/// </summary>
		/// <param name="entityCollection">要保存的实体列表集合</param>
		/// <returns>返回保存的实体集合</returns> 
		public virtual TList<ParametroSCRAP> Save(TList<ParametroSCRAP> entityCollection)
		{
		    bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
				// Built before the provider call, as in the other batch methods, so Sync gets an
				// EntityBase list of the same entities.
				var items=new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  items.Add(entity);
                }
				// Mixed new and existing rows are all handled by this one provider call in a
				// single transaction.
				_provider.ParametroSCRAPProvider.Save(tm, entityCollection);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// The batch is synced as "Update", matching the single-entity Save.
				service?.Sync(items, "Update");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Like the other batch methods, the input collection is returned without any success
			// indicator.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
			
		/// <summary>
		/// 从持久层删除一个<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>记录.
		/// 调用ParametroSCRAPProvider.Delete(<see cref="TransactionManager"/>, <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>).
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实例</param>
		/// <returns>删除成功返回True</returns>
		public override bool Delete(ParametroSCRAP entity)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
				// Deletes by the entity itself; the provider's boolean result becomes the method
				// result.
				result = _provider.ParametroSCRAPProvider.Delete(tm, entity);					
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// The deleted entity is still passed to Sync with the "Delete" label, before the
				// delete is committed.
				service?.Sync(entity, "Delete");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False after a swallowed exception, even if the provider had already reported success
			// before the sync failed.
			return result;
		}
	
		/// <summary>
		/// 从持久层删除<see cref="Obvobex.Altrix.Model.ParametroSCRAP">记录</see>集合.
		/// CALLS ParametroSCRAPProvider.Delete(<see cref="TransactionManager"/>, TList).
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>集合</param>
		/// <returns>返回删除的实体集合</returns>
		public virtual TList<ParametroSCRAP> Delete(TList<ParametroSCRAP> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);					
				
		        // The EntityBase list is filled before the delete call, while the collection still
		        // holds every entity that is about to be removed.
		        var items=new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  items.Add(entity);
                }
                
				// All rows in the collection are deleted in one provider call within the
				// transaction.
				_provider.ParametroSCRAPProvider.Delete(tm, entityCollection);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// The batch is synced as "Delete" after the provider call and before commit.
				service?.Sync(items, "Delete");

				HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same collection passed in, not a list of only the rows actually removed.
			return entityCollection;
		}		

        /// <summary>
        /// Delete一个<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>记录在主键列key的基础上.
        /// </summary>
        /// <param name="key">主键列 <see cref="Obvobex.Altrix.Model.ParametroSCRAPKey"/>.</param>
        /// <returns>删除成功返回True，删除失败返回False.</returns>
        public bool Delete(ParametroSCRAPKey key)
        {
            // Unwraps the key and uses the Int64 overload; a null key throws here.
            return Delete(key.IdParametroSCRAP);
        }
		
        
        /// <summary>
        /// Delete <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>的记录, 基于 'Id del parametro de SCRAP'列.
        /// </summary>
        /// <param name="_idParametroSCRAP">Id del parametro de SCRAP column value.</param>
        /// <returns>返回一个布尔值</returns>
        public virtual bool Delete(System.Int64 _idParametroSCRAP)
        {
        	bool result = false;
        	bool isSuccess = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
	        try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
				// Deletes by id alone; unlike the entity overloads, this path only calls the
				// provider and commits, with no Sync call.
				result = _provider.ParametroSCRAPProvider.Delete(tm, _idParametroSCRAP);
                HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The provider's result, or false when an exception was swallowed.
			return result;
        }
        #endregion
        
        #region DeepLoad Methods
			        
		/// <summary>
         /// Deep Load By IdParametroSCRAP key.
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实体.
		/// <param name="_idParametroSCRAP">Id del parametro de SCRAP column value.</param>
        /// </summary>
        /// <returns>返回<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实体，如果没有找到则返回 null.</returns>
		public virtual ParametroSCRAP DeepLoadByIdParametroSCRAP(System.Int64 _idParametroSCRAP, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // Loads by id through GetByIdParametroSCRAP, which runs its own setup and error
            // handling before the deep load starts.
            ParametroSCRAP entity = GetByIdParametroSCRAP(_idParametroSCRAP);
            // A missing row skips the deep load and returns null instead of passing null to
            // DeepLoad.
            if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes); 
            }
			return entity;
		}
		
		#region DeepLoad By Entity
		/// <summary>
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实体.
		/// </summary>   
        /// <param name="entity">实体ParametroSCRAP的实例</param>
		public virtual void DeepLoad(ParametroSCRAP entity)
		{
			// Shortcut with deep false, ExcludeChildren and no child types, forwarded to the full
			// overload.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实体.
		/// </summary> 
        /// <param name="entity">实体ParametroSCRAP的实例</param>
        /// <param name="deep">遍历深度.</param>
		public virtual void DeepLoad(ParametroSCRAP entity, bool deep)
		{
			// Keeps ExcludeChildren and an empty type list; only the deep flag comes from the
			// caller.
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>实体.
		/// </summary> 
        /// <param name="entity">实体ParametroSCRAP的实例</param>
        /// <param name="deep">遍历深度.</param>
        /// <param name="deepLoadType">
        /// 加载类型-DeepLoadType.IncludeChildren: 只加载本实体关联的实体
        /// 加载类型-DeepLoadType.ExcludeChildren: 加载除了相关联的实体.</param>
        /// <param name="childTypes">子类型的数组</param>
		public virtual void DeepLoad(ParametroSCRAP entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				// The provider fills the related data on the entity passed in; nothing is
				// returned, so callers read the results from that same object.
				_provider.ParametroSCRAPProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            return;
		}
		#endregion
		#region DeepLoad By TList
			
		/// <summary>
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/>实体.
		/// </summary>
        /// <param name="entityCollection">Collection<ParametroSCRAP>.</param>
		public virtual void DeepLoad(TList<ParametroSCRAP> entityCollection)
		{
			// Same defaults as the single-entity shortcut: deep false, ExcludeChildren, no child
			// types.
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/>实体.
		/// </summary> 
        /// <param name="entityCollection">Collection<ParametroSCRAP>.</param>
        /// <param name="deep">遍历深度.</param>
		public virtual void DeepLoad(TList<ParametroSCRAP> entityCollection, bool deep)
		{
			// Only the deep flag differs from the parameterless collection shortcut.
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 从数据库深度加载<see cref="Obvobex.Altrix.Model.TList<ParametroSCRAP>"/>实体.
		/// </summary> 
        /// <param name="entityCollection">Collection<ParametroSCRAP>.</param>
        /// <param name="deep">遍历深度.</param>
        /// <param name="deepLoadType">
        /// 加载类型-DeepLoadType.IncludeChildren: 只加载本实体关联的实体
        /// 加载类型-DeepLoadType.ExcludeChildren: 加载除了相关联的实体.</param>
        /// <param name="childTypes">子类型的数组</param>
		public override void DeepLoad(TList<ParametroSCRAP> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				// The provider deep-loads every entity in the collection within one transaction;
				// errors follow the usual rollback-then-policy path.
				_provider.ParametroSCRAPProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            return;
		}
		#endregion
        #endregion
        
        #region DeepSave Methods
        /// <summary>
		/// Deep保存实体的类型<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/>至持久层.
		/// DeepSaveType.IncludeChildren 是默认策略.
		/// </summary>
		/// <param name="entity">要保存的包含子实体的实体</param>
		/// <returns>保存成功返回true</returns>
		public override bool DeepSave(ParametroSCRAP entity)
		{
			// Defaults to IncludeChildren with an empty type list, unlike the DeepLoad shortcuts,
			// which default to ExcludeChildren.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep保存不同的子实体类型<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 至持久层.
		/// </summary>
		/// <param name="entity">要保存的包含子实体的实体</param>
		/// <param name="deepSaveType">策略Type, 包括 Include或 Exclude childTypes 参数.</param>
        /// <param name="childTypes">子类型的数组</param>
		/// <returns>保存成功返回true</returns>
		public override bool DeepSave(ParametroSCRAP entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isSuccess = false;
            TransactionManager tm = null;
            SqlNetTiersProvider _provider;
            try
            {
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
                // The provider's boolean becomes the result; this path commits without calling
                // Sync.
                result = _provider.ParametroSCRAPProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isSuccess);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            return result;		
		}		
		
		/// <summary>
		/// Deep保存不同的子实体类型<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 至持久层.
		/// DeepSaveType.IncludeChildren 是默认策略.
		/// </summary>
		/// <param name="entityCollection">要保存的包含子实体的实体集合</param>
		/// <returns>保存成功返回true</returns>
		public virtual bool DeepSave(TList<ParametroSCRAP> entityCollection)
		{
			// Same IncludeChildren default as the single-entity DeepSave, applied to the whole
			// collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep保存不同的子实体类型<see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> 至持久层.
		/// </summary>
		/// <param name="entityCollection">要保存的包含子实体的实体集合</param>
		/// <param name="deepSaveType">策略Type, 包括 Include或 Exclude childTypes 参数.</param>
        /// <param name="childTypes">子类型的数组</param>
		/// <returns>保存成功返回true</returns>
		public override bool DeepSave(TList<ParametroSCRAP> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isSuccess = false;
            TransactionManager tm = null;
            SqlNetTiersProvider _provider;
            try
            {
				tm = HandleTransactionAndProviderSetup(tm, out isSuccess, out _provider);
                // The whole collection and its selected children are saved in one provider call
                // and one commit.
                result = _provider.ParametroSCRAPProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isSuccess);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // False after a swallowed exception; otherwise the provider's result for the whole
            // collection.
            return result;
		}
		#endregion
	} // end class
} // end namespace
