using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Collections;
using System.Collections.Generic;
namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Provides base service methods for working with <see cref="PrincipiosActivos"/> instances.
	///</summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class PrincipiosActivosServiceBase : ServiceBase<PrincipiosActivos, PrincipiosActivosKey>, IEntityServiceModel
	{

		/// <summary> 
		/// Constructs a new instance of the <see cref="PrincipiosActivosServiceBase"/> class.
		/// </summary>
		public PrincipiosActivosServiceBase()
    	{
    	}
    	

		/// <summary>
		/// Creates a new <see cref="PrincipiosActivos"/> instance.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <param name="_nombre"></param>
		/// <param name="_desactivado"></param>
		/// <returns>PrincipiosActivos</returns>
		public static PrincipiosActivos CreatePrincipiosActivos(int _idPrincipioActivo, string _nombre, bool _desactivado)
		{
			// Builds the entity in memory only. Nothing is written to the data source until it is
			// passed to Insert or Save.
			PrincipiosActivos item = new PrincipiosActivos();
			item.IdPrincipioActivo = _idPrincipioActivo;
			item.Nombre = _nombre;
			item.Desactivado = _desactivado;

			return item;
		}
		
		/// <summary>
		/// Gets an instance of <see cref="PrincipiosActivos"/> from the underlying data source that matches the supplied key.
		/// </summary>
		/// <remarks>
		/// An exception is thrown if there is not exactly one item that matches the supplied key.
		/// </remarks>
		/// <param name="key">The unique identifier of the requested item.</param>
		/// <returns>An instance of <see cref="PrincipiosActivos"/> that matches the supplied key.</returns>
		public override PrincipiosActivos Get(PrincipiosActivosKey key)
		{
			// Only IdPrincipioActivo is read from the key. A null key throws before any
			// transaction is set up.
			return GetByIdPrincipioActivo(key.IdPrincipioActivo);
		}
		
		/// <summary>
		/// Gets an instance of <see cref="PrincipiosActivos"/> from the underlying data source that matches the supplied key.
		/// </summary>
		/// <remarks>An exception is thrown if there is not exactly one item that matches the supplied key.</remarks>
		/// <param name="_idPrincipioActivo"></param>
		/// <returns>
		/// Returns an instance of <see cref="PrincipiosActivos"/> that matches the supplied key.
		/// </returns>

        public virtual PrincipiosActivos GetByIdPrincipioActivo(int _idPrincipioActivo)
        {
            PrincipiosActivos entity = null;
            TransactionManager tm = null;
            
            SqlNetTiersProvider sqlNetTiersProvider = null;
            try
            {
               // This overload returns no ownership flag, so read methods never commit. The
               // transaction manager is only used to join or start the scope for the provider
               // call.
               tm = this.HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
            
			   entity = sqlNetTiersProvider.PrincipiosActivosProvider.GetByIdPrincipioActivo(tm, _idPrincipioActivo);
            }
            catch (Exception exc)
            {
                // Rolls back whatever transaction tm refers to, even one the caller started. The
                // policy result then decides whether the exception propagates.
                this.HandleTransactionRollback(tm);
                // When the policy does not ask for a rethrow, the exception is swallowed and the
                // method returns null, just as if no row matched.
                if(DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entity;		
        }
        
        
	#region IEntityServiceModel Members
	/// <summary>
	/// Gets All PrincipiosActivos objects ( IEntityServiceModel )
	/// <seealso cref="Bases.IEntityServiceModel.Get"/>
	/// </summary>
	new public IList Get()
	{	
		// Hides the base Get so IEntityServiceModel callers receive the typed TList as a plain
		// IList.
		return this.GetAll();
	}

	/// <summary>
	/// Creates an instance for this provider. ( IEntityServiceModel )
	/// <seealso cref="Bases.IEntityServiceModel.Add"/>
	/// </summary>
	public virtual object Add()
	{	
		// Creation goes through AppService rather than the constructor, so anything AppService
		// sets up on new instances also applies here.
		return AppService.Create<PrincipiosActivos>();
	}

	/// <summary>
	/// Saves an instance for this provider. ( IEntityServiceModel )
	/// <seealso cref="Bases.IEntityServiceModel.SaveEntity"/>
	/// </summary>
	public void SaveEntity(object entity)
	{	
		// The cast throws InvalidCastException for any object that is not a PrincipiosActivos. A
		// null entity passes the cast and reaches Save unchanged.
		this.Save((PrincipiosActivos)entity);
	}

	/// <summary>
	/// Deletes the entity. ( IEntityServiceModel )
	/// <seealso cref="Bases.IEntityServiceModel.DeleteEntity"/>
	/// </summary>
	public bool DeleteEntity(object entity)
	{	
		// Delete uses the same cast rule as SaveEntity, so a wrong type throws before any
		// transaction is opened.
		return this.Delete((PrincipiosActivos)entity);
	}
	
	/// <summary>
	/// Cancel / Reloads the entity. ( IEntityServiceModel )
	/// <seealso cref="Bases.IEntityServiceModel.Cancel"/>
	/// </summary>
	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}
	
	/// <summary>
	/// Gets an instance by Primary Key(s) ( IEntityServiceModel )
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>	    
	public object GetByPrimaryKey(object key)
	{
		// A null key gives null, with no lookup and no exception.
		if (key == null) return null;
		
		// A boxed int is used directly and skips the string round trip.
		if (key is int)
		    return GetByIdPrincipioActivo((int)key);
		
		int def;
		// Any other key is parsed through ToString. For example, the string "42" or a long 42
		// loads id 42, and "abc" or "4.2" returns null without touching the data source.
		if( int.TryParse(key.ToString(), out def) == true )
			return GetByIdPrincipioActivo( def );
		else
			return null;
	}	    

	/// <summary>
	/// Gets by filtered parameter (composite where) ( IEntityServiceModel )
	/// </summary>
	/// <param name="whereClause"></param>
	/// <param name="orderBy"></param>
	/// <returns></returns>
	public IList Search( string whereClause, string orderBy)
	{	
		// The where clause goes through unchanged as the filter expression, so its syntax must be
		// what the provider's Find accepts.
		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		parameters.FilterExpression = whereClause;
		// orderBy may be null, which leaves the order to the provider.
		return Find(parameters, orderBy);		
	}
	
	/// <summary>
	/// Gets the Type ( IEntityServiceModel )
	/// </summary>
	/// <returns>Type</returns>
	public Type GetEntityType()
	{	
		return typeof(PrincipiosActivos);
	}
	
	#endregion

		/// <summary>
		/// Gets all records.
		/// </summary>
		/// <returns>A list of <see cref="PrincipiosActivos"/> instances.</returns>
		public override TList<PrincipiosActivos> GetAll()
		{
			// Stays null if the call fails and the exception policy swallows the error.
			TList<PrincipiosActivos> _apPrincipiosActivos = null;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
                // Reads run under the transaction scope so that, inside a caller's transaction,
                // they see that transaction's uncommitted rows.
                tm = this.HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                _apPrincipiosActivos = sqlNetTiersProvider.PrincipiosActivosProvider.GetAll(tm);
                

			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			return _apPrincipiosActivos;
		}

		/// <summary>
		///     Gets the <see cref="PrincipiosActivosCollection"/> class that is used Business Facade.
		/// </summary>
		/// <param name="whereClause">A string expression that specifies the criteria that the rows must match in order to be returned.</param>
		/// <returns>Returns a instance of <see cref="PrincipiosActivosCollection"/> class.</returns>
		public virtual TList<PrincipiosActivos> Find(string whereClause)
		{
			// Search returns the TList from Find as an IList, so the as-cast gets the same object
			// back. It is null only when Find itself returned null.
			return this.Search(whereClause, null) as TList<PrincipiosActivos>;
		}

		/// <summary>
		///     Gets the <see cref="PrincipiosActivosCollection"/> class that is used Business Facade.
		/// </summary>
		/// <param name="parameters">Previously SqlParameterCollection now the property was changed to System.Collections.Specialized.NameValueCollection.</param>
		/// <returns>Returns a instance of <see cref="PrincipiosActivosCollection"/> class.</returns>
		public virtual TList<PrincipiosActivos> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument Find overload and sends a null sort
			// expression.
			return this.Find(parameters, (string)null);
		}
		
		/// <summary>
		///     Gets the <see cref="PrincipiosActivosCollection"/> class that is used Business Facade.
		/// </summary>
		/// <param name="parameters">Previously SqlParameterCollection now the property was changed to System.Collections.Specialized.NameValueCollection.</param>
		/// <param name="orderBy">Specifies field name to specify the sort expression in which the results should
		/// be returned, multiple fields are separated by a delimiter.</param>
		/// <returns>Returns a instance of <see cref="PrincipiosActivosCollection"/> class.</returns>
		public virtual TList<PrincipiosActivos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;			
			TList<PrincipiosActivos> _apPrincipiosActivos = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
			    // The parameters and the sort expression are handed to the provider unchanged.
			    _apPrincipiosActivos = sqlNetTiersProvider.PrincipiosActivosProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			return _apPrincipiosActivos;
		}
		

		#region Insert Methods
				
		/// <summary>
		///     Inserts a <see cref="PrincipiosActivos"/> instance into	the data source.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Core.Exceptions.ServiceException">
		/// 	If any errors occurs during Service layer processing.
		/// </exception>
		/// <param name="entity">The <see cref="PrincipiosActivos"/> instance to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(PrincipiosActivos entity)
		{
			bool _retVal = false;
			// Set by the setup call. It is true only when this call opened the transaction, and
			// only then does HandleTransactionCommit end it.
			bool isTransactionOwner = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				
	
                // When the caller already holds a transaction, this insert joins it. The commit is
                // then left to the caller.
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);
                
				// The provider's return value becomes the method's result. It stays false if an
				// exception is swallowed.
				_retVal = sqlNetTiersProvider.PrincipiosActivosProvider.Insert(tm,entity);

				// Sync runs inside the transaction, before the commit. An exception thrown from
				// Sync reaches the catch block and rolls back the insert. When no ISyncService is
				// registered, the null-conditional skips reporting.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// The commit comes last, so the insert and the sync call succeed or fail as one
				// unit for a transaction this method owns.
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				// tm may still be null if setup itself threw. The rollback helper receives it
				// either way.
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _retVal;
		}

		/// <summary>
		///     Inserts a <see cref="PrincipiosActivos"/> instance into	the data source.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Core.Exceptions.ServiceException">
		/// 	If any errors occurs during Service layer processing.
		/// </exception>
		/// <param name="entityCollection">The <see cref="PrincipiosActivos"/> instance to insert.</param>
		/// <returns>Returns <see cref="TList{PrincipiosActivos}"/></returns>
		public virtual TList<PrincipiosActivos> Insert(TList<PrincipiosActivos> entityCollection)
		{
			// Works like the single-entity Insert, but with one transaction for the whole
			// collection. If any row fails, all rows in an owned transaction roll back.
			bool isTransactionOwner = false;
			
			TransactionManager tm = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
               tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);

                // The entities are copied into a separate list before the provider call. Sync then
                // gets the items as they were passed in, whatever the provider does to the
                // collection afterwards.
                List<EntityBase> _syncEntities = new List<EntityBase>();
                // The foreach cast to EntityBase throws if an element is not an EntityBase. An
                // empty collection gives an empty sync list.
                foreach (EntityBase entity in entityCollection)
                    _syncEntities.Add(entity);

                sqlNetTiersProvider.PrincipiosActivosProvider.Insert(tm, entityCollection);
			    
			    // One Sync call reports the whole batch, labelled "Insert".
			    AltrixApp.Services.Get<ISyncService>()?.Sync(_syncEntities, "Insert");

               this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance the caller passed is returned. Provider-side changes to
			// its entities, such as keys that are set, are therefore visible through the caller's
			// reference.
			return entityCollection;
		}		

		#endregion		

		#region Update Methods
		
		/// <summary>
		///     Updates an existing <see cref="PrincipiosActivos"/> instance
		///     immediately in the data source. 
		/// </summary>
		/// <param name="entity">The instance to be updated.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(PrincipiosActivos entity)
		{
			bool _retVal = false;
			bool isTransactionOwner = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;

                // Joins the caller's transaction when there is one. A commit happens only when
                // this call owns the transaction.
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);
                
			    // The result is whatever the provider reports for the update.
			    _retVal = sqlNetTiersProvider.PrincipiosActivosProvider.Update(tm,entity);
			    
			    // Reported as "Update" before the commit. A Sync failure rolls back the update.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _retVal;
		}

		/// <summary>
		///     Updates an existing <see cref="PrincipiosActivos"/> instance
		///     collection immediately in the data source. 
		/// </summary>
		/// <param name="entityCollection">The <see cref="PrincipiosActivos"/> instance collection to be updated.</param>
		/// <returns>Returns <see cref="TList{PrincipiosActivos}"/></returns>
		public virtual TList<PrincipiosActivos> Update(TList<PrincipiosActivos> entityCollection)
		{
			bool isTransactionOwner = false;

			TransactionManager tm = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);

                // Snapshot taken before the provider call, as in the batch Insert.
                List<EntityBase> _syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    _syncEntities.Add(entity);

                sqlNetTiersProvider.PrincipiosActivosProvider.Update(tm, entityCollection);

                // The whole batch is reported in one call, before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(_syncEntities, "Update");
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		

		#endregion		

		#region Save Methods
		
		/// <summary>
		///	Saves the specified entity by performing either an insert or an update.
		/// </summary>
		/// <param name="entity">The instance to be saved.</param>
		/// <returns>Returns the saved entity.</returns>
		public override PrincipiosActivos Save(PrincipiosActivos entity)
		{
			bool isTransactionOwner = false;
			TransactionManager tm = null;
			
			try
			{
                SqlNetTiersProvider sqlNetTiersProvider;
				// Joins or starts the transaction. Only the owner commits.
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);
            
                // The provider decides per entity whether to insert or update.
                sqlNetTiersProvider.PrincipiosActivosProvider.Save(tm,entity);


                // Save always reports "Update", whether the provider inserted or updated the row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc,ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			// Returns the same instance that was passed in, not a freshly loaded copy.
			return entity;
		}
		
		/// <summary>
		///	Saves the specified entity collection by performing either an insert or an update.
		/// </summary>
		/// <param name="entityCollection">The instance to be saved.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<PrincipiosActivos> Save(TList<PrincipiosActivos> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);

			    // Snapshot taken before the provider call, as in the other batch methods.
			    List<EntityBase> _syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    _syncEntities.Add(entity);

                sqlNetTiersProvider.PrincipiosActivosProvider.Save(tm, entityCollection);

                // The whole batch is reported as "Update", whatever mix of inserts and updates the
                // provider performed.
                AltrixApp.Services.Get<ISyncService>()?.Sync(_syncEntities, "Update");
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			// Returns the caller's collection instance.
			return entityCollection;
		}	
		
		#endregion		
		
		#region Delete Methods

		/// <summary>
		///	Deletes an instance from the data source.
		/// </summary>
		/// <param name="entity">The <see cref="PrincipiosActivos"/> instance to be deleted.</param>
		/// <remarks>The <see cref="PrincipiosActivosKey"/> is retrieved from the entity instance and
		/// used during the Delete operation.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(PrincipiosActivos entity)
		{
			bool _retVal = false;
			bool isTransactionOwner = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;

                // The key used is read from the entity by the provider.
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);
                
			    _retVal = sqlNetTiersProvider.PrincipiosActivosProvider.Delete(tm,entity);
			    
			    // The deleted entity object is still in memory here, so Sync receives its full
			    // values after the row is gone.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _retVal;
		}

		/// <summary>
		///	Deletes a list of <see cref="PrincipiosActivos"/> instances from the data source.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to be deleted.</param>
		/// <returns>Returns the collection of deleted entities.</returns>
		public virtual TList<PrincipiosActivos> Delete(TList<PrincipiosActivos> entityCollection)
		{
			bool isTransactionOwner = false;
			
			TransactionManager tm = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);

			    // The list is built before the provider deletes, so the sync call sees every
			    // entity passed in.
			    List<EntityBase> _syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    _syncEntities.Add(entity);

                sqlNetTiersProvider.PrincipiosActivosProvider.Delete(tm, entityCollection);

			    // Reported inside the transaction, before the commit. A Sync failure rolls back
			    // the deletes of an owned transaction.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(_syncEntities, "Delete");
               
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The caller's collection is returned as it was given.
			return entityCollection;
		}		
		#endregion

		#region Delete By Methods

        /// <summary>
        /// Deletes an instance from the data source.
        /// </summary>
        /// <param name="key">The unique identifier of the record to be deleted.</param>
        /// <returns>true if operation successed otherwise false.</returns>
        public bool Delete(PrincipiosActivosKey key)
        {
            // Only the IdPrincipioActivo part of the key is used. A null key throws before any
            // transaction is set up.
            return Delete(key.IdPrincipioActivo);
        }


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idPrincipioActivo)
		{
			bool _retVal = false;
			bool isTransactionOwner = false;
			
			TransactionManager tm = null;
		    try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
			
			    tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);
			
			    // Deletes by id alone, with no entity instance loaded.
			    _retVal = sqlNetTiersProvider.PrincipiosActivosProvider.Delete(tm, _idPrincipioActivo);
				
				// Commits only when this call opened the transaction.
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _retVal;
		}
		
		#endregion

		#region DeepLoad By Methods

		/// <summary>
		///		Gets the <see cref="PrincipiosActivos"/> object by specifying the foreign key columns.
		/// </summary>
		/// <param name="_idPrincipioActivo">_idPrincipioActivo</param>
		/// <param name="deep">A value indicating whether to do a DeepLoad or ShallowLoad operation. true indicates to do a DeepLoad operation; otherwise, ShallowLoad operation.</param>
		/// <param name="deepLoadType">Deep loading type.</param>
		/// <param name="childTypes">Type of child property to include when fetching an entity or collection.
		/// If you want to exclude all child list from loading, use BusinessEntityDeepLoad.None.</param>
		/// <returns>Returns the <see cref="PrincipiosActivos"/> object that this method creates.</returns>
		public virtual PrincipiosActivos DeepLoadByIdPrincipioActivo(int _idPrincipioActivo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// The lookup runs in its own scope. A missing id returns null and skips the deep load.
			PrincipiosActivos entity = GetByIdPrincipioActivo(_idPrincipioActivo);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="P:PrincipiosActivos"/> object specifying the deepLoadType and the properties to exclude.
		/// </summary>
		/// <param name="entity"><see cref="PrincipiosActivos"/> object to load.</param>
		public virtual void DeepLoad(PrincipiosActivos entity)
		{
			// The default deep load uses ExcludeChildren with no types listed and is not
			// recursive.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PrincipiosActivos"/> object specifying whether to deep load and the properties to exclude. 
		/// </summary>
		/// <param name="entity"><see cref="PrincipiosActivos"/> object to load.</param>
		/// <param name="deep">Deep indicates whether to deep load or shallow load.</param>
		public virtual void DeepLoad(PrincipiosActivos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep load using the <see cref="P:PrincipiosActivos"/> type. 
		/// 	Use this method when you have to load a property in the hierarchy
		/// 	that normally would not be loaded.
		/// 	Example: Loading a BussinesEntity D in the BusinessEntity hierarchy
		///     A->B->C->D but only A->B->C is loaded by default, using
		///     this method you can load the BussinesEntity D manually.
		/// </summary>
		/// <param name="entity"><see cref="P:PrincipiosActivos"/> object to load.</param>
		/// <param name="deep">Whether to deep load or shallow load.</param>
		/// <param name="deepLoadType">DeepLoad type.</param>
		/// <param name="childTypes">Type of child property to include when fetching an entity or collection.
		/// If you want to exclude all child list from loading, use BusinessEntityDeepLoad.None.</param>
		public virtual void DeepLoad(PrincipiosActivos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager tm = null;
			
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{				
				// The non-owner overload is used, so a deep load never commits. It only reads
				// within the scope.
				tm = this.HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				
				// deep, deepLoadType and childTypes pass to the provider unchanged. They decide
				// which related collections are filled in on the entity.
				sqlNetTiersProvider.PrincipiosActivosProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="P:TList<PrincipiosActivos>"/> object specifying the deepLoadType and the properties to exclude.
		/// </summary>
		/// <param name="entityCollection"><see cref="P:PrincipiosActivos"/> object to load.</param>
		public virtual void DeepLoad(TList<PrincipiosActivos> entityCollection)
		{
			// The same defaults as the single-entity DeepLoad, applied to every item in the
			// collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PrincipiosActivos"/> object specifying whether to deep load and the properties to exclude. 
		/// </summary>
		/// <param name="entityCollection"><see cref="P:PrincipiosActivos"/> object to load.</param>
		/// <param name="deep">Whether to deep load or shallow load.</param>
		public virtual void DeepLoad(TList<PrincipiosActivos> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep load the entity collection using the <see cref="P:PrincipiosActivos"/> type. 
		/// 	Use this method when you have to load a property in the hierarchy
		/// 	that normally would not be loaded.
		/// 	Example: Loading a BussinesEntity D in the BusinessEntity hierarchy
		///     A->B->C->D but only A->B->C is loaded by default, using
		///     this method you can load the BussinesEntity D manually.
		/// </summary>
		/// <param name="entityCollection"><see cref="P:PrincipiosActivos"/> object to load.</param>
		/// <param name="deep">Whether to deep load or shallow load.</param>
		/// <param name="deepLoadType">DeepLoad type.</param>
		/// <param name="childTypes">Type of child property to include when fetching an entity or collection.
		/// If you want to exclude all child list from loading, use BusinessEntityDeepLoad.None.</param>
		public override void DeepLoad(TList<PrincipiosActivos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);

				// The whole collection is loaded in one provider call under one scope.
				sqlNetTiersProvider.PrincipiosActivosProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the PrincipiosActivos object with criteria based of a DeepSaveType
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Core.Exceptions.ServiceException">
		/// 	If any errors occurs during Service layer processing.
		/// </exception>
		/// <param name="entity">The <see cref="PrincipiosActivos"/> instance to save.</param>
		public override bool DeepSave(PrincipiosActivos entity)
		{
			// The default deep save uses ExcludeChildren with no types listed.
			return this.DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Save the entire object graph of the PrincipiosActivos object with criteria based of a DeepSaveType.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Core.Exceptions.ServiceException">
		/// 	If any errors occurs during Service layer processing.
		/// </exception>
		/// <param name="entity">The <see cref="PrincipiosActivos"/> instance to save.</param>
		/// <param name="deepSaveType">This parameter will be of type DeepSaveType Enumeration which can be used to either Include or Exclude certain object graph while deep loading.</param>
		/// <param name="childTypes">Type of child property to include when deep saving the entities. If you want to exclude all child list from loading, use BusinessEntityDeepSave.None.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(PrincipiosActivos entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _retVal = false;
			bool isTransactionOwner = false;
			TransactionManager tm =null;
			
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				// Deep saves take part in the caller's transaction when there is one, so the whole
				// graph commits or rolls back together.
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);
				
				// Unlike Save, this path makes no sync call.
				_retVal = sqlNetTiersProvider.PrincipiosActivosProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _retVal;
		}

		/// <summary>
		/// Deep Save the entire object graph of the PrincipiosActivos object with criteria based of a DeepSaveType.
		/// </summary> 
		/// <exception cref="Obvobex.Altrix.Core.Exceptions.ServiceException">
		/// 	If any errors occurs during Service layer processing.
		/// </exception>
		/// <param name="entityCollection">TList of PrincipiosActivos instance to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<PrincipiosActivos> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Saves the <see cref="PrincipiosActivos"/> object.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Core.Exceptions.ServiceException">
		/// 	If any errors occurs during Service layer processing.
		/// </exception>
		/// <param name="entityCollection">TList of PrincipiosActivos instance to save.</param>
		/// <param name="deepSaveType">This parameter will be of type DeepSaveType Enumeration which can be used to either Include or Exclude certain object graph while deep loading.</param>
		/// <param name="childTypes">Type of child property to include when deep saving the entities. If you want to exclude all child list from loading, use BusinessEntityDeepSave.None.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<PrincipiosActivos> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _retVal = false;
			bool isTransactionOwner = false;
			TransactionManager tm = null;


			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				// One transaction covers every entity graph in the collection.
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionOwner, out sqlNetTiersProvider);

				// The provider's boolean becomes the result. It is false if an exception is
				// swallowed.
				_retVal = sqlNetTiersProvider.PrincipiosActivosProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
	
				this.HandleTransactionCommit(tm, isTransactionOwner);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<PrincipiosActivos, PrincipiosActivosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _retVal;
		}	
		#endregion
		
	} // end class
} // end namespace
