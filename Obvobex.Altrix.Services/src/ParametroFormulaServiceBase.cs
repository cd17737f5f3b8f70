#region "Imports"

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This  class is the base class for any <see cref="ParametroFormulaService"/> implementation.
	/// It exposes methods to manage the life cycle of
	/// <see cref="Obvobex.Altrix.Model.ParametroFormula"/> entities.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class ParametroFormulaServiceBase : ServiceBase<ParametroFormula, ParametroFormulaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
	#region Constructors
			
		///<summary>
		/// Creates a new instance of the <c>ParametroFormulaServiceBase</c> class.
		///</summary>		
		public ParametroFormulaServiceBase() : base() {}

		#endregion Constructors

        #region Helper Methods

        /// <summary>
        /// Create a new instance of the ParametroFormula type.
        /// </summary>
        /// <returns>A newly initialized instance of the ParametroFormula class.</returns>
        public static ParametroFormula CreateParametroFormula(int _idParametroProduccion, string _nombreParametro, long _idSysFormula, string _valorParametro, string _observacionesProduccion, System.Nullable<int> _idNode)
        {
            ParametroFormula entity = new ParametroFormula();
			entity.IdParametroProduccion = _idParametroProduccion;
			entity.NombreParametro = _nombreParametro;
			entity.IdSysFormula = _idSysFormula;
			entity.ValorParametro = _valorParametro;
			entity.ObservacionesProduccion = _observacionesProduccion;
			entity.IdNode = _idNode;
			return entity;
        }
		#endregion
		
		
		#region Query Methods
		
			
			/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.
		/// </summary>
		/// <param name="_idSysFormula"></param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.</returns>
		public virtual TList<ParametroFormula> GetByIdSysFormula(long _idSysFormula)
		{
			TList<ParametroFormula> returnTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				// Read methods use the overload without isOwnTransaction and never commit. The
				// lookup runs inside any caller's transaction, and on failure it rolls that
				// transaction back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				returnTList = new TList<ParametroFormula>(dataProvider.ParametroFormulaProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
				
			}
			catch(Exception ex)
			{
				// A read failure rolls back the surrounding transaction too, so an error in a
				// lookup undoes the caller's earlier work in the same transaction. If the policy
				// swallows the error, the method returns null.
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return data
			return returnTList
				;
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.
		/// </summary>
		/// <param name="_idNode"></param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.</returns>
		public virtual TList<ParametroFormula> GetByIdNode(System.Nullable<int> _idNode)
		{
			TList<ParametroFormula> returnTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				returnTList = new TList<ParametroFormula>(dataProvider.ParametroFormulaProvider.GetByIdNode(transactionManager, _idNode));
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return data
			return returnTList
				;
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.</returns>
		public virtual TList<ParametroFormula> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			TList<ParametroFormula> returnTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				returnTList = new TList<ParametroFormula>(dataProvider.ParametroFormulaProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return data
			return returnTList
				;
		}
		
		/// <summary>
		/// 	Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> based on the specified key parameters.
		/// </summary>
		/// <param name="key">An unique <see cref="ParametroFormulaKey"/>identifier.</param>
		/// <returns>A unique instance of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> or <c>null</c> if not found.</returns>

		public override ParametroFormula Get(ParametroFormulaKey key)
		{
		    // Only IdParametroFormula from the key is used for the lookup.
		    return GetByIdParametroFormula(key.IdParametroFormula);
		}
		
			
			/// <summary>
		/// 	Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> based on the specified key parameters.
		/// </summary>
		/// <param name="_idParametroFormula"></param>
        /// <returns>A unique instance of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> or <c>null</c> if not found.</returns>
		public virtual ParametroFormula GetByIdParametroFormula(long _idParametroFormula)
		{
			ParametroFormula returnEntity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				returnEntity = dataProvider.ParametroFormulaProvider.GetByIdParametroFormula(transactionManager, _idParametroFormula);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return data
			return returnEntity;
		}
		
		/// <summary>
		/// 	Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> based on the specified parameters.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance object.</returns>
		public virtual TList<ParametroFormula> GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode(long _idSysFormula, int _idParametroProduccion, string _nombreParametro, System.Nullable<int> _idNode)
		{
			TList<ParametroFormula> returnEntity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Returns a list, not a single entity, despite the doc comment: more than one row
				// may match the four values. _idNode may be null.
				returnEntity = dataProvider.ParametroFormulaProvider.GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode(transactionManager, _idSysFormula, _idParametroProduccion, _nombreParametro, _idNode);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return data
			return returnEntity;
		}
		
		#endregion Query Methods
		
		#region CustomCode
        #region Additional Methods
        #endregion

        #endregion
        #region Get

        /// <summary>
        /// Returns a TList&lt;T&gt; of all items.
        /// </summary>
        /// <returns>A TList&lt;T&gt; of all items.</returns>
        public System.Collections.IList Get()
        {
            // Returns the same list as GetAll, typed as a non-generic IList so the
            // IEntityServiceModel interface can use it; it can be null after a swallowed error.
            return GetAll();
        }
        #endregion

        #region Add
        /// <summary>
        /// Creates a new entity instance.
        /// </summary>
        public virtual object Add()
        {
            //Create the new entity using our factory.
            return AppService.Create<ParametroFormula>();
        }
        #endregion

        #region SaveEntity

        /// <summary>
        /// Saves a domain model of the current system.
        /// </summary>
        /// <param name="entity">A domain model object of the current system.</param>
        public void SaveEntity(object entity)
        {
            //Save the entity through the persistence layer
            this.Save((ParametroFormula)entity);
        }
        #endregion

        #region DeleteEntity

        /// <summary>
        /// Deletes a entity from the database.
        /// </summary>
        /// <param name="entity">A domain model of the current system.</param>
        /// <returns>The status of the deletion.</returns>
        public bool DeleteEntity(object entity)
        {
            //Delete the entity through the persistence layer
            return this.Delete((ParametroFormula)entity);
        }
        #endregion

        #region Cancel

        /// <summary>
        /// Cancels the provided entity instance.
        /// </summary>
        /// <param name="entity">The entity to "Add/Edit/Delete".</param>
        public virtual void Cancel(object entity)
        {
            // Delegates to AppService without touching the database or sync service.
            AppService.CancelInstance(entity);
        }
        #endregion Cancel

        #region IEntityServiceModel Members transalations

        /// <summary>
        /// gets a type instance based on the provided ID
        /// </summary>
        /// <param name="key">The ID of the requested type.</param>
        /// <returns>A instance representing the requested type.</returns>
        public object GetByPrimaryKey(object key)
        {
            // Accepts a long directly. Any other value is converted with ToString and parsed, so
            // "42" or a boxed int 42 both look up id 42, while text that does not parse, or is out
            // of range for long, returns null instead of throwing.
            if (key == null)
                return null;
            else if (key is Int64)
                return this.GetByIdParametroFormula((long)key);
            else
            {
                long _keyvalueGuid;
                if (long.TryParse(key.ToString(), out _keyvalueGuid))
                    return this.GetByIdParametroFormula(_keyvalueGuid);
                else
                    return null;
            }
        }

        /// <summary>
        /// Searches the entities based on the values provided.
        /// </summary>
        /// <param name="whereClause">The search parameters.</param>
        /// <param name="orderBy">The result order by clause.</param>
        /// <returns>A filtered <see cref="TList<T>"/> of domain models of the current system.</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
            // The where clause is passed on as raw filter text without being built from
            // parameters, so the caller is responsible for what goes into it.
            filters.FilterExpression = whereClause;
            return this.Find(filters, orderBy);
        }

 
        /// <summary>
        /// Gets a type instance.
        /// </summary>
        /// <returns>A instance representing the requested type.</returns>
        public System.Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.ParametroFormula);
        }
        #endregion

		#region GetAll
		
		///<summary>
		/// 	Gets All ParametroFormula objects.
		///</summary>
		public override Obvobex.Altrix.Model.TList<ParametroFormula> GetAll()
		{
			TList<ParametroFormula> returnTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				returnTList = dataProvider.ParametroFormulaProvider.GetAll(transactionManager);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			//return data
			return returnTList;
		}

		#endregion GetAll
		
		#region Find

		/// <summary>
		/// Find ParametroFormula objects filtered by parameters.
		/// </summary>
		/// <param name="whereClause">A ISqlWhereClause instance of search criterias.</param>
		/// <remarks>Query example: Find("Addr LIKE 'A%' AND Id BETWEEN 1 AND 99").</remarks>
		public virtual Obvobex.Altrix.Model.TList<ParametroFormula> Find(string whereClause)
		{
			// Search returns IList; the as-cast yields null if Find returns anything other than a
			// TList<ParametroFormula>, including when an error was swallowed.
			return this.Search(whereClause, null) as TList<ParametroFormula>;
		}

        /// <summary>
		/// 	Finds ParametroFormula objects filtered by parameters.
		/// </summary>
		/// <param name="parameters">Specified a collection of search parameters.</param>
		public virtual TList<ParametroFormula> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the two-argument Find overload; a null orderBy leaves
			// ordering to the provider.
			return Find(parameters as IFilterParameterCollection, (string)null);
		}
		
		/// <summary>
		/// Find ParametroFormula objects filtered by parameters.
		/// </summary>
		/// <param name="parameters">Specified a collection of IFilterParameterCollection instance of search criterias.</param>
		/// <param name="orderBy">Specifies how the list will be sorted.</param>
		public virtual TList<ParametroFormula> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList <ParametroFormula> returnTList = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				returnTList = dataProvider.ParametroFormulaProvider.Find(transactionManager, parameters as IFilterParameterCollection, orderBy);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			//return data
			return returnTList;
		}
		
				
		#endregion Find

		#region Insert methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ParametroFormula instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroFormula instance to insert.</param>
		public override bool Insert(Obvobex.Altrix.Model.ParametroFormula entity)
		{
			bool isSuccess = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				// Joins the caller's transaction if one is open, otherwise starts one;
				// isOwnTransaction records which, so the commit below only ends a transaction this
				// method began. A caller's outer transaction stays open and is committed or rolled
				// back by that caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				isSuccess = dataProvider.ParametroFormulaProvider.Insert(transactionManager, entity);
        // The sync notice goes out after the provider insert but before the commit, so a failure
        // in the sync service lands in the catch and rolls back the insert. When no ISyncService
        // is registered, the null-conditional call skips syncing and the insert still commits.
        Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Must stay the last step in the try block: anything that throws after the commit
				// could no longer be undone by the rollback in the catch.
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				// Runs even when transactionManager is still null because setup itself failed. The
				// catch does not rethrow unless DomainUtil.HandleException says so, and in that
				// case the method returns false instead of raising the error.
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			//return entity;
			return isSuccess;
		}
		
		/// <summary>
		/// Inserts a collection of ParametroFormula objects.
		/// </summary>
		/// <param name="entityCollection">TList of type Obvobex.Altrix.Model.ParametroFormula</param>
		public virtual TList<ParametroFormula> Insert(TList<ParametroFormula> entityCollection)
		{
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
						
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				// The entities are copied into a List<EntityBase> before the insert, because the
				// sync service takes the base type and TList<ParametroFormula> is not passed as
				// that list type. The copy holds the same references, so any keys set by the
				// insert show up in what is synced.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				    syncList.Add(item);
				dataProvider.ParametroFormulaProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole batch, with the same label as the single insert.
				// An empty collection still produces a call with an empty list.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncList, "Insert");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the same collection that was passed in, even when the insert failed and the
			// exception was swallowed, so the return value is not a success signal.
			return entityCollection;
		}
		#endregion Insert methods
		
		#region Update methods		

		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.ParametroFormula instance.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroFormula instance to update.</param>
		/// <returns>A value indicating a success or a failure.</returns>
		public override bool Update(Obvobex.Altrix.Model.ParametroFormula entity)
		{
			bool returnBool = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				// Sync is reported whatever the provider returns: a false result, such as no row
				// updated, is still sent as "Update" and then committed.
				returnBool = dataProvider.ParametroFormulaProvider.Update(transactionManager, entity);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return entity;
			return returnBool;
		}
		
		/// <summary>
		/// Update based on a TList of ParametroFormula.
		/// </summary>
		/// <param name="entityCollection"> TList<ParametroFormula> entityCollection</param>
		public virtual TList<ParametroFormula> Update(TList<ParametroFormula> entityCollection)
		{
		    bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
			
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				    syncList.Add(item);
				dataProvider.ParametroFormulaProvider.Update(transactionManager, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}		

		#endregion Update methods

		#region Save methods

		/// <summary>
		/// Saves the specified Obvobex.Altrix.Model.ParametroFormula instance.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroFormula instance to save.</param>
		/// <returns>A saved Obvobex.Altrix.Model.ParametroFormula instance.</returns>
		public override Obvobex.Altrix.Model.ParametroFormula Save(Obvobex.Altrix.Model.ParametroFormula entity)
		{
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				dataProvider.ParametroFormulaProvider.Save(transactionManager, entity);
        // Save may insert or update, but the sync label here is always "Update", even for entities
        // that are new. Sync consumers cannot use this label to tell the two apart.
        Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			//return entity
			return entity;
		}

		/// <summary>
		/// 	Saves the specified collection of Obvobex.Altrix.Model.ParametroFormula objects.
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.ParametroFormula objects to save.</param>
		public virtual TList<ParametroFormula> Save(TList<ParametroFormula> entityCollection)
		{
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
						
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				    syncList.Add(item);
				dataProvider.ParametroFormulaProvider.Save(transactionManager, entityCollection);
				// The batch save likewise reports every item as "Update", whatever the provider
				// did with each one.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}		
		
		#endregion Save methods

		#region Delete methods
	
		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.ParametroFormula instance.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroFormula instance to delete.</param>
		public override bool Delete(Obvobex.Altrix.Model.ParametroFormula entity)
		{
			bool returnBool = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				returnBool = dataProvider.ParametroFormulaProvider.Delete(transactionManager, entity);
				// The entity object is passed to sync after its row is deleted, so the sync
				// service receives the in-memory values, not a reloaded row.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnBool;
		}
		
		/// <summary>
		/// 	Deletes based on a Obvobex.Altrix.Model.TList{ParametroFormula} entityCollection.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to delete.</param>
		public virtual TList<ParametroFormula> Delete(TList<ParametroFormula> entityCollection)
		{
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				    syncList.Add(item);
				dataProvider.ParametroFormulaProvider.Delete(transactionManager, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncList, "Delete");
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}	
				
		/// <summary>
		/// Deletes a ParametroFormula instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public  bool Delete(Obvobex.Altrix.Model.ParametroFormulaKey key)
		{
		    // Passes only IdParametroFormula through, so this path also skips the sync notice.
		    return Delete(key.IdParametroFormula);
		}

		/// <summary>
		/// Deletes a ParametroFormula instance.
		/// </summary>
		/// <param name="_idParametroFormula">Unique Identifier</param>
		public  virtual bool Delete(long _idParametroFormula)
		{
			bool returnBool = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				// Deleting by key sends no sync notice, unlike Delete(entity) and
				// Delete(collection). Callers who need synchronisation must delete through an
				// entity.
				returnBool = dataProvider.ParametroFormulaProvider.Delete(transactionManager, _idParametroFormula);
				
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnBool;
		}
		#endregion Delete methods
		
		#region DeepLoad/DeepSave methods
        #region DeepLoad Generic types

        
		/// <summary>
		/// 	Deep Loads a entity using the IDbTransaction object.
		/// </summary>
		/// <param name="_idParametroFormula"></param>
		/// <param name="deep">Loads the full object graph.</param>
		/// <param name="deepLoadType">Specifies the load behaviour measured by the number of types to load.</param>
		/// <param name="childTypes">Property or Field collection of child types to include in the load operation.</param>
		/// <returns><see cref="ServiceBase&lt;Obvobex.Altrix.Model.ParametroFormula&gt;"/> instance </returns>
		public virtual ParametroFormula DeepLoadByIdParametroFormula(long _idParametroFormula, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but not used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is fetched and deep loaded in two separate calls, each setting up the
			// transaction and provider on its own. A missing row returns null with nothing loaded.
			ParametroFormula entity = GetByIdParametroFormula(_idParametroFormula);			

			if (entity !=  null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects using the IDbTransaction object.
		/// </summary>
		/// <param name="_idSysFormula"></param>
	/// <param name="_idParametroProduccion"></param>
	/// <param name="_nombreParametro"></param>
	/// <param name="_idNode"></param>
		/// <param name="deep">Loads the full object graph.</param>
		/// <param name="deepLoadType">Specifies the load behaviour measured by the number of types to load.</param>
		/// <param name="childTypes">Property or Field collection of child types to include in the load operation.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroFormula"/> objects.</returns>
		public virtual TList<ParametroFormula> DeepLoadByIdSysFormulaIdParametroProduccionNombreParametroIdNode(long _idSysFormula, int _idParametroProduccion, string _nombreParametro, System.Nullable<int> _idNode, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<ParametroFormula> returnTList = GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode(_idSysFormula, _idParametroProduccion, _nombreParametro, _idNode);

			// A null list, which can come from a swallowed fetch error, skips the deep load. An
			// empty list is still passed on to it.
			if (returnTList !=  null)
			{
				this.DeepLoad(returnTList, deep, deepLoadType, childTypes);
			}
			
			return returnTList;
		}
		
		/// <summary>
		/// 	Deep load the properties set to true in a <c>ParametroFormula"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance</param>
		/// <remarks>DeepLoad will not overwrite deferred loaded properties.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroFormula entity)
		{
			// Defaults: not deep, ExcludeChildren, no child types, so only the entity's own
			// related properties are loaded.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load the properties set to true in a <c>ParametroFormula"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance</param>
		/// <param name="deep">Loads the full object graph.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroFormula entity, bool deep)
		{
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the properties of a <c>ParametroFormula"/> object based on specific Type array to determine level of depth.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance</param>
		/// <param name="deep">Loads the full object graph.</param>
		/// <param name="deepLoadType">A value of <c>DeepLoadType</c> tha determines which properties static or dynamic to load.</param>
		/// <param name="childTypes">Property or Field collection of child types to include in the load operation.</param>
		/// <remarks>DeepLoad will not overwrite deferred loaded properties.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroFormula entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// A DeepLoad fails only through the exception policy; nothing here commits, so the
				// loaded data is read inside any surrounding transaction.
				dataProvider.ParametroFormulaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		

		/// <summary>
		/// 	Deep load the child property collection found in <c>TList{T}"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> instance.</param>
		public virtual void DeepLoad(TList<ParametroFormula> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load the child property collection found in <c>TList{T}"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> instance.</param>
		/// <param name="deep">Loads the full object graph.</param>
		public virtual void DeepLoad(TList<ParametroFormula> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load the child collection property of items found in <c>TList{T}"/> based on specific types.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> instance.</param>
		/// <param name="deep">Loads the full object graph.</param>
		/// <param name="deepLoadType">Specifies the way to load the property.</param>
		/// <param name="childTypes">Property or Field collection of child types to include in the load operation.</param>
		public override void DeepLoad(TList<ParametroFormula> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				dataProvider.ParametroFormulaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion DeepLoad Generic types
		
		#region DeepSave
		
		/// <summary>
		/// Deep Save <c>ParametroFormula"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance</param>
		/// <remarks>This method will save all relationship based on the property loading behavior of the entity.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroFormula entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep save the <see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroFormula"/> instance</param>
		/// <param name="deepSaveType">A value of <c>DeepSaveType</c> that determines which properties to save.</param>
		/// <param name="childTypes">Property or Field collection of child types to include in the save operation.</param>
		/// <remarks>This method will save all relationship properties as specified by in the method argument and the property behavior if <c>Lazy Loaded</c>.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroFormula entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isSuccess = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				// DeepSave writes through the provider but sends no sync notice, unlike Save.
				// Changes made this way are never reported to the synchronisation service.
				isSuccess = dataProvider.ParametroFormulaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return isSuccess;
		}

		/// <summary>
		/// Deep Save based on a TList of ParametroFormula.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> instance.</param>
		public virtual bool DeepSave(TList<ParametroFormula> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep save the collection of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> instance.</param>
		/// <param name="deepSaveType">A <c>DeepSaveType</c> that determines which properties to save.</param>
		/// <param name="childTypes">Property or Field collection of child types to include in the save operation.</param>
		/// <remarks>This method will save all relationship properties as specified by in the method argument and the property behavior if <c>Lazy Loaded</c>.</remarks>
		public override bool DeepSave(TList<ParametroFormula> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isSuccess = false;
			bool isOwnTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
						
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isOwnTransaction, out dataProvider);
				// Collection DeepSave is the same: it runs in one transaction and sends no sync
				// notice. isSuccess stays false if an error is swallowed.
				isSuccess = dataProvider.ParametroFormulaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isOwnTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				//Log the exception in the logger and rethrow based on layer exception handling policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return isSuccess;
		}
		#endregion DeepSave
		#endregion DeepLoad/DeepSave methods
	}
}
