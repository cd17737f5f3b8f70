#region Using directives
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides a strongly-typed base class for CuentasContablesGenericas
	/// </summary>
	[DataObject]
	[System.CLSCompliant(true)]
	public class CuentasContablesGenericasServiceBase : ServiceBase<CuentasContablesGenericas, CuentasContablesGenericasKey>, IEntityServiceModel
	{
		#region Custom Methods

		
			/// <summary>
		/// 	Create a CuentasContablesGenericas with initial [property set] values
		/// </summary>
		public static CuentasContablesGenericas CreateCuentasContablesGenericas(int _idSysDelegacion, int _idTipoCuentaContable, long _cuentaContable)
		{	
			// Builds the entity in memory only; nothing is written until it is passed to Insert or
			// Save.
			CuentasContablesGenericas _cuentaContablesGenericas = new CuentasContablesGenericas();
			_cuentaContablesGenericas.IdSysDelegacion = _idSysDelegacion;
			_cuentaContablesGenericas.IdTipoCuentaContable = _idTipoCuentaContable;
			_cuentaContablesGenericas.CuentaContable = _cuentaContable;
			return _cuentaContablesGenericas;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ID_SysDelegacion index.
		/// </summary>
		/// <param name="_idSysDelegacion"></param>
		/// <returns>Returns a typed collection of CuentasContablesGenericas objects.</returns>
		public virtual TList<CuentasContablesGenericas> GetByIdSysDelegacion(int _idSysDelegacion)
		{
			TList<CuentasContablesGenericas> rows = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The provider result is copied into a new TList, so the caller gets its own list
				// rather than the provider's instance.
				rows = new TList<CuentasContablesGenericas>( provider.CuentasContablesGenericasProvider.GetByIdSysDelegacion(tm, _idSysDelegacion));
			}
			catch(Exception exception)
			{
				// On a handled exception that is not rethrown, the method falls through and
				// returns null, so callers must check for null as well as catch.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null here means either the query failed with a swallowed exception or the list was
			// never built; an empty result comes back as an empty list.
			return rows;
		}		

		#endregion Custom Methods		
		#region Base Methods 
		#region GetByIdSysCuentaContableGenerica

		/// <summary>
		///	This method wrap the 'GetByIdSysCuentaContableGenerica' method.
		/// </summary>
		/// <param name="key"> A <see cref="CuentasContablesGenericasKey"/> key that refers to the DataBase PK field</param>
		/// <returns>A <see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="System.NullReferenceException">
		///     If <c>key</c> is null.
		///     If the lenght of <c>key</c> is zero(0).
		/// </exception>
		public override CuentasContablesGenericas Get(CuentasContablesGenericasKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return GetByIdSysCuentaContableGenerica(key.IdSysCuentaContableGenerica);		
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_CuentasContablesGenericas_IdSysCuentaContableGenerica index.
		/// </summary>
		/// <param name="_idSysCuentaContableGenerica"></param>
		/// <returns>Returns an instance of <see cref="CuentasContablesGenericas"/> class.</returns>
		public virtual CuentasContablesGenericas GetByIdSysCuentaContableGenerica(long _idSysCuentaContableGenerica)
		{
			CuentasContablesGenericas entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Returns null when no row has this key, so a missing row and a swallowed failure
				// look the same to the caller.
				entity = provider.CuentasContablesGenericasProvider.GetByIdSysCuentaContableGenerica(tm, _idSysCuentaContableGenerica);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}
		
		#endregion	

		#region Convenience methods

		/// <summary>
		/// Returns a list of all elements.
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// Returns the typed TList through the non-generic IList so this type can serve
			// IEntityServiceModel callers.
			return GetAll();
		}
		
		/// <summary>
		/// Adds a new instance of the CuentasContablesGenericas class and saves it to the database.
		/// </summary>
		/// <returns>The new instance of the CuentasContablesGenericas class.</returns>
		public virtual object Add()
		{
			return AppService.Create<CuentasContablesGenericas>();
		}
		
		/// <summary>
		/// Persists a new instance of the CuentasContablesGenericas class to the database.
		/// </summary>
		/// <param name="entity">The CuentasContablesGenericas instance to be persisted.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type, and a null passes through
			// to Save unchanged.
			Save((CuentasContablesGenericas)entity);
		}
		
		/// <summary>
		/// Deletes an instance of the CuentasContablesGenericas class.
		/// </summary>
		/// <param name="entity">the instance of CuentasContablesGenericas class to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((CuentasContablesGenericas)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, matching the not-found case.
			if (key == null)
				return null;

			// A boxed long skips the string round trip; any other type is parsed from its ToString
			// text, so "42" and the int 42 both find row 42.
			if (key is long)
				return GetByIdSysCuentaContableGenerica((long)key);
			
			long keyLong;
			if (long.TryParse(key.ToString(), out keyLong))
				return GetByIdSysCuentaContableGenerica(keyLong);
			
			// Unparsable keys such as "abc" or a value beyond the long range return null instead
			// of throwing.
			return null;
		}
		#endregion Convenience methods

		#region Convenience overloads

		/// <summary>
		/// Search in the database based on a custom filter.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results.
		/// The search condition can include the same search operators as used for the <see creg="Find(whereClause)"/>
		/// method.</param>
		/// <param name="orderBy">Specifies how to sort the results in an ORDER BY clause.</param>
		/// <returns>Returns a strongly typed collection of CuentasContablesGenericas objects.</returns>
		/// <exception cref="System.NullReferenceException">
		///     If <c>orderBy</c> is null.
		///     If the lenght of <c>orderBy</c> is zero(0).
		/// </exception>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The filter text goes in as a raw expression, so it must follow the quoting rules
			// listed on GetAll and Find.
			parameters.FilterExpression=whereClause;
			return Find(parameters, orderBy);
		}

	
		#endregion
		
		#endregion
		
		#region Find Methods

		public Type GetEntityType()
        {
			return typeof(CuentasContablesGenericas);
        }

		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Values must be enclosed in single quotes
		/// Values containing single-quotes must have them escaped.
		/// </remarks>
		/// <returns>Returns a typed collection of CuentasContablesGenericas objects.</returns>
		/// <exception cref="ApplicationException"></exception>
		public override TList<CuentasContablesGenericas> GetAll()
		{
			TList<CuentasContablesGenericas> entities = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				entities = provider.CuentasContablesGenericasProvider.GetAll(tm);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entities;
		}

		#endregion

		#region Find

		/// <summary>
		/// 	Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause statement.</param>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Values must be enclosed in single quotes
		/// Values containing single-quotes must have them escaped.
		/// </remarks>
		/// <returns>Returns a typed collection of CuentasContablesGenericas objects.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual TList<CuentasContablesGenericas> Find(string whereClause)
		{
			// A null orderBy leaves the result order to the provider; the as-cast yields null if
			// Find returned nothing because an exception was swallowed.
			return Search(whereClause, null) as TList<CuentasContablesGenericas>;
		}

		/// <summary>
		/// Returns a collection of all CuentasContablesGenericas objects that match a <see cref="SqlFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> contains the search criteria.</param>
		/// <returns>A collection of <see cref="CuentasContablesGenericas"/> objects.</returns>
		public virtual TList<CuentasContablesGenericas> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Returns a collection of all CuentasContablesGenericas objects that match a <see cref="SqlFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> contains the search criteria.</param>
		/// <param name="orderBy">A string containing the ORDER BY clause.</param>
		/// <returns>A collection of <see cref="CuentasContablesGenericas"/> objects.</returns>
		public virtual TList<CuentasContablesGenericas> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<CuentasContablesGenericas> entities = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				entities = provider.CuentasContablesGenericasProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entities;
		}
		
		#endregion

		#endregion
		
		#region Insert Methods

		#region Custom Insert

		#endregion

		#region Insert

		/// <summary>
		/// 	Inserts a CuentasContablesGenericas object.
		/// </summary>
		/// <param name="entity">CuentasContablesGenericas instance to insert.</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>
		public override bool Insert(CuentasContablesGenericas entity)
		{			
			bool retVal = false;
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			try
			{
				// create provider
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				// Sync runs after the provider insert and before the commit, so the sync service
				// sees the entity before the row is durable, and a later commit failure still
				// leaves the notice sent.
				retVal = provider.CuentasContablesGenericasProvider.Insert(tm, entity);
				
				// The null-conditional call skips syncing entirely when no ISyncService is
				// registered; the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
	
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				// Rollback runs for any failure, including one thrown by the sync service, which
				// undoes the insert even though the provider call succeeded.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}


			return retVal;
		}
		
		/// <summary>
		/// 	Inserts a list of CuentasContablesGenericas objects.
		/// </summary>
		/// <param name="entityCollection">List&lt; CuentasContablesGenericas&gt; instance to insert.</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual TList<CuentasContablesGenericas> Insert(TList<CuentasContablesGenericas> entityCollection)
		{			
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{				
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				
				// The entities are copied into a separate List<EntityBase> before the provider
				// call, so the sync list holds the same entities whatever the provider does to the
				// collection during the insert.
				List<EntityBase> SyncUpdate = new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					SyncUpdate.Add(entity);
				}
				
				provider.CuentasContablesGenericasProvider.Insert(tm, entityCollection);
				
				// All inserted entities go to the sync service in one call, tagged "Insert".
				AltrixApp.Services.Get<ISyncService>()?.Sync(SyncUpdate, "Insert");
				
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			// Returns the same collection that was passed in, also after a swallowed exception, so
			// the return value does not show whether the insert succeeded.
			return entityCollection;
		}		
		
		#endregion
		#endregion
		
		#region Update Methods

		#region Custom Update

		#endregion
		
		#region Update

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="CuentasContablesGenericas"/> object to update.</param>
		/// <returns>A bool to indicate if the update succeeded.</returns>
		/// <exception cref="ApplicationException"></exception>
		public override bool Update(CuentasContablesGenericas entity)
		{
			bool retVal = false;
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			try
			{
				// create provider
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				// retVal reports only the provider result; a false here still goes on to sync and
				// commit.
				retVal = provider.CuentasContablesGenericasProvider.Update(tm, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
	
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}


			return retVal;
		}
		
		
		/// <summary>
		/// 	Updates a list of CuentasContablesGenericas objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;CuentasContablesGenericas&gt; instance to update.</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual TList<CuentasContablesGenericas> Update(TList<CuentasContablesGenericas> entityCollection)
		{
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{				
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				
				List<EntityBase> SyncUpdate = new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					SyncUpdate.Add(entity);
				}
				
				provider.CuentasContablesGenericasProvider.Update(tm, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(SyncUpdate, "Update");
				
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		
		#endregion
		#endregion
		
		#region Save Methods
		
		#region Save
		
		/// <summary>
		/// Saves the supplied instance to the database.
		/// </summary>
		/// <param name="entity">CuentasContablesGenericas instance to save.</param>
		/// <returns>The saved CuentasContablesGenericas instance</returns>
		public override CuentasContablesGenericas Save(CuentasContablesGenericas entity)
		{
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			try
			{
				// create provider
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				provider.CuentasContablesGenericasProvider.Save(tm, entity);
				
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row, so sync consumers cannot tell inserts from updates on this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
	
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}


			return entity;
		}		
		
		/// <summary>
		/// Saves all CuentasContablesGenericas objects in the collection to the database.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;CuentasContablesGenericas&gt; to save.</param>
		/// <returns>The saved TList&lt;CuentasContablesGenericas&gt; instance</returns>
		public virtual TList<CuentasContablesGenericas> Save(TList<CuentasContablesGenericas> entityCollection)
		{
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
			
				List<EntityBase> SyncUpdate = new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					SyncUpdate.Add(entity);
				}
				
				provider.CuentasContablesGenericasProvider.Save(tm, entityCollection);

				// As with the single Save, the whole collection is reported as "Update" regardless
				// of what the provider did per entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(SyncUpdate, "Update");
				
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion
		#endregion
		
		#region Delete Methods

		#region Custom Delete

		#endregion

		#region Delete

		/// <summary>
		/// <para>Deletes a row in the datasource with Primary Key.</para>
		/// </summary>
		/// <param name="entity">A <see cref="CuentasContablesGenericas"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="ApplicationException"></exception>		
		public override bool Delete(CuentasContablesGenericas entity)
		{			
			bool retVal = false;
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			try
			{
				// create provider
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				// Sync is sent after the delete call even when retVal is false, so a delete that
				// removed no row is still reported.
				retVal = provider.CuentasContablesGenericasProvider.Delete(tm, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
	
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}


			return retVal;
		}

		/// <summary>
		/// Deletes a list of CuentasContablesGenericas objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;CuentasContablesGenericas&gt; instance to delete.</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual TList<CuentasContablesGenericas> Delete(TList<CuentasContablesGenericas> entityCollection)
		{
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				
				List<EntityBase> SyncUpdate = new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					SyncUpdate.Add(entity);
				}
				
				// Entities removed from or changed in the collection by the provider are still
				// reported, because the sync list was filled beforehand.
				provider.CuentasContablesGenericasProvider.Delete(tm, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(SyncUpdate, "Delete");
				
				
				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row in the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.NullReferenceException">
		///     If <c>key</c> is null.
		/// </exception>
		public bool Delete(CuentasContablesGenericasKey key)
		{
			// A null key throws NullReferenceException here; this overload reports to sync through
			// the long overload it calls.
			return Delete(key.IdSysCuentaContableGenerica);
		}

		/// <summary>
		/// 	Deletes a row in the datasource.
		/// </summary>
		/// <param name="_idSysCuentaContableGenerica"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <exception cref="System.NullReferenceException">
		///     If <c>key</c> is null.
		/// </exception>
		public virtual bool Delete(long _idSysCuentaContableGenerica)
		{
			bool retVal = false;
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			try
			{
				// create provider
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				// Unlike the entity overloads, deleting by id sends nothing to the sync service.
				retVal = provider.CuentasContablesGenericasProvider.Delete(tm, _idSysCuentaContableGenerica);

				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return retVal;
		}
		
		#endregion
		#endregion
		
		#region DeepLoad Methods
		
		
		/// <summary>
		/// 	Deep Loads a CuentasContablesGenericas object by PK.
		/// </summary>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual CuentasContablesGenericas DeepLoadByIdSysCuentaContableGenerica(long _idSysCuentaContableGenerica, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is never read; the lookup and the deep load below each set up their own
			// transaction.
			bool isSupportedProviderMethod = ConnectionScope.Current.HasTransaction;
			// Fetch and deep load are two separate calls, so the related records may be read in a
			// different transaction from the entity.
			CuentasContablesGenericas entity = GetByIdSysCuentaContableGenerica(_idSysCuentaContableGenerica);
			if(entity != null)
			{
				// A missing row skips the deep load and returns null.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads a CuentasContablesGenericas object.
		/// </summary>
		/// <remarks>
		/// Deep Loads a <see cref="CuentasContablesGenericas"/> object by it's PK's and loads all children contained in the 
		///  <see cref="CuentasContablesGenericasDeepLoad(entity, false Obvobex.Altrix.Data.DeepLoadType., System.Type[])">DeepLoad</see> Method.
		/// </remarks>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual void DeepLoad(CuentasContablesGenericas entity)
		{
			// Shallow load of every child type: deep false with no types listed.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="CuentasContablesGenericas"/> object with criteria based of the child 
		///		property collections only N-Levels Deep based on the deep parameter.
		/// </summary>
		/// <remarks>
		/// Deep Loads a <see cref="CuentasContablesGenericas"/> object and loads all children contained in the 
		///  <see cref="CuentasContablesGenericasDeepLoad(entity, deep Obvobex.Altrix.Data.DeepLoadType., System.Type[])">DeepLoad</see> Method with 
		///		the criteria that if deep is false only load the First Level of keys, otherwise
		///		all keys and their child Properties are loaded.
		/// </remarks>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual void DeepLoad(CuentasContablesGenericas entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="CuentasContablesGenericas"/> object based on the specified childtypes.
		/// </summary>
		/// <remarks>
		/// Deep Loads a <see cref="CuentasContablesGenericas"/> object and loads all children contained in the 
		///  <see cref="CuentasContablesGenericasDeepLoad(entity, deep Obvobex.Altrix.Data.DeepLoadType., System.Type[])">DeepLoad</see> Method.
		/// </remarks>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual void DeepLoad(CuentasContablesGenericas entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// dynamic call to provider.DeepLoad method
				provider.CuentasContablesGenericasProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		
		/// <summary>
		/// 	Deep Loads the <see cref="CuentasContablesGenericas"/> object based on the specified childtypes.
		/// </summary>
		/// <remarks>
		/// Deep Loads a <see cref="CuentasContablesGenericas"/> object and loads all children contained in the 
		///  <see cref="CuentasContablesGenericasDeepLoad(entity, deep Obvobex.Altrix.Data.DeepLoadType., System.Type[])">DeepLoad</see> Method.
		/// </remarks>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual void DeepLoad(TList<CuentasContablesGenericas> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="CuentasContablesGenericas"/> object with criteria based of 
		///		the child property collections only N-Levels Deep based on the deep parameter.
		/// </summary>
		/// <remarks>
		/// Deep Loads a <see cref="CuentasContablesGenericas"/> object and loads all children contained in the 
		///  <see cref="CuentasContablesGenericasDeepLoad(entity, deep Obvobex.Altrix.Data.DeepLoadType., System.Type[])">DeepLoad</see> Method with 
		///		the criteria that if deep is false only load the First Level of keys, otherwise
		///		all keys and their child Properties are loaded.
		/// </remarks>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual void DeepLoad(TList<CuentasContablesGenericas> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="CuentasContablesGenericas"/> object based on the specified childtypes.
		/// </summary>
		/// <remarks>
		/// Deep Loads a <see cref="CuentasContablesGenericas"/> object and loads all children contained in the 
		///  <see cref="CuentasContablesGenericasDeepLoad(entity, deep Obvobex.Altrix.Data.DeepLoadType., System.Type[])">DeepLoad</see> Method.
		/// </remarks>
		/// <returns><see cref="CuentasContablesGenericas"/>.</returns>
		/// <exception cref="ApplicationException"></exception>
		public override void DeepLoad(TList<CuentasContablesGenericas> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// dynamic call to provider.DeepLoad method
				provider.CuentasContablesGenericasProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
				
		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save CuentasContablesGenericas object using the 'CuentasContablesGenericasDeepSave(entity, false Obvobex.Altrix.Data.DeepSaveType., System.Type[])' Method.
		/// Saves all Child property collections in all levels associated with CuentasContablesGenericas Entitie.
		/// </summary>
		/// <param name="entity">The <see cref="CuentasContablesGenericas"/> instance to save.</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>
		public override bool DeepSave(CuentasContablesGenericas entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}	
	
		/// <summary>
		/// Deep Save CuentasContablesGenericas object using the 'CuentasContablesGenericasDeepSave(entity, false Obvobex.Altrix.Data.DeepSaveType., System.Type[])' Method.
		/// Saves CuentasContablesGenericas all properties, based on the specified DeepSaveType.
		/// </summary>
		/// <param name="entity">The <see cref="CuentasContablesGenericas"/> instance to save.</param>
		/// <param name="deepSaveType">Use Enum DeepSaveType to specify if property of CuentasContablesGenericas is To Save or To Not Save</param>
		/// <param name="childTypes">Use new Type[]{typeof(child object list or childobject)} to specify Child Type to be saved with each specific Child Type</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>	
		public override bool DeepSave(CuentasContablesGenericas entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
				// dynamic call of CuentasContablesGenericasDeepSave provider method
				retVal = provider.CuentasContablesGenericasProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return retVal;	
		}
		
			
		/// <summary>
		/// Deep Save CuentasContablesGenericasList object using the 'CuentasContablesGenericasDeepSave(entity, false Obvobex.Altrix.Data.DeepSaveType., System.Type[])' Method.
		/// Saves all Child property collections in all levels associated with CuentasContablesGenericas entities.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="CuentasContablesGenericas"/> instance to save.</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>
		public virtual bool DeepSave(TList<CuentasContablesGenericas> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Save CuentasContablesGenericasList object using the CuentasContablesGenericasDeepSave(entityCuentasContablesGenericas, false Obvobex.Altrix.Data.DeepSaveType., System.Type[]) Method.
		/// Saves CuentasContablesGenericasList all properties, based on the specified DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="CuentasContablesGenericas"/> instance to save.</param>
		/// <param name="deepSaveType">The list of Use Enum DeepSaveType to specify if property of CuentasContablesGenericas is To Save or To Not Save</param>
		/// <param name="childTypes">Use new Type[]{typeof(child object list or childobject)} to specify Child Type to be saved with each specific Child Type</param>
		/// <returns>A boolean to indicate if the operation was successfull.</returns>
		/// <exception cref="ApplicationException"></exception>	
		public override bool DeepSave(TList<CuentasContablesGenericas> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isSupportedProviderMethod;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isSupportedProviderMethod, out provider);
			
				// dynamic call of CuentasContablesGenericasList DeepSave Provider Mehod
				retVal = provider.CuentasContablesGenericasProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				// commit transaction (if not already done by the supported provider or an externally supplied transaction)
				HandleTransactionCommit(tm, isSupportedProviderMethod);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return retVal;	
		}			
		
		#endregion DeepSave Methods
		} // end class
} // end namespace
