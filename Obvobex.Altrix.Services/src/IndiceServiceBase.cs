using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The BLL Service Implementation.
	/// </summary>
    [DataObjectAttribute()]
    [CLSCompliant(true)]
	public class IndiceServiceBase : ServiceBase<Indice, IndiceKey>, IEntityServiceModel
	{
	    #region Static Create Factory methods
		
		/// <summary>
		/// Creates a new <see cref="Indice"/> instance and binds it to
		/// the database using the current data.
		/// </summary>
		/// <param name="_idIndice"></param>
		/// <param name="_idTabla"></param>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_esPrimaria"></param>
		/// <param name="_esUnica"></param>
		/// <param name="_version"></param>
		/// <param name="_esPersonalizado"></param>
		public static Indice CreateIndice(System.Int32 _idIndice, System.Int32 _idTabla, System.String _nombre, System.String _descripcion, System.Boolean _esPrimaria, System.Boolean _esUnica, System.String _version, System.Boolean _esPersonalizado)
		{
			Indice entity = new Indice();
			
			entity.IdIndice = _idIndice;
			entity.IdTabla = _idTabla;
			entity.Nombre = _nombre;
			entity.Descripcion = _descripcion;
			entity.EsPrimaria = _esPrimaria;
			entity.EsUnica = _esUnica;
			entity.Version = _version;
			entity.EsPersonalizado = _esPersonalizado;
			
			return entity;
		}
		#endregion
		
		#region Special Find Methods
		
		#region GetByIdTabla
		/// <summary>
		///	Select using the index(s) of the table.
		/// </summary>
		/// <param name="_idTabla"></param>	
		public virtual TList<Indice> GetByIdTabla(System.Int32 _idTabla)
		{
			// Every read below follows the same pattern: set up the provider and transaction, call
			// the provider, and on failure roll back. The exception is rethrown only when the
			// layer policy asks for it; otherwise the method returns its default, such as null.
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			TList<Indice> rtn = null;
		    TransactionManager tm = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The provider result is cast to IList and copied into a new TList, which is what
				// callers of this method receive.
				rtn = new TList<Indice>((IList)((IndiceProviderBaseCore)provider.IndiceProvider).GetByIdTabla(tm, _idTabla));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				// When the policy swallows the exception, rtn stays null, so callers must handle a
				// null list as well as an empty one.
				if(DomainUtil.HandleException(ex,layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#endregion
		#endregion
		
		#region Static convenience methods
		#region GetByIdIndice
		/// <summary>
		///	Select using the UNIQUE index(s) of the table.
		/// </summary>
		/// <param name="_idIndice"></param>	
		public virtual Indice GetByIdIndice(System.Int32 _idIndice)
		{
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Indice rtn = null;
		    TransactionManager tm = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// Returns null when no row has this id, and also when an error is swallowed by the
				// policy.
				rtn = ((IndiceProviderBaseCore)provider.IndiceProvider).GetByIdIndice(tm, _idIndice);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex,layerExceptionPolicy))
					throw;
			}
			return rtn;
		}

		#endregion
		#endregion

		#region Custom Methods
		/// <summary>
		/// Looks the key up by IdIndice alone; other parts of the key are ignored here.
		/// </summary>
		public override Indice Get(IndiceKey key)
		{
			return GetByIdIndice(key.IdIndice);
		}
		
		#region IEntityServiceModel Members
		// ---------------------------------------------------
		//    IEntityServiceModel Members
		// ---------------------------------------------------

		/// <summary>
		/// Gets all the <see cref="TList{IndiceBase}"/> instances.
		/// </summary>
		/// <returns>Returns a collection of <see cref="IndiceBase"/> types.</returns>
        public IList Get()
		{
			// Non-generic entry point for IEntityServiceModel; the TList returned by GetAll is
			// handed out as an IList.
			return GetAll();
		}

		/// <summary>
		/// Adds the specified entity.
		/// </summary>
		public virtual object Add()
		{
			// Creates the new entity through AppService and does not save it; persisting it takes
			// a later SaveEntity.
			return AppService.Create<Indice>();
		}

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException when the object is not an Indice.
            this.Save((Indice)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((Indice)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Accepts either an Int32 key or anything whose ToString parses as an int. For example,
        /// the string "42" loads id 42, while "4.2" or "abc" gives null.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without querying.
            if (key == null) return key;
            if (key is System.Int32)
            {
                return GetByIdIndice((System.Int32)key);
            }

            // The value -1 is only the initial value for TryParse and is never used for a lookup.
            int keyval = -1;
            if (int.TryParse(key.ToString(), out keyval))
            {
                return GetByIdIndice(keyval);
            }
        
            return null;
        }

        /// <summary>
        /// The where clause text is set as the raw filter expression with no parameters, so its
        /// syntax must suit the provider. A null orderBy means no explicit order.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection _whereClause = new SqlFilterParameterCollection();
            _whereClause.FilterExpression = whereClause;
            return this.Find(_whereClause, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(Indice);
        }

		#endregion
		
		/// <summary>
		/// Gets all <see cref="Indice"/> objects.
		/// </summary>
        public override TList<Indice> GetAll()
		{
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			TList<Indice> rtn = null;
		    TransactionManager tm = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
                rtn = provider.IndiceProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex,layerExceptionPolicy))
					throw;
			}
			return rtn;
        }

		#region CustomSelect

		/// <summary>
		/// The cast holds because Search returns the TList produced by Find.
		/// </summary>
		public virtual TList<Indice> Find( string whereClause )
		{
            return (TList<Indice>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Select all records from the <c>Indice</c> schema table using the specified <c>IFilterParameterCollection</c> parameters.
		/// </summary>
		/// <param name="parameters"><c>IFilterParameterCollection</c> with parameters to set the results with.</param>
		/// <returns>Returns a TList&lt;Indice&gt; class.</returns>
        public virtual TList<Indice> Find(IFilterParameterCollection parameters)
		{
			// The explicit string cast picks the Find(parameters, string orderBy) overload, with
			// no ordering.
			return this.Find(parameters, null as string);
		}

		/// <summary>
		/// Select all records from the <c>Indice</c> schema table using the specified <c>IFilterParameterCollection</c> parameters.
		/// </summary>
		/// <param name="parameters"><c>IFilterParameterCollection</c> with parameters to set the results with.</param>
		/// <param name="orderBy">sp param: <c>Order By</c> clause to sort results</param> 
		/// <returns>Returns a TList&lt;Indice&gt; class.</returns>
        public virtual TList<Indice> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            TList<Indice> rtn = null;
		    TransactionManager tm = null;

            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out provider);
			    rtn = provider.IndiceProvider.Find( tm, parameters, orderBy);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if(DomainUtil.HandleException(ex,layerExceptionPolicy))
                    throw;
            }
            return rtn;
		}
			
		#endregion

		#region Insert methods

        #region InsertWithTransaction
        /// <summary>
        /// Every write below follows the same order: set up the transaction, call the provider,
        /// notify the sync service, then commit. If the sync service is registered and throws, the
        /// write is rolled back. When no sync service is registered, the ?. operator skips the
        /// notification.
        /// </summary>
        public override bool Insert(Indice entity)
        {
	        bool rtn = false;				
	        bool isConsistent = false;
			           
		    Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
		    TransactionManager transactionManager = null;
	        try 
	        {
                // isConsistent reports whether the setup began the transaction;
                // HandleTransactionCommit uses it, so a transaction already open in an outer scope
                // is left to its owner.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
				rtn = provider.IndiceProvider.Insert(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(ex,layerExceptionPolicy))
                    throw;
            }
	        // False when the provider reports no insert or when the policy swallows an error.
	        return rtn;
        }
        #endregion

        #region InsertListWithTransaction
		/// <summary>
		/// Inserts a list of Indice objects.
		/// </summary>
		/// <param name="entityCollection">A List of rows to insert.</param>
		/// <returns>The list of rows.</returns>
        public virtual TList<Indice> Insert(TList<Indice> entityCollection)
        {
	        bool isConsistent = false;
						           
		    Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
		    TransactionManager transactionManager = null;
	        try 
	        {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
                // Copies the items into a List<EntityBase> because the sync service is given the
                // collection in that form.
                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    l.Add(e);
                }

				// The whole collection goes to the provider in one call, inside the same
				// transaction as the sync notification.
				provider.IndiceProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Insert");

				this.HandleTransactionCommit(transactionManager, isConsistent);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(ex,layerExceptionPolicy))
                    throw;
            }
	        
			// The input collection is always returned, even when an error was swallowed, so the
			// return value does not show success.
			return entityCollection;
        }
        #endregion

		#endregion

		#region Update Methods	
	
        #region UpdateWithTransaction
        public override bool Update(Indice entity)
        {
	        bool rtn = false;				
	        bool isConsistent = false;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
            TransactionManager transactionManager = null;

	        try
	        {
								
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
				// The return value is the provider's own success flag for the update.
				rtn = provider.IndiceProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                
				this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
	        catch (Exception ex)
	        {
		        this.HandleTransactionRollback(transactionManager);	
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }
			return rtn;
        }
        #endregion

        #region UpdateListWithTransaction
		/// <summary>
		/// Updates a list of Indice objects.
		/// </summary>
		/// <param name="entityCollection">A List of rows to update.</param>
		/// <returns>The list of rows.</returns>
        public virtual TList<Indice> Update(TList<Indice> entityCollection)
        {
	        bool isConsistent = false;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
            TransactionManager transactionManager = null;

	        try
	        {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    l.Add(e);
                }

				provider.IndiceProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Update");
                
				this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
	        catch (Exception ex)
	        {
		        this.HandleTransactionRollback(transactionManager);	
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
        }
        #endregion

		#endregion

		#region Save Method

        #region SaveWithTransaction
        /// <summary>
        /// Save notifies the sync service with "Update" whether the provider inserts or updates the
        /// row.
        /// </summary>
        public override Indice Save(Indice entity)
        {
	        bool isConsistent = false;			
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
            TransactionManager transactionManager = null;

	        try
	        {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
				provider.IndiceProvider.Save(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
	        catch (Exception ex)
	        {
		        this.HandleTransactionRollback(transactionManager);	
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }
			// Returns the same instance that was passed in; any values the provider wrote back
			// onto it are visible to the caller.
			return entity;
        }
        #endregion

        #region SaveListWithTransaction
		/// <summary>
		/// Saves a list of Indice objects.
		/// </summary>
		/// <param name="entityCollection">A List of rows to update.</param>
		/// <returns>The list of rows.</returns>
        public virtual TList<Indice> Save(TList<Indice> entityCollection)
        {
	        bool isConsistent = false;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
            TransactionManager transactionManager = null;

	        try
	        {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    l.Add(e);
                }

				provider.IndiceProvider.Save(transactionManager, entityCollection);
                // As with a single save, the whole batch is reported with "Update".
                AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Update");

                this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
	        catch (Exception ex)
	        {
		        this.HandleTransactionRollback(transactionManager);	
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }
			return entityCollection;
        }
        #endregion

		#endregion

		#region Delete methods
		
        #region DeleteWithTransaction
        /// <summary>
        /// Deletes only the index row; the override in IndiceService removes the index lines first
        /// and then calls this.
        /// </summary>
        public override bool Delete(Indice entity)
        {	
	        bool rtn = false;				
	        bool isConsistent = false;
            TransactionManager transactionManager = null;

	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
		
	        try 
	        {
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
				rtn = provider.IndiceProvider.Delete(transactionManager, entity);
                // The notification still receives the deleted entity object, so the sync service
                // can read its values.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
			catch (Exception ex)
	        {
		        this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }
	        return rtn;
        }
        #endregion

        #region Indice Delete List With Transaction
        /// <summary>
		/// Deletes a list of <see cref="Indice"/> objects.
		/// </summary>
		/// <param name="entityCollection">A List of rows to delete.</param>
		/// <returns>The list of rows.</returns>
        public virtual TList<Indice> Delete(TList<Indice> entityCollection)
        {	
	        bool isConsistent = false;
            TransactionManager transactionManager = null;

	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
		
	        try 
	        {
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider );
                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    l.Add(e);
                }

				provider.IndiceProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Delete");

                this.HandleTransactionCommit(transactionManager, isConsistent);
	        }
			catch (Exception ex)
	        {
		        this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
	        }		
			return entityCollection;
        }
        #endregion

        #region Delete by Pk methods
        
        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns a flag indicating success.</returns>
		public bool Delete(IndiceKey key)
		{
			return Delete(key.IdIndice, key.Entity != null ? key.Entity.IdSysStamp : new byte[]{});
		}
		
        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idIndice">. Primary Key.</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
        /// <returns>Returns a flag indicating success.</returns>
		public virtual bool Delete(System.Int32 _idIndice, Byte[] _idSysStamp)
		{
			bool isConsistent = false;
			bool rtn = false; 
		    TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider ); 
			
				// DELETE - PK - IdIndice
				rtn = ((IndiceProviderBaseCore)provider.IndiceProvider).Delete(transactionManager, _idIndice, _idSysStamp);

                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
            return rtn;
		}
		
		#endregion
		
		#endregion

		#region DeepLoad Methods

        #region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="Indice"/> object and all of its embedded children entities, using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="_idIndice">. Primary Key.</param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself.</remarks>
		/// <returns>An instance of <see cref="Indice"/> class.</returns>
		public virtual Indice DeepLoadByIdIndice(System.Int32 _idIndice, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// isConsistent is set here but not used in this method.
			bool isConsistent = ConnectionScope.Current.HasTransaction;
		    // Loads the row first; a missing id returns null and skips the deep load.
		    var entity = this.GetByIdIndice(_idIndice);
		    if (entity != null)
		    {
		        this.DeepLoad(entity, deep, deepLoadType, childTypes);
		    }
			return entity;
		}
        #endregion

        #region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="Indice"/> object and all of its embedded children entities, using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="Indice"/> instance</param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself. > System.Type[] { typeof(ComplexPropertyType), typeof(GenericListType) }</remarks>
		public virtual void DeepLoad(Indice entity)
		{
			// The default overloads do a shallow load (deep false) of the children, with no types
			// excluded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Loads the <see cref="Indice"/> object and all of its embedded children entities, using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="Indice"/> instance</param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself. > System.Type[] { typeof(ComplexPropertyType), typeof(GenericListType) }</remarks>
		public virtual void DeepLoad(Indice entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself. > System.Type[] { typeof(ComplexPropertyType), typeof(GenericListType) }</remarks>
		/// <param name="entity">Indice to load.</param>
		/// <param name="deep">False to Shallow load.</param>
		/// <param name="deepLoadType">To specify our collection deep load method using <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Array of <see cref="System.Type">Types</see> of the property to exclude.</param>
        /// <exception cref="System.ArgumentNullException">If child type is not correct.</exception>
        /// <exception cref="System.ArgumentException">If load type is not specify.</exception>
        public virtual void DeepLoad(Indice entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
		    TransactionManager transactionManager = null;
		    try
		    {
		        // This overload of the setup does not report isConsistent, and no commit follows.
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
		        provider.IndiceProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		    }
		    catch (Exception ex)
		    {
		        this.HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(ex, layerExceptionPolicy))
		            throw;
		    }
		}
        #endregion
		
        #region DeepLoad Multiple
		/// <summary>
		/// Deep Loads the <see cref="TList{Indice}"/> object and all of its embedded children entities, using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself. > System.Type[] { typeof(ComplexPropertyType), typeof(GenericListType) }</remarks>
		/// <param name="entityCollection"><see cref="Indice"/> to load.</param>
		public virtual void DeepLoad(TList<Indice> entityCollection)
		{
			// Same defaults as the single-entity overload: shallow, with no excluded child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{Indice}"/> object and all of its embedded children entities, using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself. > System.Type[] { typeof(ComplexPropertyType), typeof(GenericListType) }</remarks>
		/// <param name="entityCollection"><see cref="Indice"/> to load.</param>
		public virtual void DeepLoad(TList<Indice> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>: all of its embedded children entities and myself. > System.Type[] { typeof(ComplexPropertyType), typeof(GenericListType) }</remarks>
		/// <param name="entityCollection">Indice to load.</param>
		/// <param name="deep">False to Shallow load.</param>
		/// <param name="deepLoadType">To specify our collection deep load method using <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Array of <see cref="System.Type">Types</see> of the property to exclude.</param>
        /// <exception cref="System.ArgumentNullException">If child type is not correct.</exception>
        /// <exception cref="System.ArgumentException">If load type is not specify.</exception>
        public override void DeepLoad(TList<Indice> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            
		    Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
		    TransactionManager transactionManager = null;

		    try
		    {
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
		        provider.IndiceProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		    }
		    catch (Exception ex)
		    {
		        this.HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(ex, layerExceptionPolicy))
		            throw;
		    }
		}
        #endregion
		
		#region DeepSave Methods
		
        #region DeepSave
		/// <summary>
		/// Deep Save <see cref="Indice"/> object and all of its embedded children entities using <see cref="DeepSaveType.IncludeChildren"/> code generation pattern.
		/// </summary>
		/// <remarks>Only Bulk Save of objects.</remarks>
		/// <param name="entity"><see cref="Indice"/> instance</param>
		/// <returns>Returns true if operation suceeded</returns>
		public override bool DeepSave(Indice entity)
		{
			// Uses IncludeChildren with no excluded types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Save using <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>Only Bulk Save of objects.</remarks>
		/// <param name="entity">Indice to save.</param>
		/// <param name="deepSaveType">To specify our collection deep save method using <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Array of <see cref="System.Type">Types</see> of the property to exclude.</param>
		/// <exception cref="System.ArgumentNullException">If child type is not correct.</exception>
		/// <exception cref="System.ArgumentException">If load type is not specify.</exception>
		/// <returns>Returns true if operation suceeded</returns>		
		public override bool DeepSave(Indice entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool rtn = false;				
			bool isConsistent = false;
		    TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
				
			try
			{
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider ); 
				// The result is the provider's flag; it stays false when an error is swallowed.
				rtn = provider.IndiceProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
	            this.HandleTransactionRollback(transactionManager);	
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#endregion
		
		#region DeepSave Multiple
		/// <summary>
		/// Deep Save <see cref="Indice"/> object and all of its embedded children entities using <see cref="DeepSaveType.IncludeChildren"/> code generation pattern.
		/// </summary>
		/// <remarks>Only Bulk Save of objects.</remarks>
		/// <param name="entityCollection"><see cref="TList{Indice}"/> instance</param>
		/// <returns>Returns true if operation suceeded</returns>
		public virtual bool DeepSave(TList<Indice> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Save using <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>Only Bulk Save of objects.</remarks>
		/// <param name="entityCollection">TList{Indice} to save.</param>
		/// <param name="deepSaveType">To specify our collection deep save method using <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Array of <see cref="System.Type">Types</see> of the property to exclude.</param>
		/// <exception cref="System.ArgumentNullException">If child type is not correct.</exception>
		/// <exception cref="System.ArgumentException">If load type is not specify.</exception>
		/// <returns>Returns true if operation suceeded</returns>		
		public override bool DeepSave(TList<Indice> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool rtn = false;				
			bool isConsistent = false;
		    TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider  = null;
				
			try
			{
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider ); 
				rtn = provider.IndiceProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
	            this.HandleTransactionRollback(transactionManager);	
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
} // end namespace
