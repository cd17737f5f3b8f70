#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Provider; 
using System.Data.SqlClient;

using System.Xml.XPath;
using System.Xml.Serialization; 

using System.ComponentModel; 
using System.ComponentModel.Design;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component-based service class to perform business logic for entity EPI.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class EPIServiceBase : ServiceBase<EPI, EPIKey>, IEntityServiceModel { public EPIServiceBase(): base() {}

	#region CreateEPI

	///<summary>
	/// Creates a new <see cref="EPI"/> instance.
	///</summary>
	public static EPI CreateEPI(int _idEPI, string _nombre, string _observaciones, System.Boolean? _bloqueado, int? _categoriaEpi)
	{
		EPI _epi = new EPI();
		_epi.IdEPI = _idEPI;

		_epi.Nombre = _nombre;

		_epi.Observaciones = _observaciones;

		_epi.Bloqueado = _bloqueado;

		_epi.CategoriaEpi = _categoriaEpi;


		return _epi;
	}
	#endregion

	#region GetByIdEPI
	
	///<summary>
	/// Gets a <see cref="EPI"/> instance.
	///</summary>
	public virtual EPI GetByIdEPI(System.Int32 _idEPI)
	{
		EPI entity = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// A read opens no transaction of its own, so there is nothing to commit afterwards.
			// Rollback in the catch only affects a manager that setup returned.
			transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
			entity = provider.EPIProvider.GetByIdEPI(transactionManager, _idEPI);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			// When the policy swallows the error, the method returns null instead of throwing.
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		// Null is returned both when no row has the given id and when an error was swallowed.
		return entity;
	}

	#endregion

	#region Get
	
	///<summary>
	/// Gets a <see cref="EPI"/> instance.
	///</summary>
	public override EPI Get(EPIKey key)
	{
		// Reads only IdEPI, which is the single key column.
		return GetByIdEPI( key.IdEPI );
	}

	#endregion

	#region Get with IList method
	/// <summary>
	/// This service method is implemented from IEntityServiceModel.
	/// Returns the list of entities of type EPI.
	/// </summary>
	/// <returns>The <see cref="IList"/> instance of type EPI returned by the service.</returns>
	public IList Get()
	{
		return this.GetAll();
	}
	#endregion
	#region Add
	/// <summary>
	/// This service method is implemented from IEntityServiceModel.
	/// Creates a new entity of type EPI.
	/// </summary>
	public virtual object Add()
	{
		// The instance is created through AppService rather than with new, so that any registered
		// creation logic is applied to it.
		return AppService.Create<EPI>();
	}
	#endregion
	#region SaveEntity
	/// <summary>
	/// This service method is implemented from IEntityServiceModel.
	/// Saves the specified entity.
	/// </summary>
	/// <param name="entity"></param>
	public void SaveEntity(object entity)
	{
		this.Save((EPI)entity);
	}
	#endregion
	#region DeleteEntity
	/// <summary>
	/// This service method is implemented from IEntityServiceModel.
	/// Deletes the specified entity.
	/// </summary>
	/// <param name="entity"></param>
	public bool DeleteEntity(object entity)
	{
		return this.Delete((EPI)entity);
	}
	#endregion
	#region Cancel
    /// <summary>
    /// Cancels the specified entity.
    /// </summary>
    /// <param name="entity"></param>
    public virtual void Cancel(object entity)
    {
        AppService.CancelInstance(entity);
    }
    #endregion
	#region GetByPrimaryKey
	/// <summary>
	/// Gets an entity instance by Primary Key.
	/// </summary>
	public object GetByPrimaryKey(object key)
	{
		// A null key yields null rather than an exception.
		if (key == null)
		{
			return null;
		}
		else if (key is System.Int32)
		{
			return GetByIdEPI((System.Int32)key);
        }
		else
		{
			int intKey = 0;
			// Text that is not an integer, such as "abc", or a value beyond the Int32 range,
			// yields null instead of throwing.
			if ( Int32.TryParse(key.ToString(), out intKey) )
			{
				return GetByIdEPI( intKey );
			}
			return null;
		}
	}
	#endregion
	#region Search using where clause and orderby
	/// <summary>
	/// This service method is implemented from IEntityServiceModel.
	/// Search with query and sort.
	/// </summary>
	public IList Search(string whereClause, string orderBy)
	{
		SqlFilterParameterCollection filterParameterCollection = new SqlFilterParameterCollection();
		// The whereClause is passed on as the raw filter expression, so it must already be valid
		// for the provider's query syntax.
		filterParameterCollection.FilterExpression = whereClause;
		return this.Find(filterParameterCollection, orderBy);
	}
	#endregion
	#region GetEntityType
	/// <summary>
	/// This service method is implemented from IEntityServiceModel.
	/// Gets the entity type for the service.
	/// </summary>
	public System.Type GetEntityType()
	{
		return typeof(EPI);
	}
	#endregion
	#region GetAll

	/// <summary>
	/// Gets all rows.
	/// </summary>
    public override TList<EPI> GetAll()
    {
		TList<EPI> list = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
			// Returns null instead of a list when the exception policy swallows an error.
			list = provider.EPIProvider.GetAll(transactionManager);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return list;
    } 
    #endregion
	
	#region Find
	
	///<summary>
	/// Find rows using a filter
	///</summary>
    /// <returns>TList&lt;EPI&gt;</returns>
	public virtual TList<EPI> Find(string whereClause)
    {
        // The cast succeeds because Search returns the TList<EPI> produced by Find.
        return (TList<EPI>)Search( whereClause, null );
    }
	
	///<summary>
	/// Find rows using a filter
	///</summary>
	/// <param name="parameters"></param>
    /// <returns>TList&lt;EPI&gt;</returns>
	public virtual TList<EPI> Find(IFilterParameterCollection parameters)
	{
		return Find(parameters, (string)null);
	}
		
	///<summary>
	/// Find rows using a filter, and sort
	///</summary>
	/// <param name="parameters"></param>
	/// <param name="orderBy"></param>
	/// <returns>TList&lt;EPI&gt;</returns>
	public virtual TList<EPI> Find(IFilterParameterCollection parameters, string orderBy)
	{
		TransactionManager transactionManager = null;
		TList<EPI> list = null;
		SqlNetTiersProvider provider;

		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);     
			// A null orderBy leaves the sort order to the provider.
			list = provider.EPIProvider.Find(transactionManager, parameters, orderBy);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return list;
	}
	
	#endregion

	
	#region Insert		
	
	/// <summary>
	/// <para>Inserts a <see cref="EPI"/> instance.</para>
	/// </summary>
	/// <param name="entity">Source <see cref="EPI"/> instance</param>
	/// <returns>A bool instance.</returns>
	public override bool Insert(EPI entity)
	{
		bool result = false;
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider provider;
		    // Passing a null manager lets the setup helper decide whether to join an ambient
		    // transaction or open one; the dirty flag records which case applies so that only a
		    // transaction started here is committed here.
		    transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
			result = provider.EPIProvider.Insert(transactionManager, entity);
            // The sync call sits inside the try and before the commit, so a failure while syncing
            // rolls back the insert as well. The sync service may not be registered, and in that
            // case the change is stored without any notification.
            ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entity, "Insert");
			// Commit comes last so that the provider write and the sync notification succeed or
			// fail together.
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			// Rollback runs even when setup itself failed, so the manager may still be null at
			// this point.
			this.HandleTransactionRollback( transactionManager );
			// The exception policy decides whether to rethrow. When it swallows the error, the
			// method returns false rather than throwing.
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return result;
	}

	/// <summary>
	/// Insert multiple <see cref="EPI"/> rows.
	/// </summary>
	/// <param name="entityCollection">rows to insert</param>
	/// <returns>New Rows With Primary Key</returns>
    public virtual TList<EPI> Insert(TList<EPI> entityCollection)
    {
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
            SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
			// The entities are copied into a List<EntityBase> before the provider call because
			// Sync takes the base-typed list and TList<EPI> cannot be passed for it directly. The
			// copy holds the same references, so keys assigned by the insert are visible to the
			// sync call.
			List<EntityBase> lst = new List<EntityBase>();
            foreach (EntityBase eb in entityCollection) {
                lst.Add(eb);
            }
			// The whole batch is inserted under one transaction, so a failure on any row rolls
			// back every row.
			provider.EPIProvider.Insert(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// A single sync call is made for the whole batch, and an empty collection still
			// reaches it.
			syncService?.Sync(lst, "Insert");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}				
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		// The same collection is returned, even after a swallowed error, so callers cannot tell
		// from the return value whether the insert succeeded.
		return entityCollection; 
    }
	#endregion

	#region Update

	/// <summary>
	/// <para>Updates an existing <see cref="EPI"/> instance.</para>
	/// </summary>
	/// <param name="entity">Source <see cref="EPI"/> instance</param>
	/// <returns>A bool instance.</returns>
	public override bool Update(EPI entity)
	{
		bool result = false;
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider provider;
		    transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
			result = provider.EPIProvider.Update(transactionManager, entity);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// The notification is sent before the commit, so a sync failure also undoes the
			// update.
			syncService?.Sync(entity, "Update");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return result;
	}
	
    /// <summary>
    /// Updates multiple <see cref="EPI"/> rows.
    /// </summary>
    /// <param name="entityCollection">Collection of rows to update</param>
	/// <returns>Rows updated</returns>
    public virtual TList<EPI> Update(TList<EPI> entityCollection)
    {
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
            SqlNetTiersProvider provider;
		    transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
            // The base-typed copy exists only so it can be passed to Sync.
            List<EntityBase> lst = new List<EntityBase>();
            foreach (EntityBase eb in entityCollection) {
                lst.Add(eb);
            }
			// All rows are updated in one transaction and roll back together.
			provider.EPIProvider.Update(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(lst, "Update");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return entityCollection; 
    }

	#endregion

	#region Save
	
	/// <summary>
	/// <para>saves a <see cref="EPI"/> instance.</para>
	/// </summary>
	/// <param name="entity">Source <see cref="EPI"/> instance</param>
	/// <returns>A save instance.</returns>
	public override EPI Save(EPI entity)
	{
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider provider;
		    transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
			// Save may insert, update or delete depending on the entity's state, but the sync
			// notification always reports "Update".
			provider.EPIProvider.Save(transactionManager, entity);
            ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// The "Update" tag is sent here whatever operation Save actually performed.
			syncService?.Sync(entity, "Update");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return entity;
	}

	/// <summary>
	/// Saves multiple <see cref="EPI"/> rows.
	/// </summary>
	/// <param name="entityCollection">Collection of rows to save</param>
	/// <returns>Rows saved</returns>
    public virtual TList<EPI> Save(TList<EPI> entityCollection)
    {
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
            SqlNetTiersProvider provider;
		    transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
            List<EntityBase> lst = new List<EntityBase>();
            foreach (EntityBase eb in entityCollection) {
                lst.Add(eb);
            }
			// The state of each row decides what Save does with it, but the whole batch is synced
			// under the single tag "Update".
			provider.EPIProvider.Save(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(lst, "Update");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return entityCollection; 
    }
	
	#endregion
	
	#region Delete	
	
	/// <summary>
	/// <para>Deletes a <see cref="EPI"/> instance.</para>
	/// </summary>
	/// <param name="entity">Source <see cref="EPI"/> instance</param>
	/// <returns>A bool instance.</returns>
	public override bool Delete(EPI entity)
	{
		bool result = false;
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
		    SqlNetTiersProvider provider;
		    transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
			result = provider.EPIProvider.Delete(transactionManager, entity);
            ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// The sync runs after the provider delete but before the commit, so a sync failure
			// keeps the row in place.
			syncService?.Sync(entity, "Delete");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return result;
	}
	
    /// <summary>
    /// Deletes multiple <see cref="EPI"/> rows.
    /// </summary>
    /// <param name="entityCollection">Collection of rows to delete</param>
	/// <returns>Rows deleted</returns>
    public virtual TList<EPI> Delete(TList<EPI> entityCollection)
    {
		bool _dirtyFlag = false;	
		TransactionManager transactionManager = null;
		
		try
		{
            SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _dirtyFlag, out provider);
            List<EntityBase> lst = new List<EntityBase>();
            foreach (EntityBase eb in entityCollection) {
                lst.Add(eb);
            }
			// The whole batch is deleted in one transaction, and the sync receives the same entity
			// references.
			provider.EPIProvider.Delete(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(lst, "Delete");
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return entityCollection; 
    }
	
	/// <summary>
	/// <para>Deletes a <see cref="EPI"/> instance.</para>
	/// </summary>
	/// <param name="key">Primary Key</param>
	/// <returns>true id record updated successfully</returns>
	public bool Delete (EPIKey key)
	{
		return Delete(key.IdEPI);
	}

	/// <summary>
	/// <para>Deletes a row in the '[dbo].[EPI]'
	///  table.</para>
	/// </summary>
	/// <param name="_idEPI">Key: idEPI </param>
	/// <returns>Returns true if operation suceeded; otherwise, false.</returns>
	public virtual bool Delete(System.Int32 _idEPI)
	{
		bool result = false;
		bool _dirtyFlag = false;
		TransactionManager transactionManager = null;
		
		try
		{
		    SqlNetTiersProvider provider;
		    // This overload deletes by key, so no entity instance exists to hand to the sync
		    // service.
		    transactionManager = this.HandleTransactionAndProviderSetup(null, out _dirtyFlag, out provider);
			result = provider.EPIProvider.Delete(transactionManager, _idEPI);
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return result;
	}
	
	#endregion

	#region GetByIdArticuloFromArticuloEPI

	/// <summary>
	///		<para>Gets TList&lt; EPI &gt; linked to the given article through ArticuloEPI.</para>
	/// </summary>
	/// <param name="_idArticulo"></param>
	/// <returns>TList&lt;EPI&gt; instance</returns>
	public virtual TList<EPI> GetByIdArticuloFromArticuloEPI(System.String _idArticulo)
	{
		TList<EPI> list = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
			// Returns the EPI rows linked to this article through the ArticuloEPI table.
			list = provider.EPIProvider.GetByIdArticuloFromArticuloEPI(transactionManager, _idArticulo);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return list;
	}
	
	#endregion 
	
	#region DeepLoad

	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to, given a object key
	/// </summary>
	/// <param name="_idEPI">
	/// Primary Key Item1 of type <c>System.Int32</c>
	/// </param>
	/// <param name="deep">A bool value needed for deciding whether to deep load the reference properties</param>
	/// <param name="deepLoadType">A value of <see cref="Obvobex.Altrix.Data.DeepLoadType"/> needed to set the deep load type</param>
	/// <param name="childTypes">Some left over types which have no inner properties to deep load : (hasOne entities). Will make it out of this
	/// if templates are fixed.</param>
	/// <returns><see cref="EPI"/></returns>
	public virtual EPI DeepLoadByIdEPI(int _idEPI, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		bool hasTransaction = ConnectionScope.Current.HasTransaction;
	
    	// The entity is fetched and the deep load then runs as a separate call, each with its own
    	// provider setup.
    	EPI retEntity = this.GetByIdEPI(_idEPI);
		// When no row has the id, the method returns null and skips the deep load.
		if (retEntity != null)
		{
			this.DeepLoad(retEntity, deep, deepLoadType, childTypes);
		}
    	return retEntity;
	}
	
	
	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to.
	/// </summary>
	/// <param name="entity"><see cref="EPI"/></param>
	public virtual void DeepLoad(EPI entity)
	{
		// With deep set to false, only the direct child collections are loaded, not the children
		// of those children.
		this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
	}
	
	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to, given a deep bool.
	/// </summary>
	/// <param name="entity"><see cref="EPI"/></param>
	/// <param name="deep">A bool value needed for deciding whether to deep load the reference properties</param>
	public virtual void DeepLoad(EPI entity, bool deep)
	{
		this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
	}
	
	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to, given a deep bool and <see cref="DeepLoadType" /> type.
	/// </summary>
	/// <param name="entity"><see cref="EPI"/></param>
	/// <param name="deep">A bool value needed for deciding whether to deep load the reference properties</param>
	/// <param name="deepLoadType">A value of <see cref="Obvobex.Altrix.Data.DeepLoadType"/> needed to set the deep load type</param>
	/// <param name="childTypes">Some left over types which have no inner properties to deep load : (hasOne entities). Will make it out of this
	/// if templates are fixed.</param>
	public virtual  void DeepLoad(EPI entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
			// Loading changes the passed entity in place, and the method returns nothing.
			provider.EPIProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
	}		
	
	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to.
	/// </summary>
	/// <param name="entityCollection"><see cref="TList&lt;EPI&gt;"/></param>
	public virtual void DeepLoad(TList<EPI> entityCollection)
	{
		DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
	}
	
	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to, given a deep bool.
	/// </summary>
	/// <param name="entityCollection"><see cref="TList&lt;EPI&gt;"/></param>
	/// <param name="deep">A bool value needed for deciding whether to deep load the reference properties</param>
	public virtual void DeepLoad(TList<EPI> entityCollection, bool deep)
	{
		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
	}
	
	/// <summary>
	/// Deep Loads the <see cref="EPI"/> object and the child collections it references to, given a deep bool and <see cref="DeepLoadType" /> type.
	/// </summary>
	/// <param name="entityCollection"><see cref="TList&lt;EPI&gt;"/></param>
	/// <param name="deep">A bool value needed for deciding whether to deep load the reference properties</param>
	/// <param name="deepLoadType">A value of <see cref="Obvobex.Altrix.Data.DeepLoadType"/> needed to set the deep load type</param>
	/// <param name="childTypes">Some left over types which have no inner properties to deep load : (hasOne entities). Will make it out of this
	/// if templates are fixed.</param>
	public override void DeepLoad(TList<EPI> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
			provider.EPIProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager );
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
	}		
	
	#endregion
	
	#region DeepSave

	/// <summary>
	/// Saves "EPI" object and all its dirty (changed) child collections to the database.
	/// </summary>
	/// <param name="entity"><see cref="EPI"/> instance</param>
	/// <returns>Returns true if the save was
	/// successfully applied in an atomic manner, false otherwise.</returns>
	/// <exception cref="Exception">If an error occurred during the save.</exception>
	public override bool DeepSave(EPI entity)
	{
		return  DeepSave(entity, DeepSaveType.IncludeChildren);
	}
			
	/// <summary>
	/// Saves "EPI" object and all its child collections to the database.
	/// </summary>
	/// <param name="entity"><see cref="EPI"/> instance</param>
	/// <param name="deepSaveType">A value of <see cref="Obvobex.Altrix.Data.DeepSaveType"/> needed to set the deep save type</param>
	/// <param name="childTypes">Some left over types which have no inner properties. Will make it out of this
	/// if templates are fixed.</param>
	/// <returns>Returns true if the save was
	/// successfully applied in an atomic manner, false otherwise.</returns>
	/// <exception cref="Exception">If an error occurred during the save.</exception>
	public override bool DeepSave(EPI entity, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		bool result = false;
		bool _dirtyFlag = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
		    transactionManager = this.HandleTransactionAndProviderSetup(null, out _dirtyFlag, out provider);
			// DeepSave sends no sync notification, unlike Save, so changes made through this path
			// are not reported to the sync service.
			result = provider.EPIProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			// The entity and all its children commit together or roll back together.
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		// The result is false both when the provider reports failure and when an error was
		// swallowed.
		return result;
	}
	
	/// <summary>
	/// Saves "EPI" object and all the 
	/// dirty (changed) child collections it references to, given a bool deep, to the database.
	/// </summary>
	/// <param name="entityCollection"><see cref="EPI"/> instance</param>
	/// <returns>Returns true if the save was
	/// successfully applied in an atomic manner, false otherwise.</returns>
	/// <exception cref="Exception">If an error occured during the save.</exception>
	public virtual bool DeepSave(TList<EPI> entityCollection)
	{
		return  DeepSave(entityCollection, DeepSaveType.IncludeChildren);
	}
			
	/// <summary>
	/// Saves "EPI" object and all 
	/// its child collections it references to, given a bool deep. to the database.
	/// </summary>
	/// <param name="entityCollection"><see cref="EPI"/> instance</param>
	/// <param name="deepSaveType">A value of <see cref="Obvobex.Altrix.Data.DeepSaveType"/> needed to set the deep save type</param>
	/// <param name="childTypes">Some left over types which have no inner properties. Will make it out of this
	/// if templates are fixed.</param>
	/// <returns>Returns true if the save was
	/// successfully applied in an atomic manner, false otherwise.</returns>
	/// <exception cref="Exception">If an error occured during the save.</exception>
	public override bool DeepSave(TList<EPI> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		bool result = false;
		bool _dirtyFlag = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
		    transactionManager = this.HandleTransactionAndProviderSetup(null, out _dirtyFlag, out provider);
			// The whole collection and its children are saved in one transaction.
			result = provider.EPIProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			this.HandleTransactionCommit(transactionManager, _dirtyFlag);
		}
		catch (Exception ex)
		{
			this.HandleTransactionRollback( transactionManager);
			if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
		}
		return result;
	}		
	
	#endregion
	} // End Class
} // End Namespace
