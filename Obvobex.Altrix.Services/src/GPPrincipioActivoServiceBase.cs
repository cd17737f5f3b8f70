using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  This class is the Service class for the GPPrincipioActivo entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPPrincipioActivoServiceBase : ServiceBase<GPPrincipioActivo, GPPrincipioActivoKey>, IEntityServiceModel
	{
		public GPPrincipioActivoServiceBase() : base()
		{
		}
	
		#region Create Static Method
	
		/// <summary>
		/// This function create object with only requred properties that must be assigned a value for creating object.
		/// You can use intellisence of VS.Net after dot to see the list of properties.
		/// </summary>
		public static GPPrincipioActivo CreateGPPrincipioActivo(int _idPrincipioActivo, string _nombre, bool _desactivado)
		{
			// Only the three required columns are set here, and nothing is persisted; callers
			// still need to Insert or Save the returned entity.
			GPPrincipioActivo entity = new GPPrincipioActivo();
			entity.IdPrincipioActivo = _idPrincipioActivo;
			entity.Nombre = _nombre;
			entity.Desactivado = _desactivado;
			return entity;
		}
		
		#endregion
		#region Get By Index 	Functions
		
		/// <summary>
		///	This method wrap the '_GPPrincipioActivoProvider.GetByIdPrincipioActivo' method.  
		/// </summary>
		public override GPPrincipioActivo Get(GPPrincipioActivoKey key)
		{
			// The composite key type carries one id, so a lookup by key is the same as a lookup by
			// IdPrincipioActivo.
			return GetByIdPrincipioActivo(key.IdPrincipioActivo);
		}
			
		
		/// <summary>
		///		Returns an GPPrincipioActivo object for the specified _idPrincipioActivo in the parameter.
		/// </summary>
		/// <param name="_idPrincipioActivo"> IdPrincipioActivo. </param>
		/// <returns> An instance of GPPrincipioActivo if found; otherwise, null.</returns>
		public virtual GPPrincipioActivo GetByIdPrincipioActivo(int _idPrincipioActivo)
		{
			GPPrincipioActivo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{ 
				// This overload of the setup call has no split flag and the method never commits,
				// so reads rely on the transaction manager that the setup returns.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				entity = _provider.GPPrincipioActivoProvider.GetByIdPrincipioActivo(transactionManager, _idPrincipioActivo);
				
				return entity;
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether the error is rethrown. When it returns false the
				// error is swallowed and the method falls through to return null, so callers
				// cannot tell "not found" apart from a suppressed failure.
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This line is reached only when an exception was caught and not rethrown; entity is
			// then whatever it held before the failure, normally null.
			return entity;
		} 
		
		#endregion
		
		#region IEntityServiceModel Implementation

		public IList Get()
		{
		    return this.GetAll();
		}

		public virtual object Add()
		{
		    // Creation goes through AppService instead of the static factory above, so any setup
		    // that AppService applies to new instances happens here.
		    return AppService.Create<GPPrincipioActivo>();
		}

		public void SaveEntity(object entity)
		{
		    this.Save((GPPrincipioActivo)entity);
		}

		public bool DeleteEntity(object entity)
		{
		    return this.Delete((GPPrincipioActivo)entity);
		}

		public virtual void Cancel(object entity)
		{
		    // Cancelling is delegated to AppService and never touches the database.
		    AppService.CancelInstance(entity);
		}

	    public object GetByPrimaryKey(object key)
        {
            // A null key returns null instead of throwing, so generic callers can pass an empty
            // selection through this method.
            if (key == null)
            {
                return null;
            }
            
            // A boxed int is unboxed directly, which avoids a string round trip for the common
            // case.
            if (key is int)
            {
                return this.GetByIdPrincipioActivo((int)key);
            }

            int k;
            // Any other key type is converted through ToString and parsed. For example, the string
            // "42" or a boxed long 42 both load id 42, while "abc" or a value outside the int
            // range returns null.
            if (int.TryParse(key.ToString(), out k))
            {
                return this.GetByIdPrincipioActivo(k);
            }

            return null;
        }

        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The caller's where clause becomes the filter expression unchanged, so the text must
            // already be valid for the provider; nothing here validates it.
            parameters.FilterExpression = whereClause;

            return this.Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(GPPrincipioActivo);
        }

		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets a collection of GPPrincipioActivo objects. (This method is generated to reflect the search procedures in the database.)
		/// </summary>
		/// <returns>
		/// <see cref="TList{GPPrincipioActivo}"/>
		/// </returns>
		public override TList<GPPrincipioActivo> GetAll()
		{
			TList<GPPrincipioActivo> _gPPrincipioActivoList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_gPPrincipioActivoList = _provider.GPPrincipioActivoProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			// This returns null when a failure was caught and HandleException chose not to
			// rethrow.
			return _gPPrincipioActivoList;
		}
		
		/// <summary>
		/// Gets a collection of GPPrincipioActivo objects. (This method is generated to reflect the search procedures in the database.)
		/// </summary>
		/// <param name="whereClause"> SQL WHERE clause (conditions).</param>
		/// <returns>
		/// <see cref="TList{GPPrincipioActivo}"/>
		/// </returns>
		public virtual TList<GPPrincipioActivo> Find(string whereClause)
		{
			// Search returns an IList, which is cast back to the typed list that Find builds. A
			// suppressed failure returns null, and the cast passes that null through.
			return (TList<GPPrincipioActivo>) Search(whereClause,null);
		}

		/// <summary>
		/// Gets a collection of GPPrincipioActivo objects. (This method is generated to reflect the procedures in the database.)
		/// </summary>
		/// <remarks>Use the <see cref="SqlFilterParameterCollection"/> class to construct your "AND" filter. 
		/// For "OR" filters see the generated Find methods in the SP "_Find..." methods.</remarks>
		/// <param name="parameters"> Structure containing Search Criterie.</param>
		/// <returns>
		/// A <see cref="TList{GPPrincipioActivo}"/>
		/// </returns>
		public virtual TList<GPPrincipioActivo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets a collection of GPPrincipioActivo objects. (This method is generated to reflect the procedures in the database.)
		/// Use the <see cref="SqlFilterParameterCollection" /> class to construct your "AND" filter.
		/// For "OR" filters see the generated Find methods in the SP "_Find..." methods.</summary>
		/// <param name="parameters">Structure containing Search Criterie.
		/// <remarks>Use the <see cref="SqlFilterParameterCollection" /> class to construct your "AND" filter. 
		/// For "OR" filters see the generated Find methods in the SP "_Find..." methods.</remarks>
		/// </param>
		/// <param name="orderBy">web method compliant order by string</param>
		/// <returns>
		/// <see cref="TList{GPPrincipioActivo}"/>
		/// </returns>
		public virtual TList<GPPrincipioActivo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPPrincipioActivo> _gPPrincipioActivoList = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_gPPrincipioActivoList = _provider.GPPrincipioActivoProvider.Find(transactionManager, parameters , orderBy);	
		    }
		    catch ( Exception exp )
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException( exp, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			// This returns null, not an empty list, when a suppressed exception interrupted the
			// query.
			return _gPPrincipioActivoList;
		}

		#endregion

		#region Insert Methods
		
		/// <summary>
		///	Insert a row.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(GPPrincipioActivo entity) 
		{
			bool result = false;
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);				
				result = _provider.GPPrincipioActivoProvider.Insert(transactionManager,entity);
			
								// The sync service is looked up on every call rather than cached,
								// so a service registered or removed while the application runs is
								// picked up on the next change; when none is registered the
								// null-conditional call skips synchronisation and the insert still
								// commits.
								var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Insert");
