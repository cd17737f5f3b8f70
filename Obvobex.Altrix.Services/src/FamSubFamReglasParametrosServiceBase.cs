using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;


namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The base service class used to interact with the DAL.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class FamSubFamReglasParametrosServiceBase : ServiceBase<FamSubFamReglasParametros, FamSubFamReglasParametrosKey> , IEntityServiceModel
	{
		#region Constructor
		///<summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosServiceBase"/> class.
	    ///</summary>
		public FamSubFamReglasParametrosServiceBase() : base()
		{}
		#endregion		

		#region Convenience Factory Methods
		
		///<summary>
		///  Creates a new <see cref="FamSubFamReglasParametros"/> instance.
		///</summary>
		///<param name="_idFamiliaSubFamiliaReglaParametro"></param>
		///<param name="_idReglaParametro"></param>
		///<param name="_idFamilia"></param>
		///<param name="_idSubFamilia"></param>
		public static FamSubFamReglasParametros CreateFamSubFamReglasParametros(int _idFamiliaSubFamiliaReglaParametro, int _idReglaParametro, System.String _idFamilia, System.String _idSubFamilia)
		{
			// This only builds the object in memory. Nothing touches the data source until it is
			// passed to Insert or Save.
			FamSubFamReglasParametros newFamSubFamReglasParametros = new FamSubFamReglasParametros();
			newFamSubFamReglasParametros.IdFamiliaSubFamiliaReglaParametro = _idFamiliaSubFamiliaReglaParametro;			
			newFamSubFamReglasParametros.IdReglaParametro = _idReglaParametro;			
			newFamSubFamReglasParametros.IdFamilia = _idFamilia;			
			newFamSubFamReglasParametros.IdSubFamilia = _idSubFamilia;			
			return newFamSubFamReglasParametros;
		}
		
		#endregion

		#region Find By Methods

	    /// <summary>
	    /// Gets the rows that belong to the given family.
	    /// </summary>
	    /// <param name="_idFamilia"></param>
	    /// <returns>Returns a collection of <see cref="TList&lt;FamSubFamReglasParametros&gt;"/></returns>
        public virtual TList<FamSubFamReglasParametros> GetByIdFamilia(System.String _idFamilia)
        {
            TList<FamSubFamReglasParametros> resultList = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // The two-argument setup returns no new-transaction flag, so read methods never
                // commit. They only roll back when the read fails.
                tm = this.HandleTransactionAndProviderSetup(null, out provider);
                resultList = new TList<FamSubFamReglasParametros>(provider.FamSubFamReglasParametrosProvider.GetByIdFamilia(tm, _idFamilia));
            }
            catch (System.Exception exc)
            {
                // If the exception policy swallows the error, execution falls through and the
                // caller gets null rather than an exception.
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

            // This is null when a swallowed exception occurred. Otherwise it is a list, which may
            // be empty when no row matches.
            return resultList;
        } // End GetByIdFamilia
		
	    /// <summary>
	    /// Gets the rows that belong to the given rule parameter.
	    /// </summary>
	    /// <param name="_idReglaParametro"></param>
	    /// <returns>Returns a collection of <see cref="TList&lt;FamSubFamReglasParametros&gt;"/></returns>
        public virtual TList<FamSubFamReglasParametros> GetByIdReglaParametro(System.Int32 _idReglaParametro)
        {
            TList<FamSubFamReglasParametros> resultList = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // Reads run inside whatever transaction is already open, so they can see
                // uncommitted changes made earlier in that transaction.
                tm = this.HandleTransactionAndProviderSetup(null, out provider);
                resultList = new TList<FamSubFamReglasParametros>(provider.FamSubFamReglasParametrosProvider.GetByIdReglaParametro(tm, _idReglaParametro));
            }
            catch (System.Exception exc)
            {
                // If the exception policy swallows the error, the caller gets null instead of an
                // empty list.
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

            return resultList;
        } // End GetByIdReglaParametro
		
	    /// <summary>
	    /// Gets the rows that belong to the given subfamily.
	    /// </summary>
	    /// <param name="_idSubFamilia"></param>
	    /// <returns>Returns a collection of <see cref="TList&lt;FamSubFamReglasParametros&gt;"/></returns>
        public virtual TList<FamSubFamReglasParametros> GetByIdSubFamilia(System.String _idSubFamilia)
        {
            TList<FamSubFamReglasParametros> resultList = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // Passing null lets the setup use whatever transaction is current.
                tm = this.HandleTransactionAndProviderSetup(null, out provider);
                resultList = new TList<FamSubFamReglasParametros>(provider.FamSubFamReglasParametrosProvider.GetByIdSubFamilia(tm, _idSubFamilia));
            }
            catch (System.Exception exc)
            {
                // If the exception policy swallows the error, the caller gets null instead of an
                // empty list.
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

            return resultList;
        } // End GetByIdSubFamilia
		
	    /// <summary>
	    /// 	Returns an item from the composite key types			
	    /// </summary>
	    /// <remarks>
	    /// Data Source: ..FAM_SUBFAM_REGLAS_PARAMETROS.
	    /// </remarks> 
	    /// <param name="key">The "key". Accepts one of the following types: <see cref="FamSubFamReglasParametrosKey"/>.</param>
		/// <returns>Returns an instance of <see cref="FamSubFamReglasParametros"/> or null.</returns>
		public override FamSubFamReglasParametros Get(FamSubFamReglasParametrosKey key)
		{	
			// Only the single identifier inside the key is used for the lookup.
			return GetByIdFamiliaSubFamiliaReglaParametro(key.IdFamiliaSubFamiliaReglaParametro );
		}	
		
	    /// <summary>
	    /// 	Returns an item from the DAL using the Primary Key as method parameter(s)
	    /// </summary>
	    /// <remarks>
	    /// Data Source: ..FAM_SUBFAM_REGLAS_PARAMETROS.
	    /// </remarks> 
	    /// <param name="_idFamiliaSubFamiliaReglaParametro"></param>
		/// <returns>Returns an instance of <see cref="FamSubFamReglasParametros"/> or null.</returns>
		public virtual FamSubFamReglasParametros GetByIdFamiliaSubFamiliaReglaParametro(System.Int32 _idFamiliaSubFamiliaReglaParametro)
		{	
            FamSubFamReglasParametros item = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // Passing null lets the setup use whatever transaction is current.
                tm = this.HandleTransactionAndProviderSetup(null, out provider);
                item = provider.FamSubFamReglasParametrosProvider.GetByIdFamiliaSubFamiliaReglaParametro(tm, _idFamiliaSubFamiliaReglaParametro);
            }
            catch (System.Exception exc)
            {
                // A failed lookup and a missing row both return null when the policy swallows the
                // error, so callers cannot tell them apart.
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

            return item;
		} // End GetByIdFamiliaSubFamiliaReglaParametro
		
		#endregion
		
		#region Get Methods
		
	    /// <summary>
	    /// 	Gets a collection of <see cref="FamSubFamReglasParametros"/> instances.
	    /// </summary>
	    /// <remarks>
	    ///  Data Source: ..FAM_SUBFAM_REGLAS_PARAMETROS.
	    ///  Overload for Get().
	    /// </remarks>
	    /// <returns>A collection of <see cref="FamSubFamReglasParametros"/> instances.</returns>
		public IList Get()
		{	
			// Returns the same rows as GetAll, typed as a non-generic IList for
			// IEntityServiceModel callers.
			return GetAll();
		}
				
		#endregion
		
		#region IEntityServiceModel methods

		/// <summary>
		/// Convenience factory method to Add an item to the underlying service layer
		/// - not technically necessary but used to aid in NetTiers code generation		
		/// and make cleaner looking code.
		/// </summary>
		/// <returns>An instance of <see cref="FamSubFamReglasParametros"/> as an object.</returns>
		public virtual object Add()
		{
		    // Creation is delegated to AppService, so the instance may carry setup that a plain
		    // constructor would not.
		    return AppService.Create<FamSubFamReglasParametros>();
		}


		/// <summary>
		/// Saves an instance of a <see cref="FamSubFamReglasParametros"/>
		/// - not technically necessary but used to aid in NetTiers code generation		
		/// and make cleaner looking code.
		/// </summary>
		/// <param name="entity">The object to save.</param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a FamSubFamReglasParametros.
			this.Save((FamSubFamReglasParametros)entity); 
		}

		/// <summary>
		/// Deletes an instance of a <see cref="FamSubFamReglasParametros"/>
		/// - not technically necessary but used to aid in NetTiers code generation		
		/// and make cleaner looking code.
		/// </summary>
		/// <param name="entity">The object to delete.</param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
		    // Throws InvalidCastException if the object is not a FamSubFamReglasParametros.
		    return this.Delete((FamSubFamReglasParametros)entity); 
		}

		/// <summary>
		/// Called to cancel changes made to an object held within the underlying service layer that has
		/// not been committed to the data source or invokes a rollback on those changes - 
		/// not technically necessary but used to aid in NetTiers code generation and make cleaner looking code.			
		/// </summary>
		/// <param name="entity">The object to "cancel changes"</param>
		public virtual void Cancel(object entity)
		{		        
		    AppService.CancelInstance(entity);
		} 
		
		/// <summary>
		/// Gets an instance of <see cref="FamSubFamReglasParametros"/> based on it's key values.
		/// </summary>
		/// <param name="key">Structure that contains primary key values for the <see cref="FamSubFamReglasParametros"/> to get.</param>
		/// <returns>An instance of <see cref="FamSubFamReglasParametros"/> as an object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the data source.
			if (key == null) return null;
			// A boxed int is used directly. Other types are converted through their string form.
			if (key is int) return GetByIdFamiliaSubFamiliaReglaParametro((int)key);
			int tryIdFamiliaSubFamiliaReglaParametroKey;	
			// For example, the string "42" or a long 42 both look up id 42. Inputs such as "abc",
			// "4.2" or a value above int.MaxValue fail to parse and return null.
			if (int.TryParse(key.ToString(), out tryIdFamiliaSubFamiliaReglaParametroKey)) 
			    return GetByIdFamiliaSubFamiliaReglaParametro(tryIdFamiliaSubFamiliaReglaParametroKey);
			    
		    return null;
		}
		
		#endregion
		
		#region IEntityServiceBase methods

		/// <summary>
		/// Search with a WHERE clause - not technically necessary but used to aid in NetTiers code generation		
		/// and make cleaner looking code.
		/// </summary>
		/// <param name="whereClause">WHERE criteria for use in the search operation.</param>
		/// <param name="orderBy">ORDER BY criteria (optional) for use in the search operation.</param>		
		/// <returns>A typed collection of <see cref="FamSubFamReglasParametros"/>.</returns>
		public IList Search(string whereClause, string orderBy)
		{
		    // The where clause is placed into the filter expression as given, with no parameter
		    // binding.
		    SqlFilterParameterCollection sqlParameters = new SqlFilterParameterCollection();  
		    sqlParameters.FilterExpression = whereClause;
			// The cast selects the Find(IFilterParameterCollection, string) overload rather than
			// another one.
			return this.Find((IFilterParameterCollection)sqlParameters, orderBy);
		}


		/// <summary>
		/// Returns the Type of the underlying Model Entity.
		/// </summary>
		/// <returns>The Type instance for the <see cref="FamSubFamReglasParametros"/> type.</returns>
		public System.Type GetEntityType()
		{
		    return typeof(FamSubFamReglasParametros);
		}
		
		#endregion
		
    ///<summary>
    ///  Gets All FamSubFamReglasParametros objects.
    ///</summary>
    ///<returns> Returns a typed collection of FamSubFamReglasParametros objects.</returns>
	public override TList<FamSubFamReglasParametros> GetAll()
	{
		TList<FamSubFamReglasParametros> items = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		try
		{
			// Read-only, so there is no commit. The transaction is only rolled back on failure.
			tm = this.HandleTransactionAndProviderSetup(null, out provider);
			items = provider.FamSubFamReglasParametrosProvider.GetAll(tm);
		}
		catch(System.Exception exc)
		{
			// If the exception policy swallows the error, GetAll returns null.
			HandleTransactionRollback(tm);

			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		
		return items;
	} // End GetAll


		#region Find Methods
		
		
		///<summary>
		///	Returns all rows from the FamSubFamReglasParametros table that match the criteria 'WHERE'.
		///</summary>
		///<param name="whereClause">The WHERE SQL clause to filter with.</param>
		///<remarks>No orderBy criteria is applied.  For more sophisticated querying method overloads are available.</remarks>
		///<returns>Returns a typed collection of FamSubFamReglasParametros objects.</returns>
		public virtual TList<FamSubFamReglasParametros> Find(string whereClause)
		{
			// The cast relies on Search returning the TList built by Find.
			return (TList<FamSubFamReglasParametros>)Search(whereClause, null);
		}
		
		
		///<summary>
		///	Gets rows from the datasource based on the Filter property of the <c>SqlParameterCollection</c> parameter.
		///</summary>
		/// <param name="parameters">
		///		Parameters collection that will convert to a where clause applied to the Find method.
		/// </param>
		/// <returns>
		/// Returns a typed collection of FamSubFamReglasParametros objects.
		///</returns>
		public virtual TList<FamSubFamReglasParametros> Find(IFilterParameterCollection parameters)
		{
			// A null order-by leaves the row order to the data source.
			return Find(parameters, null);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the Filter property of the <see cref="SqlFilterParameterCollection"/> parameter,
		///	ordered by the given ORDER BY criteria.
		///</summary>
		/// <param name="parameters">
		/// Parameters collection that will convert to a where clause applied to the Find method.
		/// </param>
		/// <param name="orderBy">
		/// ORDER BY criteria applied to the Find method.
		/// </param>
		///<returns>
		/// Returns a typed collection of FamSubFamReglasParametros objects.
		///</returns>
		public virtual TList<FamSubFamReglasParametros> Find(IFilterParameterCollection parameters, string orderBy)
		{
    		TransactionManager tm = null;
			TList<FamSubFamReglasParametros> rows = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
			    // Passing null lets the setup use whatever transaction is current.
			    tm = this.HandleTransactionAndProviderSetup(null, out provider);
				rows = provider.FamSubFamReglasParametrosProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				// If the exception policy swallows the error, the caller gets null.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return rows;
		} // End Find
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a FamSubFamReglasParametros object.
		///</summary>
		///<remarks> Returns true if operation is successful.</remarks>
		public override bool Insert(FamSubFamReglasParametros entity)
		{
			bool isSuccess = false;
			bool isNewTransaction = false;
			TransactionManager tm = null;
	
			try
			{
				SqlNetTiersProvider entityProvider;
				// isNewTransaction is true only when this call opened the transaction. Commit
				// happens only in that case, so an outer caller's transaction stays open for that
				// caller to finish.
				tm = this.HandleTransactionAndProviderSetup(null, out isNewTransaction, out entityProvider);
				isSuccess = entityProvider.FamSubFamReglasParametrosProvider.Insert(tm, entity);
				// The sync service is optional. When none is registered, the call is skipped. Sync
				// runs before commit, so a sync exception rolls back the insert.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, method: "Insert");
                // Commit must come after sync so that both succeed or both are undone together.
                HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, false is returned.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return isSuccess;
		} // End Insert

		///<summary>
		///	Inserts a collection of <see cref="FamSubFamReglasParametros"/> objects.
		///  </summary>
		public virtual TList<FamSubFamReglasParametros> Insert(TList<FamSubFamReglasParametros> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager tm = null;
			// create instance of specific provider
			SqlNetTiersProvider entityProvider;

			try 
			{
				// isSuccess is reused here to hold the new-transaction flag. It is that flag, not
				// an insert result, that decides the commit below.
				tm = this.HandleTransactionAndProviderSetup(null, out isSuccess, out entityProvider);
				// The sync service takes a List of EntityBase, so the typed collection is copied
				// into one before any change is made.
				var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				
				// The provider's return value is ignored. The method always hands back the same
				// collection instance.
				entityProvider.FamSubFamReglasParametrosProvider.Insert(tm, entityCollection);
				// All rows are synced in one call, still inside the transaction.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
                HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, the collection is returned as passed in, with
				// no sign that the insert failed.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		} // End Insert

		#endregion
		
		#region Update Methods

        /// <summary>
        /// 	Updates an existing row in the datasource.
        /// </summary>
        /// <param name="entity">Returns true if operation is successful.</param>
		public override bool Update(FamSubFamReglasParametros entity)
		{
			bool isSuccess = false;
			bool isNewTransaction = false;
			TransactionManager tm = null;
		
			try 
			{
                SqlNetTiersProvider entityProvider;
                // isNewTransaction is true only when this call opened the transaction. An
                // enclosing transaction is left for its owner to commit.
                tm = this.HandleTransactionAndProviderSetup(null, out isNewTransaction, out entityProvider);
				isSuccess = entityProvider.FamSubFamReglasParametrosProvider.Update(tm, entity);
				// Sync runs before commit, so a sync failure also undoes the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, method: "Update");
              	HandleTransactionCommit(tm, isNewTransaction);
        	}
			catch(Exception exc)
			{
				// If the policy swallows the error, false is returned.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return isSuccess;
		}


		/// <summary>
		///	Updates a collection of FamSubFamReglasParametros objects.
		///</summary>
		public virtual TList<FamSubFamReglasParametros> Update(TList<FamSubFamReglasParametros> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager tm = null;
			// create instance of specific provider
			SqlNetTiersProvider entityProvider;
			
			try
			{
			    // isSuccess holds the new-transaction flag from setup and is passed straight to
			    // commit.
			    tm = this.HandleTransactionAndProviderSetup(null, out isSuccess, out entityProvider);
				var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
					
				// The provider's result is ignored. The input collection is returned either way.
				entityProvider.FamSubFamReglasParametrosProvider.Update(tm, entityCollection);
				// Sync runs before commit, so a sync failure also undoes the updates.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
              	HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, the collection is returned as passed in.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}


	/// <summary>
	/// Saves an instance of a <see cref="FamSubFamReglasParametros"/> and returns it.
	/// - not technically necessary but used to aid in NetTiers code generation		
	/// and make cleaner looking code.
	/// </summary>
	/// <param name="entity">The object to Save.</param>
	/// <returns>The given <see cref="FamSubFamReglasParametros"/> instance.</returns>
	public override FamSubFamReglasParametros Save(FamSubFamReglasParametros entity)
	{
		bool isSuccess = false;
		TransactionManager tm = null;
		try 
		{
            SqlNetTiersProvider entityProvider;
            // isSuccess is used as the new-transaction flag.
            tm = this.HandleTransactionAndProviderSetup(null, out isSuccess, out entityProvider);
			// Save may insert or update depending on the entity's state.
			entityProvider.FamSubFamReglasParametrosProvider.Save(tm, entity);
			// The sync operation is always tagged "Update", whatever the entity's state was before
			// the save.
			AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, method: "Update");
          	HandleTransactionCommit(tm, isSuccess);
		}
		catch(Exception exc)
		{
			// If the policy swallows the error, the entity is returned unsaved.
			HandleTransactionRollback(tm);

			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
			
		return entity;
	}
	
		/// <summary>
		///	Saves a collection of FamSubFamReglasParametros objects.
		///</summary>
		public virtual TList<FamSubFamReglasParametros> Save(TList<FamSubFamReglasParametros> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager tm = null;
			// create instance of specific provider
			SqlNetTiersProvider entityProvider;
			
			try
			{
			    // isSuccess is used as the new-transaction flag.
			    tm = this.HandleTransactionAndProviderSetup(null, out isSuccess, out entityProvider);
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				entityProvider.FamSubFamReglasParametrosProvider.Save(tm, entityCollection);
				// The sync operation is tagged "Update" for every row, even rows that Save
				// inserted.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
              	HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, the collection is returned as passed in.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes an instance of a <see cref="FamSubFamReglasParametros"/>.
		/// </summary>
		/// <remarks>Returns true if operation is successful.</remarks>
		public override bool Delete(FamSubFamReglasParametros entity)
		{
			bool isSuccess = false;
			bool isNewTransaction = false;
			TransactionManager tm = null;
			
			try 
			{
			    SqlNetTiersProvider provider;
			    // isNewTransaction is true only when this call opened the transaction, and only
			    // then is it committed.
			    tm = this.HandleTransactionAndProviderSetup(null, out isNewTransaction, out provider);
				isSuccess = provider.FamSubFamReglasParametrosProvider.Delete(tm, entity);
				// The entity is synced as "Delete" before commit, so a sync failure restores the
				// row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, method: "Delete");
              	HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, false is returned.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return isSuccess;
		} // End Delete
		
		///<summary>
		/// Deletes a collection of <see cref="FamSubFamReglasParametros"/>.
		///</summary>
		public virtual TList<FamSubFamReglasParametros> Delete(TList<FamSubFamReglasParametros> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager tm = null;
			// create instance of specific provider
			SqlNetTiersProvider entityProvider;
			
			try
			{
			    // isSuccess is used as the new-transaction flag.
			    tm = this.HandleTransactionAndProviderSetup(null, out isSuccess, out entityProvider);
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				// The provider's result is ignored. The method returns the same collection.
				entityProvider.FamSubFamReglasParametrosProvider.Delete(tm, entityCollection);
				// Sync runs before commit, so a sync failure also undoes the deletes.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
              	HandleTransactionCommit(tm, isSuccess);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, the collection is returned as passed in.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		} // End Delete


		/// <summary>
		///	Deletes an instance of <see cref="FamSubFamReglasParametros"/> based on the primary key <see cref="FamSubFamReglasParametrosKey"/> instance.
		///</summary>
		/// <param name="key">A <see cref="FamSubFamReglasParametrosKey"/> instance that references the identifier of the <see cref="FamSubFamReglasParametros"/> to delete.</param>
		///<remarks> Returns true if operation is successful.</remarks>
		public bool Delete(FamSubFamReglasParametrosKey key)
		{
            // Only the identifier inside the key is used to delete the row.
            return this.Delete(key.IdFamiliaSubFamiliaReglaParametro);
		}
		

		/// <summary>
		///	Deletes an instance of <see cref="FamSubFamReglasParametros"/> based on its primary key.
		///</summary>
		///<remarks> Returns true if operation is successful.</remarks>
		public virtual bool Delete(System.Int32 _idFamiliaSubFamiliaReglaParametro)
		{
			bool isSuccess = false;
			bool isNewTransaction = false;
			TransactionManager tm = null;
			
			try
			{
                SqlNetTiersProvider provider;
                // isNewTransaction is true only when this call opened the transaction.
                tm = this.HandleTransactionAndProviderSetup(null, out isNewTransaction, out provider);
				// The row is removed by key alone, so no entity is handed to the sync service
				// here.
				isSuccess = provider.FamSubFamReglasParametrosProvider.Delete(tm, _idFamiliaSubFamiliaReglaParametro);
                HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, false is returned.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return isSuccess;
		} // End Delete
		
		#endregion
   
		#region DeepLoad Methods

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idFamiliaSubFamiliaReglaParametro"></param>
		/// <param name="deep">
		///		<c>True</c> to deep load the foreign property collections, <c>false</c> to not load them.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/> Enumeration to indicate whether to Exclude or Include child types.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="IEntity"/> Types that is used to either filter the Exclude or Include operation
		///		of deep loading child properities.
		/// </param>
		public virtual FamSubFamReglasParametros DeepLoadByIdFamiliaSubFamiliaReglaParametro(System.Int32 _idFamiliaSubFamiliaReglaParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is fetched first. The deep load runs only when a row exists, so a missing
			// id returns null without calling DeepLoad.
			FamSubFamReglasParametros entity = GetByIdFamiliaSubFamiliaReglaParametro(_idFamiliaSubFamiliaReglaParametro);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}


		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		property collections only N Levels Deep all of enumerable <see cref="DeepLoadProperty"/>.
		/// </summary>
		/// <param name="entity">FamSubFamReglasParametros instance</param>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> including all the first level
		///		of child collections within the provided <see cref="FamSubFamReglasParametros"/> instance.
		///	</remarks>
		public virtual void DeepLoad(FamSubFamReglasParametros entity) 
		{
			// Excluding an empty type list means no child type is filtered out.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">FamSubFamReglasParametros instance</param>
		///<param name="deep">
		///		<c>True</c> to deep load the foreign property collections, <c>false</c> to not load them.
		///</param>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> including all the first level
		///		of child collections within the provided <see cref="FamSubFamReglasParametros"/> instance.
		///	</remarks>
		public virtual void DeepLoad(FamSubFamReglasParametros entity, bool deep) 
		{
			// Excluding an empty type list means no child type is filtered out.
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">FamSubFamReglasParametros instance</param>
		/// <param name="deep">
		///		<c>True</c> to deep load the foreign property collections, <c>false</c> to not load them.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/> Enumeration to indicate whether to Exclude or Include child types.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="IEntity"/> Types that is used to either filter the Exclude or Include operation
		///		of deep loading child properities.
		/// </param>
		public virtual void DeepLoad(FamSubFamReglasParametros entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
			    // Loading never commits. It only rolls back on failure.
			    tm = this.HandleTransactionAndProviderSetup(null, out provider);
		  	    provider.FamSubFamReglasParametrosProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, the entity keeps whatever was loaded before
				// the failure.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
        /// <summary>
        ///		Deep Loads the <c>TList&lt;FamSubFamReglasParametros&gt;</c> with all of the forign-key relationships
        /// </summary>
        /// <param name="entityCollection">Collection of <see cref="FamSubFamReglasParametros"/></param>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> including all the first level
		///		of child collections within the provided <see cref="FamSubFamReglasParametros"/> instance.
		/// </remarks> 
		public virtual void DeepLoad(TList<FamSubFamReglasParametros> entityCollection) 
		{
			// Excluding an empty type list means no child type is filtered out.
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <c>TList&lt;FamSubFamReglasParametros&gt;</c> with all of the forign-key relationships
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="FamSubFamReglasParametros"/></param>
		/// <param name="deep">Indicates a complete deep load of all child object references</param>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>.
		///		Deep Loads the <see cref="IEntity"/> including all the first level
		///		of child collections within the provided <see cref="FamSubFamReglasParametros"/> instance.
		///	</remarks>
		public virtual void DeepLoad(TList<FamSubFamReglasParametros> entityCollection, bool deep) 
		{
			// Excluding an empty type list means no child type is filtered out.
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <c>TList&lt;FamSubFamReglasParametros&gt;</c> with all the specified forign-key relationships
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="FamSubFamReglasParametros"/></param>
		/// <param name="deep">
		///		<c>True</c> to deep load the foreign property collections, <c>false</c> to not load them.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/> Enumeration to indicate whether to Exclude or Include child types.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="IEntity"/> Types that is used to either filter the Exclude or Include operation
		///		of deep loading child properities.
		/// </param>
		public override void DeepLoad(TList<FamSubFamReglasParametros> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
			    // Loading never commits. It only rolls back on failure.
			    tm = this.HandleTransactionAndProviderSetup(null, out provider);
		  	    provider.FamSubFamReglasParametrosProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, the collection keeps whatever was loaded
				// before the failure.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw; 
			}
		} 
		#endregion

		#region DeepSave Methods

		/// <summary>
		///		Deep Save <see cref="FamSubFamReglasParametros"/> instances within this <see cref="Obvobex.Altrix.Services.FamSubFamReglasParametrosService"/>
		///		with ALL of it's recursive child property collections.
		/// </summary>
		/// <param name="entity"><see cref="FamSubFamReglasParametros"/> instance</param>
		public override bool DeepSave(FamSubFamReglasParametros entity)
		{
            // Excluding an empty type list means no child type is filtered out.
            return this.DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>		
		///		<c>DeepSave</c> an instance of a <see cref="FamSubFamReglasParametros"/> with the associated property
		///		collections N level deep based on the value of the <c>deepSaveType</c> parameter.  
		/// </summary>
		/// <param name="entity"><see cref="FamSubFamReglasParametros"/> instance</param>
		/// <param name="deepSaveType">
		///		Either <c>DeepSaveType.IncludeChildren</c> or <c>DeepSaveType.ExcludeChildren</c> which will either include or
		///		exclude the deep save of the types passed as the last parameter <c>childTypes</c>.
		/// </param>
		/// <param name="childTypes">Types that is used to either filter the Exclude or Include operation of deep saving child properties.</param>
		/// <returns>True if the operation sucessfully completed; otherwise false due to a concurrency violation</returns>
		public override bool DeepSave(FamSubFamReglasParametros entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isNewTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			bool retval = false;

			try
			{
			    // Commit happens only when this call opened the transaction.
			    tm = this.HandleTransactionAndProviderSetup(null, out isNewTransaction, out provider);
  				// Unlike Save and Insert, deep saves do not call the sync service.
  				retval = provider.FamSubFamReglasParametrosProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception exc)
			{
				// If the policy swallows the error, false is returned.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

        /// <summary>		
        ///		<c>DeepSave</c> an instance of a <c>TList&lt;FamSubFamReglasParametros&gt;</c> with the associated property
        ///		collections N level deep.  
        /// </summary>
        /// <param name="entityCollection">Collection of <see cref="FamSubFamReglasParametros"/></param>
        public virtual bool DeepSave(TList<FamSubFamReglasParametros> entityCollection)
		{
			// Excluding an empty type list means no child type is filtered out.
			return this.DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>		
		///		<c>DeepSave</c> an instance of a <c>TList&lt;FamSubFamReglasParametros&gt;</c> with the associated property
		///		collections N level deep based on the value of the <c>deepSaveType</c> parameter.  
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="FamSubFamReglasParametros"/> instances.</param>
		/// <param name="deepSaveType">
		///		Either <c>DeepSaveType.IncludeChildren</c> or <c>DeepSaveType.ExcludeChildren</c> which will either include or
		///		exclude the deep save of the types passed as the last parameter <c>childTypes</c>.
		/// </param>
		/// <param name="childTypes">Types that is used to either filter the Exclude or Include operation of deep saving child properties.</param>
		/// <returns>True if the operation sucessfully completed; otherwise false due to a concurrency violation</returns>
        public override bool DeepSave(TList<FamSubFamReglasParametros> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes) 
        {
            bool isNewTransaction = false;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;
            bool retval = false;

            try
            {
                // Commit happens only when this call opened the transaction.
                tm = this.HandleTransactionAndProviderSetup(null, out isNewTransaction, out provider);
                // Unlike Save and Insert, deep saves do not call the sync service.
                retval = provider.FamSubFamReglasParametrosProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isNewTransaction);
            }
            catch(Exception exc)
            {
                // If the policy swallows the error, false is returned.
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

           return retval;
        }
		#endregion
	} // End Class
} // End namespace
