using System;
using System.Collections;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any service that works on the <see cref="FinanciacionService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class FinanciacionServiceBase : ServiceBase<Financiacion, FinanciacionKey>, IEntityServiceModel
	{		
		/// <summary>
		/// Factory helper method to instantiate a new <see cref="Financiacion"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Financiacion"/> instance.</returns>
		public static Financiacion CreateFinanciacion(int _idFinanciacion, int _diasPrimerPago, decimal _interes, int _diasPrimerPago2)
		{
			Financiacion entity = new Financiacion();
			entity.IdFinanciacion = _idFinanciacion;
			entity.DiasPrimerPago = _diasPrimerPago;
			entity.Interes = _interes;
			entity.DiasPrimerPago2 = _diasPrimerPago2;
			return entity;
		}		
		
		/// <summary>
		/// Gets an instance of <see cref="Financiacion"/> via <see cref="FinanciacionKey"/>.
		/// </summary>
		/// <param name="key">Unique <see cref="Financiacion"/> instance identifier.</param>
		/// <returns>An instance of <see cref="Financiacion"/>.</returns>
		public override Financiacion Get(FinanciacionKey key)
		{	
			return GetByIdFinanciacion(key.IdFinanciacion);
		}
		
		/// <summary>
		/// Gets a <see cref="Financiacion"/> object by its primary key.
		/// </summary>
		/// <param name="_idFinanciacion">Database column: <c>idFinanciacion</c>, PK, indexed, NotNull</param>
		/// <returns>A <see cref="Financiacion"/> object.</returns>
		public virtual Financiacion GetByIdFinanciacion(int _idFinanciacion)
		{
			Financiacion entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// This overload gives back no local-transaction flag and never commits; on error
				// it only rolls back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.FinanciacionProvider.GetByIdFinanciacion(transactionManager, _idFinanciacion); 
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the policy says so; otherwise the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#region IEntityServiceModel Members
		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<Financiacion>();
		}

		public void SaveEntity(object entity)
		{
			Save((Financiacion)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Financiacion)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts an int, or anything whose ToString parses as an int, such as "42"; a null key or
		/// an unparsable key returns null without querying.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			if (key is int)
				return GetByIdFinanciacion((int)key);

			int iKey;
			if (Int32.TryParse(key.ToString(), out iKey))
				return GetByIdFinanciacion(iKey);

			return null;
		}

		/// <summary>
		/// The whereClause goes unchanged into FilterExpression without the word WHERE, and a null
		/// orderBy leaves the order to the provider.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			var parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;

			return Find(parms, orderBy);
		}
		#endregion

		/// <summary>
		/// Return the type of the entity handle by this service class.
		/// </summary>
		/// <returns>The type of the entity handle by this service class.</returns>
		public Type GetEntityType()
		{
			return typeof(Financiacion);
		}
		
		#region GetAll

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Financiacion objects.</returns>
		public override TList<Financiacion> GetAll()
		{
			TList<Financiacion> rows = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                rows = provider.FinanciacionProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                // When the policy swallows the exception, rows is still null, not an empty list.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return rows;
		}


		#region Find Methods

		/// <summary>
		/// Gets a collection of Financiacion objects from the datasource.
		/// </summary>
		/// <remarks>
		/// FOR internal use only, not intended to be called directly from your code
		/// Use Find(SqlFilterBuilder&lt;FinanciacionColumn&gt; filter, string orderBy) instead
		/// </remarks>
		/// <param name="whereClause">Filter expression of the query (without the word 'WHERE').</param>
		/// <returns>A typed collection of Financiacion objects.</returns>
		public virtual TList<Financiacion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList that Find(parameters, orderBy)
			// builds.
			return (TList<Financiacion>)Search(whereClause, null);
		}

		/// <summary>
		/// Gets a collection of Financiacion objects from the datasource.
		/// </summary>
		/// <remarks>
		/// FOR internal use only, not intended to be called directly from your code
		/// Use Find(IFilterParameterCollection parameters) instead
		/// </remarks>
		/// <param name="parameters"></param>
		/// <returns>A typed collection of Financiacion objects.</returns>
		public virtual TList<Financiacion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null as string);
		}

		/// <summary>
		/// Find entities with FIND statement
		/// </summary>
		/// <param name="parameters">Filter expression of the query.</param>
		/// <param name="orderBy">Order expression of the query (without the words 'ORDER BY').</param>
		/// <returns>A typed collection of entities.</returns>
		public virtual TList<Financiacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TList<Financiacion> rows = null;

			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                rows = provider.FinanciacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            // Returns null, not an empty list, if an exception was swallowed.
            return rows;
		}
		#endregion 
		
		#endregion
		
		#region Insert
		/// <summary>
		/// Inserts an entity into datasource
		/// </summary>
		/// <param name="entity">A view instance.</param>
		/// <returns>A boolean true if the object has been saved</returns>
		public override bool Insert(Financiacion entity)
		{
			bool isEntitySaved = false;

            bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                // Commit happens only when this call opened the transaction; inside a caller's
                // transaction, committing is left to the caller.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                isEntitySaved = provider.FinanciacionProvider.Insert(transactionManager, entity);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Stays false when the exception is swallowed, so false can mean either not inserted
			// or failed.
			return isEntitySaved;
		}
		
		/// <summary>
		/// Inserts an entity collection into datasource
		/// </summary>
		/// <param name="entityCollection">A view instance.</param>
		/// <returns>An entity collection containing the newly created records</returns>
		public virtual TList<Financiacion> Insert(TList<Financiacion> entityCollection)
		{
            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

                // Make a list of entities
                var entities = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // The return value is ignored; the method hands back the same collection it
                // received.
                provider.FinanciacionProvider.Insert(transactionManager, entityCollection);
                
                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection is returned even if the insert failed and the exception was
			// swallowed, so a return value does not prove the rows were saved.
			return entityCollection;
		}
    #endregion
    
		#region Update
        /// <summary>
        /// Update an existing key and record into the datasource.
        /// </summary>
        /// <param name="entity">The entity instance to updates.</param>
		public override bool Update(Financiacion entity)
		{
			bool isEntitySaved = false;
            bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                isEntitySaved = provider.FinanciacionProvider.Update(transactionManager, entity);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return isEntitySaved;
		}
		
		/// <summary>
		/// Update.
		/// </summary>
		/// <param name="entityCollection">A view instance.</param>
		/// <returns>An entityCollection containing the updated records</returns>
		public virtual TList<Financiacion> Update(TList<Financiacion> entityCollection)
		{
            bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // Make a list of entities
                var entities = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

                provider.FinanciacionProvider.Update(transactionManager, entityCollection);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion Update

        /// <summary>
		/// Save an existing entity into the datasource
		/// </summary>
		/// <remarks>
		/// Save an entity into the datasource using the SaveStoreProcedure
		/// </remarks>
		/// <param name="entity"></param>
		/// <returns>A boolean true if the object has been saved</returns>
		public override Financiacion Save(Financiacion entity)
		{            
            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                provider.FinanciacionProvider.Save(transactionManager, entity);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

        /// <summary>
		/// Save an existing entity into the datasource
		/// </summary>
		/// <remarks>
		/// Save an entity into the datasource using the SaveStoreProcedure
		/// </remarks>
		/// <param name="entity"></param>
		/// <returns>A boolean true if the object has been saved</returns>
		public virtual TList<Financiacion> Save(TList<Financiacion> entityCollection)
		{            
            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // Make a list of entities
                var entities = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

				provider.FinanciacionProvider.Save(transactionManager, entityCollection);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The entity to be deleted</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Financiacion entity)
		{
			bool isEntityDeleted = false;
            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                isEntityDeleted = provider.FinanciacionProvider.Delete(transactionManager, entity);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return isEntityDeleted;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The entity to be deleted</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual TList<Financiacion> Delete(TList<Financiacion> entityCollection)
		{
            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

                // Make a list of entities
                var entities = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

                provider.FinanciacionProvider.Delete(transactionManager, entityCollection);

                // Sync
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");

                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		} 

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="FinanciacionKey"/> instance that was the entity to be deleted.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(FinanciacionKey key)
		{
			// Goes through the id overload, which does not call Sync.
			return Delete(key.IdFinanciacion);
		}

        
        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFinanciacion">Database column: <c>idFinanciacion</c>, PK, indexed, NotNull</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(Int32 _idFinanciacion)
		{
			bool isEntityDeleted = false;
          bool isLocalTransaction;
          TransactionManager transactionManager = null;
            
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // Deleting by id does not call Sync, unlike the entity overloads.
                isEntityDeleted = provider.FinanciacionProvider.Delete(transactionManager, _idFinanciacion);
                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return isEntityDeleted;
		}

		#endregion Delete Methods

		#region DeepLoad

		/// <summary>
		/// Gets an instance of <see cref="Financiacion"/>.
		/// </summary>
		/// <param name="_idFinanciacion">Database column: <c>idFinanciacion</c>, PK, indexed, NotNull</param>
		/// <param name="deep">Specifies if properties should also be loaded</param>
		/// <param name="deepLoadType">Specifies the method to use for loading object graphs</param>
		/// <param name="childTypes">Specifies the object types to indicate which child properties to load</param>
		/// <returns>A <see cref="Financiacion"/> object.</returns>
        public virtual Financiacion DeepLoadByIdFinanciacion(Int32 _idFinanciacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // Set but never read; the load and deep load below each run in their own provider
            // call.
            bool isChildType = ConnectionScope.Current.HasTransaction;
			Financiacion entity  = this.GetByIdFinanciacion(_idFinanciacion);
			// An id with no row gives null, and DeepLoad is skipped.
			if(entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Load an entire <see cref="Obvobex.Altrix.Model.TList&lt;FinanciacionColumn&gt;"/> collection including children.
		/// </summary>
		/// <remarks>
		/// This will navigate properties of the current Entity we are loading (as indicated on the launch pad) and
		/// will continue deep on navigable properties of those entities too (recursively).
		/// 
		/// DeepLoad will iterate all the properties and get the ones that are of the type of the main entity itself and
		/// will load it first and will put it into the appropriate main entity property. Then, it will iterate through all
		/// of the properties that are children of the entity (OneToOne/OneToMany association) and will load them accordingly
		/// so that the aggregate entity of them all will be loaded.
		/// 
		/// This means that if there are properties on the other children that are also of the main entity they loaded previously in the
		/// routine will be set to it in the proper property. It will continue doing that for any children's properties that are also
		/// children of the main entity.
		/// 
		/// It will also iterate through each child property (Many way) and use recursion to load the children's properties of
		/// type main entity as described above. Also, this will continue until all the entities have been loaded into all
		/// the appropriate properties.
		/// 
		/// As you load progressively larger graphs of entities recursively for a very large relationship tree, loading becomes exponentially
		/// more expensive in terms of memory, excution, and database resource utilization. Please look at SQL Profiler when testing DeepLoad behaviors.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Financiacion"/> instance</param>
		public virtual void DeepLoad(Financiacion entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Load an entire <see cref="Obvobex.Altrix.Model.TList&lt;FinanciacionColumn&gt;"/> collection including children.
		/// </summary>
		/// <remarks>
		/// This will navigate properties of the current Entity we are loading (as indicated on the launch pad) and
		/// will continue deep on navigable properties of those entities too (recursively).
		/// 
		/// DeepLoad will iterate all the properties and get the ones that are of the type of the main entity itself and
		/// will load it first and will put it into the appropriate main entity property. Then, it will iterate through all
		/// of the properties that are children of the entity (OneToOne/OneToMany association) and will load them accordingly
		/// so that the aggregate entity of them all will be loaded.
		/// 
		/// This means that if there are properties on the other children that are also of the main entity they loaded previously in the
		/// routine will be set to it in the proper property. It will continue doing that for any children's properties that are also
		/// children of the main entity.
		/// 
		/// It will also iterate through each child property (Many way) and use recursion to load the children's properties of
		/// type main entity as described above. Also, this will continue until all the entities have been loaded into all
		/// the appropriate properties.
		/// 
		/// As you load progressively larger graphs of entities recursively for a very large relationship tree, loading becomes exponentially
		/// more expensive in terms of memory, excution, and database resource utilization. Please look at SQL Profiler when testing DeepLoad behaviors.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Financiacion"/> instance</param>
		/// <param name="deep">Boolean flag which specifies whether to deep load nested object graphs.</param>
		public virtual void DeepLoad(Financiacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Load an entire <see cref="Obvobex.Altrix.Model.TList&lt;FinanciacionColumn&gt;"/> collection including children.
		/// </summary>
		/// <remarks>
		/// This will navigate properties of the current Entity we are loading (as indicated on the launch pad) and
		/// will continue deep on navigable properties of those entities too (recursively).
		/// 
		/// DeepLoad will iterate all the properties and get the ones that are of the type of the main entity itself and
		/// will load it first and will put it into the appropriate main entity property. Then, it will iterate through all
		/// of the properties that are children of the entity (OneToOne/OneToMany association) and will load them accordingly
		/// so that the aggregate entity of them all will be loaded.
		/// 
		/// This means that if there are properties on the other children that are also of the main entity they loaded previously in the
		/// routine will be set to it in the proper property. It will continue doing that for any children's properties that are also
		/// children of the main entity.
		/// 
		/// It will also iterate through each child property (Many way) and use recursion to load the children's properties of
		/// type main entity as described above. Also, this will continue until all the entities have been loaded into all
		/// the appropriate properties.
		/// 
		/// As you load progressively larger graphs of entities recursively for a very large relationship tree, loading becomes exponentially
		/// more expensive in terms of memory, excution, and database resource utilization. Please look at SQL Profiler when testing DeepLoad behaviors.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Financiacion"/> instance</param>
		/// <param name="deep">Boolean flag which specifies whether to deep load nested object graphs.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration instance that determines how deep-load works.</param>
		/// <param name="childTypes">System.Type array of property types to include while deep-loading.</param>
		public virtual void DeepLoad(Financiacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.FinanciacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Load an entire <see cref="Obvobex.Altrix.Model.TList&lt;FinanciacionColumn&gt;"/> collection.
		/// </summary>
		/// <remarks>
		/// This will load all the entities, but no properties on any of the entities will be loaded and will
		/// still need to be hydrated recursively as explained above.
		/// </remarks>
		/// <param name="entityCollection">typed collection object</param>
		public virtual void DeepLoad(TList<Financiacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Load an entire <see cref="Obvobex.Altrix.Model.TList&lt;FinanciacionColumn&gt;"/> collection.
		/// </summary>
		/// <remarks>
		/// This will load all the entities, but no properties on any of the entities will be loaded and will
		/// still need to be hydrated recursively as explained above.
		/// </remarks>
		/// <param name="entityCollection">typed collection object</param>
		/// <param name="deep">Boolean flag which specifies whether to deep load nested object graphs.</param>
		public virtual void DeepLoad(TList<Financiacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Load an entire <see cref="Obvobex.Altrix.Model.TList&lt;FinanciacionColumn&gt;"/> collection.
		/// </summary>
		/// <remarks>
		/// This will load all the entities, but no properties on any of the entities will be loaded and will
		/// still need to be hydrated recursively as explained above.
		/// </remarks>
		/// <param name="entityCollection">typed collection object</param>
		/// <param name="deep">Boolean flag which specifies whether to deep load nested object graphs.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration instance that determines how deep-load works.</param>
		/// <param name="childTypes">System.Type array of property types to include while deep-loading.</param>
		public override void DeepLoad(TList<Financiacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.FinanciacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave 

		#region DeepSaveTree

		/// <summary>
		/// Save a <see cref="Obvobex.Altrix.Model.TList&lt;Financiacion&gt;"/> and all of it's children.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Financiacion"/> instance</param>
		public override bool DeepSave(Financiacion entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Save a <see cref="Obvobex.Altrix.Model.TList&lt;Financiacion&gt;"/> and all of it's children.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Financiacion"/> instance</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance that determines if the deep save should include properties and many properties only.</param>
		/// <param name="childTypes">System.Type array of property types to include while deep-saving.</param>
		public override bool DeepSave(Financiacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
            bool retval = false;

            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // DeepSave commits without calling Sync.
                retval = provider.FinanciacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return retval;
		}
		
		/// <summary>
		/// Save a collection of <see cref="Obvobex.Altrix.Model.TList&lt;Financiacion&gt;"/> and all of their children.
		/// </summary>
		/// <param name="entityCollection">typed collection object</param>
		public virtual bool DeepSave(TList<Financiacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Save a collection of <see cref="Obvobex.Altrix.Model.TList&lt;Financiacion&gt;"/> and all of their children.
		/// </summary>
		/// <param name="entityCollection">typed collection object</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance that determines if the deep save should include properties and many properties only.</param>
		/// <param name="childTypes">System.Type array of property types to include while deep-saving.</param>
		public override bool DeepSave(TList<Financiacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
            bool retval = false;

            bool isLocalTransaction;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // The result is whatever the provider returns; it stays false if an exception was
                // swallowed.
                retval = provider.FinanciacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return retval;
		}
    	
		#endregion
		#endregion
	} // end class
} // end namespace