// The commit comes after the sync call, so an exception thrown by the sync service lands in the
// catch block and rolls back the insert instead of leaving a committed row that was never
// synchronised.
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			// The result is false when the provider reports failure or when an exception was
			// handled without rethrowing.
			return result;
		}
		
		/// <summary>
		///	Insert a collection of rows.
		/// </summary>
		public virtual TList<GPPrincipioActivo> Insert(TList<GPPrincipioActivo> entityCollection) 
		{
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				// The entities are copied into a list of EntityBase before the provider runs,
				// because the sync service takes the base type and the typed collection cannot be
				// passed as that list directly. An empty collection yields an empty list, which is
				// still passed to the sync service.
				System.Collections.Generic.List<EntityBase> affectedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in (Collection<GPPrincipioActivo>) entityCollection)
				    affectedEntities.Add(entity);
				// The provider call comes before the sync call, so the sync service sees the
				// entities as the provider left them, for example with any values it assigned
				// during the insert.
				_provider.GPPrincipioActivoProvider.Insert(transactionManager, entityCollection);
				
								var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(affectedEntities, "Insert");
// Committing last keeps the batch insert and its sync notification in one unit: a failure in
// either rolls back every row in the collection.
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, whether or not the insert succeeded.
			return entityCollection;
		}
			
		#endregion
		
		#region Update Methods
		/// <summary>
		///	Update a existing row.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(GPPrincipioActivo entity) 
		{
			bool result = false;
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;	
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				result = _provider.GPPrincipioActivoProvider.Update(transactionManager, entity);
            
								var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
// As with insert, the commit follows the sync call so that a failing notification undoes the
// update.
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		///	Update a collection of rows.
		/// </summary>
		///
		public virtual TList<GPPrincipioActivo> Update(TList<GPPrincipioActivo> entityCollection)
		{
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				// The snapshot is taken before the provider call, so the list always holds every
				// entity that was passed in, whatever the provider does to the collection
				// afterwards.
				System.Collections.Generic.List<EntityBase> affectedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in (Collection<GPPrincipioActivo>) entityCollection)
				    affectedEntities.Add(entity);
				_provider.GPPrincipioActivoProvider.Update(transactionManager, entityCollection);
				
								var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(affectedEntities, "Update");
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
	
		#region Save Method

		/// <summary>
		/// Saves (inserts or updates) an <see cref="GPPrincipioActivo"/> object and returns the updated GPPrincipioActivo object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns> A <see cref="GPPrincipioActivo"/> object.</returns>
		public override GPPrincipioActivo Save(GPPrincipioActivo entity)
		{
		    bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				_provider.GPPrincipioActivoProvider.Save(transactionManager, entity);
				
								var syncService = AltrixApp.Services.Get<ISyncService>();
				// Save may insert or update, but the sync service is always told "Update" here, so
				// any receiver that reacts to the action string sees both cases the same way.
				syncService?.Sync(entity, "Update");
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
            return entity;
		}

		/// <summary>
		/// Saves (inserts or updates) a collection of <see cref="GPPrincipioActivo"/> object and returns the updated GPPrincipioActivo object.
		/// </summary>
		/// <param name="entityCollection"> A collection of <see cref="GPPrincipioActivo"/> objects to save.</param>
		public virtual TList<GPPrincipioActivo> Save(TList<GPPrincipioActivo> entityCollection)
		{
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				System.Collections.Generic.List<EntityBase> affectedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in (Collection<GPPrincipioActivo>) entityCollection)
				    affectedEntities.Add(entity);
				_provider.GPPrincipioActivoProvider.Save(transactionManager, entityCollection);
				
								var syncService = AltrixApp.Services.Get<ISyncService>();
				// The collection overload reports "Update" for the whole batch, whether each row
				// was inserted or updated.
				syncService?.Sync(affectedEntities, "Update");
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods

	    /// <summary>
	    /// Deletes an <see cref="GPPrincipioActivo"/> object.
	    /// </summary>
	    /// <param name="entity"> A <see cref="GPPrincipioActivo"/> object to delete.</param>
	    /// <returns>Returns true if operation is successful.</returns>
	    public override bool Delete(GPPrincipioActivo entity) 
		{
			bool result = false;
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				result = _provider.GPPrincipioActivoProvider.Delete(transactionManager, entity);
            
								var syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync call runs before the commit and after the provider delete, so the
				// entity object passed to the sync service is the one the caller supplied, not a
				// reloaded copy.
				syncService?.Sync(entity, "Delete");
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

            return result;
		}
		
		/// <summary>
		/// Deletes a collection of <see cref="GPPrincipioActivo"/> objects. This method is overloaded.
		/// </summary>
		/// <param name="entityCollection"> A collection of <see cref="GPPrincipioActivo"/> objects to delete.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<GPPrincipioActivo> Delete(TList<GPPrincipioActivo> entityCollection)
		{
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				// The entities are copied before the delete runs, so the sync service still
				// receives every entity from the collection after the provider has processed it.
				System.Collections.Generic.List<EntityBase> affectedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in (Collection<GPPrincipioActivo>) entityCollection)
				    affectedEntities.Add(entity);
				_provider.GPPrincipioActivoProvider.Delete(transactionManager, entityCollection);
				
								var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(affectedEntities, "Delete");
HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

            return entityCollection;
		}

	    /// <summary>
	    /// Deletes an <see cref="GPPrincipioActivo"/> object. This method is overloaded.
	    /// </summary>
	    /// <param name="key"> A <see cref="GPPrincipioActivoKey"/> object to delete.</param>
	    /// <returns>Returns true if operation is successful.</returns>
	    public bool Delete(GPPrincipioActivoKey key)
	    {
		    // This overload forwards only the key's id to the integer overload, so it follows the
		    // same commit path as a delete by id.
		    return Delete(key.IdPrincipioActivo);
	    }

	    /// <summary>
	    /// 	Deletes a row.
	    /// </summary>
	    /// <returns>Returns true if operation is successful.</returns>
	    public virtual bool Delete(int _idPrincipioActivo)
	    {
		    bool result = false;
		    bool _providerSplit = false;
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider _provider = null;
		    try
		    {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
			    result = _provider.GPPrincipioActivoProvider.Delete(transactionManager,_idPrincipioActivo);
						// This overload passes only the key to the provider and commits straight
						// away, with no sync call in between.
						HandleTransactionCommit(transactionManager, _providerSplit);
		    }
		    catch (Exception exp)
		    {
			    HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
		    }
		
		    return result;
	    }
	    #endregion
	    		
		#region Deep Load Methods
				/// <summary>
		/// Deep Load Entity as <see cref="GPPrincipioActivo"/> object.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <param name="deep">If TRUE then it will do deep loading (DeepLoad).
		/// <para>If FALSE then it will do shallow loading (Load).</para>
		/// <para> Loaded nested entities are DEPENDING on the value of parameter deep.</para></param>	
		/// <exception cref="System.Exception"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		public virtual GPPrincipioActivo DeepLoadByIdPrincipioActivo(int _idPrincipioActivo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var connectionScopeTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own setup and teardown before the deep load starts a second
			// one, so the two steps share a transaction only when an ambient one already exists.
			GPPrincipioActivo retValue = GetByIdPrincipioActivo(_idPrincipioActivo);
				
			// An unknown id returns null without attempting the deep load, which would otherwise
			// receive a null entity.
			if (retValue == null)
				return null;
				
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
		
		/// <summary>
		/// Deep Load Entity as <see cref="GPPrincipioActivo"/> object.
		/// Methods does not take <see cref="DeepLoadType"/> as parameter hence it will be using Default Exclude Deep Load Type
		/// 
		///					It will take all Collection Type Properties but not Entity Type Properties
		/// 
		/// </summary>
		/// <param name="entity"><see cref="GPPrincipioActivo"/> object.</param>
		public virtual void DeepLoad(GPPrincipioActivo entity)
		{
			// These defaults exclude children with an empty type list, meaning nothing is
			// excluded, and deep is false, so only the first level of related collections is
			// loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entity as <see cref="GPPrincipioActivo"/> object.
		/// Methods does not take <see cref="DeepLoadType"/> as parameter hence it will be using Default Exclude Deep Load Type
		/// 
		///					It will take all Collection Type Properties but not Entity Type Properties
		/// 
		/// </summary>
		/// <param name="entity"><see cref="GPPrincipioActivo"/> object.</param>
		/// <param name="deep">If TRUE then it will do deep loading (DeepLoad).
		/// <para>If FALSE then it will do shallow loading (Load).</para>
		/// <para> Loaded nested entities are DEPENDING on the value of parameter deep.</para></param>	
		public virtual void DeepLoad(GPPrincipioActivo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on the <see cref="DeepLoadType"/> and child types specified.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">If TRUE then it will do deep loading (DeepLoad).
		/// <para>If FALSE then it will do shallow loading (Load).</para>
		/// <para> Loaded nested entities are DEPENDING on the vale of parameter deep.</para></param>
		/// <param name="deepLoadType">DeepLoadType value (IncludeChildren or ExcludeChildren)</param>
		/// <param name="childTypes">Type objects to include or exlude while loading</param>
		public virtual void DeepLoad(GPPrincipioActivo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider does the loading; this layer only supplies the transaction and the
				// same rollback and exception policy as the other reads.
				_provider.GPPrincipioActivoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);	
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException( exp, layerExceptionPolicy ) )
				{
				    throw;
				}
			} 
		}
		
		/// <summary>
		/// Deep Load Entities as <see cref="TList&lt;GPPrincipioActivo&gt;"/> object.
		/// Methods does not take <see cref="DeepLoadType"/> as parameter hence it will be using Default Exclude Deep Load Type
		/// 
		///					It will take all Collection Type Properties but not Entity Type Properties
		/// 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;GPPrincipioActivo&gt;"/> object.</param>
		public virtual void DeepLoad(TList<GPPrincipioActivo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entities as <see cref="TList&lt;GPPrincipioActivo&gt;"/> object.
		/// Methods does not take <see cref="DeepLoadType"/> as parameter hence it will be using Default Exclude Deep Load Type
		/// 
		///					It will take all Collection Type Properties but not Entity Type Properties
		/// 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;GPPrincipioActivo&gt;"/> object.</param>
		/// <param name="deep">If TRUE then it will do deep loading (DeepLoad).
		/// <para>If FALSE then it will do shallow loading (Load).</para>
		/// <para> Loaded nested entities are DEPENDING on the value of parameter deep.</para></param>	
		public virtual void DeepLoad(TList<GPPrincipioActivo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Load the entities based on the <see cref="DeepLoadType"/> and child types specified.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">If TRUE then it will do deep loading (DeepLoad).
		/// <para>If FALSE then it will do shallow loading (Load).</para>
		/// <para> Loaded nested entities are DEPENDING on the vale of parameter deep.</para></param>
		/// <param name="deepLoadType">DeepLoadType value (IncludeChildren or ExcludeChildren)</param>
		/// <param name="childTypes">Type objects to include or exlude while loading</param>
		public override void DeepLoad(TList<GPPrincipioActivo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.GPPrincipioActivoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException( exp, layerExceptionPolicy ) )
				{
				    throw;
				}
			}
		}		
		
		#endregion "DeepLoad Methods"
		
		#region Custom Deep Save Methods
		
		/// <summary>
		/// Deep Save <see cref="GPPrincipioActivo"/> object.
		/// <see cref="DeepSaveType"/> is Exclude and no child types are passed which represents all Collection Properties.
		/// Only TList (Collection Properties) are saved not Entity Properties
		/// </summary>
		/// <param name="entity"><see cref="GPPrincipioActivo"/> object to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(GPPrincipioActivo entity)
		{
			// ExcludeChildren with no types means no child type is excluded, so every collection
			// property is saved along with the entity.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Save the entity based on the <see cref="DeepSaveType"/> and child types specified.
		/// </summary>
		/// <param name="entity"><see cref="GPPrincipioActivo"/> object to save.</param>
		/// <param name="deepSaveType">DeepSaveType value (IncludeChildren or ExcludeChildren)</param>
		/// <param name="childTypes">Type objects to include or exlude while saving</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(GPPrincipioActivo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				// The deep save does not notify the sync service, and only the provider's own
				// result is reported to the caller.
				result = _provider.GPPrincipioActivoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit comes after the whole graph is saved, so a failure partway through rolls
				// back the parent and any children already written.
				HandleTransactionCommit(transactionManager, _providerSplit);	
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			// The result stays false when a suppressed exception prevented the save.
			return result;	
		}
		
		/// <summary>
		/// Deep Save <see cref="TList{GPPrincipioActivo}"/> objects.
		/// <see cref="DeepSaveType"/> is Exclude and not child types are passed as parameter which represents all Collection Properties.
		/// Only TList (Collection Properties) are saved and not Entity Properties
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPPrincipioActivo}"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<GPPrincipioActivo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Save the entity based on the <see cref="DeepSaveType"/> and child types specified.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPPrincipioActivo}"/> object.</param>
		/// <param name="deepSaveType">DeepSaveType value (IncludeChildren or ExcludeChildren)</param>
		/// <param name="childTypes">Type objects to include or exlude while saving</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<GPPrincipioActivo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool _providerSplit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _providerSplit, out _provider);
				// Every entity in the collection, together with its children, is saved under one
				// transaction and committed once at the end.
				result = _provider.GPPrincipioActivoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _providerSplit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion
	} // End class

	/// <summary>
	///		Service class for <see cref="LineaInventario"/>  entity.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaInventarioService : LineaInventarioServiceBase
	{
		#region Singleton

	    /// <summary>
	    /// The instance is created lazily on first access and then reused for the life of the
	    /// application domain.
	    /// </summary>
	    private static LineaInventarioService instance;

	    /// <summary>
		/// Returns the Singleton instance of the <see cref="LineaInventarioService"/> class.
	    /// </summary>
        public static LineaInventarioService Instance
	    {
		    get 
		    { 
				// The null check and the assignment are not synchronised, so the first calls made
				// at the same moment from different threads could each create an instance before
				// one of them is kept.
				if (instance == null)
					instance = new LineaInventarioService();
					
			    return instance; 
		    }
    	}
	
		#endregion
		
	} // End class
} // End namespace
