#region using directives
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The ServiceBase object defines Services that can access to Data access layer as it retrieves DataProvider. 
	/// It is in charge of fetching Data entities and binding their business properties to data tables columns.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class PropiedadLoteServiceBase : ServiceBase<PropiedadLote, PropiedadLoteKey> ,  IEntityServiceModel
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="PropiedadLoteServiceBase"/> class.
		///</summary>
		public PropiedadLoteServiceBase()
		{
		}
		#endregion Constructors
					
	    /// <summary>
		/// Creates a new PropiedadLote instance. <br/>
		/// 
		/// <br/>
		/// Two methods are available to create a new instance of a object with Business logic:<br/>
		/// Instance of an object can be directly created by using CreateInstance method from the ObjectFactory class:<br/>
		/// <code>PropiedadLote instance= ObjectFactory.CreateInstance("PropiedadLote") as PropiedadLote;</code><br/>
		/// Or <br/>
		/// The Data.Services classes defines solution specific Create method that will create an instance of the BusinessEntity:<br/>
		/// <code>PropiedadLote instance = AppService.Create("PropiedadLote");</code><br/>
		///     
		/// The ObjectFactory.CreateInstance(BLL_BUSINESS_OBJECT_NAME) returns an PropiedadLote object and has the advantage of not
		/// being linked to the Data layer at the code level. This method is based on .Net Reflexion capabilities to invoke the businessLogic layer 
		/// at runtime. And thus does not recquire the BLL.DAL layers to be referenced at compile time.
		/// 
		/// The AppService.Create method will return a PropiedadLote which i a business entity object extended with business logic.
		/// 
		/// </summary>
		public static PropiedadLote CreatePropiedadLote(int _idPropiedadLote, string _propiedad, string _descripcionPropiedad, int _idSysAxType, string _valorMaximo, string _valorMinimo)
		{
			// This only builds the object in memory. Nothing is written to the data source until
			// Insert or Save is called on it.
			PropiedadLote instance = new PropiedadLote();
			instance.IdPropiedadLote = _idPropiedadLote;
			instance.Propiedad = _propiedad;
			instance.DescripcionPropiedad = _descripcionPropiedad;
			instance.IdSysAxType = _idSysAxType;
			// The maximum and minimum values are stored as strings, exactly as passed. No numeric
			// range or ordering check is made here.
			instance.ValorMaximo = _valorMaximo;
			instance.ValorMinimo = _valorMinimo;
			 
			return instance;
		}
				
		/// <summary>
		/// Gets the PropiedadLote(s) objects whose IdSysAxType matches the criteria
		/// </summary>
		/// <param name="_idSysAxType"></param>
		public virtual TList<PropiedadLote> GetByIdSysAxType(int _idSysAxType)
		{
			TList<PropiedadLote> c = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read paths use the setup overload without isManaged and never commit. They only
				// roll back on failure.
				tm = this.HandleTransactionAndProviderSetup (tm, out provider);
				
				// The provider result is wrapped in a new TList. Callers get a list of their own
				// rather than the provider's instance.
				c = new TList<PropiedadLote>(provider.PropiedadLoteProvider.GetByIdSysAxType(tm, _idSysAxType));
			}
			catch(Exception exc)
			{
				// Rollback comes first so an open transaction is not left pending.
				// DomainUtil.HandleException then decides whether to rethrow. If it does not, the
				// method returns null.
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return c;
		}

		/// <summary>
		/// Gets an PropiedadLote object from the DataSource by primary key
		/// </summary>
		/// <param name="key">PropiedadLote primary key</param>
		///<returns>An <see cref="PropiedadLote"/> object.</returns>
		public override PropiedadLote Get(PropiedadLoteKey key)
		{
			// Only IdPropiedadLote makes up the key, so lookup by key and lookup by id are the
			// same query.
			return GetByIdPropiedadLote(key.IdPropiedadLote);
		} 

		
		/// <summary>
		/// Gets PropiedadLote objects from the datasource by IdPropiedadLote index.
		/// </summary>
		/// <param name="_idPropiedadLote"></param>
		///<returns>Returns an instance of <see cref="PropiedadLote"/> class.</returns>
		public virtual PropiedadLote GetByIdPropiedadLote( int _idPropiedadLote)
		{
			PropiedadLote entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup (tm, out provider);

				entity = provider.PropiedadLoteProvider.GetByIdPropiedadLote(tm, _idPropiedadLote);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets all PropiedadLote objects.
		///</summary>
		///<returns>A Collection of <see cref="PropiedadLote"/> objects.</returns> 
		public System.Collections.IList Get()
		{
			// GetAll returns a TList, so this cast holds. The result is null if GetAll swallowed
			// an error.
			return (System.Collections.IList) this.GetAll();
		}
			
		/// <summary>
		/// 	Creates and returns a new <see cref="PropiedadLote"/> object. <br/>
		/// 	<br/>
		///		If we are in the context of a specific Transaction, then the created DataTransferObject 
		///		is added to the current <see cref="TransactionManager"/> contained in <see cref="ConnectionScope"/>.
		///</summary>
		///<returns>Returns an instance of the <see cref="PropiedadLote"/> class.</returns>
        /// <remarks>
        /// The return type of the method is object as IEntityServiceModel, as designed for any servie class, 
        /// must avoid making reference to the business entity type.
        /// </remarks>
		public virtual object Add()
		{
			// The entity is only created here, not inserted. The return type is object so the
			// IEntityServiceModel contract stays free of the entity type.
			return AppService.Create<PropiedadLote>();
		}
			
		/// <summary>
		/// Saves a specified entity. This method must be preferred to override Save method avoiding the 
		/// typing of the entity in called method.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(System.Object entity)
		{
		    // A non-PropiedadLote argument throws InvalidCastException here, before any
		    // transaction is set up.
		    this.Save((PropiedadLote)entity);
		}
		
		/// <summary>
		/// Deletes an entity. This method is prefered to Delete when we have no idea of the Entity type, as
		/// service components are specialized.
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(System.Object entity)
		{
		    // As with SaveEntity, the cast fails for any other type before the data layer is
		    // reached.
		    return this.Delete((PropiedadLote)entity);
		}
		
		/// <summary>
		/// Cancels an entity.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(System.Object entity)
		{
		    AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an entity using its primary key value.
		/// </summary>
		/// <param name="key"></param>
		public System.Object GetByPrimaryKey(System.Object key)
		{
		    // A null key yields null instead of an exception, so callers can pass through missing
		    // selections.
		    if(null == key)
			{
				return null;
			}

			if(key is Int32)
			{
				// A boxed Int32 is used directly and skips the string round trip.
				return this.GetByIdPropiedadLote((System.Int32)key);
			}

			Int32 _id;
			// Any other key type is parsed from its ToString text. For example, "42" or a long of
			// 42 gives id 42.
			if(Int32.TryParse(key.ToString(), out _id))
			{
				return this.GetByIdPropiedadLote(_id);
			}
			else
			{
				// Text that is not an Int32, such as "abc" or a value above Int32.MaxValue, yields
				// null rather than throwing.
				return null;
			}
		}
		
		/// <summary>
		/// Searches an entity from its whereClause.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// whereClause is passed through as the raw filter expression. orderBy may be null for
			// no ordering.
			filters.FilterExpression = whereClause;
			
			return this.Find(filters, orderBy);
		}
		
		/// <summary>
		/// Gets the Entity type exposed by this Service.
		/// </summary>
		/// <returns>Returns Entity Type.</returns>
		public Type GetEntityType()
		{
		    return typeof(PropiedadLote);
		}
		///<summary>
		/// 	Gets all PropiedadLote objects.
		///</summary>
		///<returns>An <see cref="TList"/> of <see cref="PropiedadLote"/> objects.</returns>
		public override TList<PropiedadLote> GetAll()
		{
			TList<PropiedadLote> c = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup (tm, out provider);

				c = provider.PropiedadLoteProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return c;
		}
		
		///<summary>
		///	Finds entities 
		///</summary>
		///<returns>An <see cref="TList"/> of <see cref="PropiedadLote"/> objects.</returns>
		public virtual TList<PropiedadLote> Find(string whereClause)
		{
			// Search returns the result of Find(filters, orderBy), which is a TList, so the cast
			// back holds.
			return (TList<PropiedadLote>) this.Search(whereClause, null);
		}
		///<summary>
		///	Finds entities 
		///</summary>
		///<returns>An <see cref="TList"/> of <see cref="PropiedadLote"/> objects.</returns>
		///	<param name="parameters">An IFilterParameterCollection object used to filter the query.</param> 
		public virtual TList<PropiedadLote> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the (parameters, orderBy) overload with no ordering.
			return Find(parameters, (string) null );
		}		
		
		///<summary>
		///	Finds entities 
		///</summary>
		///<returns>An <see cref="TList"/> of <see cref="PropiedadLote"/> objects.</returns>
		///	<param name="parameters">An IFilterParameterCollection object used to filter the query.</param> 
		///	<param name="orderBy">A string that specifies the sort expression.</param>
		public virtual TList<PropiedadLote> Find(IFilterParameterCollection parameters, string orderBy )
		{
			TransactionManager tm = null;
			TList<PropiedadLote> entities = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup (tm, out provider);

				entities = provider.PropiedadLoteProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entities;
		}

    	/// <summary>
		///	Inserts an <see cref="PropiedadLote"/> object.
		/// 	<br/>
		/// 	<br/>
		///		If we are in the context of a specific Transaction, then the <see cref="PropiedadLote"/> object
		///		will be added to the current <see cref="TransactionManager"/> contained in <see cref="ConnectionScope"/>.
		///</summary>
        public override bool Insert(PropiedadLote entity)
		{		 			
			#region Variable Declarations

            bool success = false;
			bool isManaged = false;
            TransactionManager tm = null;
			
			#endregion Variable Declarations
			
			try
			{				
				SqlNetTiersProvider provider;
				// isManaged is passed on to HandleTransactionCommit, so the commit can depend on
				// how the transaction was set up here.
				tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);

				success = provider.PropiedadLoteProvider.Insert(tm, entity);

                // The sync notice is sent before the commit, inside the try. If Sync throws, the
                // insert is rolled back. The null-conditional call skips syncing when no
                // ISyncService is registered.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, 
                                                                    "Insert" );

				// A failed insert that returns false still commits and still notifies sync. Only
				// an exception causes a rollback.
				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// If the exception was swallowed, success stays false.
			return success;
		}
		
		
		/// <summary>
		///	Inserts a collection of <see cref="PropiedadLote"/> objects.
		/// 	<br/>
		/// 	<br/>
		///  If we are in the context of a specific Transaction, then the <see cref="PropiedadLote"/> object
		///		will be added to the current <see cref="TransactionManager"/> contained in <see cref="ConnectionScope"/>.
		///	</summary>
		///	<param name="entityCollection">The collection of objects to insert.</param>
        public virtual TList<PropiedadLote> Insert(TList<PropiedadLote> entityCollection)
		{		 			
			#region Variable Declarations
			bool isManaged = false;
			TransactionManager tm = null;
			#endregion Variable Declarations
			
			try
			{
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
		
				// Sync takes a list of EntityBase, and a TList of PropiedadLote is not that type.
				// The items are copied by reference before the provider call, so sync sees the
				// same objects afterwards.
				List<EntityBase> nestedList = new List<EntityBase>();
				foreach( PropiedadLote item in entityCollection)
				{
					nestedList.Add(item);
				}

				// The provider's result is ignored. The same collection passed in is returned,
				// even when an error was swallowed.
				provider.PropiedadLoteProvider.Insert(tm, entityCollection);

                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(nestedList, 
                    "Insert");

				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}	
 		
		/// <summary>
		///	Updates an <see cref="PropiedadLote"/> object.
		/// 	<br/>
		/// 	<br/>
		///  If we are in the context of a specific Transaction, then the <see cref="PropiedadLote"/> object
		///		will be added to the current <see cref="TransactionManager"/>contained in <see cref="ConnectionScope"/>.
		///</summary>
		///<param name="entity"></param>
		///<returns>Returns true if operation suceeded.</returns>
        public override bool Update(PropiedadLote entity)
		{ 			
			#region Variable Declarations

            bool success = false;
			bool isManaged = false;
			TransactionManager tm = null;
			
			#endregion Variable Declarations
			
			try
			{			
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
				
				// As with Insert, a false result is still followed by sync and commit.
				success = provider.PropiedadLoteProvider.Update(tm, entity);
                
                // Sync runs before the commit, so a Sync failure rolls back the update.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, 
                                                                    "Update" );
				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return success;
		} 
		
		/// <summary>
		///	Updates a collection of <see cref="PropiedadLote"/> objects.
		/// 	<br/>
		/// 	<br/>
		///		If we are in the context of a specific Transaction, then the <see cref="PropiedadLote"/> object
		///		will be added to the current <see cref="TransactionManager"/> contained in <see cref="ConnectionScope"/>.
		///	</summary>
		///	<param name="entityCollection">The collection of objects to update.</param>
		///	<returns>Returns the collection of objects.</returns>
        public virtual TList<PropiedadLote> Update(TList<PropiedadLote> entityCollection)
		{			
			#region Variable Declarations
			
			bool isManaged = false;
			TransactionManager tm = null;
			
			
			#endregion Variable Declarations
			
			try
			{
                SqlNetTiersProvider provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
		
				// The copy is made so the whole batch can be sent to sync in one call after the
				// provider update.
				List<EntityBase> nestedList = new List<EntityBase>();
				foreach( PropiedadLote item in entityCollection)
				{
					nestedList.Add(item);
				}
				provider.PropiedadLoteProvider.Update(tm, entityCollection);
                
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(nestedList, 
                    "Update");

				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}		
			
        /// <summary>
		/// <p>Saves the specified entity.</p>
		/// </summary>
        public override PropiedadLote Save(PropiedadLote entity)
		{					
			#region Declarations
			bool isManaged = false;
			TransactionManager tm = null;
        	#endregion Declarations
					
			try
			{
				SqlNetTiersProvider provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
		
				// The provider decides between insert and update. Sync is still always told
				// "Update", even for a new entity.
				provider.PropiedadLoteProvider.Save(tm, entity);

                // Sync runs inside the transaction, so a Sync exception undoes the save.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, 
                                                                    "Update" );

                this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entity;
        }
		
		/// <summary>
		/// <p>Saves a collection of <see cref="PropiedadLote"/> objects.</p>
		/// </summary>
		/// <param name="entityCollection">The collection of objects to update.</param>
		public virtual TList<PropiedadLote> Save(TList<PropiedadLote> entityCollection)
		{			
			#region Declarations	
			bool isManaged = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;			
			#endregion Declarations
			
			try
			{
                tm = this.HandleTransactionAndProviderSetup (tm, out isManaged, out provider);
		        
                List<EntityBase> nestedList = new List<EntityBase>();
				foreach( PropiedadLote item in entityCollection)
				{
					nestedList.Add(item);
				}
                
                // Sync is told "Update" for the whole batch, whatever state each item was in.
                provider.PropiedadLoteProvider.Save(tm, entityCollection);
                
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(nestedList, 
                    "Update");
				
                this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned, even if an exception was swallowed.
			return entityCollection;
		}	
		
 
		/// <summary>
		///	Deletes a <see cref="PropiedadLote"/> object.
		/// 	<br/>
		/// 	<br/>
		///	 If we are in the context of a specific Transaction, then the <see cref="PropiedadLote"/> object
		///		will be added to the current <see cref="TransactionManager"/> contained in <see cref="ConnectionScope"/>.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="entity"><see cref="PropiedadLote"/> object to delete.</param>  
		public override bool Delete(PropiedadLote entity)
        {
            #region Variable Declarations

            bool success = false;
			bool isManaged = false;
			TransactionManager tm = null;
			
			#endregion Variable Declarations
					
			try
            {
                SqlNetTiersProvider provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
		
				// A delete that affects nothing returns false but still triggers sync and commit.
				success = provider.PropiedadLoteProvider.Delete(tm, entity);

                // Sync is notified before the commit, so a Sync failure rolls back the delete.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, 
                                                                    "Delete" );
				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return success;
		} 
 
		
		/// <summary>
		/// Deletes a list of <see cref="PropiedadLote"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="PropiedadLote"/> list to delete</param>
		public virtual TList<PropiedadLote> Delete(TList<PropiedadLote> entityCollection)
		{			
			#region Variable Declarations

			bool isManaged = false;
			TransactionManager tm = null;
			
			#endregion Variable Declarations
				
			try
            {
                SqlNetTiersProvider provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
		
				// The items are copied before the delete so sync gets every entity that was passed
				// in.
				List<EntityBase> nestedList = new List<EntityBase>();
				foreach(PropiedadLote item in entityCollection)
				{
					nestedList.Add(item);
				}
				provider.PropiedadLoteProvider.Delete(tm, entityCollection);

                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(nestedList, 
                    "Delete");

				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}		
		
		
		/// <summary>
		/// Deletes a <see cref="PropiedadLote"/> object from a specified key combination.
		/// </summary>
		/// <param name="key">The primary key based on which Item/s are being Deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		If we are in the context of a specific Transaction, then the PropiedadLote object
		///		will be added to the current TransactionManager contained in <see cref="ConnectionScope.Current"/>.
		/// </remarks>
		public bool Delete(PropiedadLoteKey key)
		{				
			// Only the id is used, so this ends on the id-based path below.
			return Delete(key.IdPropiedadLote);
		}
	
		/// <summary>
		/// Deletes a <see cref="PropiedadLote"/> object from a specified key combination.
		/// </summary>
		/// <param name="_idPropiedadLote"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		If we are in the context of a specific Transaction, then the PropiedadLote object
		///		will be added to the current TransactionManager contained in <see cref="ConnectionScope.Current"/>.
		/// </remarks>
		public virtual bool Delete(int _idPropiedadLote)
		{
			#region Variable Declarations
			
			bool success = false;
			bool isManaged = false;
			TransactionManager tm = null;
			
			#endregion Variable Declarations
 
			try
			{					
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);
				
				// Unlike the entity-based Delete, this path sends no sync notification because
				// there is no entity object to pass.
				success = provider.PropiedadLoteProvider.Delete(tm, _idPropiedadLote);
                 
				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
				
			return success;
		}

		#region DeepLoad
		///<summary>
		///	Deep Loads the <see cref="PropiedadLote"/> object with criteria based of its primary key.
		///</summary>
		///<param name="_idPropiedadLote"></param>
		/// <param name="deep">
		///		A boolean flag that specifies if child properties are loaded/refreshed as well (deep mode).
		///</param>
		/// <param name="deepLoadType">Type that defines the way to load nested IList if needed.</param>
		/// <param name="childTypes">
		///		<see cref="Type"/> Array that defines the Business Child IList Properties to load.
		/// </param>
		/// <returns>Returns an <see cref="PropiedadLote"/> object.</returns>
		public virtual PropiedadLote DeepLoadByIdPropiedadLote(int _idPropiedadLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			bool transactionIsPresent = ConnectionScope.Current.HasTransaction;
		
			// The load and the deep load run as separate calls, each setting up its own
			// transaction and provider context.
			PropiedadLote entity = GetByIdPropiedadLote(_idPropiedadLote);
			// An unknown id returns null without attempting a deep load.
			if( entity != null ) 
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Deep Load the <see cref="PropiedadLote"/> object with criteria based of the foreign keys in the IList Properties.
		/// </summary>
		/// <param name="entity">
		///		<see cref="PropiedadLote"/> object is required in the function to know what is the type and primary key 
		///		of the object the method will load.
		/// </param>
		public virtual void DeepLoad(PropiedadLote entity)
		{
			// The defaults are a shallow load (deep is false) with no child types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
		///		Deep Load the <see cref="PropiedadLote"/> object.
		/// </summary>
		/// <param name="entity">
		///		<see cref="PropiedadLote"/> object is required in the function to know what is the type and primary key 
		///		of the object the method will load.
		/// </param>
		/// <param name="deep">
		///		A boolean flag that specifies if nested collections are loaded/refreshed as well (deep mode) or not (shallow). 
		/// </param>
		public virtual void DeepLoad(PropiedadLote entity, bool deep)
		{
			// No child types are listed, so the provider's IncludeChildren default decides which
			// children load.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		
        /// <summary>
		///		Deep Load the <see cref="PropiedadLote"/> object and its nested collections.
		/// </summary>
		/// <param name="entity">
		///		<see cref="PropiedadLote"/> object is required in the function to know 
		///		what is the type and primary key of the object the method will load.
		/// </param>
		/// <param name="deep">
		///		A boolean flag that specifies if nested collections are loaded/refreshed as well (deep mode) or not (shallow). 
		/// </param>
		/// <param name="deepLoadType">Type that defines how to load nested IList.</param>
		/// <param name="childTypes">
		///		<see cref="Type"/> Array that defines the Business Child IList Properties to load.
		/// </param>
		public virtual void DeepLoad(PropiedadLote entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{             
			#region Variable Declarations

			TransactionManager tm = null;
			SqlNetTiersProvider provider;

            #endregion

			try
			{
                // There is no commit here. Deep load only reads, and rolls back on error.
                tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The entity is filled in place, and nothing is returned.
				provider.PropiedadLoteProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		///		Deep Load the <see cref="PropiedadLote"/> collection
		/// </summary>
		public virtual void DeepLoad(TList<PropiedadLote> entityCollection)
		{
			// The defaults are shallow, IncludeChildren, and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		///		Deep Load the <see cref="PropiedadLote"/> collection
		/// </summary>
		/// <param name="entityCollection">The collection of objects to load.</param>
		/// <param name="deep">Boolean true if we load all nested objects in the collection.</param>
		public virtual void DeepLoad(TList<PropiedadLote> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
		///		Required if we want to get all property (i.e.: not PrimaryKeys or Indexes) like IList, NEtiersEntity child...
		/// </summary>
		/// <param name="entityCollection">The Item collection to load.</param>
		/// <param name="deep">Boolean value that indicate if we load all children type.</param>
		/// <param name="deepLoadType">Enum value of loading mode.</param>
		/// <param name="childTypes">Array of types of child that we want to load.</param>
		public override void DeepLoad(TList<PropiedadLote> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Variable Declarations

			TransactionManager tm = null;
			SqlNetTiersProvider provider;

            #endregion

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The entities in the collection are filled in place.
				provider.PropiedadLoteProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		
		#endregion
		
        #region DeepSave

        /// <summary>
		///		Deep Save the <see cref="PropiedadLote"/> object without providing specific behaviour.
		///     Note : Due to the lack of context in regard to the reason why we save
		///     the underlying entity and its hierarchy, the DeepSave save everything from the current instance.
		///
		///		The optimize way is to chose the <see cref="DeepSave(PropiedadLote, DeepSaveType, Type[])" /> method
		///     and select specific properties you want to deep save.
		/// </summary>
		/// <param name="entity">
		///		<see cref="PropiedadLote"/> object upon which the underlying Save will operate.
		/// </param>
        /// <returns>Returns true if save operation succeeded.</returns>
        public override bool DeepSave(PropiedadLote entity)
        {
            // With no child types listed, the provider's IncludeChildren default governs the whole
            // hierarchy.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
		///		Deep Save the <see cref="PropiedadLote"/> object by specifiying the deep save behaviour.
		///     Deep Save the target object and all objects in the graph referenced by the specified properties in the <paramref name="childTypes"/>
		///     parameter to the object in the graph that will be saved or not after the method depending of the <paramref name="deepSaveType"/> parameter.
		/// </summary>
		/// <param name="entity">
		///		<see cref="PropiedadLote"/> object upon which 
		///		the save operation will be applied.
		/// </param>
		/// <param name="deepSaveType">Type that defines the behaviour of the deep save.</param>
		/// <param name="childTypes">
		///		<see cref="Type"/> Array that defines the Business Child IList Properties to save.
		/// </param>
		/// <returns>Returns true if save operation succeeded.</returns>
        public override bool DeepSave(PropiedadLote entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			#region Variable Declarations			
            bool success = false;
			bool isManaged = false;
			TransactionManager tm = null;
			#endregion 
			
			#region Deep Save requested object			

            try
            {
                SqlNetTiersProvider provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);

				// Deep saves send no sync notification, unlike Save, Insert, Update and Delete.
				success = provider.PropiedadLoteProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                
				// The commit follows even if the provider returned false. Only an exception rolls
				// back.
				this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return success;
		} 
		
        /// <summary>
		///		Deep Save a collection of <see cref="PropiedadLote"/> objects without providing specific behaviour.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to save.</param>
        public virtual bool DeepSave(TList<PropiedadLote> entityCollection)
        {
            // This uses the same defaults as the single-entity DeepSave.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
		/// Deep Save a collection of <see cref="PropiedadLote"/> objects by specifying the deep save behaviour.
		///    Note : see <see cref="DeepSave(PropiedadLote, DeepSaveType, System.Type[])" />
		/// </summary>
		/// <param name="entityCollection">The collection of objects to save.</param>
		/// <param name="deepSaveType">Type that defines the way to save a child collection.</param>
		/// <param name="childTypes">
		///		<see cref="Type"/> Array that defines the Business Child IList Properties to save.
		/// </param>
		/// <returns>Returns true if save operation succeeded.</returns>
        public override bool DeepSave(TList<PropiedadLote> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {				
			#region Variable Declarations	
			
            bool success = false;
			bool isManaged = false;
			TransactionManager tm = null;
			#endregion Variable Declarations
							
			#region Deep Save requested object	
			try
			{
				SqlNetTiersProvider provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out isManaged, out provider);

				// One transaction covers the whole collection and its children, so an exception
				// rolls back all of it.
				success = provider.PropiedadLoteProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
		
                this.HandleTransactionCommit(tm, isManaged);
			}
			catch(Exception exc)
			{
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			// The result is false if the provider failed or an exception was swallowed.
			return success;
		}
		
		#endregion
	} // end class

} // end namespace
