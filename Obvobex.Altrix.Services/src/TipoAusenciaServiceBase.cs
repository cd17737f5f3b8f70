using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides management methods for the <see cref="TipoAusencia"/> business entity. This type
	///		supports the Obvobex.Altrix infrastructure and is not intended to be used directly from your code.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class TipoAusenciaServiceBase : ServiceBase<TipoAusencia, TipoAusenciaKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAusenciaServiceBase"/> class.
		/// </summary>
		public TipoAusenciaServiceBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="TipoAusencia"/> instance and sets the default values.
		/// </summary>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public static TipoAusencia CreateTipoAusencia(System.String _idTipoAusencia,

			System.String _nombreTipoAusencia,

			System.Int32 _color)
		{
			// Only the three given fields are set, and every other property keeps the default from
			// the TipoAusencia constructor.
			var newInstance = new TipoAusencia();

			newInstance.IdTipoAusencia = _idTipoAusencia;

			newInstance.NombreTipoAusencia = _nombreTipoAusencia;

			newInstance.Color = _color;


			return newInstance;
		}

		/// <summary>
		/// 	Gets an instance of the <see cref="TipoAusencia"/> class
		/// 	using the key supplied.
		/// </summary>
		/// <param name="key">The compound key used to get the entity.</param>
		/// <returns>An instance of the <see cref="TipoAusencia"/> class.</returns>
    public override TipoAusencia Get(TipoAusenciaKey key)
    {
      // The compound key holds only IdTipoAusencia, so a lookup by key goes through the same path
      // as a lookup by id.
      return GetByIdTipoAusencia(key.IdTipoAusencia);
    }

		/// <summary>
		/// 	Gets an instance of the <see cref="TipoAusencia"/> class
		/// 	using the key supplied.
		/// </summary>
        /// <param name="_idTipoAusencia"></param>
		/// <returns>An instance of the <see cref="TipoAusencia"/> class.</returns>
    public virtual TipoAusencia GetByIdTipoAusencia(System.String _idTipoAusencia)
    {
      TipoAusencia entity = null;
      TransactionManager transactionManager = null;
      SqlNetTiersProvider _provider;

      try
      {
				// The read overload of setup returns no flag, so this method never commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

          entity = _provider.TipoAusenciaProvider.GetByIdTipoAusencia(transactionManager, _idTipoAusencia);
      }
      catch (Exception e)
      {
				// A read can run inside a transaction the caller opened, so a failure still goes
				// through the rollback handler.
				HandleTransactionRollback(transactionManager);

				// Whether the exception is rethrown depends on the layer exception policy; when it
				// is not rethrown, the method returns null.
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
      }

      return entity;
    }

		/// <summary>
		/// 	Gets an IList with all records.
		/// </summary>
        public IList Get()
        {
            return this.GetAll();
        }

        /// <summary>
        /// 	Creates a new <see cref="TipoAusencia"/> instance.
        /// </summary>
        /// <returns></returns>
        public virtual object Add()
        {
            return AppService.Create<TipoAusencia>();
        }

		/// <summary>
		/// 	Saves the specified <see cref="TipoAusencia"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="TipoAusencia"/> entity to persist.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws an InvalidCastException for any object that is not a TipoAusencia.
            this.Save((TipoAusencia)entity);
        }

		/// <summary>
		/// 	Deletes an existing <see cref="TipoAusencia"/> instance
		///		in the database using the primary key value of the specified <see cref="TipoAusencia"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref = "TipoAusencia"/> instance used to delete from the database.</param>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((TipoAusencia)entity);
        }

		/// <summary>
		/// 	Cancel changes in the <see cref="TipoAusencia"/> entity
		/// </summary>
		/// <param name="entity">A <see cref = "TipoAusencia"/> instance used to cancel the changes in the database.</param>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}

        /// <summary>
        /// 	Gets an instance using the key supplied.
        /// </summary>
        /// <param name="key">The primary key used to get the entity.</param>
        /// <returns>An instance of the <see cref="TipoAusencia"/> class.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without reaching the data layer, and any key that is not a
            // string fails the cast.
            if (key == null)
                return null;

            return this.GetByIdTipoAusencia((String) key);
        }

        /// <summary>
        /// 	Gets an IList with all records filtered by where clause and order by.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The where clause is passed on as raw filter text with no checks, so callers must
            // build it safely themselves.
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }

		/// <summary>
		/// 	Gets the type for the underlined entity.
		/// </summary>
		/// <returns>The type for the underlined entity.</returns>
		public Type GetEntityType()
		{
			return typeof (TipoAusencia);
		}

		#region GetAll Methods

		/// <summary>
		///  	Gets All TipoAusencia objects.
		/// </summary>
		public override TList<TipoAusencia> GetAll()
		{
			TList<TipoAusencia> entityCollection = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entityCollection = _provider.TipoAusenciaProvider.GetAll(transactionManager);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				// Under a non-throwing policy the caller gets null, not an empty collection.
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return entityCollection;
		}

		#endregion

		#region Find Methods

		/// <summary>
		/// 	Returns a collection of <see cref="TipoAusencia"/> objects.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <returns>Returns a collection of TipoAusencia objects.</returns>
        public virtual TList<TipoAusencia> Find(string whereClause)
		{
			// The cast works because Find returns a TList<TipoAusencia> typed only as IList.
			return (TList<TipoAusencia>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Returns a collection of <see cref="TipoAusencia"/> objects.
		/// </summary>
		/// <param name="parameters">The parameters used.</param>
		/// <returns>Returns a collection of TipoAusencia objects.</returns>
		public virtual TList<TipoAusencia> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string to choose the orderBy overload over any other
			// two-argument Find.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Returns a collection of <see cref="TipoAusencia"/> objects.
		/// </summary>
		/// <param name="parameters">The parameters used.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>Returns a collection of TipoAusencia objects.</returns>
		public virtual TList<TipoAusencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoAusencia> entityCollection = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                entityCollection = _provider.TipoAusenciaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return entityCollection;
		}
		
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="TipoAusencia"/> instance.
		/// </summary>
		/// <param name="entity">TipoAusencia instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public override bool Insert(TipoAusencia entity)
		{
			// The result stays false if the exception is swallowed by the policy after rollback.
			bool returnResult = false;
			
			bool _bittran;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

				returnResult = _provider.TipoAusenciaProvider.Insert(transactionManager, entity);

                // The sync call runs inside the open transaction, before the commit, so if it
                // throws, the catch block rolls the insert back and nothing is committed.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// The commit is passed the flag returned by setup, so a transaction this method
				// did not start is left for its owner to commit.
				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return returnResult;
		}

        /// <summary>
        /// 	Inserts a collection of <see cref="TipoAusencia"/> objects
        ///		with one transaction.
        /// </summary>
		/// <param name="entityCollection">The collection to insert into the datasource.</param> 
		/// <returns>Returns The inserted TipoAusencia objects.</returns>       
		public virtual TList<TipoAusencia> Insert(TList<TipoAusencia> entityCollection)
		{
			bool _bittran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

                // The entities are copied into a List<EntityBase> because the sync call takes a
                // list of base entities rather than the typed collection.
                var imports = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    imports.Add(entity);
                }

				// The provider's return value is ignored, and the same collection that was passed
				// in is returned whether or not every row was inserted.
				_provider.TipoAusenciaProvider.Insert(transactionManager, entityCollection);

                // Sync is called once with the whole batch after the provider insert, still inside
                // the transaction, so a failure here undoes the entire batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(imports, "Insert");

				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return entityCollection;
		}				
		#endregion

		#region Update Methods

        /// <summary>
        /// 	Updates an existing <see cref="TipoAusencia"/> instance.
        /// </summary>
        /// <param name="entity">TipoAusencia instance.</param>
        /// <returns>Returns <c>true</c> if operations suceeded.</returns>
        public override bool Update(TipoAusencia entity)
        {
            bool returnResult = false;
            bool _bittran;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider _provider;

                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);
                
                returnResult = _provider.TipoAusenciaProvider.Update(transactionManager, entity);

                // Sync is reached only after the provider update returns, and it is called even
                // when that update reports false.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, _bittran);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                        throw;
            }

            return returnResult;
        }
        
        /// <summary>
        /// 	Updates a collection of <see cref="TipoAusencia"/> objects
        ///		with one transaction.
        /// </summary>
		/// <param name="entityCollection">The collection to update in the datasource.</param>
		/// <returns>Returns The updated TipoAusencia objects.</returns>
		public virtual TList<TipoAusencia> Update(TList<TipoAusencia> entityCollection)
        {
            bool _bittran = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

                var imports = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    imports.Add(entity);
                }

				// All rows are updated under the single transaction manager from setup, so one
				// failing row rolls back the rest.
				_provider.TipoAusenciaProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(imports, "Update");

				HandleTransactionCommit(transactionManager, _bittran);
            }
            catch (Exception e)
            {
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
            }

			return entityCollection;
        }		
		#endregion
        
		#region Save Methods
        /// <summary>
        /// 	Saves an existing <see cref="TipoAusencia"/> instance.
        /// </summary>
        /// <param name="entity">TipoAusencia instance.</param>
        /// <returns>Returns the saved TipoAusencia instance.</returns>
        public override TipoAusencia Save(TipoAusencia entity)
        {
			bool _bittran;
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider _provider;

                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);
                
                _provider.TipoAusenciaProvider.Save(transactionManager, entity);

                // A save is always reported to sync as "Update", even when the provider save
                // inserts a new row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, _bittran);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
            }

            return entity;
        }

		/// <summary>
		/// 	Saves a collection of <see cref="TipoAusencia"/> objects
		///		with one transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to save in the datasource.</param>
		public virtual TList<TipoAusencia> Save(TList<TipoAusencia> entityCollection)
		{
			bool _bittran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

                var imports = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    imports.Add(entity);
                }

				_provider.TipoAusenciaProvider.Save(transactionManager, entityCollection);

                // The batch save is reported as "Update" for every entity, whether it was inserted
                // or updated.
                AltrixApp.Services.Get<ISyncService>()?.Sync(imports, "Update");

				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return entityCollection;
        }

        #endregion

		#region Delete Methods

        /// <summary>
        /// 	Deletes an existing <see cref="TipoAusencia"/> instance.
        /// </summary>
        /// <param name="entity">TipoAusencia instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
        public override bool Delete(TipoAusencia entity)
        {
            bool returnResult = false;

			bool _bittran;
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider _provider;

                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

                returnResult = _provider.TipoAusenciaProvider.Delete(transactionManager, entity);

                // The deleted entity is passed to sync after the provider delete, while the
                // transaction is still open.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, _bittran);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
            }

            return returnResult;
        }

        /// <summary>
        /// 	Deletes a collection of <see cref="TipoAusencia"/> objects
        ///		with one transaction.
        /// </summary>
		/// <param name="entityCollection">The collection to delete from the datasource.</param>
		/// <returns>Returns The deleted TipoAusencia objects.</returns>
		public virtual TList<TipoAusencia> Delete(TList<TipoAusencia> entityCollection)
        {
			bool _bittran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

                var imports = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    imports.Add(entity);
                }

				_provider.TipoAusenciaProvider.Delete(transactionManager, entityCollection);

                // The batch delete is reported with the list copied before the provider call.
                AltrixApp.Services.Get<ISyncService>()?.Sync(imports, "Delete");

				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
            }

			return entityCollection;
        }

		/// <summary>
		///		Deletes a <see cref="TipoAusencia"/> instance from the data source using the
		///		primary key values from the supplied <see cref="TipoAusenciaKey"/>.
		/// </summary>
		/// <param name="key">The <see cref="TipoAusenciaKey"/> that holds the primary key of TipoAusencia.</param>
		public bool Delete(TipoAusenciaKey key)
		{
			return Delete(key.IdTipoAusencia);
		}

		/// <summary>
		/// Deletes a <see cref="TipoAusencia"/> instance from the data source using the
		/// primary key values defined by the parameters of this method.
		/// </summary>
        /// <param name="_idTipoAusencia"></param>
		/// <returns>Returns <c>true</c> if Success.</returns>
        public virtual bool Delete(System.String _idTipoAusencia)
        {
			bool results = false;
			TransactionManager transactionManager = null;
			bool _bittran;

			try
			{
				SqlNetTiersProvider _provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

                // Deleting by key does not call the sync service, unlike the entity and collection
                // delete overloads.
                results = _provider.TipoAusenciaProvider.Delete(transactionManager, _idTipoAusencia);

				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return results;
        }
        
		#endregion	
				
		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> object.
		/// </summary>
		/// <param name="_idTipoAusencia"></param>
		/// <param name="deep">Load child objects.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">The child types to load.</param>
		/// <returns>A <see cref="TipoAusencia"/> instance.</returns>
		public virtual TipoAusencia DeepLoadByIdTipoAusencia(System.String _idTipoAusencia, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used later in the method.
			bool _origTransState = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load each set up their own transaction handling, so the two
			// steps are not bound to one transaction by this method.
			TipoAusencia retValue = GetByIdTipoAusencia(_idTipoAusencia);
			// When no row matches the key, null is returned and the deep load is skipped.
			if (retValue != null)
				DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> object.
		/// </summary>
		/// <param name="entity">The TipoAusencia instance.</param>
		public virtual void DeepLoad(TipoAusencia entity)
		{
			// An empty type list with deep set to false loads with the default child rules.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> object.
		/// </summary>
		/// <param name="entity">The TipoAusencia instance.</param>
		/// <param name="deep">Load child objects.</param>
		public virtual void DeepLoad(TipoAusencia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> object.
		/// </summary>
		/// <param name="entity">The TipoAusencia instance.</param>
		/// <param name="deep">Load child objects.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">The child types to load.</param>
		public virtual void DeepLoad(TipoAusencia entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

                _provider.TipoAusenciaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception e)
            {
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}
		}		
		
		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> objects.
		/// </summary>
		/// <param name="entityCollection">The TipoAusencia collection.</param>
		public virtual void DeepLoad(TList<TipoAusencia> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> objects.
		/// </summary>
		/// <param name="entityCollection">The TipoAusencia collection.</param>
		/// <param name="deep">Load child objects.</param>
		public virtual void DeepLoad(TList<TipoAusencia> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TipoAusencia"/> objects.
		/// </summary>
		/// <param name="entityCollection">The TipoAusencia collection.</param>
		/// <param name="deep">Load child objects.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">The child types to load.</param>
		public override void DeepLoad(TList<TipoAusencia> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				_provider.TipoAusenciaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoAusencia"/> object.
		///		
		/// 	<remarks>
		/// 		This method should be called only after a successfull DeepLoad.
		/// 	</remarks>
		/// </summary>
		/// <param name="entity">The TipoAusencia instance.</param>
		/// <returns>Success</returns>		
		public override bool DeepSave(TipoAusencia entity)
		{
			// This defaults to including children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoAusencia"/> object with criteria based on the child
		/// 	Type property that is defined in the <see cref="DeepSaveType"/> enumeration.
		///		
		/// 	<remarks>
		/// 		This method should be called only after a successfull DeepLoad.
		/// 	</remarks>
		/// </summary>
		/// <param name="entity">The TipoAusencia instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">The child types to save.</param>
		/// <returns>Success</returns>		
		public override bool DeepSave(TipoAusencia entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;

			bool _bittran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

				// Nothing is reported to sync for a deep save.
				retVal = _provider.TipoAusenciaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return retVal;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoAusencia"/> objects.
		///		
		/// 	<remarks>
		/// 		This method should be called only after a successfull DeepLoad.
		/// 	</remarks>
		/// </summary>
		/// <param name="entityCollection">The TipoAusencia collection.</param>
		/// <returns>Success</returns>		
		public virtual bool DeepSave(TList<TipoAusencia> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoAusencia"/> objects with criteria based on the child
		/// 	Type property that is defined in the <see cref="DeepSaveType"/> enumeration.
		///		
		/// 	<remarks>
		/// 		This method should be called only after a successfull DeepLoad.
		/// 	</remarks>
		/// </summary>
		/// <param name="entityCollection">The TipoAusencia collection.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">The child types to save.</param>
		/// <returns>Success</returns>	
		public override bool DeepSave(TList<TipoAusencia> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;

			bool _bittran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _bittran, out _provider);

				// The batch deep save runs in one transaction, so a failure in any graph rolls
				// back all of them.
				retVal = _provider.TipoAusenciaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, _bittran);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
						throw;
			}

			return retVal;
		}

		#endregion
	}
}
