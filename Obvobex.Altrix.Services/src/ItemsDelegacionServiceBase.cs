#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;		//DataObjectAttribute
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

#endregion Using Directives

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'ItemsDelegacion' table.
	/// </summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class ItemsDelegacionServiceBase : ServiceBase<ItemsDelegacion, ItemsDelegacionKey>, IEntityServiceModel
	{
		
	#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="ItemsDelegacion"/> instance and sets the default values.
		/// </summary>
		/// <remarks>
		/// 	This function is only provided for Data Presentation scenarios that needs to databind a new
		/// 	<see cref="ItemsDelegacion"/> instance to some GUI.
		/// 	Setting default values from this method will NOT work in other scenarios (like when using the <see cref="ItemsDelegacionService.Save"/> directly).
		/// 	Overriding this function is NOT supported in a partial/extended service class implementation or inside a <see cref="TransactionalPropertyAttribute"/>.
		/// </remarks>
		/// <returns>A new <see cref="ItemsDelegacion"/> instance.</returns>
		public static ItemsDelegacion CreateItemsDelegacion(int _idSysDelegacion, int _idTabla, string _idDocumento, Nullable<int> _idSysCentroProductivo, Nullable<decimal> _porcentaje)
		{
			// Only the given fields are set. IdSysItemDelegacion is left at its default until the
			// row is inserted.
			var entity = new ItemsDelegacion();
			entity.IdSysDelegacion = _idSysDelegacion;
			entity.IdTabla = _idTabla;
			entity.IdDocumento = _idDocumento;
			entity.IdSysCentroProductivo = _idSysCentroProductivo;
			entity.Porcentaje = _porcentaje;
			return entity;
		}

	#endregion Factory Methods	
		
	#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ItemsDelegacion_CentrosProductivos key.
		/// </summary>
		/// <param name="_idSysCentroProductivo">The production centre identifier.</param>
		/// <returns>Returns a typed collection of ItemsDelegacion objects.</returns>
		public virtual TList<ItemsDelegacion> GetByIdSysCentroProductivo(Nullable<int> _idSysCentroProductivo)
		{
			TList<ItemsDelegacion> _data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				// Readers use the setup overload without a commit flag, so they never commit. A
				// failure still rolls back the transaction manager before the exception policy
				// runs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				// The provider result is wrapped in a new TList, so the caller gets a different
				// list object from the one the provider returned.
				_data = new TList<ItemsDelegacion>(dataProvider.ItemsDelegacionProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the layer exception policy says so. Otherwise the method
				// returns null instead of an empty list.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		
			return _data;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ItemsDelegacion key.
		/// </summary>
		/// <param name="_idTabla">The table identifier.</param>
		/// <returns>Returns a typed collection of ItemsDelegacion objects.</returns>
		public virtual TList<ItemsDelegacion> GetByIdTabla(int _idTabla)
		{
			TList<ItemsDelegacion> _data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				// The result is wrapped in a new TList, like the lookup by production centre.
				_data = new TList<ItemsDelegacion>(dataProvider.ItemsDelegacionProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		
			return _data;
		}
		
	#endregion

	#region Custom Methods
	
			
	#region GetByPrimaryKeyTyped

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <remarks>Does not support Deep Loading nor Transactions.</remarks>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// 	Returns an instance of the Entity class.
		/// </returns>
		public override ItemsDelegacion Get(ItemsDelegacionKey key)
		{
			// A null key throws NullReferenceException here, before GetByIdSysItemDelegacion is
			// reached.
			return GetByIdSysItemDelegacion(key.IdSysItemDelegacion);
		}
	#endregion
	
	
	#region GetByColumna1
	
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idSysItemDelegacion">The primary key value.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual ItemsDelegacion GetByIdSysItemDelegacion(long _idSysItemDelegacion)
		{
			ItemsDelegacion _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
	
				// Returns null when no row has this key.
				_entity = dataProvider.ItemsDelegacionProvider.GetByIdSysItemDelegacion(transactionManager, _idSysItemDelegacion);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, null is returned, the same as for a key
				// with no row.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		
			return _entity;
		}	
		#endregion

	

		#region Helper Functions
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		public IList Get()
		{
			// The untyped IList entry point delegates to the typed GetAll, so an override of
			// GetAll also changes this method.
			return this.GetAll();
		}


		/// <summary>
		/// Create a new instance of the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> type.
		/// </summary>
		public virtual object Add()
		{
			// The entity is built through AppService.Create rather than the constructor, so the
			// defaults that AppService applies take effect.
			return AppService.Create<ItemsDelegacion>();

		}

		/// <summary>
		/// Unified method for saving an entity.
		/// </summary>
		/// <param name="entity">the entity.</param>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException when the object is not an
			// ItemsDelegacion.
			this.Save((ItemsDelegacion)entity);
		}

		/// <summary>
		/// Unified method for deleting an entity.
		/// </summary>
		/// <param name="entity">the entity.</param>
		public bool DeleteEntity(object entity)
		{
            // The direct cast throws InvalidCastException when the object is not an
            // ItemsDelegacion.
            return this.Delete((ItemsDelegacion)entity);
		}

        /// <summary>
        /// Cancel pending edits on the entity.
        /// </summary>
        /// <param name="entity">the entity.</param>
        public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}	

		/// <summary>
		/// Gets an entity by its Primary Key, using a non-typed object containing the PK fields.
		/// </summary>
		/// <param name="key">The primary key value.</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception, so callers cannot tell it apart from
			// a row that was not found.
			if(key == null) return null;
			// A boxed Int64 is used as it is. Other key types go through ToString and parsing
			// below, so an Int32 5 or the string "5" both look up row 5.
			if(key is Int64)
			{
				return GetByIdSysItemDelegacion((Int64)key);
			}
			Int64 longValue;
			// Text that does not parse as a 64-bit integer, such as "abc" or a value past
			// Int64.MaxValue, gives null and no query is run.
			if (Int64.TryParse(key.ToString(), out longValue))
			{
				return GetByIdSysItemDelegacion(longValue);
			}
			return null;
		}

		/// <summary>
		/// Finds rows using a filter expression and an order by expression.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <param name="orderBy">The order by expression.</param>
		public IList Search(string whereClause, string orderBy)
		{
			// The caller's text becomes the whole filter expression and is not checked here. A
			// null orderBy leaves the sort to the provider.
			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			// Find is given the filter collection, so the call runs through the filter overload
			// with its own transaction handling.
			return this.Find(filter, orderBy);
		}
		
		/// <summary>
		/// Returns the <see cref="System.Type"/> of the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> type.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(ItemsDelegacion);
		}
		#endregion
		
		#region GetAll	

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of ItemsDelegacion objects.</returns>
		public override TList<ItemsDelegacion> GetAll()
		{
			TList<ItemsDelegacion> _data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				// The provider list is returned directly here, unlike the foreign key readers,
				// which wrap it in a new TList.
				_data = dataProvider.ItemsDelegacionProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		
			return _data;
		}
			
		#endregion
		
		#region Find

		/// <summary>
		/// 	Finds rows in the datasource based on a search criteria.
		/// </summary>
		/// <param name="whereClause">The search criateria. ex: "Key1='Value1' OR Key1='Value2'" (MSSQL).</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public virtual TList<ItemsDelegacion> Find(string whereClause)
        {
            // Goes through the interface Search, which casts the IList back to TList. This holds
            // because Find returns TList<ItemsDelegacion>, and a null result stays null.
            return (TList<ItemsDelegacion>)((IEntityServiceModel)this).Search(whereClause, null);
        }

		/// <summary>
		/// 	Finds rows in the datasource based on a Filter.
		/// </summary>
		/// <param name="parameters">The Filter.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public virtual TList<ItemsDelegacion> Find(IFilterParameterCollection parameters)
		{
		    // A null orderBy leaves the row order to the provider.
		    return this.Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource based on a Filter.
		/// </summary>
		/// <param name="parameters">The Filter.</param>
		/// <param name="orderBy">Order by expression. ex: "Key1 ASC, Key2 DESC" (MSSQL).</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public virtual TList<ItemsDelegacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ItemsDelegacion> _data = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				_data = dataProvider.ItemsDelegacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		
			return _data;
		}

		#endregion Find

		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">Instance to be inserted.</param>
		/// <remarks>After inserting to the datasource, the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance will be updated.</remarks>
		public override bool Insert(ItemsDelegacion entity)
		{
			Boolean isTransactionCommited;
			
			bool _retVal = false;
			TransactionManager transactionManager = null;
		
			try
			{
			    SqlNetTiersProvider dataProvider;
				// This setup overload reports through isTransactionCommited whether this call owns
				// the transaction. HandleTransactionCommit uses that flag, so an outer scope's
				// transaction is left for its owner to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);
			
				// The provider writes generated values back into the entity, so it has to run
				// before Sync sees the entity.
				_retVal = dataProvider.ItemsDelegacionProvider.Insert(transactionManager, entity);
			    
			    // The sync call runs inside the try and the transaction, so an exception it raises
			    // rolls back the insert like a data error would. When no ISyncService is
			    // registered, the null-conditional call skips the notice and the insert still
			    // commits.
			    AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instances to be inserted.</param>
		/// <remarks>After inserting to the datasource, the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance will be updated.</remarks>
		public virtual TList<ItemsDelegacion> Insert(TList<ItemsDelegacion> entityCollection)
		{
			Boolean isTransactionCommited;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);

                // The entities are copied into a List<EntityBase> before the provider call because
                // Sync takes that type, and a TList<ItemsDelegacion> cannot be passed where a
                // List<EntityBase> is expected.
                var entities = new List<EntityBase>();
                // The cast to Collection<ItemsDelegacion> picks that type's enumerator for the
                // loop. An empty collection gives an empty list, and Sync is still called with it.
                foreach (var entity in (Collection<ItemsDelegacion>)entityCollection)
                {
                    entities.Add(entity);
                }

                dataProvider.ItemsDelegacionProvider.Insert(transactionManager, entityCollection);

                // Sync receives the whole batch in one call after the provider has processed every
                // row, so it sees each entity in its post-insert state.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
				
			// The same collection that was passed in is returned. If the handler swallows an
			// exception, it still comes back, even though its rows were rolled back.
			return entityCollection;
		}
		#endregion Insert
		
		#region Update
		
		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance in the datasource.
		/// </summary>
		/// <param name="entity">Instance to be updated.</param>
		/// <remarks>After updating to the datasource, the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance will be updated.</remarks>
		public override bool Update(ItemsDelegacion entity)
		{
			Boolean isTransactionCommited;
		    		
			bool _retVal = false;
			TransactionManager transactionManager = null;
		
			try
			{
			    SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);
			
				// The return value is the provider's own success flag. It stays false if an
				// exception is swallowed.
				_retVal = dataProvider.ItemsDelegacionProvider.Update(transactionManager, entity);
			    
			    AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
                
				HandleTransactionCommit(transactionManager, isTransactionCommited);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}
		
		/// <summary>
		///	Updates a collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instances to be updated.</param>
		/// <remarks>After updating the datasource, the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance will be updated.</remarks>
		public virtual TList<ItemsDelegacion> Update(TList<ItemsDelegacion> entityCollection)
		{			
			Boolean isTransactionCommited;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);

                var entities = new List<EntityBase>();
                foreach (var entity in (Collection<ItemsDelegacion>)entityCollection)
                {
                    entities.Add(entity);
                }

                // All updates run in one transaction, so a failure on any row rolls back the whole
                // batch.
                dataProvider.ItemsDelegacionProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}
		#endregion Update
		
		#region Save
		/// <summary>
		/// Saves the ItemsDelegacion instance. 
		/// Internally calls the Insert method if the entity is new, otherwise it calls the Update method.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public override ItemsDelegacion Save(ItemsDelegacion entity)
		{
			Boolean isTransactionCommited;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);
			
				// The provider chooses between insert and update for this entity.
				dataProvider.ItemsDelegacionProvider.Save(transactionManager, entity);
			    
			    // Save reports every entity as "Update" to the sync service, whether the provider
			    // inserted or updated the row.
			    AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
				
			return entity;
		}

		/// <summary>
		/// Save a collection of ItemsDelegacion instances. 
		/// Internally calls the Save method for each ItemsDelegacion in the collection.
		/// </summary>
		/// <param name="entityCollection">The collection of ItemsDelegacion instances.</param>
		public virtual TList<ItemsDelegacion> Save(TList<ItemsDelegacion> entityCollection)
		{
			Boolean isTransactionCommited;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);

                var entities = new List<EntityBase>();
                foreach (var entity in (Collection<ItemsDelegacion>)entityCollection)
                {
                    entities.Add(entity);
                }

                // The provider saves each entity in the collection inside the one transaction.
                dataProvider.ItemsDelegacionProvider.Save(transactionManager, entityCollection);

                // The batch save reports the whole collection as "Update" in one call, however the
                // provider split the rows between inserts and updates.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}

		#endregion Save

		#region Delete
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">The Entity to delete.</param>
		public override bool Delete(ItemsDelegacion entity)
		{
			Boolean isTransactionCommited;
			
			bool _retVal = false;
			TransactionManager transactionManager = null;
		
			try
			{
			    SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);
																
				// The return value is the provider's own success flag for the delete.
				_retVal = dataProvider.ItemsDelegacionProvider.Delete(transactionManager, entity);
			    
			    // The entity is handed to Sync after the provider delete, so the sync service gets
			    // the object as it stands once the row is gone.
			    AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}

		/// <summary>
		/// Deletes a collection of entity instances.
		/// </summary>
		/// <param name="entityCollection">The entity collection to be deleted.</param>
		public virtual TList<ItemsDelegacion> Delete(TList<ItemsDelegacion> entityCollection)
		{
			Boolean isTransactionCommited;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);

                var entities = new List<EntityBase>();
                foreach (var entity in (Collection<ItemsDelegacion>)entityCollection)
                {
                    entities.Add(entity);
                }

                dataProvider.ItemsDelegacionProvider.Delete(transactionManager, entityCollection);

                // The whole batch is reported as "Delete" in one call after the provider has
                // removed every row, still inside the same transaction.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

                HandleTransactionCommit(transactionManager, isTransactionCommited);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}
		#endregion Delete
		
	#region DeleteByPrimaryKey

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>A bool indicating the success or failure of the delete operation.</returns>
		public bool Delete(ItemsDelegacionKey key)
		{
			// Only IdSysItemDelegacion is read from the key, so it must be set. A null key throws
			// NullReferenceException here, outside any try.
			return Delete(key.IdSysItemDelegacion);
		}

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idSysItemDelegacion">The primary key value.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public virtual bool Delete(long _idSysItemDelegacion)
		{
			Boolean isTransactionCommited;
			bool _retVal = false;
			TransactionManager transactionManager = null;
		
			try
			{
			    SqlNetTiersProvider dataProvider;
				// Deleting by key goes straight to the provider with the key value and sends no
				// sync notice, unlike Delete(ItemsDelegacion).
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);		
				_retVal = dataProvider.ItemsDelegacionProvider.Delete(transactionManager, _idSysItemDelegacion);
                HandleTransactionCommit(transactionManager, isTransactionCommited);
            }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}
		
	#endregion
		
	#endregion			

	#region GetByIdTablaIdDocumento
	
		/// <summary>
		/// 	Provides access to derived data access methods provided by the 'sp_ItemsDelegacion_GetByIdTablaIdDocumento' stored procedure.
		/// </summary>
		/// <param name="idTabla">The table identifier.</param>
		/// <param name="idDocumento">The document identifier.</param>
		/// <returns>An instance of the <see cref="TList`1"/> class that contains the data provided by the stored procedure.</returns>
		public virtual TList<ItemsDelegacion> GetByIdTablaIdDocumento(System.Nullable<System.Int32> idTabla, System.String idDocumento)
		{
			bool hasTransaction = false;
			
			TList<ItemsDelegacion> _data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				// This method sets up its scope straight through ConnectionScope, with
				// noTranByDefault deciding whether a transaction is created, instead of calling
				// HandleTransactionAndProviderSetup like the other readers.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataProvider = ConnectionScope.Current.DataProvider;
                // A null idTabla or idDocumento is passed on to the stored procedure as it is.
                _data = dataProvider.ItemsDelegacionProvider.GetByIdTablaIdDocumento(transactionManager, idTabla, idDocumento);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		
			return _data;
		}
		
	#endregion		
	
	#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="ItemsDelegacion"/> object and all of its first level child properties
		/// 
		/// </summary>
		/// <remarks>Including other properties based on the type of <see cref="System.Type">child Types</see> .</remarks>
		/// <param name="_idSysItemDelegacion">The primary key value.</param>
		/// <param name="deep">Indicates wether the load should be shallow or deep.</param>
		/// <param name="deepLoadType">How to load this object's deep properties.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		public virtual ItemsDelegacion DeepLoadByIdSysItemDelegacion(long _idSysItemDelegacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The primary key lookup below and the DeepLoad after it each open their own scope
			// through separate calls.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			ItemsDelegacion entity = GetByIdSysItemDelegacion(_idSysItemDelegacion);
			// When no row has the key, null is returned and no deep load is attempted.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}


		/// <summary>
		/// Deep Load the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object using default Deep Loading parameters.
		/// </summary>
		/// <remarks>
		/// 	The default behavior is to deep load one level down the object graph.
		///		<para>This method treats Lazy Loaded properties / relationships as well.</para>
		/// </remarks>
        /// <param name="entity">The entity to load.</param>
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.ItemsDelegacion, bool, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		public virtual void DeepLoad(ItemsDelegacion entity)
		{
			// Defaults to a shallow load that includes children, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep Load the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object using default DeepLoadType and Lazy Load parameters.
		/// </summary>
        /// <param name="entity">The entity to load.</param>
		/// <param name="deep">Indicates wether the load should be shallow or deep.</param>
		public virtual void DeepLoad(ItemsDelegacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object and all of its first level child properties
		/// 
		/// </summary>
		/// <remarks>Including other properties based on the type of <see cref="System.Type">child Types</see> .</remarks>
        /// <param name="entity">The entity to load.</param>
		/// <param name="deep">Indicates wether the load should be shallow or deep when first level child types are loaded.</param>
		/// <param name="deepLoadType">How to load this object's deep properties.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		public virtual void DeepLoad(ItemsDelegacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Loading does not commit. Any changes the provider makes are left to the
				// transaction owner.
				dataProvider.ItemsDelegacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
	
		/// <summary>
		/// Deep Loads the collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> objects using default Deep Loading parameters.
		/// </summary>
		/// <remarks>
		/// 	This method treats Lazy Loaded properties / relationships as well.
		/// </remarks>
        /// <param name="entityCollection">The entities to load.</param>
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.ItemsDelegacion, bool, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		public virtual void DeepLoad(TList<ItemsDelegacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep Load the collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> using default DeepLoadType and Lazy Load parameters.
		/// </summary>
        /// <param name="entityCollection">The entities to load.</param>
		/// <param name="deep">Indicates wether the load should be shallow or deep.</param>
		public virtual void DeepLoad(TList<ItemsDelegacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the list of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> objects and all of its first level child properties
		/// 
		/// </summary>
		/// <remarks>Including other properties based on the type of <see cref="System.Type">child Types</see> .</remarks>
        /// <param name="entityCollection">The entities to load.</param>
		/// <param name="deep">Indicates wether the load should be shallow or deep when first level child types are loaded.</param>
		/// <param name="deepLoadType">How to load this object's deep properties.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>		
		public override void DeepLoad(TList<ItemsDelegacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The whole collection is loaded in one provider call inside one scope.
				dataProvider.ItemsDelegacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object using default Deep Loading parameters.
		/// </summary>
		/// <remarks>
		/// 	The default behavior is to deep Save one level down the object graph.
		///		<para>This method treats Lazy Loaded properties / relationships as well.</para>
		/// </remarks>
        /// <param name="entity">The entity to save.</param>
		/// <returns>A bool indicating the success or failure of the save operation.</returns>
		/// <seealso cref="DeepSave(ItemsDelegacion, Obvobex.Altrix.Data.DeepSaveType, System.Type[])"/>
		public override bool DeepSave(ItemsDelegacion entity)
		{
			// Defaults to IncludeChildren with no child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
	
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object and all of its first level child properties.
		/// </summary>
		/// <remarks>Including other properties based on the type of <see cref="System.Type">child Types</see> .</remarks>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Deep Save Method to use (Include or Exclude children).</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects (type filters).</param>	
		/// <returns>A bool indicating the success or failure of the save operation.</returns>
		public override bool DeepSave(ItemsDelegacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			Boolean isTransactionCommited;
			
			bool _retVal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);
				
				// The deep save sends no sync notice. Only the flat Insert, Update, Save and
				// Delete methods send one.
				_retVal = dataProvider.ItemsDelegacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isTransactionCommited);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}
	
		/// <summary>
		/// Deep Save the collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object using default Deep Loading parameters.
		/// </summary>
		/// <remarks>
		/// 	The default behavior is to deep Save one level down the object graph.
		///		<para>This method treats Lazy Loaded properties / relationships as well.</para>
		/// </remarks>
        /// <param name="entityCollection">The entities to save.</param>
		/// <seealso cref="DeepSave(ItemsDelegacion, Obvobex.Altrix.Data.DeepSaveType, System.Type[])"/>
		public virtual bool DeepSave(TList<ItemsDelegacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
	
		/// <summary>
		/// Deep Saves the collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object and all of its first level child properties.
		/// </summary>
		/// <remarks>Including other properties based on the type of <see cref="System.Type">child Types</see> .</remarks>
		/// <param name="entityCollection">The entities to save.</param>
		/// <param name="deepSaveType">Deep Save Method to use (Include or Exclude children).</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects (type filters).</param>
		public override bool DeepSave(TList<ItemsDelegacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			Boolean isTransactionCommited;
			
			bool _retVal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out dataProvider);
				
				// The whole collection, children included, is saved in one transaction and sends
				// no sync notice.
				_retVal = dataProvider.ItemsDelegacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
                HandleTransactionCommit(transactionManager, isTransactionCommited);
		    }
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}		
		#endregion
	}
}
