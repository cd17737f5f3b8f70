using System;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the 'Service' class for the entity FormaPagos.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class FormaPagosServiceBase : ServiceBase<FormaPagos, FormaPagosKey>, IEntityServiceModel
	{		
		#region Utilities
		
        /// <summary>
		/// Create a new instance of the entity FormaPagos
		/// </summary>
        /// <param name="_idFormaPago">A <c>System.String</c> instance</param>
		/// <param name="_descripcionFormaPago">A <c>System.String</c> instance</param>
		/// <param name="_numeroPagos">A nullable<c>System.Int32</c> instance</param>
		/// <param name="_diasPrimerPago">A nullable<c>System.Int32</c> instance</param>
		/// <param name="_diasSiguientesPagos">A nullable<c>System.Int32</c> instance</param>
		/// <param name="_diaPago1">A nullable<c>System.Int32</c> instance</param>
		/// <param name="_diaPago2">A nullable<c>System.Int32</c> instance</param>
		/// <param name="_inicioNoPago">A nullable<c>System.DateTime</c> instance</param>
		/// <param name="_finNoPago">A nullable<c>System.DateTime</c> instance</param>
		/// <param name="_vencimientoNatural">A <c>System.Boolean</c> instance</param>
		/// <param name="_idSysObject">A <c>System.Int64</c> instance</param>
		/// <param name="_requiereCuentaBancaria">A <c>System.Boolean</c> instance</param>
		/// <param name="_permiteCuentaPropia">A <c>System.Boolean</c> instance</param>
        public static FormaPagos CreateFormaPagos(System.String _idFormaPago, System.String _descripcionFormaPago, System.Nullable<System.Int32> _numeroPagos, System.Nullable<System.Int32> _diasPrimerPago, System.Nullable<System.Int32> _diasSiguientesPagos, System.Nullable<System.Int32> _diaPago1, System.Nullable<System.Int32> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, System.Boolean _vencimientoNatural, System.Int64 _idSysObject, System.Boolean _requiereCuentaBancaria, System.Boolean _permiteCuentaPropia)
        {
            // No validation is done here; null ids and descriptions are stored as they are, and
            // nothing is saved until Save or Insert is called.
            FormaPagos entity = new FormaPagos();			
			entity.IdFormaPago = _idFormaPago;
			entity.DescripcionFormaPago = _descripcionFormaPago;
			entity.NumeroPagos = _numeroPagos;
			entity.DiasPrimerPago = _diasPrimerPago;
			entity.DiasSiguientesPagos = _diasSiguientesPagos;
			entity.DiaPago1 = _diaPago1;
			entity.DiaPago2 = _diaPago2;
			entity.InicioNoPago = _inicioNoPago;
			entity.FinNoPago = _finNoPago;
			entity.VencimientoNatural = _vencimientoNatural;
			entity.IdSysObject = _idSysObject;
			entity.RequiereCuentaBancaria = _requiereCuentaBancaria;
			entity.PermiteCuentaPropia = _permiteCuentaPropia;
			return entity;
        }
		#endregion Utilities

		#region Get By Index Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param> 
		/// <returns>An instance of the Entity class.</returns> 
		public override FormaPagos Get(FormaPagosKey key)
		{
			// Only the IdFormaPago part of the key is used for the lookup.
			return GetByIdFormaPago(key.IdFormaPago);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormaPagos index.
		/// </summary>
				/// <param name="_idFormaPago"></param>
		/// <remarks>
		/// 	Use from controllers when using TypedDataSource, such as ObjectDataSource
		/// </remarks>
		/// <returns> An instance of the Entity class if found; otherwise, null.</returns>
		public virtual FormaPagos GetByIdFormaPago(System.String _idFormaPago)
		{
			FormaPagos entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
				{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				entity = dataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, _idFormaPago);
				}
				catch (Exception ex)
				{
					this.HandleTransactionRollback(transactionManager);
					// HandleException decides by the layer policy whether to rethrow; when it
					// returns false the exception is swallowed and the method returns null.
					if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
				}
			// This is null both when no row matches and when an exception was swallowed, so
			// callers cannot tell a miss from a failure.
			return entity;
		}
		
		#endregion Get By Index Functions

        #region GetAll

        /// <summary>
		///  Gets All FormaPagos objects.
		/// </summary>		
		/// <returns>A collection of FormaPagos objects.</returns>
		public override TList<FormaPagos> GetAll()
		{
            TList<FormaPagos> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;               
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                entityList = dataRepository.FormaPagosProvider.GetAll(transactionManager);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // Null here means an exception was handled and not rethrown; an empty table gives an
            // empty list from the provider.
            return entityList;
		} 
		#endregion

		#region Find Methods
			
		/// <summary>
		///		Gets FormaPagos objects from the datasource by a custom where clause. 
		///    	<br />As all custom queries, it doesn't use any cache.
		///    	<br />Example of a WHERE clause : "where columnName1 = 'value' and columnName2 = 'value' or columnName3 = 'value'".
		///    	<br />You can also write a SQL query and put your own WHERE custom clause. If you do so, write a complete SQL query and replace your parameter values by placeholders (@0,@1,...,@n) and put your parameter in the whereClauseParameterContent array
		/// </summary>
		/// <param name="whereClause">The where clause.</param>		
		/// <returns>A collection of FormaPagos objects.</returns>
        public virtual TList<FormaPagos> Find(string whereClause)
		{
            // A null orderBy leaves the ordering to the provider, and the cast works because
            // Search returns the TList from Find.
            return (TList<FormaPagos>)Search(whereClause, null);
		}
		
		/// <summary>
		///    Gets FormaPagos objects from the datasource by a custom where clause.
		///    <br />As all custom queries, it doesn't use any cache.
		/// </summary>
		/// <param name="parameters">An IDbParameterCollection that contains the collection of filter parameters of the query.</param>
		/// <returns>A collection of FormaPagos objects.</returns> 
		public virtual TList<FormaPagos> Find(IFilterParameterCollection parameters)
	    {
	        // The cast to string picks this overload over any other two-argument Find.
	        return Find(parameters, (string)null);
		}

     /// <summary>
		/// Gets FormaPagos objects from datasource using a parameterized custom where clause and a custom order by
		/// </summary>
		/// <param name="orderBy">The order by clause.</param>
		/// <param name="parameters">An IDbParameterCollection that contains the collection of filter parameters of the query.</param>
		/// <returns>A collection of FormaPagos objects.</returns>
        public virtual TList<FormaPagos> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
            TList<FormaPagos> entityList = null; 
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                entityList = dataRepository.FormaPagosProvider.Find(transactionManager, parameters, orderBy);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // Null when the exception policy swallowed an error.
            return entityList;
		}
		
		#endregion			
		
		#region DeepLoad
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// It will attach child entities of type ChildEntityType.
		/// </summary> 
		/// <param name="_idFormaPago"> A <c>System.String</c> instance.</param>
		/// <param name="deep">if set to <c>true</c>, will deeply load the entities.</param> 
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type property whitelist (TEntityType[]{typeof(Product),typeof(Order)}</param> 
		/// <returns> An instance of the Entity FormaPagos}.</returns>
		public virtual FormaPagos DeepLoadByIdFormaPago(System.String _idFormaPago, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            // This value is read but never used; the work is done by GetByIdFormaPago and
            // DeepLoad, each of which sets up its own transaction.
            bool transactionHandle = ConnectionScope.Current.HasTransaction;
			FormaPagos retVal = GetByIdFormaPago(_idFormaPago);
            if (retVal != null)
            {
				// The child load runs only when a row was found, so a missing id returns null
				// without a second provider call.
				DeepLoad(retVal, deep, deepLoadType, childTypes);	
            }
            return retVal;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="FormaPagos"/> object.
		/// </summary>
		public virtual void DeepLoad(FormaPagos entity)
		{
			// EmptyTypes with IncludeChildren and deep set to false loads only the first level of
			// related records, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		
		/// <summary>
		/// Deep Loads the <see cref="FormaPagos"/> object.
		/// </summary>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(FormaPagos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		#endregion

		#region DeepLoad Properties
		
		/// <summary>
		/// Deep load child property collection in <see cref="FormaPagos"/> instance based on property list specified.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Deep load flag</param>
		/// <param name="deepLoadType">DeepLoad type (Include or Exclude)</param>
		/// <param name="childTypes">Property list type to include or exclude from deep load</param>
		public virtual void DeepLoad(FormaPagos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
            TransactionManager transactionManager = null; 
            SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// If the exception is swallowed, the entity keeps whatever children were loaded
				// before the failure.
				dataRepository.FormaPagosProvider.DeepLoad(transactionManager , entity , deep, deepLoadType, childTypes);
			}
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}
		
		#region DeepLoad Property Collection
		
		/// <summary>
		/// Deep Loads the specified TList&lt;FormaPagos&gt; object.
		/// </summary>
        public virtual void DeepLoad(TList<FormaPagos> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the specified TList&lt;FormaPagos&gt; object.
        /// </summary>
        public virtual void DeepLoad(TList<FormaPagos> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
		/// <summary>
		/// Deep Loads the specified TList&lt;FormaPagos&gt; object.
		/// </summary>
        public override void DeepLoad(TList<FormaPagos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The whole collection is loaded in a single provider call and one transaction.
				dataRepository.FormaPagosProvider.DeepLoad(transactionManager , entityCollection , deep, deepLoadType, childTypes);
			}
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}
		#endregion
		
		#endregion

		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the FormaPagos object.
		/// </summary>
		/// <param name="entity">FormaPagos object to save. Cannot be null.</param> 
		/// <returns>Returns true if deep save succeeded, false if it failed, or null if cancelled.</returns>
        public override bool DeepSave(FormaPagos entity)
        {
            // IncludeChildren with no child types saves every related record in the graph.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep save <see cref="FormaPagos"/> executing the passed in delegate for each instance.
		/// </summary>	
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Property list type to include or exclude from deep load</param>
		/// <returns>Returns true if deep save succeeded, false if it failed, or null if cancelled.</returns>
        public override bool DeepSave(FormaPagos entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
			
            SqlNetTiersProvider dataRepository = null;
            bool acceptChanges = false;
            bool retVal = false;
			
            try
            {
                // The acceptChanges flag from setup decides whether the commit below really
                // commits; it is passed straight on to HandleTransactionCommit.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);
                retVal = dataRepository.FormaPagosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // The commit is reached only when the provider call does not throw, so a false
                // result still commits whatever was written.
                this.HandleTransactionCommit(transactionManager, acceptChanges);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			// False both when the provider reports failure and when an exception was swallowed by
			// the policy.
			return retVal;
		}
		
		#region DeepSave Collections
        /// <summary>
        /// Deep save the entire object graph of the FormaPagos object with a TList&lt;FormaPagos&gt; object.
        /// </summary>
        /// <param name="entityCollection">TList&lt;FormaPagos&gt; of FormaPagos instances to save</param> 
		/// <returns>Returns true if deep save succeeded, false if it failed, or null if cancelled.</returns>
        public virtual bool DeepSave(TList<FormaPagos> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep save the entire object graph of the FormaPagos object with a TList&lt;FormaPagos&gt; object.
		/// </summary>	
		/// <param name="entityCollection">TList&lt;FormaPagos&gt; of FormaPagos instances to save</param> 
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Property list type to include or exclude from deep load</param>
		/// <returns>Returns true if deep save succeeded, false if it failed, or null if cancelled.</returns>
        public override bool DeepSave(TList<FormaPagos> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
			
            SqlNetTiersProvider dataRepository = null;
            bool acceptChanges = false;
            bool retVal = false;
			
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);
                // The whole collection is saved in one transaction, so a failure on any entity
                // rolls back all of them.
                retVal = dataRepository.FormaPagosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, acceptChanges);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return retVal;
		}
		
		
		#endregion	
		#endregion
		
        #region IEntityServiceModel implementation
        public virtual object Add()
        {
            // The new instance is created through AppService and is not saved until SaveEntity is
            // called.
            return AppService.Create<FormaPagos>();
        }

        public void SaveEntity(object entity)
        {
            // Save routes through the Save override below, so the change is passed to the sync
            // service as an "Update" and runs in its own managed transaction.
            Save((FormaPagos)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // Delete routes through the entity overload, which passes the removal to the sync
            // service; deleting by key with Delete(string) would skip the sync call.
            return Delete((FormaPagos)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without opening a transaction or touching the provider.
            if (key == null) return null;
            // The key must be the string id itself; any other type fails the cast and throws
            // InvalidCastException.
            return GetByIdFormaPago((String)key);
        }

        public IList Search(string whereClause, string orderBy)
        {
            var filter = new SqlFilterParameterCollection();
            // The where clause text becomes the filter expression as given, with no parameters
            // bound.
            filter.FilterExpression = whereClause;
            // Both the where clause and the order by are passed through to the provider unchanged.
            return Find(filter, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(FormaPagos);
        }
        #endregion

        #region IEntityServiceModel implementation
        public IList Get()
        {
			// Returns null if GetAll swallowed an exception.
			return GetAll();
        }
        #endregion
    
        #region InsertWithSync overloads
		public override bool Insert(FormaPagos entity)
		{
			bool retVal = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				retVal = dataRepository.FormaPagosProvider.Insert(transactionManager, entity);
				// The sync call runs inside the transaction and before the commit, so an exception
				// thrown by the sync service rolls back the insert too.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// When no ISyncService is registered the insert still commits, just without a sync
				// call.
				syncService?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		public virtual TList<FormaPagos> Insert(TList<FormaPagos> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				// The entities are copied into a List<EntityBase> because the collection overload
				// of Sync takes that type rather than TList<FormaPagos>.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The provider call comes after the copy, so the sync list holds the same
				// instances the provider has just written.
				dataRepository.FormaPagosProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Insert");
				// The commit comes after the sync, so a failing sync call rolls back the whole
				// batch.
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
        #endregion
    
        #region UpdateWithSync overloads
		public override bool Update(FormaPagos entity)
		{
			bool retVal = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				retVal = dataRepository.FormaPagosProvider.Update(transactionManager, entity);
				// The sync runs before the commit; if it throws, the rollback undoes the update as
				// well.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		public virtual TList<FormaPagos> Update(TList<FormaPagos> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				dataRepository.FormaPagosProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		public override FormaPagos Save(FormaPagos entity)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				dataRepository.FormaPagosProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Save may insert or update, yet it is always reported to the sync service as
				// "Update".
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		public virtual TList<FormaPagos> Save(TList<FormaPagos> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				dataRepository.FormaPagosProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Every entity in the batch is reported as "Update", whether the provider inserted
				// or updated it.
				syncService?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
        #endregion
    
        #region DeleteWithSync overloads
		public override bool Delete(FormaPagos entity)
		{
			bool retVal = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				// The sync runs whatever the provider returns, so a delete that matched no row is
				// still reported.
				retVal = dataRepository.FormaPagosProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");
				// The commit waits for the sync, so a sync failure keeps the row in place.
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		public virtual TList<FormaPagos> Delete(TList<FormaPagos> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The whole collection is deleted and synced within one transaction, so either all
				// changes commit or none do.
				dataRepository.FormaPagosProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		public bool Delete(FormaPagosKey key)
		{
			// Goes through the string-key delete, which does not call the sync service.
			return Delete(key.IdFormaPago);
		}

		public virtual bool Delete(System.String _idFormaPago)
		{
			bool retVal = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out dataRepository);

				// This key-based delete never calls the sync service, unlike the entity and
				// collection overloads, so the removal is not passed on.
				retVal = dataRepository.FormaPagosProvider.Delete(transactionManager, _idFormaPago);
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
        #endregion
}
}
