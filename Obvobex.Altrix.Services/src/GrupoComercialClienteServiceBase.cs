#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component to implement a Service that represents a 'GrupoComercialCliente'.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class GrupoComercialClienteServiceBase : ServiceBase<GrupoComercialCliente, GrupoComercialClienteKey>, IEntityServiceModel
	{
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GrupoComercialClienteServiceBase"/> class.
        /// </summary>
		public GrupoComercialClienteServiceBase()
		{
		}
		#endregion Constructors

#region GrupoComercialCliente Factory Methods

		///<summary>
		/// Creates a new <see cref="GrupoComercialCliente"/> object.
		///</summary>
		/// <param name="_idGrupoComercial"></param>
		/// <param name="_idCliente"></param>
		///<returns>A new <see cref="GrupoComercialCliente"/> object.</returns> 
		public static GrupoComercialCliente CreateGrupoComercialCliente(System.Int32 _idGrupoComercial, System.String _idCliente)
		{
            // Only the two key fields are set here. Every other property keeps the default the
            // entity constructor gives it.
            GrupoComercialCliente entity = new GrupoComercialCliente();
            entity.IdGrupoComercial = _idGrupoComercial;
            entity.IdCliente = _idCliente;
            return entity;
		}
		#endregion GrupoComercialCliente Factory Methods
		
		#region Helper Functions
		#region GetByIdGrupoComercial
		
		///<summary>
		/// Gets a TList&lt;GrupoComercialCliente&gt; instance that matches the search parameter.
		///</summary>
		public virtual TList<GrupoComercialCliente> GetByIdGrupoComercial(System.Int32 _idGrupoComercial)
		{
			// Stays null if the lookup throws and the exception policy chooses not to rethrow.
			// Callers must therefore handle a null result as well as an empty list.
			TList<GrupoComercialCliente> rowsReturned = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				// Passing null leaves the base to choose or open the transaction manager and the
				// provider. Reads never commit; they only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(null, out entityProvider);
				// The provider result is copied into a new TList here. GetByIdCliente instead
				// returns the provider's own list unchanged.
				rowsReturned = new TList<GrupoComercialCliente>(entityProvider.GrupoComercialClienteProvider.GetByIdGrupoComercial(transactionManager, _idGrupoComercial));
			}
			catch (Exception ex)
			{
			    // Roll back before consulting the policy, so a failed read never leaves a
			    // transaction open. The bare throw keeps the original stack trace when the policy
			    // asks for a rethrow.
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsReturned;
		}
		#endregion GetByIdGrupoComercial
		
		#region GetByIdCliente
		
		///<summary>
		/// Gets a TList&lt;GrupoComercialCliente&gt; instance that matches the search parameter.
		///</summary>
		public virtual TList<GrupoComercialCliente> GetByIdCliente(System.String _idCliente)
		{
			// Stays null if the lookup fails and the exception policy swallows the error.
			TList<GrupoComercialCliente> rowsReturned = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out entityProvider);
				// Returns the provider's list object itself, with no copy.
				rowsReturned = entityProvider.GrupoComercialClienteProvider.GetByIdCliente(transactionManager, _idCliente);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rowsReturned;
		}
		#endregion GetByIdCliente
		
		#region GetByIdGrupoComercialIdCliente
		
		///<summary>
		/// Gets a GrupoComercialCliente instance that matches the search parameter.
		///</summary>
		public virtual GrupoComercialCliente GetByIdGrupoComercialIdCliente(System.Int32 _idGrupoComercial, System.String _idCliente)
		{
			// Null both when no row has this pair of keys and when a failure is swallowed by the
			// exception policy.
			GrupoComercialCliente sResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out entityProvider);
				// Both values together form the composite key, so at most one entity comes back.
				sResult = entityProvider.GrupoComercialClienteProvider.GetByIdGrupoComercialIdCliente(transactionManager, _idGrupoComercial, _idCliente);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return sResult;
		}
		#endregion GetByIdGrupoComercialIdCliente
		
		#endregion Helper Functions
		
		
		#region Service Entity Methods
		
        /// <summary>
        /// Gets the specified [Id].
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
		   public override GrupoComercialCliente Get(GrupoComercialClienteKey key)
		    {
                // The key parts are passed in composite-key order: group id first, then client id.
                return GetByIdGrupoComercialIdCliente(key.IdGrupoComercial, key.IdCliente);
		    }
		    
        public System.Collections.IList Get()
        {
            // Untyped overload for callers that work through IEntityServiceModel. It returns the
            // same list GetAll gives, which may be null after a swallowed failure.
            return GetAll();
        }

		#endregion Service Entity Methods
	
		#region IEntityService Members
		/// <summary>
		/// Adds a new IEntity
		/// </summary>
		/// <returns>An IEntity.</returns>
		public virtual System.Object Add()
		{
			// The entity is created through AppService rather than with new.
			return AppService.Create<GrupoComercialCliente>();
		}
		
		/// <summary>
        /// Saves the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
		public void SaveEntity(System.Object entity)
		{
		    // The cast throws InvalidCastException for any other type, and that happens before any
		    // transaction is opened.
		    this.Save((GrupoComercialCliente)entity);
		}
				
		/// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
		public bool DeleteEntity(System.Object entity)
		{
		    // Same cast rule as SaveEntity. The result is the provider's delete outcome.
		    return this.Delete((GrupoComercialCliente)entity);
		}
		
		/// <summary>
		/// Cancel any changes.
		/// </summary>
		public virtual void Cancel(System.Object entity)
		{
            // Changes are undone through AppService, with no database access here.
            AppService.CancelInstance(entity);
		}

        /// <summary>
        /// Returns an instance of a given key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
		public object GetByPrimaryKey(object key)
        {
            try
            {
                // A null key returns null at once, without a lookup.
                if (key == null) return key;
                // The key must be an object[] holding an int and then a string, in that order. A
                // key of any other shape, a wrong argument count or type, or a failing lookup all
                // land in the catch and give null, so null does not tell "not found" apart from
                // "bad key".
                return this.GetType().InvokeMember("GetByIdGrupoComercialIdCliente", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, this, (object[])key);
            }
            catch
            {
                return null;
            }
        }
		
		/// <summary>
		/// Searches the entity based on the where clause and order by enum
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
            // whereClause is passed as raw filter-expression text. orderBy may be null, which
            // leaves the order to the provider.
            return this.Find(new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy);
		}
        
        /// <summary>
        /// Returns a type.
        /// </summary>
        /// <returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(GrupoComercialCliente);
		}

		#endregion IEntityService Members
		 
		#region EntityServiceBase
		
		/// <summary>
        /// Gets All Obvobex.Altrix.Model.GrupoComercialCliente objects.
        /// </summary>
        /// <returns>TList&lt;GrupoComercialCliente&gt;.</returns>
		public override TList<GrupoComercialCliente> GetAll() 
		{
		    // Stays null if the read fails and the exception policy swallows the error.
		    TList<GrupoComercialCliente> collection = null;
		    SqlNetTiersProvider entityProvider = null;
            TransactionManager transactionManager = null;
		    
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out entityProvider);
			    collection = entityProvider.GrupoComercialClienteProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                 HandleTransactionRollback(transactionManager);
                 if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }

            return collection;
		}
        
		/// <summary>
        /// Searches the entity based on the where parameter.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <returns>TList&lt;GrupoComercialCliente&gt; instance that matches the search parameter.</returns>
		public virtual TList<GrupoComercialCliente> Find(string whereClause)
		{
			// Search returns an untyped IList. The as cast yields null if that result is null or
			// is not a TList of this entity.
			return Search(whereClause, null) as TList<GrupoComercialCliente>;
		}
		
		/// <summary>
        /// Searches the entity based on the where parameter.
        /// </summary>
        /// <returns>TList&lt;GrupoComercialCliente&gt; instance that matches the search parameter.</returns>
		public virtual TList<GrupoComercialCliente> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }
        		
        /// <summary>
        /// Searches the entity based on the where clause and order by parameter.
        /// </summary>
        /// <param name="parameters">IFilterParameterCollection</param>
        /// <param name="orderBy">Table.Column [ASC | DESC][, ...n]</param>
        /// <returns>TList&lt;GrupoComercialCliente&gt; instance that matches the search parameter.</returns>
		public virtual TList<GrupoComercialCliente> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Stays null on a swallowed failure. Callers cannot tell that apart from a failed
			// query that produced no list.
			TransactionManager transactionManager = null;
            TList<GrupoComercialCliente> collection = null;
            SqlNetTiersProvider entityProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out entityProvider);
			    collection = entityProvider.GrupoComercialClienteProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            return collection;
		}
		
		/// <summary>
		/// Inserts a <see cref="GrupoComercialCliente"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="GrupoComercialCliente"/> instance.</param>
		/// <returns>Returns a boolean value.</returns>
		public override bool Insert(GrupoComercialCliente entity)
		{
			// Remains false if the insert throws and the policy swallows the error, so false
			// covers both "not inserted" and "failed".
			bool returnResult = false;
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                // enlisted records whether this call took part in starting the transaction.
                // HandleTransactionCommit uses it to decide whether to commit here or leave that
                // to an outer scope.
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                returnResult = entityProvider.GrupoComercialClienteProvider.Insert(transactionManager, entity);

                // The sync report runs inside the transaction, before the commit. If Sync throws,
                // the insert is rolled back too. If no sync service is registered, the
                // null-conditional call skips the report and the insert still commits.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

                // Commit comes last so the database write and the sync report succeed or fail
                // together.
                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return returnResult;
		}

        /// <summary>
        /// Inserts <see cref="GrupoComercialCliente"/> instances.
        /// </summary>
        /// <param name="entityCollection">A collection of <see cref="GrupoComercialCliente"/> instance.</param>
        /// <returns>A collection of <see cref="GrupoComercialCliente"/> instances.</returns>
        public virtual TList<GrupoComercialCliente> Insert(TList<GrupoComercialCliente> entityCollection)
        {
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                // The entities are copied into a List of EntityBase because Sync takes that shape.
                // The list holds the same object references, so changes the provider makes to the
                // entities during the insert are visible to Sync.
                List<EntityBase> changes = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) changes.Add(entity);
                // An empty collection still opens the transaction, sends an empty change list to
                // Sync and commits.
                entityProvider.GrupoComercialClienteProvider.Insert(transactionManager, entityCollection);

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Insert");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }

            // Returns the same collection that was passed in, even when the insert failed and the
            // error was swallowed.
            return entityCollection;
        }
		
		/// <summary>
		/// Updates an existing <see cref="GrupoComercialCliente"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="GrupoComercialCliente"/> instance.</param>
		/// <returns>Returns a boolean value.</returns>
		public override bool Update(GrupoComercialCliente entity)
		{
			bool returnResult = false;
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                // returnResult keeps the provider's answer. It stays false on a swallowed failure.
                returnResult = entityProvider.GrupoComercialClienteProvider.Update(transactionManager, entity);

                // Reported as "Update" before the commit, so a sync failure undoes the update.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return returnResult;
		}

        /// <summary>
        /// Update an existing <see cref="GrupoComercialCliente"/> instance.
        /// </summary>
        /// <param name="entityCollection">A collection of <see cref="GrupoComercialCliente"/> instance.</param>
        /// <returns>A collection of <see cref="GrupoComercialCliente"/> instances.</returns>
        public virtual TList<GrupoComercialCliente> Update(TList<GrupoComercialCliente> entityCollection)
        {
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                List<EntityBase> changes = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) changes.Add(entity);
                // The whole batch runs in one transaction, so one failing row rolls back every
                // row.
                entityProvider.GrupoComercialClienteProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Update");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }

            return entityCollection;
        }
        
        /// <summary>
        /// Saves the <see cref="GrupoComercialCliente"/> instance.
        /// </summary>
        /// <param name="entity">A <see cref="GrupoComercialCliente"/> instance.</param>
        /// <returns>Returns a <see cref="GrupoComercialCliente"/> instance.</returns>
		public override GrupoComercialCliente Save(GrupoComercialCliente entity)
		{
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                // Save may insert, update or delete depending on the entity's state in the
                // provider.
                entityProvider.GrupoComercialClienteProvider.Save(transactionManager, entity);

                // Whatever Save did, the change is reported to Sync as "Update".
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return entity;
		}

        /// <summary>
        /// Saves the <see cref="GrupoComercialCliente"/> instances.
        /// </summary>
        /// <param name="entityCollection">A <see cref="GrupoComercialCliente"/> instance.</param>
        /// <returns>Returns a collection of <see cref="GrupoComercialCliente"/> instances.</returns>
        public virtual TList<GrupoComercialCliente> Save(TList<GrupoComercialCliente> entityCollection)
        {
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                List<EntityBase> changes = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) changes.Add(entity);
                entityProvider.GrupoComercialClienteProvider.Save(transactionManager, entityCollection);

                // The batch save is also reported as a single "Update", whatever each entity's
                // state was.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Update");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }

            return entityCollection;
        }
        
		///<summary>
		/// Deletes a <see cref="GrupoComercialCliente"/> instance.
		///</summary>
		/// <param name="entity">A <see cref="GrupoComercialCliente"/> instance.</param>
		/// <returns>Returns a boolean value.</returns>
		public override bool Delete(GrupoComercialCliente entity)
		{
		    bool returnResult = false;
		    bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                // Delete is reported with the entity object, which is still available after the
                // row is gone.
                returnResult = entityProvider.GrupoComercialClienteProvider.Delete(transactionManager, entity);

                // Sync runs before the commit, so a sync failure restores the row.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException( ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return returnResult;
		}
		
		/// <summary>
        /// Deletes a <see cref="GrupoComercialCliente"/> instance.
        /// </summary>
        /// <param name="entity">A <see cref="GrupoComercialCliente"/> instance.</param>
        /// <returns>Returns a <see cref="GrupoComercialCliente"/> instance.</returns>
        public virtual TList<GrupoComercialCliente> Delete(TList<GrupoComercialCliente> entityCollection)
        {
			bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);

                List<EntityBase> changes = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) changes.Add(entity);
                // The change list is built first, so Sync receives every entity that was asked to
                // be deleted, as the same object references.
                entityProvider.GrupoComercialClienteProvider.Delete(transactionManager, entityCollection);

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Delete");

                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return entityCollection;
        }
        
		/// <summary>
		/// Deletes a <see cref="GrupoComercialCliente"/> instance.
		/// </summary>
		/// <param name="key">A <see cref="GrupoComercialClienteKey"/> key containing the primary key values.</param>
		/// <returns>Returns a boolean value.</returns>
		public bool Delete(GrupoComercialClienteKey key)
		{
			// Reads both parts of the key. A null key throws here, before any transaction is
			// opened.
			return Delete(key.IdGrupoComercial, key.IdCliente);
		}
		
		/// <summary>
		/// Deletes a <see cref="GrupoComercialCliente"/> instance.
		/// </summary>
		/// <param name="_idGrupoComercial"></param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a boolean value</returns>
		public virtual bool Delete(System.Int32 _idGrupoComercial, System.String _idCliente)
		{
		    bool returnResult = false;
		    bool enlisted = false;
            TransactionManager transactionManager = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out SqlNetTiersProvider entityProvider);
			    // Deleting by key values sends nothing to the sync service. Only the entity-based
			    // deletes report a "Delete".
			    returnResult = entityProvider.GrupoComercialClienteProvider.Delete(transactionManager, _idGrupoComercial, _idCliente);
    			
                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }

            return returnResult;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the deep load parameter.
		/// </summary>
		/// <remarks>Deep load property determines whether to load nested structures of related objects.</remarks>
		/// <param name="_idCliente"></param>
		/// <param name="deep">A boolean value determining whether to deep load</param>
		/// <param name="deepLoadType">Includes childtypes or excludes childtypes in the load.</param>
		/// <param name="childTypes">Type objects to be included or excluded in the deeploadtype.</param>
		/// <returns>Returns a <see cref="TList"/>.</returns>
		public virtual TList<GrupoComercialCliente> DeepLoadByIdCliente(System.String _idCliente, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool dlRequired = ConnectionScope.Current.HasTransaction;
			// The read runs in its own setup. If it fails and the failure is swallowed, the result
			// is null and the deep load is skipped.
			TList<GrupoComercialCliente> dataReturned = GetByIdCliente(_idCliente);
			if (dataReturned != null)
			{
			    // An empty list still goes through the deep load, which then has nothing to fill.
			    DeepLoad(dataReturned, deep, deepLoadType, childTypes);
			}
			return dataReturned;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the deep load parameter.
		/// </summary>
		/// <remarks>Deep load property determines whether to load nested structures of related objects.</remarks>
		/// <param name="_idGrupoComercial"></param>
		/// <param name="_idCliente"></param>
		/// <param name="deep">A boolean value determining whether to deep load</param>
		/// <param name="deepLoadType">Includes childtypes or excludes childtypes in the load.</param>
		/// <param name="childTypes">Type objects to be included or excluded in the deeploadtype.</param>
		/// <returns>Returns a <see cref="GrupoComercialCliente"/> instance.</returns>
		public virtual GrupoComercialCliente DeepLoadByIdGrupoComercialIdCliente(System.Int32 _idGrupoComercial, System.String _idCliente, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool dlRequired = ConnectionScope.Current.HasTransaction;
			// Null when no entity has both keys, and then no deep load is attempted.
			GrupoComercialCliente dataReturned = GetByIdGrupoComercialIdCliente(_idGrupoComercial, _idCliente);
			if (dataReturned != null)
			{
			    DeepLoad(dataReturned, deep, deepLoadType, childTypes);
			}
			return dataReturned;
		}
		#endregion
		
		#region DeepLoad

		 #region DeepLoad Property, DeepLoadType and Related functions
		 /// <summary>
		 /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		 /// Property collection enumeration
		 /// </summary>
		 /// <param name="entity"><see cref="GrupoComercialCliente"/> instance</param>
		 public virtual void DeepLoad(GrupoComercialCliente entity)
		 {
			// Defaults are a shallow load (deep false) with IncludeChildren and an empty type
			// list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		 }
		
		 /// <summary>
		 /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		 /// Property collection enumeration
		 /// </summary>
		 /// <param name="entity"><see cref="GrupoComercialCliente"/> instance</param>
		 /// <param name="deep">A boolean value determining whether to deep load</param>
		 public virtual void DeepLoad(GrupoComercialCliente entity, bool deep)
		 {
			// Same defaults as the one-argument overload, but the caller chooses how deep to go.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		 }
		 
		 /// <summary>
		 /// Deep Loads the <see cref="GrupoComercialCliente"/> object with criteria based of the child 
		 /// Property collection enumeration
		 /// </summary>
		 /// <remarks>Deep load property determines whether to load nested structures of related objects.</remarks>
		 /// <param name="entity"><see cref="GrupoComercialCliente"/> instance to load the composite data members.</param>
		 /// <param name="deep">A boolean value determining whether to deep load</param>
		 /// <param name="deepLoadType">Includes childtypes or excludes childtypes in the load.</param>
		 /// <param name="childTypes">Type objects to be included or excluded in the deeploadtype.</param>
		 public virtual void DeepLoad(GrupoComercialCliente entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		 {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
            {
                // This only loads data, so there is no enlisted flag and no commit; the
                // transaction is only rolled back on failure.
                transactionManager = HandleTransactionAndProviderSetup(null, out provider);
			    // Related objects are filled into the passed entity in place. Nothing is returned.
			    provider.GrupoComercialClienteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
		 }
	
		/// <summary>
		/// Deep Loads the <see cref="IList{GrupoComercialCliente}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GrupoComercialCliente}"/> instance</param>
		public virtual void DeepLoad(TList<GrupoComercialCliente> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every entity in the list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList{GrupoComercialCliente}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GrupoComercialCliente}"/> instance</param>
		/// <param name="deep">A boolean value determining whether to deep load</param>
		public virtual void DeepLoad(TList<GrupoComercialCliente> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		 
		 /// <summary>
		 /// Deep Loads the <see cref="IList{GrupoComercialCliente}"/> object with criteria based of the child 
		 /// Property collection enumeration
		 /// </summary>
		 /// <remarks>Deep load property determines whether to load nested structures of related objects.</remarks>
		 /// <param name="entityCollection"><see cref="IList{GrupoComercialCliente}"/> instance to load the composite data members.</param>
		 /// <param name="deep">A boolean value determining whether to deep load</param>
		 /// <param name="deepLoadType">Includes childtypes or excludes childtypes in the load.</param>
		 /// <param name="childTypes">Type objects to be included or excluded in the deeploadtype.</param>
		public override void DeepLoad(TList<GrupoComercialCliente> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out provider);
			    // The whole list is loaded in one provider call within one setup.
			    provider.GrupoComercialClienteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
		}
		
		#endregion
		#endregion DeepLoad	
		
		#region DeepSave
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the GrupoComercialCliente object with criteria based of the child 
		/// Property collection enumeration. 
		/// </summary>
		/// <param name="entity"><see cref="GrupoComercialCliente"/> instance</param>
		public override bool DeepSave(GrupoComercialCliente entity)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the entire object graph of the GrupoComercialCliente object with criteria based of the child 
		/// Property collection enumeration. 
		/// </summary>
		/// <param name="entity"><see cref="GrupoComercialCliente"/> instance</param>
		/// <param name="deepSaveType">Includes childtypes or excludes childtypes in the save.</param>
		/// <param name="childTypes">Type objects to be included or excluded in the deepsavetype.</param>
		public override bool DeepSave(GrupoComercialCliente entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool enlisted = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider entityProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out entityProvider);

                // A deep save sends nothing to the sync service, unlike Insert, Update, Save and
                // Delete.
                returnResult = entityProvider.GrupoComercialClienteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                    
                // Parent and children are committed together. A failure anywhere in the graph
                // rolls back all of it.
                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return returnResult;
		}

		/// <summary>
		/// Deep Save the <see cref="IList{GrupoComercialCliente}"/> object with criteria based of the child 
		/// Property collection enumeration. 
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GrupoComercialCliente}"/> instance</param>
		public virtual bool DeepSave(TList<GrupoComercialCliente> entityCollection)
		{
			// Defaults to IncludeChildren with an empty type list for the whole list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="IList{GrupoComercialCliente}"/> object with criteria based of the child 
		/// Property collection enumeration. 
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GrupoComercialCliente}"/> instance</param>
		/// <param name="deepSaveType">Includes childtypes or excludes childtypes in the save.</param>
		/// <param name="childTypes">Type objects to be included or excluded in the deepsavetype.</param>
		public override bool DeepSave(TList<GrupoComercialCliente> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool enlisted = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider entityProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out enlisted, out entityProvider);
                // The provider result stays false on a swallowed failure, so false covers both
                // "not saved" and "failed".
                returnResult = entityProvider.GrupoComercialClienteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                    
                HandleTransactionCommit(transactionManager, enlisted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<GrupoComercialCliente, GrupoComercialClienteKey>.layerExceptionPolicy)) throw;
            }
            
            return returnResult;
		}
		
		#endregion
		#endregion DeepSave
	}
}
