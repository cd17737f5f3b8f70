using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any service that works on a <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> object.
	///	This class must be inherited to create a business rules to work on a <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> type object.
	/// </summary>
	[DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class ExclusionesPaletServiceBase : ServiceBase<ExclusionesPalet, ExclusionesPaletKey>, IEntityServiceModel
	{
        
        #region Constructors
		public ExclusionesPaletServiceBase()
		{}
		#endregion

		/// <summary>
		/// This sets only the fields in memory. Nothing is written until Insert or Save is called.
		/// </summary>
		public static ExclusionesPalet CreateExclusionesPalet(System.Int64 _idExclusionPalet, System.String _idCliente, System.String _idLote, System.Int64? _idSysPalet)
		{
			ExclusionesPalet newExclusionesPalet = new ExclusionesPalet();
			newExclusionesPalet.IdExclusionPalet = _idExclusionPalet;
			newExclusionesPalet.IdCliente = _idCliente;
			newExclusionesPalet.IdLote = _idLote;
            newExclusionesPalet.IdSysPalet = _idSysPalet;
			return newExclusionesPalet;
		}

	#region GetByIdCliente
		/// <summary>
	    ///		Gets a list of <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/>.
	    /// </summary>
	    /// <param name="_idCliente"></param>
	    /// <remarks>This method is a mapping of each ADO.NET Method to an .NETTiers Method.</remarks>
	    public virtual TList<ExclusionesPalet> GetByIdCliente(System.String _idCliente)
        {
		    TList<ExclusionesPalet> list = null;

            TransactionManager traza = null;
            SqlNetTiersProvider dataRepository = null;

            try
            {
                // Reads pass no transaction and do not ask for mustCommit. A failure still rolls
                // back any transaction that was set up.
                traza = base.HandleTransactionAndProviderSetup(null, out dataRepository);
                
                // The provider result is wrapped in a new TList. If the exception policy swallows
                // an error, the method returns null instead of an empty list.
                list = new TList<ExclusionesPalet>(dataRepository.ExclusionesPaletProvider.GetByIdCliente(traza, _idCliente));
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
		    return list;
        }
		
	#endregion

	#region GetByIdSysPalet
		/// <summary>
	    ///		Gets a list of <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/>.
	    /// </summary>
	    /// <param name="_idSysPalet"></param>
	    /// <remarks>This method is a mapping of each ADO.NET Method to an .NETTiers Method.</remarks>
	    public virtual TList<ExclusionesPalet> GetByIdSysPalet(System.Int64? _idSysPalet)
        {
		    TList<ExclusionesPalet> list = null;

            TransactionManager traza = null;
            SqlNetTiersProvider dataRepository = null;

            try
            {
                traza = base.HandleTransactionAndProviderSetup(null, out dataRepository);
                
                // A null _idSysPalet is passed through to the provider as is.
                list = new TList<ExclusionesPalet>(dataRepository.ExclusionesPaletProvider.GetByIdSysPalet(traza, _idSysPalet));
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
		    return list;
        }
		
	#endregion

	#region Get By Index Functions

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> object from the DataSource
		/// 	based on its primary key values.
		/// </summary>
	    /// <param name="key"> The <see cref="Obvobex.Altrix.Model.ExclusionesPaletKey"/> key.</param>
	    /// <returns> Returns an instance of the <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> class.</returns>
		public override ExclusionesPalet Get(ExclusionesPaletKey key)
		{
			// Only IdExclusionPalet forms the key, so a null key throws before any data access.
			return GetByIdExclusionPalet(key.IdExclusionPalet);
		}
		
		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> object from the DataSource
		///	based on its primary key values.
		/// </summary>
	    /// <param name="_idExclusionPalet"></param>
	    /// <returns> Returns an instance of the <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> class.</returns>		
		public virtual ExclusionesPalet GetByIdExclusionPalet(System.Int64 _idExclusionPalet)
		{
			ExclusionesPalet entity = null;
			TransactionManager traza = null;
			SqlNetTiersProvider dataRepository = null;
            
            try
            {
                traza = HandleTransactionAndProviderSetup(null, out dataRepository);
                
                // Gives null when no row has this id, and also when an error is swallowed by the
                // policy.
                entity = dataRepository.ExclusionesPaletProvider.GetByIdExclusionPalet(traza, _idExclusionPalet);
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
			return entity;
		}

		#endregion

        #region IEntityProvider implement
        
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {
            // New instances come from AppService rather than the constructor, and Cancel hands
            // them back to the same service.
            return AppService.Create<ExclusionesPalet>();
        }

        public void SaveEntity(object entity)
        {
            // A cast failure on a non-ExclusionesPalet object throws InvalidCastException here,
            // outside the transaction handling.
            Save((ExclusionesPalet)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return Delete((ExclusionesPalet)entity);
        }

        public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

        public object GetByPrimaryKey(object key)
        {
            // Key lookup rules: a null key gives null, an Int64 is used directly, and anything
            // else is parsed from its ToString().
            if (key == null) return null;

            if (key is System.Int64)
            {
                return GetByIdExclusionPalet((System.Int64)key);
            }

            System.Int64 id;
            // For example, the string "42" or an Int32 value 42 finds id 42. "4.2", "abc" or a
            // number past Int64.MaxValue parses to nothing and gives null rather than an
            // exception.
            if (Int64.TryParse(key.ToString(), out id))
            {
                return GetByIdExclusionPalet(id);
            }
            else
            {
                return null;
            }
        }

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var filterParams = new SqlFilterParameterCollection();
            // The whereClause is passed through as the filter expression with no ordering applied
            // by default. Its bracketed [Column]=value syntax is what the Find documentation
            // describes.
            filterParams.FilterExpression = whereClause;
            return Find(filterParams, orderBy);
        }

        public System.Type GetEntityType()
        {
            return typeof(ExclusionesPalet);
        }

        #endregion
		
		#region Custom Methods
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/>.</returns>
		public override TList<ExclusionesPalet> GetAll()
        {
            TList<ExclusionesPalet> list = null;
            TransactionManager traza = null;
            SqlNetTiersProvider dataRepository = null;

            try
            {
                traza = HandleTransactionAndProviderSetup(null, out dataRepository);

                // Returns null, not an empty list, when the exception policy does not rethrow.
                list = dataRepository.ExclusionesPaletProvider.GetAll(traza);
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
            return list;
        }
		
		#endregion Custom Methods
			
		#region Find Methods

		/// <summary>
		///		Finds <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> objects using exact match comparison.  To query using SQL-like syntax, use the Search() method.
		/// </summary>
		/// <param name="whereClause">Specifies the parameters for a query (excluding the WHERE keyword) <br/>Parameters are contained within brackets and assigned a value like so:<br/> [ParameterName]=value e.g. "[Category]='Urgent'"<br/>To escape bracket characters in a parameter, enter double brackets [[ ]] e.g. "[ParameterWith[[]]Brackets]=12" <br/>Additional parameters can be specified, using an AND keyword e.g<br/>"[Category]='Urgent' AND [DueDate]='1/1/2005'".</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExclusionesPalet objects.</returns>
		public virtual TList<ExclusionesPalet> Find(string whereClause)
        {
            // Search returns the IList built by Find(parameters, orderBy), which is a TList, so
            // the "as" cast succeeds. It is null only when Find itself returned null.
            return Search(whereClause, null) as TList<ExclusionesPalet>;
		}
		
		/// <summary>
		///		Find rows in the DataSource that match the parameters passed in the WHERE clause. 
		/// </summary>
        /// <param name="parameters"> The search parameters used in building the where clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExclusionesPalet objects.</returns>
		public virtual TList<ExclusionesPalet> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an orderBy, so no sort is applied.
			return Find(parameters, (string)null);
		}
		
	    /// <summary>
		/// 	Find rows in the DataSource that match the parameters passed in the WHERE clause.
		/// </summary>
        /// <param name="parameters">Specifies the parameters for a query (excluding the WHERE keyword) <br/>Parameters are contained within brackets and assigned a value like so:<br/> [ParameterName]=value e.g. "[Category]='Urgent'"<br/>To escape bracket characters in a parameter, enter double brackets [[ ]] e.g. "[ParameterWith[[]]Brackets]=12" <br/>Additional parameters can be specified, using an AND keyword e.g<br/>"[Category]='Urgent' AND [DueDate]='1/1/2005'".</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource, for example 'Name DESC, Price'.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExclusionesPalet objects.</returns>		
		public virtual TList<ExclusionesPalet> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager traza = null;
			TList<ExclusionesPalet> list = null;
			SqlNetTiersProvider dataRepository = null;

            try
            {
                traza = HandleTransactionAndProviderSetup(null, out dataRepository);

                // Returns null when an error is swallowed, so callers such as Find(string) must
                // allow for a null result.
                list = dataRepository.ExclusionesPaletProvider.Find(traza, parameters, orderBy);
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
			return list;
		}

		#endregion Find Methods
		
		#region Create Methods

	
		public override bool Insert(ExclusionesPalet entity)
        {
            bool returnResult = false;
            bool mustCommit = false;

            TransactionManager traza = null;

            try
            {
                SqlNetTiersProvider dataRepository = null;
                // This overload also returns mustCommit. The same flag goes to
                // HandleTransactionCommit, so the commit depends on what the setup reported rather
                // than being unconditional.
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);
                
                // The provider's own result is returned as is. Sync and commit still run when it
                // reports false.
                returnResult = dataRepository.ExclusionesPaletProvider.Insert(traza, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync runs inside the open transaction and before the commit. If it throws, the
                // catch rolls the insert back, so a row is never committed without being reported.
                syncService?.Sync(entity, "Insert");
                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
           return returnResult;
		}
		
		/// <summary>
		///		Inserts multiple rows into the DataSource.
		/// </summary>
		/// <param name="entityCollection">List&lt;Obvobex.Altrix.Model.ExclusionesPalet&gt;</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<ExclusionesPalet> Insert(TList<ExclusionesPalet> entityCollection)
		{
			bool mustCommit = false;
            TransactionManager traza = null;
            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                // The members are copied into a List<EntityBase> because Sync takes that element
                // type. The copy is made before the provider call, so Sync gets the same members
                // that were passed in.
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // All rows share the one transaction. A failure on any row rolls back the whole
                // batch, and nothing is reported to sync.
                dataRepository.ExclusionesPaletProvider.Insert(traza, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Insert");
                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {

                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			// The input collection is returned. If the policy swallows an error, the caller still
			// gets it back but nothing was committed.
			return entityCollection;
		}

		#endregion Create Methods

        #region Update Methods

        public override bool Update(ExclusionesPalet entity)
        {
            bool returnResult = false;
            bool mustCommit = false;

            TransactionManager traza = null;

            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                // As with Insert, the update is reported before the commit, so a sync failure
                // undoes the update.
                returnResult = dataRepository.ExclusionesPaletProvider.Update(traza, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {

                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
           return returnResult;
        }

		/// <summary>
		///		Updates multiple rows in the DataSource.
		/// </summary>
		/// <param name="entityCollection">List&lt;Obvobex.Altrix.Model.ExclusionesPalet&gt;</param>
		/// <returns>The updated collection.</returns>
        public virtual TList<ExclusionesPalet> Update(TList<ExclusionesPalet> entityCollection)
		{
			bool mustCommit = false;
            TransactionManager traza = null;
            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // A failure on any row rolls back every update in the batch.
                dataRepository.ExclusionesPaletProvider.Update(traza, entityCollection);
                
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Update");

                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {

                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return entityCollection;
		}
		
		#endregion Update Methods
				
        public override ExclusionesPalet Save(ExclusionesPalet entity)
        {
            bool mustCommit = false;
            TransactionManager traza = null;

            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                // Save reports "Update" to sync whether the provider inserted or updated, so sync
                // never sees "Insert" from this path.
                dataRepository.ExclusionesPaletProvider.Save(traza, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entity;
        }

        /// <summary>
        ///		Saves multiple rows in the DataSource.
        /// </summary>
        /// <param name="entityCollection">List&lt;Obvobex.Altrix.Model.ExclusionesPalet&gt;</param>
        /// <returns>The saved collection.</returns>
        public virtual TList<ExclusionesPalet> Save(TList<ExclusionesPalet> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager traza = null;
            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // The batch Save also reports every member as "Update", whatever the provider did
                // with each row.
                dataRepository.ExclusionesPaletProvider.Save(traza, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Update");
                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {

                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

		#region Delete Methods

        public override bool Delete(ExclusionesPalet entity)
        {
            bool returnResult = false;
            bool mustCommit = false;

            TransactionManager traza = null;

            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                // The delete is reported to sync before the commit, so a sync failure keeps the
                // row.
                returnResult = dataRepository.ExclusionesPaletProvider.Delete(traza, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");
                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {

                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
           return returnResult;
        }

		/// <summary>
		///		Deletes multiple rows in the DataSource.
		/// </summary>
		/// <param name="entityCollection">List&lt;Obvobex.Altrix.Model.ExclusionesPalet&gt;</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<ExclusionesPalet> Delete(TList<ExclusionesPalet> entityCollection)
		{
			bool mustCommit = false;
            TransactionManager traza = null;
            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // All deletes share one transaction and one sync call, so they are kept or undone
                // together.
                dataRepository.ExclusionesPaletProvider.Delete(traza, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Delete");
                HandleTransactionCommit(traza, mustCommit);
            }
            catch (Exception ex)
            {

                HandleTransactionRollback(traza);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return entityCollection;
		}

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="key"> The unique identifier of the row to delete. </param>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(ExclusionesPaletKey key)
        {
            return Delete(key.IdExclusionPalet);
        }

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idExclusionPalet">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if successful.</returns>
		public virtual bool Delete(System.Int64 _idExclusionPalet)
		{
			bool returnResult = false;
			bool mustCommit = false;
            
			TransactionManager traza = null;
			
			try
			{
				// Create Instance of the Provider
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);
				
				// This overload deletes by id alone and only commits. It makes no sync call.
				returnResult = dataRepository.ExclusionesPaletProvider.Delete(traza, _idExclusionPalet);
				HandleTransactionCommit(traza, mustCommit);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
			return returnResult;
		}
		
		#endregion Delete Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads a <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> object from the DataSource
		///		based on its primary key values.
		/// </summary>
	    /// <param name="_idExclusionPalet"></param>
        /// <param name="deep">decide if you need deep selecting</param>
        /// <param name="deepLoadType"> see <see cref="Obvobex.Altrix.Data.DeepLoadType"/> </param>
        /// <param name="childTypes">property child types</param>
        /// <returns>The entity. Use itself as default.</returns>
		public virtual ExclusionesPalet DeepLoadByIdExclusionPalet(System.Int64 _idExclusionPalet, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool acquiredTraza = ConnectionScope.Current.HasTransaction;
		
			// A missing row, or a lookup error the policy swallows, yields null, and the deep load
			// is skipped so DeepLoad never sees a null entity.
			ExclusionesPalet tmp = GetByIdExclusionPalet(_idExclusionPalet);
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		}
		
        /// <summary>
        /// 	Deep load the <c>ExclusionesPalet</c> object from the DataSource, but this entity is one of the members in a collection.
        /// 	So there is no reason to build the transaction scope object.
        /// </summary>
        /// <param name="entity">transaction</param>
        public virtual void DeepLoad(ExclusionesPalet entity)
        {
            // The defaults are a shallow load of the IncludeChildren type with no child type
            // filter.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
          
		/// <summary>
		/// 	Deep load the <c>ExclusionesPalet</c> object from the DataSource, but this entity is one of the members in a collection.
		/// 	So there is no reason to build the transaction scope object.
		/// </summary>
        /// <param name="entity">transaction</param>
        /// <param name="deep">decide if you need deep selecting</param>
		public virtual void DeepLoad(ExclusionesPalet entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		        
		/// <summary>
		/// 	Deep load the <c>ExclusionesPalet</c> object from the DataSource, but this entity is one of the members in a collection.
		/// 	So there is no reason to build the transaction scope object.
		/// </summary>
		/// <param name="entity">transaction</param>
        /// <param name="deep">decide if you need deep selecting</param>
        /// <param name="deepLoadType"> see <see cref="Obvobex.Altrix.Data.DeepLoadType"/> </param>
        /// <param name="childTypes">property child types</param>
        public virtual void DeepLoad(ExclusionesPalet entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			TransactionManager traza = null;
			
			SqlNetTiersProvider dataRepository = null;
			try
			{
                traza = HandleTransactionAndProviderSetup(null, out dataRepository);
                
                // The deep load runs in the transaction set up for this call. On failure that
                // transaction is rolled back before the policy decides whether to rethrow.
                dataRepository.ExclusionesPaletProvider.DeepLoad(traza, entity, deep, deepLoadType, childTypes);
                
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }
        }
        
        /// <summary>
        /// 	Deep Load the collection with load cotrol.
        /// </summary>
        /// <param name="entityCollection">entity collection to load.</param>
        public virtual void DeepLoad(TList<ExclusionesPalet> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// 	Deep Load the collection with load cotrol.
        /// </summary>
        /// <param name="entityCollection">entity collection to load.</param>
        /// <param name="deep">decide if you need deep selecting</param>
        public virtual void DeepLoad(TList<ExclusionesPalet> entityCollection, bool deep)
		{
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// 	Deep Load the collection with load cotrol.
        /// </summary>
        /// <param name="entityCollection">entity collection to load.</param>
        /// <param name="deep">decide if you need deep selecting</param>
		/// <param name="deepLoadType">deep load type. <see cref="Obvobex.Altrix.Data.DeepLoadType"/></param>
		/// <param name="childTypes">property child types</param>
		public override void DeepLoad(TList<ExclusionesPalet> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager traza = null;
			
			SqlNetTiersProvider dataRepository = null;
			try
			{
                traza = HandleTransactionAndProviderSetup(null, out dataRepository);
                
                dataRepository.ExclusionesPaletProvider.DeepLoad(traza, entityCollection, deep, deepLoadType, childTypes);
                
            }
            catch(Exception ex)
            {
			    HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
			    
		    }

		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ExclusionesPalet object with criteria based on the passing parameter deepSaveType of Type <see cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ExclusionesPalet instance</param>
        public override bool DeepSave(ExclusionesPalet entity)
        {
		    return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);	
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ExclusionesPalet object with criteria based on the passing parameter deepSaveType of Type <see cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ExclusionesPalet instance</param>
		/// <param name="deepSaveType">see <see cref="Obvobex.Altrix.Data.DeepSaveType"/></param>
		/// <param name="childTypes">Type of property</param>
        public override bool DeepSave(ExclusionesPalet entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnResult = false;
            bool mustCommit = false;
			
            TransactionManager traza = null;

            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                // A deep save commits after the provider call and makes no sync call.
                returnResult = dataRepository.ExclusionesPaletProvider.DeepSave(traza, entity, deepSaveType, childTypes);
                HandleTransactionCommit(traza, mustCommit);
            }
            catch(Exception ex)
            {
                HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
            }

           return returnResult;
        }

		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ExclusionesPalet collection object with criteria based on the passing parameter deepSaveType of Type <see cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </summary>
		/// <param name="entityCollection">TList of Obvobex.Altrix.Model.ExclusionesPalet</param>
		/// <returns>Returns true if operation suceeded</returns>
        public virtual bool DeepSave(TList<ExclusionesPalet> entityCollection)
        {
		    return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ExclusionesPalet collection object with criteria based on the passing parameter deepSaveType of Type <see cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </summary>
		/// <param name="entityCollection">TList of Obvobex.Altrix.Model.ExclusionesPalet</param>
		/// <param name="deepSaveType">see <see cref="Obvobex.Altrix.Data.DeepSaveType"/></param>
		/// <param name="childTypes">Type of property</param>
        /// <returns>Returns true if operation suceeded</returns>
        public override bool DeepSave(TList<ExclusionesPalet> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnResult = false;
            bool mustCommit = false;
			
            TransactionManager traza = null;

            try
            {
                SqlNetTiersProvider dataRepository = null;
                traza = HandleTransactionAndProviderSetup(null, out mustCommit, out dataRepository);

                // The whole collection graph is saved in one transaction.
                returnResult = dataRepository.ExclusionesPaletProvider.DeepSave(traza, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(traza, mustCommit);
            }
            catch(Exception ex)
            {
                HandleTransactionRollback(traza);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
			    {
				    throw;
			    }
            }

           return returnResult;
		}
		#endregion	
	}
} // end namespace
