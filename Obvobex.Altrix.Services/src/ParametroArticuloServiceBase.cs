#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the service layer implementation for the <see cref="ParametroArticulo"/> entity
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class ParametroArticuloServiceBase : ServiceBase< ParametroArticulo, ParametroArticuloKey >, IEntityServiceModel
	{
	
	#region CreateEntity
		/// <summary>
		/// Creates a new <see cref="ParametroArticulo"/> instance.
		/// </summary>
		/// <param name="_idParametroProduccion">idParametroProduccion</param>
		/// <param name="_nombreParametro">nombreParametro</param>
		/// <param name="_idArticulo">idArticulo</param>
		/// <param name="_valorParametro">valorParametro</param>
		/// <param name="_observacionesProduccion">observacionesProduccion</param>
		/// <param name="_idNode">idNode</param>
		/// <param name="_idSysFormula">idSysFormula</param>
		/// <returns>A new <see cref="ParametroArticulo"/> instance.</returns>
		public static ParametroArticulo CreateParametroArticulo(int _idParametroProduccion, string _nombreParametro, string _idArticulo, string _valorParametro, string _observacionesProduccion, System.Nullable<int> _idNode, System.Nullable<long> _idSysFormula)
		{
		    // This only builds the object in memory. IdParametroArticulo is left unset and nothing
		    // is saved.
		    return new ParametroArticulo
		           	{
		           		IdParametroProduccion = _idParametroProduccion,
		           		NombreParametro = _nombreParametro,
		           		IdArticulo = _idArticulo,
		           		ValorParametro = _valorParametro,
		           		ObservacionesProduccion = _observacionesProduccion,
		           		IdNode = _idNode,
		           		IdSysFormula = _idSysFormula
		           	};
		}
	#endregion Create Methods

		#region Custom Methods

		/// <summary>
		/// Gets ParametroArticulo object using the given foreign key value.
		/// </summary>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt; class.</returns>
		public virtual TList<ParametroArticulo> GetByIdSysFormula(System.Nullable<long> _idSysFormula)
		{
			TList<ParametroArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read methods use the setup overload without the availability flag and never
				// commit. The catch still rolls back whatever transaction was set up.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// The provider result is wrapped in a new TList, so callers get a list separate
				// from the one the provider returned.
				tmp= new TList<ParametroArticulo>(provider.ParametroArticuloProvider.GetByIdSysFormula(transactionManager, _idSysFormula)); 
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether to rethrow. The bare throw keeps the original
				// stack trace. If it returns false, the exception is swallowed and the method
				// returns null.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets ParametroArticulo object using the given foreign key value.
		/// </summary>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt; class.</returns>
		public virtual TList<ParametroArticulo> GetByIdNode(System.Nullable<int> _idNode)
		{
			TList<ParametroArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				tmp= new TList<ParametroArticulo>(provider.ParametroArticuloProvider.GetByIdNode(transactionManager, _idNode)); 
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets ParametroArticulo object using the given foreign key value.
		/// </summary>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt; class.</returns>
		public virtual TList<ParametroArticulo> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			TList<ParametroArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				tmp= new TList<ParametroArticulo>(provider.ParametroArticuloProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion)); 
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a ParametroArticulo object using the given primary key.
		/// </summary>
		/// <returns>Returns a ParametroArticulo class.</returns>
		public override ParametroArticulo Get(ParametroArticuloKey key)
		{
			// The key must not be null, because its IdParametroArticulo is read directly.
			return GetByIdParametroArticulo(key.IdParametroArticulo);
		}
		
		/// <summary>
		/// Gets ParametroArticulo object using the given foreign key value.
		/// </summary>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt; class.</returns>
		public virtual TList<ParametroArticulo> GetByIdArticulo(string _idArticulo)
		{
			TList<ParametroArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// Unlike the other foreign-key lookups, this returns the provider's TList
				// directly, without copying it.
				tmp= provider.ParametroArticuloProvider.GetByIdArticulo(transactionManager, _idArticulo); 
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a ParametroArticulo object by its primary key.
		/// </summary>
		/// <returns>Returns a ParametroArticulo class.</returns>
		public virtual ParametroArticulo GetByIdParametroArticulo(long _idParametroArticulo)
		{
			ParametroArticulo tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				tmp= provider.ParametroArticuloProvider.GetByIdParametroArticulo(transactionManager, _idParametroArticulo); 
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a ParametroArticulo object by its unique key.
		/// </summary>
		/// <returns>Returns a ParametroArticulo class.</returns>
		public virtual ParametroArticulo GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula(int _idParametroProduccion, string _idArticulo, string _nombreParametro, System.Nullable<int> _idNode, System.Nullable<long> _idSysFormula)
		{
			ParametroArticulo tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				tmp= provider.ParametroArticuloProvider.GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula(transactionManager, _idParametroProduccion, _idArticulo, _nombreParametro, _idNode, _idSysFormula); 
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		#endregion Custom Methods

		#region IEntityServiceModel

		/// <summary>
		/// Gets a collection of ParametroArticulo objects.
		/// </summary>
		/// <returns>Returns an IList.</returns> 
		public IList Get()
		{
			// This goes through GetAll, so it keeps the same error handling and can return null
			// when an error is swallowed.
			return GetAll();
		}
		
		/// <summary>
		/// Adds a new ParametroArticulo object to the database.
		/// </summary>
		/// <returns>Returns a new ParametroArticulo object.</returns> 
		public virtual object Add()
        {
			// This only creates an instance through AppService. Nothing is written to the database
			// until SaveEntity or Insert is called.
			return AppService.Create<ParametroArticulo>();
        }
		
		/// <summary>
		/// Inserts or Updates the current ParametroArticulo object to the database.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a ParametroArticulo. Save
			// then picks insert or update and sends an "Update" notice.
			this.Save((ParametroArticulo)entity);
        }

        /// <summary>
		/// Deletes the current ParametroArticulo object to the database.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// The cast throws if the object is not a ParametroArticulo. The entity overload sends
			// a "Delete" notice.
			return this.Delete((ParametroArticulo)entity);
        }

		/// <summary>
		/// Cancels the current ParametroArticulo object.
		/// </summary>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a ParametroArticulo object by primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the entity.</param>
		/// <returns>Returns a ParametroArticulo object.</returns> 
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception.
			if(key == null)
			{
				return null;
			}
			
			// A boxed long is used as it is. Any other type, such as a boxed int, falls through to
			// parsing its text.
			if(key is long)
			{
				return GetByIdParametroArticulo((long)key);
			}
			long temp_IdParametroArticulo;
			// Parsing covers string and other numeric keys: "42" or an int 42 both give id 42.
			// "abc" or "4.5" fails and gives null.
			if(long.TryParse(key.ToString(), out temp_IdParametroArticulo))
			{
				return GetByIdParametroArticulo(temp_IdParametroArticulo);
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets ParametroArticulo object using custom paging.
		/// </summary>
		/// <param name="whereClause">A custom parameterized filter.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <returns>Returns a collection of ParametroArticulo instances.</returns>
		public IList Search(string whereClause, string orderBy = null)
		{
			// whereClause is used as the filter expression. A null orderBy leaves the order to the
			// provider.
			return Find( new SqlFilterParameterCollection { FilterExpression = whereClause }, orderBy);
		}

		/// <summary>
		/// Gets the type of the entity handled by this service.
		/// </summary>
		/// <returns>Returns the ParametroArticulo type.</returns>
		public Type GetEntityType()
		{
			return typeof(ParametroArticulo);
		}
		#endregion
		
		#region GetAll

		///<summary>
		/// This method wrap the '_parametroArticulo.GetAll()' method.
		/// </summary>
		/// <remarks><seealso cref="Obvobex.Altrix.Data.IParametroArticuloProvider.GetAll(TransactionManager)"/></remarks>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt;</returns>
		public override TList<ParametroArticulo> GetAll()
		{
			TList<ParametroArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				tmp = provider.ParametroArticuloProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		#endregion

		#region Find

		///<summary>
		/// Returns all rows from the ParametroArticulo table that match the given criteria.
		/// </summary>
		/// <param name="whereClause">The WHERE criteria.</param>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt;</returns>
		public virtual TList<ParametroArticulo> Find(string whereClause)
		{
			// Search returns an IList, and the as cast gives null if that list is not a
			// TList<ParametroArticulo>.
			return Search(whereClause, null) as TList<ParametroArticulo>;
		}

		///<summary>
		/// Returns a collection of entities from the datasource.
		/// </summary>
		/// <param name="parameters">The IFilterParameterCollection instance.</param>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt;</returns>
		public virtual TList<ParametroArticulo> Find( IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the order to the provider.
			return Find(parameters, null);
		}
		
		///<summary>
		/// Returns a collection of entities from the datasource.
		/// </summary>
		/// <param name="parameters">The IFilterParameterCollection instance.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <returns>Returns a TList&lt;ParametroArticulo&gt;</returns>
		public virtual TList<ParametroArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ParametroArticulo> tmp = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				tmp = provider.ParametroArticuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		#endregion
		
		#region Insert
		
		///<summary>
		/// Insert a new record into the ParametroArticulo table.
		/// </summary>
		/// <param name="entity">ParametroArticulo instance.</param>
		/// <remarks><seealso cref="Obvobex.Altrix.Data.IParametroArticuloProvider.Insert(TransactionManager, ParametroArticulo)"/></remarks>
		/// <returns>bool</returns>
		public override bool Insert(ParametroArticulo entity)
		{
			bool result = false;
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// The availability flag from setup is passed unchanged to HandleTransactionCommit,
				// which uses it to decide how to finish the transaction.
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				result = provider.ParametroArticuloProvider.Insert(transactionManager,entity);
                // The sync notice runs inside the try and before the commit. If Sync throws, the
                // catch block rolls back the insert, so the row and the notice stay together. The
                // ?. skips the notice when no ISyncService is registered, and the insert still
                // commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// If the exception is swallowed, the method returns false, the same value as a
				// failed insert.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return result;
		}

		#endregion
		
		#region InsertCollection
		
		///<summary>
		/// Insert a collection of ParametroArticulo instances. The insert is done using a transactional block.
		/// </summary>
		/// <param name="entityCollection">A List of ParametroArticulo instances</param>
		/// <returns></returns>
		public virtual TList<ParametroArticulo> Insert(TList<ParametroArticulo> entityCollection)
		{
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				var entities = new List<EntityBase>();
				// Sync takes a List<EntityBase>, so the items are copied into one first. The copy
				// holds the same entity references and is taken before the provider call.
				foreach(EntityBase item in entityCollection){entities.Add(item);}
				provider.ParametroArticuloProvider.Insert(transactionManager, entityCollection);
                // The whole collection is reported in one call with "Insert". The call runs before
                // the commit, so a failure here rolls back every row in the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// The caller's own collection is returned. If an error is swallowed, it comes back
			// unchanged and nothing tells the caller the batch failed.
			return entityCollection;
		}

		#endregion
		
		#region Update
		///<summary>
		/// Update an existing row in the ParametroArticulo table.
		/// </summary>
		/// <param name="entity">ParametroArticulo instance.</param>
		/// <remarks><seealso cref="Obvobex.Altrix.Data.IParametroArticuloProvider.Update(TransactionManager, ParametroArticulo)"/></remarks>
		/// <returns>bool</returns>
		public override bool Update(ParametroArticulo entity)
		{
			bool result = false;
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				result = provider.ParametroArticuloProvider.Update(transactionManager,entity);
                // This runs before the commit, like Insert. An exception from Sync rolls the
                // update back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// A swallowed exception also returns false here.
			return result;
		}
		
		#endregion
		
		#region UpdateCollection
		
		///<summary>
		/// Updates a collection of ParametroArticulo instances. The update is done using a transactional block.
		/// </summary>
		/// <param name="entityCollection">A List of ParametroArticulo instances</param>
		/// <returns></returns>
		public virtual TList<ParametroArticulo> Update(TList<ParametroArticulo> entityCollection)
		{
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection){entities.Add(item);}
				provider.ParametroArticuloProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		#endregion
		
		#region Save

		///<summary>
		///  Saves the ParametroArticulo instance.
		/// </summary>
		/// <param name="entity">ParametroArticulo instance.</param>
		/// <returns>ParametroArticulo instance.</returns>
		/// <remarks>It uses the datasource specific strategy to either call the Insert or Update method.</remarks>
		public override ParametroArticulo Save(ParametroArticulo entity)
		{
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				provider.ParametroArticuloProvider.Save(transactionManager,entity);
                // Save may insert or update, but the notice is always sent with "Update", because
                // the provider's choice is not visible here.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// The same instance that was passed in is returned, whether the save succeeded or the
			// error was swallowed.
			return entity;
		}
		
		#endregion
		
		#region SaveCollection

		///<summary>
		///  Saves a collection of ParametroArticulo instances. 
		/// </summary>
		/// <param name="entityCollection">A List of ParametroArticulo instances</param>
		/// <returns>The saved TList&lt;ParametroArticulo&gt;.</returns>
		public virtual TList<ParametroArticulo> Save(TList<ParametroArticulo> entityCollection)
		{
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection){entities.Add(item);}
				provider.ParametroArticuloProvider.Save(transactionManager, entityCollection);
                // As in the single Save, every item is reported as "Update", whatever the provider
                // did with it.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete
		
		///<summary>
		/// Deletes a row from the ParametroArticulo table.
		/// </summary>
		/// <param name="entity">ParametroArticulo instance.</param>
		/// <remarks><seealso cref="Obvobex.Altrix.Data.IParametroArticuloProvider.Delete(TransactionManager, ParametroArticulo)"/></remarks>
		/// <returns>bool</returns>
		public override bool Delete(ParametroArticulo entity)
		{
			bool result = false;
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				result = provider.ParametroArticuloProvider.Delete(transactionManager,entity);
                // The notice is sent after the provider delete and before the commit. If Sync
                // throws, the delete is rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// A false result means either the provider reported no delete or an exception was
			// swallowed.
			return result;
		}
		
		///<summary>
		/// Deletes a collection of ParametroArticulo instances. The delete is done using a transactional block.
		/// </summary>
		/// <param name="entityCollection">List of ParametroArticulo instances</param>
		/// <returns></returns>
		public virtual TList<ParametroArticulo> Delete(TList<ParametroArticulo> entityCollection)
		{
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection){entities.Add(item);}
				provider.ParametroArticuloProvider.Delete(transactionManager, entityCollection);
                // This sends one "Delete" notice for the whole batch, after the provider call and
                // before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Delete By Primary Key
		
		///<summary>
		/// Deletes a row from the ParametroArticulo table.
		/// </summary>
		/// <param name="key">The unique identifier of the entity.</param>
		/// <remarks><seealso cref="Obvobex.Altrix.Data.IParametroArticuloProvider.Delete(TransactionManager, ParametroArticulo)"/></remarks>
		/// <returns>true on success, false on failure.</returns>
		public bool Delete(ParametroArticuloKey key)
		{
			// The key must not be null. The call goes to the long overload, so it also sends no
			// sync notice.
			return Delete(key.IdParametroArticulo);
		}

		///<summary>
		/// Deletes a row from the ParametroArticulo table.
		/// </summary>
		/// <param name="_idParametroArticulo"></param>
		/// <returns>true on success, false on failure.</returns>
		public virtual bool Delete(long _idParametroArticulo)
		{
			bool result = false;
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				// This path deletes by id only and sends no sync notice, because no entity is
				// loaded to report.
				result = provider.ParametroArticuloProvider.Delete(transactionManager, _idParametroArticulo);
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion

		#region Deep Load

		#region _ParametroArticulo_FormulaSistema

		/// <summary>
		/// Gets the <see cref="ParametroArticulo"/> instances of an article.
		/// </summary>
		/// <param name="_idArticulo">IdArticulo</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instances.</param>
		/// <param name="deepLoadType">Type of the deep load.<see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Child Types that should be loaded eg) typeof(Employee), typeof(Province),...</param>
		/// <returns>A TList&lt;ParametroArticulo&gt; instance.</returns>
		public virtual TList<ParametroArticulo> DeepLoadByIdArticulo(string _idArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// If the lookup returns null, for example when an error was swallowed, the deep load
			// is skipped and null is returned.
			TList<ParametroArticulo> tmpTList = GetByIdArticulo(_idArticulo);
			if (tmpTList != null)
			{
				DeepLoad(tmpTList, deep, deepLoadType, childTypes);
			}
			return tmpTList;
		}
		
		#endregion _ParametroArticulo_FormulaSistema

		/// <summary>
		/// Gets a <see cref="ParametroArticulo"/> instance by it's unique key.
		/// </summary>
		/// <param name="_idParametroArticulo">IdParametroArticulo</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instance.</param>
		/// <param name="deepLoadType">Type of the deep load.<see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Child Types that should be loaded eg) typeof(Employee), typeof(Province),...</param>
		/// <returns>A strongly typed <see cref="ParametroArticulo"/> instance.</returns>
		public virtual ParametroArticulo DeepLoadByIdParametroArticulo(long _idParametroArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			ParametroArticulo tmpEntity = GetByIdParametroArticulo(_idParametroArticulo);
			// A missing row gives null, and no deep load is tried.
			if (tmpEntity != null)
			{
				this.DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			}
			return tmpEntity;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroArticulo"/> instance by it's unique key.
		/// </summary>
		/// <param name="_idParametroProduccion">idParametroProduccion</param>
		/// <param name="_idArticulo">idArticulo</param>
		/// <param name="_nombreParametro">nombreParametro</param>
		/// <param name="_idNode">idNode</param>
		/// <param name="_idSysFormula">idSysFormula</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instance.</param>
		/// <param name="deepLoadType">Type of the deep load.<see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Child Types that should be loaded eg) typeof(Employee), typeof(Province),...</param>
		/// <returns>A strongly typed <see cref="ParametroArticulo"/> instance.</returns>
		public virtual ParametroArticulo DeepLoadByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula(int _idParametroProduccion, string _idArticulo, string _nombreParametro, System.Nullable<int> _idNode, System.Nullable<long> _idSysFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// All five values form the unique key. A null IdNode or IdSysFormula is passed on as
			// null, and a miss returns null without a deep load.
			ParametroArticulo tmpEntity = GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula(_idParametroProduccion, _idArticulo, _nombreParametro, _idNode, _idSysFormula);
			if (tmpEntity != null)
			{
				this.DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			}
			return tmpEntity;
		}
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IParametroArticuloProvider.DeepLoad(TransactionManager, ParametroArticulo, bool, DeepLoadType, Type[])"/> method.
		/// </summary>
		/// <param name="entity"><see cref="ParametroArticulo"/> instance</param>
		public virtual void DeepLoad(ParametroArticulo entity)
		{
			// The defaults are a shallow load (deep false), IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IParametroArticuloProvider.DeepLoad(TransactionManager, ParametroArticulo, bool, DeepLoadType, Type[])"/> method.
		/// </summary>
		/// <param name="entity"><see cref="ParametroArticulo"/> instance</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instance.</param>
		public virtual void DeepLoad(ParametroArticulo entity, bool deep)
		{
			// Only deep is chosen by the caller. The load type stays IncludeChildren with no child
			// types.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IParametroArticuloProvider.DeepLoad(TransactionManager, ParametroArticulo, bool, DeepLoadType, Type[])"/> method.
		/// </summary>
		/// <param name="entity"><see cref="ParametroArticulo"/> instance</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instance.</param>
		/// <param name="deepLoadType">Type of the deep load.<see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Child Types that should be loaded eg) typeof(Employee), typeof(Province),...</param>
		public virtual void DeepLoad(ParametroArticulo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)	
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// The entity is filled in place. A swallowed error leaves it partly loaded, with
				// no signal to the caller.
				provider.ParametroArticuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IParametroArticuloProvider.DeepLoad(TransactionManager, ParametroArticulo, bool, DeepLoadType, Type[])"/> method.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroArticulo&gt; instance</param>
		public virtual void DeepLoad(TList<ParametroArticulo> entityCollection)
		{
			// The defaults are the same as for a single entity: shallow, IncludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IParametroArticuloProvider.DeepLoad(TransactionManager, ParametroArticulo, bool, DeepLoadType, Type[])"/> method.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroArticulo&gt; instance</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instances from the TList&lt;ParametroArticulo&gt;.</param>
		public virtual void DeepLoad(TList<ParametroArticulo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IParametroArticuloProvider.DeepLoad(TransactionManager, ParametroArticulo, bool, DeepLoadType, Type[])"/> method.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroArticulo&gt; instance</param>
		/// <param name="deep">A flag indicating if you want to do a deep load aswell as load the current <c>ParametroArticulo</c> instances from the TList&lt;ParametroArticulo&gt;.</param>
		/// <param name="deepLoadType">Type of the deep load. <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Child Types that should be loaded eg) typeof(Employee), typeof(Province),...</param>
		public override void DeepLoad(TList<ParametroArticulo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)	
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// Each entity in the collection is filled in place, inside the same transaction
				// setup as the read methods.
				provider.ParametroArticuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the ParametroArticulo instance.
		/// </summary>
		/// <param name="entity"><see cref="ParametroArticulo"/> instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method will have the transaction enabled.</remarks>
		public override bool DeepSave(ParametroArticulo entity)
		{
			// This means a deep save with IncludeChildren and no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the ParametroArticulo instance.
		/// </summary>
		/// <param name="entity"><see cref="ParametroArticulo"/> instance</param>
		/// <param name="deepSaveType">Type of deep save.<see cref="DeepSaveType"/> </param>
		/// <param name="childTypes">Type of child object that should be deep saved. eg) typeof(Order)...</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method will have the transaction enabled.</remarks>
		public override bool DeepSave(ParametroArticulo entity, DeepSaveType deepSaveType, params Type[] childTypes)	
		{		
			bool result = false;
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				// The deep save sends no sync notice. Only Insert, Update, Save and the entity
				// Delete methods notify ISyncService.
				result = provider.ParametroArticuloProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit happens only after the provider has saved the whole graph. An
				// exception at any point rolls back everything.
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// false means either the provider reported failure or an exception was swallowed.
			return result;
		}

		/// <summary>
		/// Deep Save the entire object graph of the ParametroArticulo instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ParametroArticulo&gt;"/> instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method will have the transaction enabled.</remarks>
		public virtual bool DeepSave(TList<ParametroArticulo> entityCollection)
		{
			// This uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the ParametroArticulo instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ParametroArticulo&gt;"/> instance</param>
		/// <param name="deepSaveType">Type of deep save.<see cref="DeepSaveType"/> </param>
		/// <param name="childTypes">Type of child object that should be deep saved. eg) typeof(Order)...</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method will have the transaction enabled.</remarks>
		public override bool DeepSave(TList<ParametroArticulo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)	
		{		
			bool result = false;		
			bool isTransactionManagerAvailable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionManagerAvailable, out provider);
				// The whole collection is saved in one transaction, so a failure on any item rolls
				// back all of them.
				result = provider.ParametroArticuloProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager,isTransactionManagerAvailable);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// This gives a single result for the whole collection. No result per item comes back.
			return result;
		}
		
		#endregion
	}
}
