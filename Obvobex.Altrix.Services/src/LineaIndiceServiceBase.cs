namespace Obvobex.Altrix.Services
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Collections;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	
	
	///<summary>
	/// This class is the base class for any <see cref="LineaIndiceService"/> implementation for LAYERED ARCHITECTURE and ClearServices.
	/// Extend internal implementation of this class in <see cref="LineaIndiceService"/>.
	/// It offers methods like : 
	///    - <see cref="LineaIndiceServiceBase.Insert(LineaIndice)"/>
	///    - <see cref="LineaIndiceServiceBase.Save(LineaIndice)"/>  
	///    - <see cref="LineaIndiceServiceBase.Delete(Obvobex.Altrix.Model.LineaIndice)"/>
	///</summary>

	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class LineaIndiceServiceBase : ServiceBase<LineaIndice, LineaIndiceKey>, IEntityServiceModel
	{	

		///<summary>
		/// Creates a new <see cref="LineaIndiceServiceBase"/> instance.
		///</summary>		
		public LineaIndiceServiceBase()
		{
		}
		
		///<summary>
		/// Creates a new <see cref="LineaIndice"/> instance with PrimaryKey properties.
		///</summary>
		public static LineaIndice CreateLineaIndice(System.Int32 _idLineaIndice, System.Int32 _idIndice, System.Int32 _idLineaTabla, System.Boolean _descendente, System.Boolean _esPersonalizado)
		{
			// Fills only the given columns. Every other property keeps its default value.
			LineaIndice item = new LineaIndice();
			item.IdLineaIndice = _idLineaIndice;
			item.IdIndice = _idIndice;
			item.IdLineaTabla = _idLineaTabla;
			item.Descendente = _descendente;
			item.EsPersonalizado = _esPersonalizado;
			return item;
		}
				

		#region Generated _table Methods 
		/// <summary>
		/// Gets LineaIndice objects from the DataSource by IdLineaTabla.
		/// The data is loaded into a TList.
		/// </summary>
		/// <param name="_idLineaTabla"> A unique Key IX_LineaIndice_IdLineaTabla.</param>
		/// <returns>Returns an TList of LineaIndice class</returns>
		public virtual TList<LineaIndice> GetByIdLineaTabla(System.Int32 _idLineaTabla)
		{
			TList<LineaIndice> returnValue = null;						
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read methods set up with no mustCommit flag and never commit. They join whatever
				// transaction is already current, or run without one.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = new TList<LineaIndice>(provider.LineaIndiceProvider.GetByIdLineaTabla(tm, _idLineaTabla));				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				// HandleException decides whether the exception is rethrown. When it is swallowed,
				// the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}	
			
			return returnValue;
			
		}
		#endregion "Generated _table Methods"

		
		#region Generated Interface Methods
		
		///<summary>
		/// Gets a LineaIndice object from the DataSource by primary key
		///</summary>
		///<param name="key">instance of LineaIndiceKey class containing the primary key values.</param>
		///<returns>Returns a LineaIndice object</returns>
		public override LineaIndice Get(LineaIndiceKey key)
		{
		    // Only IdLineaIndice from the key is used for the lookup.
		    return GetByIdLineaIndice(key.IdLineaIndice);
		}
						

		
		#endregion
		
		
		#region "Helper Methods"
		/// <summary>
		/// Gets a list of LineaIndice objects filled with data coming from the GetByIdIndice method.
		/// </summary>
		/// <param name="_idIndice"></param>
		/// <returns>Returns a typed collection of LineaIndice objects.</returns>
		public virtual TList<LineaIndice> GetByIdIndice(System.Int32 _idIndice)
		{
			TList<LineaIndice> returnValue = null;						
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);				
				returnValue = provider.LineaIndiceProvider.GetByIdIndice(tm, _idIndice);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}
			
			return returnValue;
			
		}
		
		#endregion
		
		#region "Helper Methods"
		/// <summary>
		/// Gets a LineaIndice object from the DataSource by IdLineaIndice.
		/// </summary>
		/// <param name="_idLineaIndice"></param>
		/// <returns>Returns a LineaIndice object.</returns>
		public virtual LineaIndice GetByIdLineaIndice(System.Int32 _idLineaIndice)
		{
			LineaIndice returnValue = null;						
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);				
				returnValue = provider.LineaIndiceProvider.GetByIdLineaIndice(tm, _idLineaIndice);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}
			return returnValue;
			
		}
		
		#endregion
				
		#region IEntityServiceModel Members

		
		/// <summary>
		/// Gets all Entities.
		/// </summary>
		/// <returns>An ArrayList.</returns>
        public System.Collections.IList Get()
        {
            return GetAll();
        }
		
		/// <summary>
		/// Do anything that needs to be before create an Entity and call Insert on the business logic.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creates the entity through AppService, not with new, and does not insert it. It is
			// stored later through SaveEntity.
			return AppService.Create<LineaIndice>();      
		}
		
		/// <summary>
		/// Save the Entity.
		/// </summary>
		/// <param name="entity"></param>
        public void SaveEntity(object entity)
        {
			
			// Throws InvalidCastException when the object is not a LineaIndice.
			this.Save((LineaIndice) entity);
			
			
        }

        /// <summary>
        /// Delete the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((LineaIndice)entity);
        }
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key){
           // Null yields null rather than a lookup.
           if (key == null)
           {
           	return null;
           }
          
           // Any other type is converted through its string form. For example, the string "42"
           // loads record 42. Text that does not parse as Int32, such as "4.2", yields null.
           if (key is System.Int32){ 
              return this.GetByIdLineaIndice((System.Int32) key); 
           } else {
           	//try to cast
           	System.Int32 newKey;
           	if (System.Int32.TryParse(key.ToString(), out newKey))
           	{
           		return this.GetByIdLineaIndice(newKey);
           	}    
           }
          return null;
       }

		/// <summary>
		/// The where clause is passed through as the filter expression unchanged. The order-by text
		/// reaches the provider as given.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

        /// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			
			return typeof(LineaIndice);
			
		}
		#endregion	
		
		
		#region Generated EntityServiceBuilder methods
		
		///<summary>
		/// This implementation of 'GetAll' calls the provider's GetAll.
		///</summary>
		public override TList<LineaIndice> GetAll()
		{
			TList<LineaIndice> returnValue = null;					
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = provider.LineaIndiceProvider.GetAll(tm);

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}
			return returnValue;
		}


		///<summary>
		/// Finds the entity by the specified whereClause.
		///</summary>		
		public virtual TList<LineaIndice> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find, which is a TList of
			// LineaIndice.
			return (TList<LineaIndice>)Search(whereClause, null);
		}
		
		///<summary>
		/// Finds the entity by the specified parameters.
		///</summary>
		/// <param name="parameters">The specified parameters.</param>
		/// <returns></returns>
		public virtual TList<LineaIndice> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string) null);
		}

		///<summary>
		/// Finds the entity by the specified parameters.
		///</summary>
		/// <param name="parameters">The specified parameters.</param>
		/// <param name="orderBy">IMPORTANT : PLEASE USE the Generated enum on specific domains in order to prevent from sql Injection and bad passing argument string to order by.</param>
		/// <returns></returns>
	    public virtual TList<LineaIndice> Find(IFilterParameterCollection parameters, string orderBy)
		{		        		
		    TransactionManager tm = null;
            TList<LineaIndice> returnValue = null;	
            SqlNetTiersProvider provider = null;
            try
            {
            	tm = HandleTransactionAndProviderSetup(tm, out provider);				
                returnValue = provider.LineaIndiceProvider.Find(tm, parameters, orderBy);
            }
            catch(Exception ex)
            {
				HandleTransactionRollback(tm);
            	if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }
            
            return returnValue;
		}
		
		#endregion
		
		#region Insert methods

		///<summary>
		/// Inserts a LineaIndice object.
		///</summary>
		/// <param name="entity">LineaIndice object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override System.Boolean Insert(LineaIndice entity)
		{
            System.Boolean returnValue = false;
            bool mustCommit = false;		
            TransactionManager tm = null;
            try
            {   
				SqlNetTiersProvider provider;
            	// mustCommit comes back true only when this call opened the transaction itself.
            	// Inside an outer transaction, the commit is left to the outer owner.
            	tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
                returnValue = provider.LineaIndiceProvider.Insert(tm, entity);
				// The sync service is notified inside the transaction and before the commit. If
				// the commit or the notification throws, the rollback runs, but the sync call has
				// already been made. With no sync service registered, the call is skipped.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
                
 				// Commit comes last, so the insert and the sync notification share one outcome.
 				HandleTransactionCommit(tm, mustCommit);
            }
            catch(Exception ex)
            { 
                HandleTransactionRollback(tm);  
            	// When the policy swallows the exception, false is returned and the transaction
            	// has already been rolled back.
            	if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }    
			return returnValue;
		}
	
		///<summary>
		/// Inserts a TList{LineaIndice} object.
		///</summary>
		/// <param name="entityCollection">TList{LineaIndice} object to insert.</param>
		public virtual TList<LineaIndice> Insert(TList<LineaIndice> entityCollection)
		{
			bool mustCommit = false;			
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				// The items are copied into a list of the base entity type because the sync
				// service receives them as base entities. The whole batch is reported in one call.
				List<EntityBase> entities = new List<EntityBase>();				
				foreach(LineaIndice entity in entityCollection) entities.Add(entity);
				// The provider's own insert result is discarded here. The caller gets back the
				// same collection it passed in, whether or not rows were written.
				provider.LineaIndiceProvider.Insert(tm, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
				
 				HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}	
			return entityCollection;
		}
		
		#endregion
		
		#region Update methods

		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="LineaIndice"/> object to update.</param>
		/// <returns>A bool indicating if the operation succeeded.</returns>
		public override bool Update(LineaIndice entity)
		{
            bool returnValue = false;
            bool mustCommit = false;		
            TransactionManager tm = null;
            try
            {
				SqlNetTiersProvider provider;
            	tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

                returnValue = provider.LineaIndiceProvider.Update(tm, entity);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                
 				HandleTransactionCommit(tm, mustCommit);
            }
            catch(Exception ex)
            {  
                HandleTransactionRollback(tm);  
            	if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }    
            return returnValue;
		}

		///<summary>
		/// Updates a TList{LineaIndice} object.
		///</summary>
		/// <param name="entityCollection">TList{LineaIndice} object to update.</param>
		public virtual TList<LineaIndice> Update(TList<LineaIndice> entityCollection)
		{
			
			bool mustCommit = false;
			TransactionManager tm = null;			
			try
			{	
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach(LineaIndice entity in entityCollection) entities.Add(entity);
				
				provider.LineaIndiceProvider.Update(tm, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				
 				HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}	
			return entityCollection;
		}	
		
		#endregion

		#region Save methods
		
		/// <summary>
		/// Saves the <see cref="LineaIndice"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaIndice"/> object to save.</param>
		/// <returns>A saved <see cref="LineaIndice"/> object.</returns>
		public override LineaIndice Save(LineaIndice entity)
		{
			bool mustCommit = false;
			TransactionManager tm = null;			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				provider.LineaIndiceProvider.Save(tm, entity);
				// Save is reported to the sync service as "Update" even when the entity is new and
				// the provider inserts it.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
 				HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}	
			return entity;
		}

		///<summary>
		/// Saves a TList{LineaIndice} object.
		///</summary>
		/// <param name="entityCollection">TList{LineaIndice} object to save.</param>
		public virtual TList<LineaIndice> Save(TList<LineaIndice> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach(LineaIndice entity in entityCollection) entities.Add(entity);
				provider.LineaIndiceProvider.Save(tm, entityCollection);
				// As with a single save, the batch is reported as "Update" whatever mix of inserts
				// and updates the provider performed.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				
 				HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}	
			return entityCollection;
		}
		
		#endregion
		
		#region Delete methods

        /// <summary>
		/// Deletes a <see cref="LineaIndice"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaIndice"/> object to delete.</param>
        /// <returns>A bool indicating if the operation succeeded.</returns>
		public override bool Delete(LineaIndice entity)
		{
            bool returnValue = false;
            
            bool mustCommit = false;
            TransactionManager tm = null;
            try
            {
            	SqlNetTiersProvider provider;
            	tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
                returnValue = provider.LineaIndiceProvider.Delete(tm, entity);
				// Reported after the provider delete, whether that delete returned true or false.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
                
 				HandleTransactionCommit(tm, mustCommit);
            }
            catch(Exception ex)
            { 
                HandleTransactionRollback(tm);  
            	if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }     
            return returnValue;
		}

		///<summary>
		/// Deletes a TList{LineaIndice} object.
		///</summary>
		/// <param name="entityCollection">TList{LineaIndice} object to delete.</param>
		public virtual TList<LineaIndice> Delete(TList<LineaIndice> entityCollection)
		{
			bool mustCommit = false;
			
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach(LineaIndice entity in entityCollection) entities.Add(entity);
				provider.LineaIndiceProvider.Delete(tm, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
                
 				HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{ 
				HandleTransactionRollback(tm);  
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
			}	
			
			return entityCollection;
		}		
		#endregion

		#region DeleteByPrimaryKey methods
		#region LineaIndiceKey

		///<summary>
		/// Deletes a LineaIndice object by its pk.
		///</summary>
		///<param name="key">primary key.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public bool Delete(LineaIndiceKey key)
		{
			// With no entity attached to the key, an empty stamp array is passed in place of the
			// row's original IdSysStamp.
			return Delete(key.IdLineaIndice, (key.Entity != null)?key.Entity.IdSysStamp:new byte[0]);
		}

		///<summary>
		/// Deletes a LineaIndice object by its IdLineaIndice.
		///</summary>
		/// <param name="_idLineaIndice">IdLineaIndice</param>
		/// <param name="_idSysStamp">The original IdSysStamp value of the LineaIndice object.</param>
        /// <returns>Returns true if operation is successful.</returns>		
		public virtual System.Boolean Delete(System.Int32 _idLineaIndice, Byte[] _idSysStamp)
		{
            System.Boolean returnValue = false;
            bool mustCommit = false;
            
            TransactionManager tm = null;
            try
            {
            	SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
                // Deletes by id and the original IdSysStamp value. The sync service is not called
                // on this path.
                returnValue = provider.LineaIndiceProvider.Delete(tm, _idLineaIndice, _idSysStamp);
                
 				HandleTransactionCommit(tm, mustCommit);
            }
            catch(Exception ex)
            {  
                HandleTransactionRollback(tm);  
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }    
            
            return returnValue;
		}
		#endregion
		
		#endregion

		#region DeepLoadByForeignKey
		
		#region LineaIndice.IdIndice
							
		///<summary>
		/// Gets a TList{LineaIndice} object from the DataSource by IdIndice and deep loads it.
		///</summary>
		///<param name="_idIndice"></param>
		///<param name="deep">Specifies if the method will load deeper than one level.</param>
		///<param name="deepLoadType">Specifies the kind of PropertyCollection of sub-entities to load.</param>		
		///<param name="childTypes">Specifies which sub-entities to load.</param>
		///<returns>Returns an TList of LineaIndice class</returns>
		public virtual TList<LineaIndice> DeepLoadByIdIndice(System.Int32 _idIndice, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    // Reads whether the current connection scope already has a transaction. The value is
		    // not used afterwards.
		    bool added = ConnectionScope.Current.HasTransaction;
		    
			// When the read fails and the exception policy swallows it, the result is null and the
			// deep load is skipped.
			TList<LineaIndice> returnValue = GetByIdIndice(_idIndice);
			if (returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
							
			return returnValue;
		}
			
		#endregion
		
		#region LineaIndice.IdLineaIndice
			
		///<summary>
		/// Gets a LineaIndice object from the DataSource by IdLineaIndice.
		/// The data is loaded with its property collections.
		///</summary>
		///<param name="_idLineaIndice"></param>
		///<param name="deep">Specifies if the method will load deeper than one level.</param>
		///<param name="deepLoadType">Specifies the kind of PropertyCollection of sub-entities to load.</param>		
		///<param name="childTypes">Specifies which sub-entities to load.</param>
		///<returns>Returns an instance of LineaIndice class</returns>
		public virtual LineaIndice DeepLoadByIdLineaIndice(System.Int32 _idLineaIndice, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    bool added = ConnectionScope.Current.HasTransaction;
		    
				// A missing record yields null, so DeepLoad is only called for a record that was
				// found.
				LineaIndice returnValue = GetByIdLineaIndice(_idLineaIndice);			
				
			if (returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
			
		#endregion
		#endregion
		
		#region DeepLoad By Type

				
		#region LineaIndice

		///<summary>
		/// Deep Loads the <see cref="LineaIndice"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaIndice"/> object to load.</param>
		public virtual void DeepLoad(LineaIndice entity)
		{
			// Loads one level with default filtering and no child types named.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="LineaIndice"/> object using childTypes.
		/// </summary>
		/// <param name="entity">The <see cref="LineaIndice"/> object to load.</param>
		/// <param name="deep">Specifies if the method will load deeper than one level.</param>
		public virtual void DeepLoad(LineaIndice entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="LineaIndice"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaIndice"/> object to load.</param>
		/// <param name="childTypes">Specifies which sub-entities to load.</param>
		/// <param name="deep">Specifies if the method will load deeper than one level.</param>
		/// <param name="deepLoadType">The type of filtering used. Determines whether you want to enclude or exclude the child types.</param>        
		public virtual void DeepLoad(LineaIndice entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	

			TransactionManager tm = null;	
			SqlNetTiersProvider provider = null;
		
			
			try
            {
            	tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Deep loading only reads, so no commit follows it. A failure rolls back whatever
				// transaction setup returned.
				provider.LineaIndiceProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
            	HandleTransactionRollback(tm);
            	if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }
			
		}
		
		#endregion 
		
		#region TList<LineaIndice>

		/// <summary>
		/// Deep Loads the <see cref="LineaIndice"/> object.
		/// </summary>
		/// <param name="entityCollection">TList{LineaIndice} object to load.</param>
		public virtual void DeepLoad(TList<LineaIndice> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaIndice"/> object using childTypes.
		/// </summary>
		/// <param name="entityCollection">TList{LineaIndice} object to load.</param>
		/// <param name="deep">Specifies if the method will load deeper than one level.</param>
		public virtual void DeepLoad(TList<LineaIndice> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaIndice"/> object.
		/// </summary>
		/// <param name="entityCollection">TList{LineaIndice} object to load.</param>
		/// <param name="childTypes">Specifies which sub-entities to load.</param>
		/// <param name="deep">Specifies if the method will load deeper than one level.</param>
		/// <param name="deepLoadType">The type of filtering used. Determines whether you want to enclude or exclude the child types.</param>        
		public override void DeepLoad(TList<LineaIndice> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	

			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
            {
            	tm = HandleTransactionAndProviderSetup(tm, out provider);
				provider.LineaIndiceProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }
			
		}
		

		#endregion
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaIndice object with criteria based.
		/// </summary>
		/// <param name="entity">LineaIndice instance</param>
		public override bool DeepSave(LineaIndice entity)
		{
			// IncludeChildren with an empty type list lets the provider decide which children are
			// saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save the entire object graph of the LineaIndice object with criteria based.
		/// </summary>
		/// <param name="entity">LineaIndice instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the children to save.</param>
		public override bool DeepSave(LineaIndice entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool mustCommit = false;
			
			TransactionManager tm = null;				
			SqlNetTiersProvider provider = null;
			
			try
            {
            	tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				// Children are saved through the same transaction as the parent, so one commit or
				// rollback covers the whole graph. DeepSave makes no sync service call.
				returnValue = provider.LineaIndiceProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				
 				HandleTransactionCommit(tm, mustCommit);
            }
            catch(Exception ex)
            {
				HandleTransactionRollback(tm); 
            	if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }
			return returnValue;
		}
		
		/// <summary>
		/// Deep Save the <c>TList{LineaIndice}</c> collection with criteria based.
		/// </summary>
		/// <param name="entityCollection">TList{LineaIndice} collection instance</param>
		public virtual bool DeepSave(TList<LineaIndice> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save the entire object graph of the <c>TList{LineaIndice}</c> collection with criteria based.
		/// </summary>
		/// <param name="entityCollection">TList{LineaIndice} collection instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the children to save.</param>
		public override bool DeepSave(TList<LineaIndice> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool mustCommit = false;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
            {
            	tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);
				returnValue = provider.LineaIndiceProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				
				HandleTransactionCommit(tm, mustCommit);
            }
            catch(Exception ex)
            {
				HandleTransactionRollback(tm); 
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; //Perform the translation
            }
			return returnValue;
		}
		#endregion DeepSave Methods
		
		
	} // End Class
}
