using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Represents the service class for the <see cref="Regiones"/> entity.
	///		The base class <see cref="RegionesServiceBase"/> contains default implementation for the basic methods.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class RegionesServiceBase : ServiceBase<Regiones, RegionesKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="RegionesServiceBase"/> class.
		/// </summary>
		public RegionesServiceBase()
		{
		   
		}

		#endregion Constructors

		#region Public methods

		/// <summary>
		/// Creates a new instance of the Regiones class and Initializes it with the supplied values.
		/// </summary>
		/// <param name="_idRegion">Clave primaria de la tabla.</param>
		/// <param name="_region">Nombre de la region.</param>
		/// <param name="_descripcion">Descripción adicional de la región.</param>
		/// <returns>An instance of the Regiones class.</returns>
		public static Regiones CreateRegiones(string _idRegion, string _region, string _descripcion)
		{
			// The values are assigned without validation; checks are left to the provider on save.
			Regiones entity = new Regiones();

			entity.IdRegion = _idRegion;
			entity.Region = _region;
			entity.Descripcion = _descripcion;
			
			return entity;
		}

        public override Regiones Get(RegionesKey key)
        {

                // Only the region id of the key is used, since it is the only primary key column.
                return GetByIdRegion(key.IdRegion);

        }
        
		/// <summary>
		///	Gets one <see cref="Regiones"/> object with the supplied primary key. If no object has this key, returns null
		/// </summary>
		/// <param name="_idRegion">The key</param>
		/// <returns>An object</returns>
		public virtual Regiones GetByIdRegion(string _idRegion)
		{
			Regiones item = null;
			// Prepare
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;		
			// Invoke			
            try
            {
            	// This overload gets no dirty flag and read methods never commit, so a transaction
            	// they start is left to the rollback path or to whoever owns the scope.
            	transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				item = provider.RegionesProvider.GetByIdRegion(transactionManager, _idRegion);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
			return item;
		}

		/// <summary>
		///	Gets all <see cref="Regiones"/> objects.
		/// </summary>
		/// <returns>A collection of <see cref="Regiones"/> objects</returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// A simple Add() operation
		/// </summary>
		/// <returns>An <see cref="Regiones"/> instance</returns>
		/// <remarks>
		///		This method is normally called when you are binding your Entity
		///		to a grid and you click the 'Add New' row button
		/// </remarks>
		public virtual object Add()
		{
			return AppService.Create<Regiones>();
		}

		/// <summary>
		///	Saves a record to the the underlying data source.
		/// </summary>
		/// <param name="entity"><see cref="Regiones"/> instance</param>
		public void SaveEntity(object entity)
		{
			// The cast rules out any other entity type, and the save goes through the typed Save,
			// which also sends the sync notice.
			Save((Regiones)entity);
		}
		
		/// <summary>
		///	Deletes a record from the the underlying data source.
		/// </summary>
		/// <param name="entity"><see cref="Regiones"/> instance</param>
		public bool DeleteEntity(object entity)
		{
			// The entity must be a Regiones object; any other type throws an invalid cast
			// exception before any database work.
			return Delete((Regiones)entity);
		}
		
		/// <summary>
		/// Cancels the underlying data source instance.
		/// </summary>
		/// <param name="entity"><see cref="Regiones"/> instance</param>
		/// <remarks>
		///		This method is normally called when you are binding your Entity
		///		to a grid separating insert from update implementations.
		///		For example: if you click the 'Add New' row button and then that row
		///		you might want to call the 'Add()' method. But if the data is not yet
		///		persisted in the database and you do not want to save it but cancel it
		///		from your DataSource, then this is what you should call.
		/// </remarks>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///	Gets a record from the underlying data source.
		/// </summary>
		/// <param name="key"><see cref="Regiones"/> key as string value</param>
		/// <returns><see cref="Regiones"/> instance</returns>
		/// <remarks>
		///		The key as string value is normally used when we are navigating
		///		through a list-detail hyperlink. 
		/// </remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database; a key that is not a string
			// throws an invalid cast exception.
			if( key == null )
				return null;
				
			// The key must be the region id as a string, matching the single-column primary key.
			return GetByIdRegion((System.String)key);
		}

		/// <summary>
		///	Gets a list of records from the underlying data source.
		/// </summary>
		/// <param name="whereClause">The query condition</param>
		/// <param name="orderBy">An expression used for sorting purposes</param>
		/// <returns>A collection of <see cref="Regiones"/> objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression without change; an empty
			// or null clause is left to the provider.
			parameters.FilterExpression = whereClause;
		    // The cast holds because Find returns a typed list, which this code treats as an
		    // IList.
		    return (IList)Find(parameters, orderBy);
		}

		/// <summary>
		///	Gets the <see cref="Type"/> of the underlying service.
		/// </summary>
		/// <returns>The <see cref="Type"/> of the underlying service.</returns>
		/// <remarks>
		///		This is useful for reflection purposes when we are going to
		///		create instance from items in an array or collection.
		/// </remarks>
		public Type GetEntityType()
		{
			return typeof(Regiones);
		}

        public override TList<Regiones> GetAll()
        {
            TList<Regiones> item = null;
			// Prepare
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;		
			// Invoke			
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				item = provider.RegionesProvider.GetAll(transactionManager);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
			return item;
        }
				
		/// <summary>
		///	Finds <see cref="Regiones"/> objects that match the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The query condition</param>
		/// <returns>A collection of <see cref="Regiones"/> objects.</returns>
		public virtual TList<Regiones> Find(string whereClause)
		{
            // A null order expression leaves ordering to the provider.
            return (TList<Regiones>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Finds <see cref="Regiones"/> objects that match the WHERE clause of the specified parameter collection.
		/// </summary>
		/// <param name="parameters">SQL parameter collection</param>			
		/// <returns>A collection of <see cref="Regiones"/> objects.</returns>
		public virtual TList<Regiones> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Finds <see cref="Regiones"/> objects that match the WHERE clause of the specified parameter collection.
		/// </summary>
		/// <param name="parameters">SQL parameter collection</param>			
		/// <param name="orderBy">The sort expression</param>	
		/// <returns>A collection of <see cref="Regiones"/> objects.</returns>
		public virtual TList<Regiones> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager transactionManager = null;
				
            TList<Regiones> item = null;
            SqlNetTiersProvider provider = null;
			
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				item = provider.RegionesProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }

			return item;
		}
		
		/// <summary>
		///	Inserts a new <see cref="Regiones"/> object into datasource.
		/// </summary>
		/// <param name="entity"><see cref="Regiones"/> instance</param>			
		/// <returns><c>True</c> on success, <c>false</c> otherwise.</returns>
        /// <remarks>After inserting into the datasource, the <see cref="Regiones"/> object will have new identity values</remarks>
		public override bool Insert(Regiones entity)
		{
            bool retval = false;

            bool isDirty = false;
            // Prepare
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                // The dirty flag tells the commit step whether this call opened the transaction,
                // so only the call that started it commits, and calls nested in an outer
                // transaction leave the commit to it.
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
                retval = provider.RegionesProvider.Insert(transactionManager, entity);
                // The sync notice goes out before the commit and inside the try, so a failing sync
                // rolls the insert back, and a failing commit leaves a notice already sent for a
                // row that was never kept.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Insert");
                // The commit comes last, so an exception anywhere above it rolls back the whole
                // unit, including the provider write.
                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
            return retval;
		}
		
		/// <summary>
		///	Inserts a <see cref="TList{Regiones}"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Regiones}"/> collection.</param>			
		/// <returns>The inserted collection.</returns>
		/// <seealso cref="TList{Regiones}"/>		
		public virtual TList<Regiones> Insert(TList<Regiones> entityCollection)
		{
		    bool isDirty = false;
		
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				// The entities are copied into a list of the base type because the collection
				// overload of Sync takes a list of base entities, not a typed list.
				List<EntityBase>proc = new List<EntityBase>();
								foreach (Regiones printEntity in entityCollection)
								{
									proc.Add(printEntity);
								}
				provider.RegionesProvider.Insert(transactionManager, entityCollection);
				// One notice is sent for the whole batch, after every row has been inserted,
				// rather than one notice per row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(proc,"Insert");

                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }

			return entityCollection;
		}
		
		/// <summary>
		///	Updates an existing <see cref="Regiones"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Regiones"/> instance</param>			
		/// <returns><c>True</c> on success, <c>false</c> otherwise.</returns>
		public override bool Update(Regiones entity)
		{
            bool retval = false;

            bool isDirty = false;
            // Prepare
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
                retval = provider.RegionesProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Update");
                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
            return retval;
		}
		
		/// <summary>
		///	Updates a list of <see cref="Regiones"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Regiones"/> objects.</param>	
		/// <returns>The updated collection.</returns>
		public virtual TList<Regiones> Update(TList<Regiones> entityCollection)
		{
		    bool isDirty = false;
		
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				List<EntityBase> proc = new List<EntityBase>();
				
				foreach (Regiones printEntity in entityCollection)
				{
					proc.Add(printEntity);
				}

				provider.RegionesProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(proc,"Update");


                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }

			return entityCollection;
		}

        public override Regiones Save(Regiones entity)
        {
            bool isDirty = false;
			// Prepare
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
			// Invoke
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				provider.RegionesProvider.Save(transactionManager, entity);
				// Save reports its change as "Update" even when the provider inserts a new row, so
				// sync receivers cannot tell a save that inserted from one that updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Update");
				HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
			return entity;
        }
        
				
		/// <summary>
		///	Saves a <see cref="TList{Regiones}"/> collection. If any records already exists in the database, then it is updated, otherwise it is created.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Regiones}"/> collection.</param>			
		/// <returns>The saved collection.</returns>
		/// <seealso cref="TList{Regiones}"/>		
		public virtual TList<Regiones> Save(TList<Regiones> entityCollection)
		{
		    bool isDirty = false;
		
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				List<EntityBase>proc = new List<EntityBase>();
								foreach (Regiones printEntity in entityCollection)
								{
									proc.Add(printEntity);
								}
				provider.RegionesProvider.Save(transactionManager, entityCollection);
				// As with the single save, every entity in the batch is reported as "Update",
				// whether it was inserted or updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(proc,"Update");

                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }

			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <see cref="Regiones"/> object from datasource.
		/// </summary>
		/// <param name="entity"><see cref="Regiones"/> instance</param>
		/// <returns><c>True</c> on success, <c>false</c> otherwise.</returns>
		public override bool Delete(Regiones entity)
		{
            bool retval = false;

            bool isDirty = false;
            // Prepare
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
                retval = provider.RegionesProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Delete");
                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
            return retval;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="Regiones"/> objects from datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Regiones"/> objects.</param>		
		/// <returns>The deleted collection.</returns>
        public virtual TList<Regiones> Delete(TList<Regiones> entityCollection)
		{
			bool isDirty = false;
			
            TransactionManager transactionManager = null;
                SqlNetTiersProvider provider = null;
            // Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				List<EntityBase> proc = new List<EntityBase>();
				
				foreach (Regiones printEntity in entityCollection)
				{
					proc.Add(printEntity);
				}

				provider.RegionesProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(proc,"Delete");


                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Regiones"/> object from datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>	
		/// <returns><c>true</c> on success, <c>false</c> otherwise.</returns>
		public bool Delete(RegionesKey key)
		{
			// This overload sends no sync notice, because it goes through the delete by id.
			return Delete(key.IdRegion);
		}

		/// <summary>
		/// 	Deletes a <see cref="Regiones"/> object from datasource.
		/// </summary>
		/// <param name="_idRegion">Clave primaria de la tabla.</param>
		/// <returns><c>true</c> on success, <c>false</c> otherwise.</returns>
		public virtual bool Delete(string _idRegion)
		{
			bool retval = false;
			bool isDirty = false;
			
			// Prepare
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;		
			
			// Invoke
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
                // Deleting by key sends no sync notice, unlike deleting by entity, so receivers
                // never hear of rows removed through this overload or through Delete(RegionesKey).
                retval = provider.RegionesProvider.Delete(transactionManager, _idRegion);
                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
			return retval;
		}
				
		/// <summary>
		///	Gets a <see cref="Regiones"/> object from the datasource based on its primary key values.
		/// </summary>
		/// <param name="_idRegion">Clave primaria de la tabla.</param>
		/// <param name="deep">If true, we deep load		
		/// <param name="deepLoadType">Type of injected</param>
		/// <param name="childTypes">Type of child object to deep load</param>
		/// <returns><see cref="Regiones"/> instance</returns>
		public virtual Regiones DeepLoadByIdRegion(string _idRegion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The flag read here is not used afterwards; the load below opens its own transaction
			// setup.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			Regiones item = GetByIdRegion(_idRegion);
			
			// A key with no matching row returns null and skips the deep load, so callers must
			// check the result before use.
			if(item != null)
			{
				DeepLoad(item, deep, deepLoadType, childTypes);
			}
			return item;
		}

	
        #region DeepLoad
        /// <summary>
        /// Deep Loads the <see cref="IRegiones"/> object.
        /// </summary>
		public virtual void DeepLoad(Regiones entity)
        {
			// With deep set to false, only the first level of related objects is loaded, and the
			// empty type list places no limit on which child types are included.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Deep Loads the <see cref="IRegiones"/> object.
        /// </summary>
        /// <param name="deep">If true, we deep load the child object.</param>
		public virtual void DeepLoad(Regiones entity, bool deep)
        {
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="IRegiones"/> object.
        /// </summary>
        /// <param name="deep">If true, we deep load the child object.</param>
		/// <param name="deepLoadType">Type of injected</param>
		/// <param name="childTypes">Type of child object to deep load</param>
		public virtual void DeepLoad(Regiones entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // Prepare
            TransactionManager transactionManager = null;
    		SqlNetTiersProvider provider = null;		
			// Invoke
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				provider.RegionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
		}
		#endregion
		
		#region DeepLoad Methods - TList<Regiones>			
        /// <summary>
        /// Deep Loads the <see cref="IRegiones"/> object.
        /// </summary>
        /// <param name="entity">The <see cref="IRegiones"/> object to load.</param>
        public virtual void DeepLoad(TList<Regiones> entityCollection)
        {
            DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="IRegiones"/> object.
        /// </summary>
        /// <param name="entity">The <see cref="IRegiones"/> object to load.</param>
        /// <param name="deep">If true, we deep load the child object.</param>
        public virtual void DeepLoad(TList<Regiones> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="IRegiones"/> object.
        /// </summary>
        /// <param name="entity">The <see cref="IRegiones"/> object to load.</param>
        /// <param name="deep">If true, we deep load the child object.</param>
        /// <param name="deepLoadType">Type of injected</param>
        /// <param name="childTypes">Type of child object to deep load</param>
        public override void DeepLoad(TList<Regiones> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
            // Prepare
            TransactionManager transactionManager = null;
    		SqlNetTiersProvider provider = null;		
			// Invoke
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				provider.RegionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
		}
				
		#endregion DeepLoad Methods

		#region DeepSave Methods

        /// <summary>
		/// Deep Save <see cref="IRegiones"/> object.
        /// </summary>
        public override bool DeepSave(Regiones entity)
        {
            // Include children with no type list saves every related child type the provider
            // knows.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save <see cref="IRegiones"/> object.
        /// </summary>
        public override bool DeepSave(Regiones entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
           	bool retval = false;
			// Prepare
			bool isDirty = false;
            
            // Prepare
            TransactionManager transactionManager = null;
    		SqlNetTiersProvider provider = null;		
			// Invoke
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				// The deep save reports no sync notice, so changes made through it are not
				// announced the way Save and Delete are.
				retval = provider.RegionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
			return retval;
        }

        /// <summary>
        /// Deep Save <see cref="IRegiones"/> object.
        /// </summary>
        public virtual bool DeepSave(TList<Regiones> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save <see cref="IRegiones"/> object.
        /// </summary>
        public override bool DeepSave(TList<Regiones> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
           	bool retval = false;
			// Prepare
			bool isDirty = false;
            
            // Prepare
            TransactionManager transactionManager = null;
    		SqlNetTiersProvider provider = null;		
			// Invoke
            try
            {
            	transactionManager = HandleTransactionAndProviderSetup(null, out isDirty, out provider);
				// The collection deep save runs in a single transaction, so a failure rolls back
				// every entity in the list.
				retval = provider.RegionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isDirty);
            }
            catch (Exception exc) { HandleTransactionRollback(transactionManager); if (DomainUtil.HandleException(exc, ServiceBaseCore<Regiones,RegionesKey>.layerExceptionPolicy)) throw; }
			return retval;
        }
				
		#endregion
		#endregion

	} // End RegionesServiceBase

} // End Namespace
