#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using System.Collections.Generic;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


using Obvobex.Altrix.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'Prioridad' table.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class PrioridadServiceBase : ServiceBase<Prioridad, PrioridadKey>, IEntityServiceModel
	{

	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadServiceBase"/> class.
		/// </summary>
		public PrioridadServiceBase()
		{ }

		/// <summary>
		/// Builds an unsaved Prioridad in memory with no validation and no data-store call. Persist
		/// it with Insert or Save. The id passed here is what Insert overwrites with the generated
		/// key.
		/// </summary>
		public static Prioridad CreatePrioridad(int _idPrioridad, string _nombre, int _prioridad, string _descripcionPrioridad)
		{
			Prioridad entity = new Prioridad();
			entity.IdPrioridad = _idPrioridad;
			entity.Nombre = _nombre;
			entity.Prioridad = _prioridad;
			entity.DescripcionPrioridad = _descripcionPrioridad;
			return entity;
		}

	#endregion Constructors

	#region Methods

	#region Get By Index Functions
		/// <summary>
		/// A null key throws NullReferenceException before any transaction is opened, because the
		/// key is dereferenced here.
		/// </summary>
		public override Prioridad Get(PrioridadKey key)
		{
			return GetByIdPrioridad(key.IdPrioridad);
		}

		/// <summary>
		///	Gets Prioridad object from the data store by IdPrioridad index.
		/// </summary>
		public virtual Prioridad GetByIdPrioridad(int _idPrioridad)
		{
			// Starts as null so that a missing row and a failure swallowed by the exception policy
			// both return null. Callers cannot tell the two apart from the result.
			Prioridad entity = null;	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            try
            {
			    // Read paths use the setup overload without hasTransaction and never commit. Only
			    // the write methods below call HandleTransactionCommit.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    entity = provider.PrioridadProvider.GetByIdPrioridad(transactionManager, _idPrioridad);
            }
            catch (Exception ex)
            {
                // Rollback runs before the policy is consulted. When HandleException returns true
                // the original exception is rethrown with its stack intact; otherwise it is
                // swallowed and the default result is returned.
                HandleTransactionRollback(transactionManager);
                if (ex.HandleException(layerExceptionPolicy)) throw;
            }
			return entity;					
		}
		#endregion Get By Index Functions

		#region IServiceModel Members

		public IList Get()
		{
			return this.GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<Prioridad>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((Prioridad)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((Prioridad)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts any key shape. null returns null; a boxed int is used directly; anything else
		/// goes through ToString and int.TryParse, so "42" finds row 42 and "abc" or 4.5 returns
		/// null without querying.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// when no key just return null
			if (key == null) return null;
			// if key is already pk type
			if (key is int)
			{
				return GetByIdPrioridad((int)key);
			}
			// try convert it
			int newKey;
			// A string key with surrounding spaces still parses, because int.TryParse allows
			// leading and trailing whitespace by default.
			if (int.TryParse(key.ToString(), out newKey))
			{
				return GetByIdPrioridad(newKey);
			}
			return null;
		}

		/// <summary>
		/// The where clause is passed through unchanged as the filter expression. A null or empty
		/// clause leaves filtering to the provider's Find.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;			
			return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Prioridad);
		}

		#endregion

		#region GetAll

		/// <summary>
		///	Gets all rows from the datasource.
		///	This Method should be overridden In the main class if paging and sorting is to be implemented
		/// </summary>
		public override TList<Prioridad> GetAll()
		{
			TList<Prioridad> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    results = provider.PrioridadProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
			    if (ex.HandleException(layerExceptionPolicy)) throw;
			}
			return results;
		}

		#endregion GetAll

		#region Find By Query Methods

		///<summary>
		/// Gets a TList of Prioridad objects from the data store by passing a filter parameter.
		///</summary>
		/// <param name="whereClause">
		///	Specifies the condition to limit the number of rows returned by the query (the WHERE of SQL). 
		///	<br />It contains the condition that must be true for the rows returned in the result set.
		///</param>		
		public virtual TList<Prioridad> Find(string whereClause)
		{
			// The cast holds because Search returns the TList built by Find(parameters, orderBy).
			// A null orderBy leaves ordering to the provider.
			return (TList<Prioridad>)Search(whereClause, null);
		}

		///<summary>
		/// Find procedure with condition specified only as SqlFilterParameters
		///</summary>
		public virtual TList<Prioridad> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy means no explicit sort is requested.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Returns a TList of Prioridad objects from the data store by passing in a filter parameter
		///</summary>
		/// <param name="parameters">
		///	Specifies the condition to limit the number of rows returned by the query (the WHERE of SQL). 
		///	<br />It contains the condition that must be true for the rows returned in the result set.
		///</param>
		/// <param name="orderBy">
		///	Specifies the sort criteria for the rows in the result set. Its value is a 
		///	comma separated list of column names, optionally followed by DESC or ASC keywords that 
		///	Determine in which order current column should be sorted.
		///</param>		
		public virtual TList<Prioridad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Prioridad> results = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    results = provider.PrioridadProvider.Find(transactionManager, parameters, orderBy);
			}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (ex.HandleException(layerExceptionPolicy)) throw;
            }
			return results;
		}

		#endregion Find By Query Methods

		#region Insert Methods

		///<summary>
		///	Inserts a Prioridad object into the data repository.
		///</summary>
		///<remarks>
		///	Has Auto Increment Primary Key(s), after the Insert this Entity will be updated with the new Key(s).
		///</remarks>
		public override bool Insert(Prioridad entity)
		{
			// Stays false if the provider throws and the exception policy swallows the error, so
			// false covers both "not inserted" and "failed quietly".
			bool ret = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                // This overload reports through hasTransaction whether the transaction is already
                // in progress. HandleTransactionCommit receives it, so a caller-owned transaction
                // is not committed here.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
                // The provider fills the entity's generated key during the insert. The sync call
                // comes after it so the notification carries the new id.
                ret = provider.PrioridadProvider.Insert(transactionManager, entity);
                // Sync is optional: with no ISyncService registered, the null-conditional call
                // skips it. It runs before the commit, inside the open transaction, so an
                // exception from Sync rolls back the insert. A commit failure after it leaves the
                // sync service already notified.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

				if ( ex.HandleException( layerExceptionPolicy ) )
                {
                    throw;
                }
            }

			return ret;
		}

		///<summary>
		///	<c>Insert</c> methods that takes the whole entity as an argument
		///</summary>
		///<remarks>
		///	This method will call the struct/class's Insert method. 
		///</remarks>
		public virtual TList<Prioridad> Insert(TList<Prioridad> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            try
            {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
                // The entities are copied into a separate list before the provider call. Sync then
                // receives exactly the items passed in, whatever the provider does to
                // entityCollection afterwards. An empty collection still produces a Sync call with
                // an empty list.
                List<EntityBase> entitiesToBackup = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entitiesToBackup.Add(entity);
                }
			        // One provider call inserts the whole collection in the same transaction, so a
			        // failure on any item rolls back all of them.
			        provider.PrioridadProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToBackup, "Insert");

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }
			// The same collection instance is returned even when a swallowed failure rolled the
			// transaction back. A returned list does not mean the rows were stored.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		///<summary>
		///	Updates an existing Prioridad object into the datasource.
		///	Will throw a DataException if the original values supplied do not match existing values
		///</summary>
		public override bool Update(Prioridad entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            
            try
			{
			    SqlNetTiersProvider provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

			    // The provider's return value passes straight through; false can also mean the
			    // exception policy swallowed an error.
			    ret = provider.PrioridadProvider.Update(transactionManager, entity);
                // The notification comes after the provider update and before the commit, so a
                // throwing sync service undoes the update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) ) throw;
            }
			return ret;
		}

		/// <summary>
		///	<c>Update</c> methods that takes the whole entity as an argument
		/// </summary>
		/// <remarks>This method will call the struct/class's Update method. </remarks>
		public virtual TList<Prioridad> Update(TList<Prioridad> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			    List<EntityBase> entitiesToBackup = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        entitiesToBackup.Add(entity);
			    }

			    provider.PrioridadProvider.Update(transactionManager, entityCollection);
			    // Sync gets the snapshot list rather than entityCollection itself, matching the
			    // insert and delete collection methods.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToBackup, "Update");

			    HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }
			return entityCollection;
		}
		#endregion

		#region Save Methods
		/// <summary>
		///	Saves a Prioridad object within the datasource.
		/// Using the PK, a check is made to see if the row is already present and needs updating, or is new and needs adding.		
		/// </summary>
		public override Prioridad Save(Prioridad entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            try
            {
			    SqlNetTiersProvider provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

			    // The provider decides per entity whether to insert or update, based on the
			    // primary key. The entity is updated in place and then returned.
			    provider.PrioridadProvider.Save(transactionManager, entity);
                // The sync operation name is "Update" whichever way the provider resolved the
                // save, including rows that were newly added.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) ) throw;
            }

			// Returns the argument itself, also when a swallowed exception rolled the work back.
			return entity;
		}
		/// <summary>
		///	<c>Save methods that takes an TList<Prioridad> as an argument</c> 
		/// </summary>
		/// <param name="entityCollection">the collection of Prioridad</param>
		/// <returns>returns the collection of Prioridad</returns>
		public virtual TList<Prioridad> Save(TList<Prioridad> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
        	try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
                List<EntityBase> entitiesToBackup = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entitiesToBackup.Add(entity);
                }
			    provider.PrioridadProvider.Save(transactionManager, entityCollection);
                // As with single-entity Save, every item is reported to the sync service as
                // "Update".
                AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToBackup, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }

			return entityCollection;
        }
        #endregion

		#region Delete Methods

		///<summary>
		/// Deletes a Prioridad object from the datasource.
		///</summary>
		/// <param name="entity">the instance of Prioridad</param>
		/// <returns>returns a bool</returns>
		public override bool Delete(Prioridad entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
            try
            {
			    SqlNetTiersProvider provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

			    // Deletes by the entity's key within the current transaction. The entity object
			    // itself stays usable and is passed to Sync afterwards.
			    ret = provider.PrioridadProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) ) throw;
            }
			return ret;							
		}

		/// <summary>
		///	<c>Delete Methods that takes an TList<Prioridad> as an argument</c>
		/// </summary>
		/// <param name="entityCollection">the collection of the Prioridad entity</param>
		public virtual TList<Prioridad> Delete(TList<Prioridad> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			    List<EntityBase> entitiesToBackup = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        entitiesToBackup.Add(entity);
			    }

			    // The whole collection is deleted in one provider call, so all rows are removed or
			    // none.
			    provider.PrioridadProvider.Delete(transactionManager, entityCollection);
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToBackup, "Delete");

			    HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }
            // The same collection is returned regardless of outcome. Check for exceptions rather
            // than the result to confirm deletion.
            return entityCollection;
        }

        #region Delete By Index Functions
		/// <summary>
        ///		Deletes a Prioridad object from the datasource by IdPrioridad.
        /// </summary>
        public bool Delete(PrioridadKey key)
		{
			// A null key throws NullReferenceException here, outside the try block, so the
			// exception policy does not see it.
			return Delete(key.IdPrioridad);
		}

        /// <summary>
        ///		Deletes a Prioridad object from the datasource by IdPrioridad.
        /// </summary>
        public virtual bool Delete(int _idPrioridad)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
		
			
            try
			{
			    SqlNetTiersProvider provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

			    // Deleting by id calls the provider directly. No ISyncService notification is made
			    // on this path.
			    ret = provider.PrioridadProvider.Delete(transactionManager, _idPrioridad);
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }
			return ret;
		}
				
		#endregion Delete By Index Functions
		
		#endregion

        #region DeepLoad

        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// 	(Entity.EntityCollection)
		///		Use this function with Care! Can cause Memory issues depending on how many items may be retreived.
        /// </summary>
        /// <remarks>
        ///		The <see cref="DeepLoadType"/> enumeration determines whether we want to 
		///		INCLUDE or EXCLUDE certain types from Loading when performing the DeepLoad.
        /// </remarks>
        /// <param name="_idPrioridad">The Primary Key that identifies the row when returning the Entity.</param>
        /// <param name="deep">if <i>True</i> then the Entity Property collection of SubTypes will be Deep Loaded.</param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> used for Deep Loading the object..</param>
        /// <param name="childTypes">Type[] of Child Types to Include or Exclude.</param>
		public virtual Prioridad DeepLoadByIdPrioridad(int _idPrioridad, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)		
		{
			// Samples whether the ambient connection scope already holds a transaction before the
			// nested calls open their own.
			bool transactionIsOpen = ConnectionScope.Current.HasTransaction;

			// The row is read through GetByIdPrioridad in its own setup. A missing row or
			// swallowed failure yields null, and no deep load is attempted.
			Prioridad entity = GetByIdPrioridad(_idPrioridad);

			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
		
			return entity;
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="Prioridad"/> instance</param>
		public virtual void DeepLoad(Prioridad entity)
		{
			// Defaults: deep is false, and IncludeChildren with Type.EmptyTypes means no child
			// types are singled out.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity">Prioridad instance</param>
		/// <param name="deep">if <i>True</i> then the Entity Property collection Property collections of SubTypes will be Deep Loaded.</param>
		public virtual void DeepLoad(Prioridad entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
			
		
		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// 	(Entity.EntityCollection)
        /// </summary>
        /// <remarks>
        ///		The <see cref="DeepLoadType"/> enumeration determines whether we want to 
		///		INCLUDE or EXCLUDE certain types to Load from this object type.
        /// </remarks>
        /// <param name="entity"><see cref="Prioridad"/> instance</param>
        /// <param name="deep">if <i>True</i> then the Entity Property collection Property collections of SubTypes will be Deep Loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> used for Deep Loading the object..</param>
        /// <param name="childTypes">Type[] of Child Types to Include or Exclude.</param>
		public virtual void DeepLoad(Prioridad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            try
			{
			    // Deep loading only reads, so no commit is issued. A failure still rolls back
			    // whatever transaction the setup returned.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The entity is filled in place; nothing is returned. Child collections can be
                // large, so the amount of data loaded grows with the number of related rows.
                provider.PrioridadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (ex.HandleException(layerExceptionPolicy)) throw;
			}					
		}		

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Prioridad}"/> instance</param>
		public virtual void DeepLoad(TList<Prioridad> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every item in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection">Prioridad instance</param>
		/// <param name="deep">if <i>True</i> then the Entity Property collection Property collections of SubTypes will be Deep Loaded.</param>
		public virtual void DeepLoad(TList<Prioridad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
			
		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// 	(Entity.EntityCollection)
        /// </summary>
        /// <remarks>
        ///		The <see cref="DeepLoadType"/> enumeration determines whether we want to 
		///		INCLUDE or EXCLUDE certain types to Load from this object type.
        /// </remarks>
        /// <param name="entityCollection"><see cref="TList{Prioridad}"/> instance</param>
        /// <param name="deep">if <i>True</i> then the Entity Property collection Property collections of SubTypes will be Deep Loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> used for Deep Loading the object..</param>
        /// <param name="childTypes">Type[] of Child Types to Include or Exclude.</param>
		public override void DeepLoad(TList<Prioridad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // All items are loaded through one provider call sharing the same transaction.
                provider.PrioridadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (ex.HandleException(layerExceptionPolicy)) throw;
			}					
		}	
		
		#endregion
				
		#endregion
        
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Prioridad object
		/// </summary>
		/// <param name="entity"><see cref="Prioridad"/> instance</param>
		/// <returns>Status</returns>
		public override bool DeepSave(Prioridad entity)
		{
			// Saves the entity and all child types, because Type.EmptyTypes with IncludeChildren
			// filters nothing out.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Prioridad object
		/// </summary>
		/// <param name="entity"><see cref="Prioridad"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used for Deep Loading the object..</param>
        /// <param name="childTypes">Type[] array containing child Types to Filter.</param>
		/// <returns>Success or Faillure</returns>
		public override bool DeepSave(Prioridad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool hasTransaction;
			SqlNetTiersProvider provider = null;
			bool retVal = false;
            try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
                // Deep saves commit the whole object graph in one transaction. Unlike Save, no
                // ISyncService notification is made for the entity or its children.
                retVal = provider.PrioridadProvider.DeepSave(transactionManager, entity, deepSaveType,  childTypes);
                 
			    HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }
            // retVal stays false when the policy swallows an exception, the same as when the
            // provider reports failure.
            return retVal;
		}
				
		/// <summary>
		/// Deep Save the entire object graph of the Prioridad objects in the collection
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Prioridad}"/> instance</param>
		/// <returns>Success or Faillure</returns>
		public virtual bool DeepSave(TList<Prioridad> entityCollection)
		{
			// Applies the include-all default to every entity in the collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Prioridad objects in the collection
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Prioridad}"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used for Deep Loading the object..</param>
        /// <param name="childTypes">Type[] array containing child Types to Filter.</param>
		/// <returns>Success or Faillure</returns>
		public override bool DeepSave(TList<Prioridad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool hasTransaction;
			SqlNetTiersProvider provider = null;
			bool retval = false;
            try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
                // The entire collection graph is written under one transaction, so any failure
                // rolls back every entity and child saved so far.
                retval = provider.PrioridadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			    HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
				if ( ex.HandleException( layerExceptionPolicy ) )
                    throw;
            }
            return retval;
		}
		#endregion		

	} // end class
} // end namespace
