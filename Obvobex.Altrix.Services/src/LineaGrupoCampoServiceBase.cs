#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Service base class for LineaGrupoCampo service. Transactions are managed inside this layer.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class LineaGrupoCampoServiceBase : ServiceBase<LineaGrupoCampo, LineaGrupoCampoKey>, IEntityServiceModel
	{ 
		/// <summary>
		/// Creates a new an instance of the <see cref="LineaGrupoCampo"/> type.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
        /// <param name="_idGrupoCampo"></param>
        /// <param name="_idCampo"></param>
		/// <returns>An instance of the <see cref="LineaGrupoCampo"/> type.</returns>
		public static LineaGrupoCampo CreateLineaGrupoCampo(System.Int32 _idLineaGrupoCampo, System.Int32 _idGrupoCampo, System.Int32 _idCampo)
		{
			// The values are only copied onto a new entity. Nothing is written to the data source
			// until the entity is passed to Insert or Save.
			LineaGrupoCampo item = new LineaGrupoCampo();
			item.IdLineaGrupoCampo = _idLineaGrupoCampo;
			item.IdGrupoCampo = _idGrupoCampo;
			item.IdCampo = _idCampo;
			return item;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaGrupoCampo_Campo key.
		/// </summary>	
		/// <param name="_idCampo"></param> 
		/// <returns>Returns a typed collection of LineaGrupoCampo objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<LineaGrupoCampo> GetByIdCampo(System.Int32 _idCampo)
		{
			// Stays null if the provider call throws and the exception policy swallows the error,
			// so callers must be ready for a null list rather than an empty one.
			TList<LineaGrupoCampo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Read methods use the setup overload that gives no started-transaction flag, so
				// they never commit. They only roll back when an error occurs.
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				// The provider's result is wrapped in a new TList, so the list handed back is
				// never the provider's own instance.
				results = new TList<LineaGrupoCampo>(dataProvider.LineaGrupoCampoProvider.GetByIdCampo(tm, _idCampo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer policy asks for it. Otherwise
				// execution continues and the default value below is returned.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return results;
				
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaGrupoCampo_GrupoCampo key.
		/// </summary>	
		/// <param name="_idGrupoCampo"></param> 
		/// <returns>Returns a typed collection of LineaGrupoCampo objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<LineaGrupoCampo> GetByIdGrupoCampo(System.Int32 _idGrupoCampo)
		{
			TList<LineaGrupoCampo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				results = new TList<LineaGrupoCampo>(dataProvider.LineaGrupoCampoProvider.GetByIdGrupoCampo(tm, _idGrupoCampo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return results;
				
		}
		
		/// <summary>
		///		Gets an instance of the EntityBase based on a primary key
		/// </summary>
		/// <returns>Returns an instance of the <see cref="LineaGrupoCampo"/> class.</returns>
		public override LineaGrupoCampo Get(LineaGrupoCampoKey key)
		{
			// key must not be null, because its IdLineaGrupoCampo is read with no check.
			return GetByIdLineaGrupoCampo(key.IdLineaGrupoCampo);
		}
		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
		/// <returns>An instance of the <see cref="LineaGrupoCampo"/> class.</returns>
		public virtual Obvobex.Altrix.Model.LineaGrupoCampo GetByIdLineaGrupoCampo(System.Int32 _idLineaGrupoCampo)
		{
			// Null both when no row has the given id and when a failure is swallowed by the
			// exception policy.
			LineaGrupoCampo retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				retVal = dataProvider.LineaGrupoCampoProvider.GetByIdLineaGrupoCampo(tm, _idLineaGrupoCampo);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retVal;
		}

		
		/// <summary>
		///		Gets a list of all the <see cref="LineaGrupoCampo"/> objects
		/// </summary>
        public System.Collections.IList Get()
        {
			return GetAll();
        }
		
		
		/// <summary>
		///		Creates a new <see cref="LineaGrupoCampo"/> object
		/// </summary>
		/// <returns>An instance of the <see cref="LineaGrupoCampo"/> class.</returns>
		public virtual object Add()
		{
			// The new object comes from the application service and is not saved here. It must be
			// passed to Save or Insert to reach the data source.
			return AppService.Create<LineaGrupoCampo>();
		}
		
		/// <summary>
		///		Saves a <see cref="LineaGrupoCampo"/> object
		/// </summary>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when entity is not a LineaGrupoCampo. It reports
			// "Update" to the sync service even for a new record, because it goes through Save.
			this.Save((LineaGrupoCampo)entity);
		}

		/// <summary>
		///		Delete the <see cref="LineaGrupoCampo"/> object
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((LineaGrupoCampo)entity);
		}

        /// <summary>
        /// Called by the framework to cancel current transaction. 
        /// </summary>
        /// <param name="entity">Entity bean to be canceled</param>
        public virtual void Cancel(object entity)
		{
			// The entity is handed to the application service as it is, with no check of its type.
			AppService.CancelInstance(entity);
		}

        /// <summary>
        /// Accepts any key form whose text is an integer. For example, the int 7, the string "7"
        /// and a boxed long 7 all look up id 7, while "abc" returns null without touching the data
        /// source.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null instead of throwing, so the caller cannot tell a null key
            // from a missing row.
            if ( key == null )
			{
                return null;
			}
            if ( key is int )
            {
                return this.GetByIdLineaGrupoCampo((int)key);
            }
            
            int temp;
            // The culture-sensitive ToString text is parsed, so keys such as a decimal 7.5 fail to
            // parse and yield null.
            if ( Int32.TryParse(key.ToString(), out temp) )
            {
                return this.GetByIdLineaGrupoCampo(temp);
            }
            
            return null;
        }

        /// <summary>
        /// whereClause is placed into the filter expression as it is. orderBy may be null, which
        /// leaves ordering to the provider.
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
		
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The "as" cast yields null when the result is not an IList, and also when the
			// exception policy swallows an error inside Find.
			return this.Find((IFilterParameterCollection)parameters, orderBy) as System.Collections.IList;
        }
        
        public System.Type GetEntityType()
        {
            return typeof(LineaGrupoCampo);
        }

		/// <summary>
		///		Gets a list of all the <see cref="LineaGrupoCampo"/> objects
		/// </summary>
        public override TList<LineaGrupoCampo> GetAll()
        {
            TList<LineaGrupoCampo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				results = dataProvider.LineaGrupoCampoProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return results;
        }

		/// 	<summary>
		/// 	Find returns all rows that match the filter expression.
        ///     Columns not specified in the filter expression can contain null values.
		/// 	</summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a <see cref="TList&lt;LineaGrupoCampo&gt;"/> class.</returns>
		public virtual TList<LineaGrupoCampo> Find(string whereClause)
		{
            // Null is passed for the order, so the row order is whatever the provider returns. The
            // "as" cast yields null instead of throwing when the result is not a TList.
            return Search(whereClause, null) as TList<LineaGrupoCampo>;

		}

        /// <summary>
		/// 	Find returns all rows that match the filter expression.
        ///     Columns not specified in the filter expression can contain null values.
		/// 	</summary>
		/// <param name="parameters"></param>
		/// <returns>Returns a <see cref="TList&lt;LineaGrupoCampo&gt;"/> class.</returns>
		public virtual TList<LineaGrupoCampo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{

			// The cast to string picks the (parameters, orderBy) overload rather than another
			// overload that accepts null.
			return Find(parameters, (string)null);

		}

		/// 	<summary>
		/// 	Find returns all rows that match the filter expression.
        ///     Columns not specified in the filter expression can contain null values.
		/// 	</summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a <see cref="TList&lt;LineaGrupoCampo&gt;"/> class.</returns>
		public virtual TList<LineaGrupoCampo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TList<LineaGrupoCampo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// The returned list is the provider's own instance and is not wrapped, unlike
				// GetByIdCampo and GetByIdGrupoCampo.
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				results = dataProvider.LineaGrupoCampoProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return results;

		}
		
		/// 	<summary>
		/// 	Inserts a LineaGrupoCampo object.
		/// 	</summary>
		/// <param name="entity">LineaGrupoCampo object.</param>
		public override bool Insert(LineaGrupoCampo entity)
		{
			bool retVal = false;
			bool isTxnStarted = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				// isTxnStarted tells whether this call opened the transaction.
				// HandleTransactionCommit receives it so that a transaction opened by an outer
				// caller is left to that caller to commit.
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
				retVal = dataProvider.LineaGrupoCampoProvider.Insert(tm, entity);
				// The sync service is notified after the write but before the commit. If no sync
				// service is registered, the null-conditional call skips the notification. If Sync
				// throws, the catch block rolls back the insert.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				// When the policy swallows the error, the method returns false, the same value as
				// an insert the provider rejects.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
        
		/// 	<summary>
		/// 	Inserts a collection of LineaGrupoCampo objects.
		/// 	</summary>
		/// <param name="entityCollection"> Collection to Insert</param>
		public virtual TList<LineaGrupoCampo> Insert(TList<LineaGrupoCampo> entityCollection)
		{
			bool isTxnStarted = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
                // The entities are copied into a List of EntityBase because Sync takes the base
                // type, and a TList of LineaGrupoCampo cannot be passed in its place. The same
                // entity objects are shared, not cloned.
                List< EntityBase > list = new List<EntityBase>();
                foreach(var entity in entityCollection) list.Add(entity);
				// The provider's return value is ignored. Callers only get back the collection
				// they passed in, so they cannot tell success from a swallowed failure.
				dataProvider.LineaGrupoCampoProvider.Insert(tm, entityCollection);
				// One Sync call covers the whole batch and is made before the commit. An empty
				// collection still produces a call with an empty list.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned whether or not the write succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates an existing LineaGrupoCampo object.
		/// </summary>
		/// <param name="entity">The LineaGrupoCampo object to update.</param>
		public override bool Update(LineaGrupoCampo entity)
		{
			bool retVal = false;
			bool isTxnStarted = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
			    // retVal carries the provider's result. If it is false, the sync notice below is
			    // still sent and the transaction is still committed.
			    retVal = dataProvider.LineaGrupoCampoProvider.Update(tm, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
        
		/// 	<summary>
		/// 	Updates the specified LineaGrupoCampo collection.
		/// 	</summary>
		/// <param name="entityCollection">The collection of LineaGrupoCampo objects to update.</param>
		public virtual TList<LineaGrupoCampo> Update(TList<LineaGrupoCampo> entityCollection)
		{
			bool isTxnStarted = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
			    List< EntityBase > list = new List<EntityBase>();
                foreach(var entity in entityCollection) list.Add(entity);
				dataProvider.LineaGrupoCampoProvider.Update(tm, entityCollection);
				// The batch is reported to the sync service before the commit. A failure inside
				// Sync rolls back every update in the batch.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Saves a LineaGrupoCampo object.
		/// </summary>
		/// <param name="entity">The LineaGrupoCampo object to Save.</param>
		public override LineaGrupoCampo Save(LineaGrupoCampo entity)
		{
			bool isTxnStarted = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup( tm, out isTxnStarted, out dataProvider);
				// The provider decides between insert and update. The sync notice is always
				// labelled "Update", whatever the provider did.
				dataProvider.LineaGrupoCampoProvider.Save(tm, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit( tm, isTxnStarted );
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Returns the same entity instance that was passed in, including when a failure is
			// swallowed by the exception policy.
			return entity;
		}
        
		/// 	<summary>
		/// 	Saves the specified LineaGrupoCampo collection.
		/// 	</summary>
		/// <param name="entityCollection">The collection of LineaGrupoCampo objects to update.</param>
		public virtual TList<LineaGrupoCampo> Save(TList<LineaGrupoCampo> entityCollection)
		{
			bool isTxnStarted = false;

			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
			    List< EntityBase > list = new List<EntityBase>();
                foreach(var entity in entityCollection) list.Add(entity);
				// Every entity in the collection is reported as "Update", whichever operation the
				// provider performed for it.
				dataProvider.LineaGrupoCampoProvider.Save(tm, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The LineaGrupoCampo object to delete.</param>
		public override bool Delete(LineaGrupoCampo entity)
		{
			bool retVal = false;
			bool isTxnStarted = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
			    // The sync notice below is sent with the entity object even when the provider
			    // reports that no row was deleted.
			    retVal = dataProvider.LineaGrupoCampoProvider.Delete(tm, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
			    HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		/// 	<summary>
		/// 	Deletes a collection of LineaGrupoCampo objects.
		/// 	</summary>
		/// <param name="entityCollection">The collection of LineaGrupoCampo objects to Delete.</param>
		public virtual TList<LineaGrupoCampo> Delete(TList<LineaGrupoCampo> entityCollection)
		{
			bool isTxnStarted = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
                List< EntityBase > list = new List<EntityBase>();
                foreach(var entity in entityCollection) list.Add(entity);
				dataProvider.LineaGrupoCampoProvider.Delete(tm, entityCollection);
				// The list is built before the provider deletes the rows, so the sync service
				// receives the same entity objects that were passed in for deletion.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>A flag indicating success or failure.</returns>
		public  bool Delete(LineaGrupoCampoKey key)
		{
			// key must not be null, because its IdLineaGrupoCampo is read with no check.
			return Delete(key.IdLineaGrupoCampo);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
		/// <returns>A flag indicating success or failure.</returns>
		public virtual bool Delete(System.Int32 _idLineaGrupoCampo)
		{
			bool retVal = false;
			bool isTxnStarted = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
				// Unlike Delete(entity), this overload sends no notice to the sync service. It
				// also has no entity object that could be passed to one.
				retVal = dataProvider.LineaGrupoCampoProvider.Delete(tm, _idLineaGrupoCampo);
				HandleTransactionCommit(tm, isTxnStarted);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		#region DeepLoad Generated Methods
		/// <summary>
		///	Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
		/// <param name="deep">Flag indicating whether to perform a full load of the object graph.</param>
		/// <param name="deepLoadType">Constant indicating what items to include and exclude during deep load.</param>
		/// <param name="childTypes">Child Types to include and exclude during deep load.</param>
		/// <returns>An instance of the <see cref="LineaGrupoCampo"/> class.</returns>
		public virtual LineaGrupoCampo DeepLoadByIdLineaGrupoCampo(System.Int32 _idLineaGrupoCampo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Setup variables
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing row, or a failure swallowed by the exception policy, gives null. In that
			// case the deep load is skipped and null is returned.
			LineaGrupoCampo entity = GetByIdLineaGrupoCampo(_idLineaGrupoCampo);
			if ( entity != null )
			{
				// Load deep properties
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="entity">LineaGrupoCampo instance.</param>
		public virtual void DeepLoad(LineaGrupoCampo entity)
		{
			// Defaults: no full graph load, children included, and no child types named.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="entity">LineaGrupoCampo instance.</param>
		/// <param name="deep">Flag indicating whether to perform a full load of the object graph.</param>
		public virtual void DeepLoad(LineaGrupoCampo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="entity">LineaGrupoCampo instance.</param>
		/// <param name="deep">Flag indicating whether to perform a full load of the object graph.</param>
		/// <param name="deepLoadType">Constant indicating what items to include and exclude during deep load.</param>
		/// <param name="childTypes">Child Types to include and exclude during deep load.</param> 
		public virtual void DeepLoad(LineaGrupoCampo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

            try 
			{
				// The deep load runs inside the current transaction, if there is one, but is never
				// committed here. Changes made by the provider during the load would be left to
				// the owner of the transaction.
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
                dataProvider.LineaGrupoCampoProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaGrupoCampo&gt; instance.</param>
		public virtual void DeepLoad(TList<LineaGrupoCampo> entityCollection)
		{
			// Uses the same defaults as the single-entity overload: no full graph load, children
			// included, and no child types named.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaGrupoCampo&gt; instance.</param>
		/// <param name="deep">Flag indicating whether to perform a full load of the object graph.</param>
		public virtual void DeepLoad(TList<LineaGrupoCampo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoCampo"/> object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaGrupoCampo&gt; instance.</param>
		/// <param name="deep">Flag indicating whether to perform a full load of the object graph.</param>
		/// <param name="deepLoadType">Constant indicating what items to include and exclude during deep load.</param>
		/// <param name="childTypes">Child Types to include and exclude during deep load.</param>
		public override void DeepLoad(TList<LineaGrupoCampo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
                // The whole collection is loaded in one provider call inside the same transaction.
                dataProvider.LineaGrupoCampoProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion DeepLoad Generated Methods

		#region DeepSave Generated Methods
		/// <summary>
		/// Save a <see cref="LineaGrupoCampo"/> and its Descendants to the underlying data store.
		/// </summary>
		/// <param name="entity">LineaGrupoCampo instance.</param>
		/// <returns>true for success; false for failure.</returns>
		public override bool DeepSave(LineaGrupoCampo entity)
		{
			// Children are included by default and no child types are named, so the provider's
			// default set of related data is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Save a <see cref="LineaGrupoCampo"/> and its Descendants to the underlying data store.
		/// </summary>
		/// <param name="entity">LineaGrupoCampo instance.</param>
		/// <param name="deepSaveType">Constant indicating what items to include and exclude during deep save.</param>
		/// <param name="childTypes">Child Types to include and exclude during deep save.</param> 
		public override bool DeepSave(LineaGrupoCampo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool retVal = false; 

			TransactionManager tm = null;
			bool isTxnStarted = false;
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
				// A deep save sends nothing to the sync service. Only the plain Insert, Update,
				// Save and Delete methods report their changes.
				retVal = dataProvider.LineaGrupoCampoProvider.DeepSave(tm, entity, deepSaveType, childTypes);
			
				// The commit happens only when this call started the transaction. A failure in any
				// descendant's save rolls back the whole graph.
				this.HandleTransactionCommit(tm, isTxnStarted);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		
			// False both when the provider reports failure and when an error is swallowed by the
			// exception policy.
			return retVal;
		}
		
		/// <summary>
		/// Save a <see cref="LineaGrupoCampo"/> and its Descendants to the underlying data store.
		/// </summary>
		/// <param name="entityCollection">LineaGrupoCampo instance.</param>
		/// <returns>true for success; false for failure.</returns>
		public virtual bool DeepSave(TList<LineaGrupoCampo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Save a <see cref="LineaGrupoCampo"/> and its Descendants to the underlying data store.
		/// </summary>
		/// <param name="entityCollection">LineaGrupoCampo instance.</param>
		/// <param name="deepSaveType">Constant indicating what items to include and exclude during deep save.</param>
		/// <param name="childTypes">Child Types to include and exclude during deep save.</param>
		public override bool DeepSave(TList<LineaGrupoCampo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool retVal = false; 

			TransactionManager tm = null;
			bool isTxnStarted = false;
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTxnStarted, out dataProvider);
				// The whole collection and all its descendants are saved in one transaction, so a
				// failure on any item rolls back all of them.
				retVal = dataProvider.LineaGrupoCampoProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
			
				this.HandleTransactionCommit(tm, isTxnStarted);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		
			return retVal;
		}
		
		#endregion DeepSave Generated Methods
		
		#region Custom Entity specific
		#endregion
	} // end class
} // end namespace
