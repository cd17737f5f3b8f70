using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Extended
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
#endregion Extended
    
namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// DataObject exposes this service to data-source designers, and CLSCompliant restricts its
	/// public signatures to CLS types.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class StockServiceBase : ServiceBase<Stock, StockKey>, IEntityServiceModel
	{
		public StockServiceBase(): base()
		{
			#region Extended
			#endregion Extended
		}

		#region Create Method

		/// <summary>
		/// Creates a new <see cref="Stock"/> instance.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_stock"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_precio"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_medicado"></param>
		/// <param name="_fechaAlta"></param>
		/// <param name="_idSysFormula"></param>
		/// <returns>A new <see cref="Stock"/> instance.</returns>
		public static Stock CreateStock(System.String _idArticulo, System.String _idLote, System.Decimal _stock, System.String _idUnidadBase, System.Decimal _precio, System.String _idUnidadPrecio, System.Int32 _idSysAlmacen, System.Boolean _medicado, System.DateTime _fechaAlta, System.Nullable<System.Int64> _idSysFormula)
		{
			// This only builds the entity in memory and does not persist it or notify sync, so
			// call Insert or Save afterwards.
			Stock entity = new Stock();
			entity.IdArticulo = _idArticulo;
			entity.IdLote = _idLote;
			entity.Stock = _stock;
			entity.IdUnidadBase = _idUnidadBase;
			entity.Precio = _precio;
			entity.IdUnidadPrecio = _idUnidadPrecio;
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.Medicado = _medicado;
			entity.FechaAlta = _fechaAlta;
			// A null formula id is allowed, since the column is nullable.
			entity.IdSysFormula = _idSysFormula;
			return entity;
		}	
		
		#endregion Create Method

		#region Get By Index Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the warehouse identifier.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns> 
		public virtual TList<Stock> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			TList<Stock> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object.
				returnValue = new TList<Stock>(dataRepository.StockProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			// When the exception policy returns false the exception is swallowed, so the method
			// returns null and callers cannot tell a failure from a missing row.
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			#region Exetended
			#endregion Extended
			
			return returnValue;
	}
		
		/// <summary>
		/// Gets rows from the datasource based on the formula identifier.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns> 
		public virtual TList<Stock> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			TList<Stock> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<Stock>(dataRepository.StockProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			#region Exetended
			#endregion Extended
			
			return returnValue;
	}
		
		/// <summary>
		/// Gets rows from the datasource based on the base unit identifier.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns> 
		public virtual TList<Stock> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<Stock> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<Stock>(dataRepository.StockProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			#region Exetended
			#endregion Extended
			
			return returnValue;
	}
		
		/// <summary>
		/// Returns an instance of the entity class based on the primary key.
	    /// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Entity class if found; otherwise, a null reference</returns>
		public override Stock Get(StockKey key)
		{
			// Get by key reads only IdStock, so the rest of the key plays no part in the lookup.
			return GetByIdStock(key.IdStock);
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the article identifier.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns>		
		public virtual TList<Stock> GetByIdArticulo(System.String _idArticulo)
		{
			TList<Stock> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				// Unlike the other index lookups, this returns the provider's list without
				// wrapping it in a new TList.
				returnValue = dataRepository.StockProvider.GetByIdArticulo(transactionManager, _idArticulo);

				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
			}
		
		/// <summary>
		/// Returns a row from the DataSource based on the Primary Key.
		/// </summary>
		/// <param name="_idStock">Internal Key</param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>		
		public virtual Stock GetByIdStock(System.Int64 _idStock)
		{
			Stock returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = dataRepository.StockProvider.GetByIdStock(transactionManager, _idStock);

				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
			}
		
		/// <summary>
		/// Returns a row from the DataSource based on the article, warehouse and lot.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public virtual Stock GetByIdArticuloIdSysAlmacenIdLote(System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote)
		{
			Stock returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = dataRepository.StockProvider.GetByIdArticuloIdSysAlmacenIdLote(transactionManager, _idArticulo, _idSysAlmacen, _idLote);

				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnValue;
			}
		
		/// <summary>
		/// Returns a row from the DataSource based on the article, warehouse, lot and formula.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public virtual Stock GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote, System.Nullable<System.Int64> _idSysFormula)
		{
			Stock returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = dataRepository.StockProvider.GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(transactionManager, _idArticulo, _idSysAlmacen, _idLote, _idSysFormula);

				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnValue;
			}
		#endregion Get By Index Methods
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Returns all rows.
	    /// </summary>
        /// <returns>Returns all rows from the stock.</returns>
		public System.Collections.IList Get()
		{
			// The untyped Get returns the same GetAll result, typed as IList for
			// IEntityServiceModel callers.
			return GetAll();
		}
		
		/// <summary>
		/// Create new instance of Entity class.
	    /// </summary>
        /// <returns>Returns a new instance of a <see cref="Stock"/> class.</returns>
		public virtual object Add()
		{
			return AppService.Create<Stock>();
		}
        
		/// <summary>
		/// Saves data to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="object"/> instance to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if something other than a Stock is passed.
			Save((Stock)entity);
		}
		
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="object"/> instance to delete.</param>
		public bool DeleteEntity(object entity)
		{
			return Delete((Stock)entity);
		}
		
		/// <summary>
		/// Reverts the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="object"/> instance to revert.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}		
		
	    /// <summary>
		/// Gets an instance of the entity's PrimaryKey class.
		/// </summary>
		/// <param name="key">An object that can be converted to the PrimaryKey.</param>
        /// <returns>Returns an instance of the entity's PrimaryKey class.</returns>
		public object GetByPrimaryKey(object key)
		{
            // A null key returns null before any database call is made.
            if (key == null) return null;
			// A boxed Int64 is used directly and skips the string round trip.
			if(key is System.Int64) return GetByIdStock((System.Int64)key);

            System.Int64 tmp;
            // Any other key goes through ToString and Int64.TryParse, so "42" or an Int32 of 42
            // loads IdStock 42, while "abc" returns null.
            if(System.Int64.TryParse(key.ToString(), out tmp)) return GetByIdStock(tmp);
			
			return null;
		}		
		
		/// <summary>
		/// Executes the specified SQL statement against the datasource.
		/// </summary>
		/// <param name="whereClause">The SQL clause.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>An <see cref="IList"/> instance.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filterParameters = new SqlFilterParameterCollection();
			filterParameters.FilterExpression = whereClause;
			// The where clause is used as the raw filter expression, and a null orderBy leaves the
			// ordering to the provider.
			return Find(filterParameters, orderBy);
		}

		/// <summary>
		/// Gets the <see cref="System.Type"/> of the entity.
		/// </summary>
		/// <returns>Returns typeof(Stock).</returns>
		public Type GetEntityType()
		{
			return typeof(Stock);
		}

		#endregion

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Returns all rows.
	    /// </summary>
		/// <returns>Returns an instance of the <see cref="TList&lt;Stock&gt;"/> class.</returns>
		public override TList<Stock> GetAll()
		{
			TList<Stock> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = dataRepository.StockProvider.GetAll(transactionManager);				
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
			}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">A bool <see cref="System.String">String</see> representing a valid boolean SQL expression.</param>
		/// <returns>Returns an instance of the <see cref="TList&lt;Stock&gt;"/> class.</returns>		
		public virtual TList<Stock> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find.
			return (TList<Stock>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> of <see cref="SqlFilterParameter"/>
		/// instances that represents a boolean expression.</param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns>
		/// <remarks>
		///		<code>
		///			<![CDATA[
		///			Find(SqlFilterParameterCollection.Parse("Property = 'Value'")).
		///			]]>
		///		</code>
		/// </remarks>
		public virtual TList<Stock> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> of <see cref="SqlFilterParameter"/>
		/// instances that represents a boolean expression.</param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns>
		/// <remarks>
		///		<code>
		///			<![CDATA[
		///			Find(SqlFilterParameterCollection.Parse("Property = 'Value'","Property ASC")).
		///			]]>
		///		</code>
		/// </remarks>
		public virtual TList<Stock> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Stock> returnValue = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

				returnValue = dataRepository.StockProvider.Find(transactionManager, parameters, orderBy);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
			}
			
		#endregion Get By Foreign Key Functions
		
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Stock"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Stock"/> instance to insert.</param>
		/// <returns>Returns <c>true</c> if the instance gets inserted; otherwise, <c>false</c>.</returns>
		public override bool Insert(Stock entity)
		{
			bool returnValue = false;
			
			#region Extended
			#endregion Extended
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
			
				returnValue = dataRepository.StockProvider.Insert(transactionManager, entity);
				#region EntityApps
				// Sync runs inside the open transaction and before the commit, so an exception
				// thrown by the sync service rolls back the insert as well.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync service is optional, so a missing registration just skips notification
				// and the insert still commits.
				if (syncService != null) 
					syncService.Sync(entity, "Insert");
				#endregion
								
				#region Exetended
				#endregion Extended
				
				// HandleTransactionCommit receives hasTransaction, which was captured during
				// setup, so a caller's outer transaction is left for that caller to commit.
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			// If the policy swallows the error, false is returned after the rollback.
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Inserts a <see cref="TList&lt;Stock&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Stock&gt;"/> instance to insert.</param>
		/// <returns>Returns the inserted <see cref="TList&lt;Stock&gt;"/> instance.</returns>
		public virtual TList<Stock> Insert(TList<Stock> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
				#region EntityApps
				// The entities are copied into a plain EntityBase list before the provider call,
				// because Sync takes that list type rather than TList.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
					entityList.Add(entity);
				#endregion
				dataRepository.StockProvider.Insert(transactionManager, entityCollection);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync service is notified once with the whole batch, not once per entity.
				if (syncService != null) syncService.Sync(entityList, "Insert");
				#endregion
								
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			// If the policy swallows the error, the same collection is still returned, even though
			// its rows were rolled back.
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
		
			// The input collection is returned, so any changes the provider makes to its items are
			// visible to the caller.
			return entityCollection;		
		}
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Stock"/> instance to insert.</param>
		/// <returns>Returns <c>true</c> if the instance gets updated; otherwise, <c>false</c>.</returns>
		public override bool Update(Stock entity)
		{
			bool returnValue = false;
			#region Extended
			#endregion Extended
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
			
				returnValue = dataRepository.StockProvider.Update(transactionManager, entity);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) 
					syncService.Sync(entity, "Update");
				#endregion
								
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
        		
		/// <summary>
		/// Updates an existing row in the datasource with transaction support.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Stock&gt;"/> instance to insert.</param>
		/// <returns>Returns the updated <see cref="TList&lt;Stock&gt;"/> instance.</returns>
		public virtual TList<Stock> Update(TList<Stock> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
			
				#region EntityApps
				// The list is built before the provider call, so Sync receives exactly the
				// entities that were passed in.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
					entityList.Add(entity);
				#endregion
				dataRepository.StockProvider.Update(transactionManager, entityCollection);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entityList, "Update");
				#endregion
								
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
		
			// After a swallowed failure this still returns the caller's collection, and nothing
			// marks the rows as unsaved.
			return entityCollection;		
		}
		
#endregion

		#region Save Methods

		/// <summary>
		/// Saves the <see cref="Stock"/> instance, by inserting or updating it.
		/// </summary>
		/// <param name="entity">The <see cref="Stock"/> instance to save.</param>
		/// <returns>Returns the saved <see cref="Stock"/> instance.</returns>
		public override Stock Save(Stock entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
			
				// Save may insert or update, but the sync call below always sends the tag
				// "Update".
				dataRepository.StockProvider.Save(transactionManager, entity);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) 
					syncService.Sync(entity, "Update");
				#endregion
								
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			// The entity is returned even if the exception policy swallowed a failure.
			return entity;
		}

		/// <summary>
		/// Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Stock&gt;"/>.</param>
		/// <returns>A <see cref="TList&lt;Stock&gt;"/>.</returns>
		public virtual TList<Stock> Save(TList<Stock> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
				
				#region EntityApps
				List<EntityBase> entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
					entityList.Add(entity);
				#endregion
				// The provider decides per item whether to insert or update, yet the whole batch
				// is synced with the tag "Update".
				dataRepository.StockProvider.Save(transactionManager, entityCollection);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entityList, "Update");
				#endregion
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return entityCollection;
		}
		#endregion
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Stock"/> instance to delete.</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public override bool Delete(Stock entity)
		{
			bool returnValue = false;
			#region Extended
			#endregion Extended
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
			
				// Sync runs after the provider delete but before the commit, so a failure in sync
				// undoes the delete.
				returnValue = dataRepository.StockProvider.Delete(transactionManager, entity);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) 
					syncService.Sync(entity, "Delete");
				#endregion
								
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="Stock"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Stock&gt;"/> instance to delete.</param>
		/// <returns>Returns the deleted TList<Stock> instance.</returns>
		public virtual TList<Stock> Delete(TList<Stock> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
				
				#region EntityApps
				// The entities are captured before the delete, so Sync still receives the deleted
				// instances.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
					entityList.Add(entity);
				#endregion
				dataRepository.StockProvider.Delete(transactionManager, entityCollection);
				#region EntityApps
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entityList, "Delete");
				#endregion
				
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			// The returned collection holds the same instances that were passed in.
			return entityCollection;		
		}
        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The primary key of the row to delete.</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public bool Delete(StockKey key)
		{
			return Delete(key.IdStock);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idStock">Internal Key</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public virtual bool Delete(System.Int64 _idStock)
		{
			bool returnValue = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
				
				// This key-based delete calls no sync service, unlike the entity-based delete.
				returnValue = dataRepository.StockProvider.Delete(transactionManager,_idStock);

				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		#endregion
		#region ActualizaPrecioMedio
		/// <summary>
		/// Update los precios de los stocks indicados en base al precio medio del ultimo movimiendo de stock con el indicado
		/// </summary>
		/// <param name="idArticulo">. May be null.</param>
		/// <param name="idSysAlmacen">. May be null.</param>
		/// <param name="idLote">. May be null.</param>
		/// <param name="idMovimientoStock">. May be null.</param>
		/// <remarks>SP ActualizaPrecioMedio</remarks>
		public virtual void ActualizaPrecioMedio(System.String idArticulo, System.Nullable<System.Int32> idSysAlmacen, System.String idLote, System.Nullable<System.Int64> idMovimientoStock)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				// Whether a transaction already existed is read before
				// ValidateOrCreateTransaction, so the commit below only happens when this call
				// opened the transaction.
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    // This call uses the parameterless ValidateOrCreateTransaction, unlike the report
			    // methods, so the price update always runs inside a transaction.
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				// All four filters may be null, and the stored procedure decides what a null
				// filter covers.
				dataRepository.StockProvider.ActualizaPrecioMedio(transactionManager, idArticulo, idSysAlmacen, idLote, idMovimientoStock);
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
		}
			
		#endregion ActualizaPrecioMedio
		
		#region GetStockQuantity
		/// <summary>
		/// Obtiene las existencias de cada artículo seleccionado.
		/// </summary>
		/// <param name="idArticulo">. May be null.</param>
		/// <param name="idSysAlmacen">. May be null.</param>
		/// <param name="validaLote">. May be null.</param>
		/// <param name="idLote">. May be null.</param>
		/// <returns>Returns a DataSet containing the results.</returns>
		/// <remarks>SP GetStockQuantity</remarks>
		public virtual System.Data.DataSet GetStockQuantity(System.String idArticulo, System.Nullable<System.Int32> idSysAlmacen, System.Nullable<System.Boolean> validaLote, System.String idLote)
		{
			bool hasTransaction = false;
			System.Data.DataSet returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    // Passing noTranByDefault makes the transaction optional for this read, unlike the
			    // price-writing procedures.
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				// This read is never committed, so a transaction opened here is only released on
				// the rollback path.
				returnValue = dataRepository.StockProvider.GetStockQuantity(transactionManager, idArticulo, idSysAlmacen, validaLote, idLote);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnValue;
			}
			
		#endregion GetStockQuantity
		
		#region EvolucionStock
		/// <summary>
		/// Devuelve en un dataset la evolución del stock para un artículo y todos los almacenes indicados
		/// </summary>
		/// <param name="desde">. May be null.</param>
		/// <param name="hasta">. May be null.</param>
		/// <param name="idarticulo">. May be null.</param>
		/// <param name="idSysAlmacen">. May be null.</param>
		/// <returns>Returns a DataSet containing the results.</returns>
		/// <remarks>SP EvolucionStock</remarks>
		public virtual System.Data.DataSet EvolucionStock(System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta, System.String idarticulo, System.Nullable<System.Int32> idSysAlmacen)
		{
			bool hasTransaction = false;
			System.Data.DataSet returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				// Null dates and ids are passed straight through to the stored procedure.
				returnValue = dataRepository.StockProvider.EvolucionStock(transactionManager, desde, hasta, idarticulo, idSysAlmacen);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnValue;
			}
			
		#endregion EvolucionStock
		
		#region EvolucionGlobalStock
		/// <summary>
		/// Devuelve en un dataset la evolución del stock global para los artículos de las famlias seleccionadas.
		/// </summary>
		/// <param name="fechaInicio">. May be null.</param>
		/// <param name="fechaFin">. May be null.</param>
		/// <param name="idFAMILIADesde">. May be null.</param>
		/// <param name="idFAMILIAhasta">. May be null.</param>
		/// <returns>Returns a DataSet containing the results.</returns>
		/// <remarks>SP EvolucionGlobalStock</remarks>
		public virtual System.Data.DataSet EvolucionGlobalStock(System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, System.String idFAMILIADesde, System.String idFAMILIAhasta)
		{
			bool hasTransaction = false;
			System.Data.DataSet returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				returnValue = dataRepository.StockProvider.EvolucionGlobalStock(transactionManager, fechaInicio, fechaFin, idFAMILIADesde, idFAMILIAhasta);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnValue;
			}
			
		#endregion EvolucionGlobalStock
		
		#region GetStock
		/// <summary>
		/// Obtiene el stock.
		/// </summary>
		/// <param name="idArticulo">. May be null.</param>
		/// <param name="idSysAlmacen">. May be null.</param>
		/// <param name="idLote">. May be null.</param>
		/// <returns>Returns an instance of TList&lt;Stock&gt;.</returns>
		/// <remarks>SP GetStock</remarks>
		public virtual TList<Stock> GetStock(System.String idArticulo, System.Nullable<System.Int32> idSysAlmacen, System.String idLote)
		{
			bool hasTransaction = false;
			TList<Stock> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				// This returns the provider's list as is, not a new TList copy.
				returnValue = dataRepository.StockProvider.GetStock(transactionManager, idArticulo, idSysAlmacen, idLote);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnValue;
			}
			
		#endregion GetStock
		
		#region RecalcularPrecioMedio
		/// <summary>
		/// Recalcula el precio medio de un stock. Para ello toma todas las entradas y las multiplica por la cantidad. 
		/// Se realiza una media ponderada para recalcular el stock
		/// </summary>
		/// <param name="idArticulo">. May be null.</param>
		/// <remarks>SP RecalcularPrecioMedio</remarks>
		public virtual void RecalcularPrecioMedio(System.String idArticulo)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    // The recalculation writes prices, so a transaction is always created and
			    // committed here.
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				dataRepository.StockProvider.RecalcularPrecioMedio(transactionManager, idArticulo);
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
		}
			
		#endregion RecalcularPrecioMedio
		
		#region GetMediumPrice
		/// <summary>
		/// Gets the medium price of a stock.
		/// </summary>
		/// <param name="idArticulo">. May be null.</param>
		/// <param name="idSysAlmacen">. May be null.</param>
		/// <param name="idLote">. May be null.</param>
		/// <param name="precio">. May be null.</param>
		/// <remarks>SP GetMediumPrice</remarks>
		public virtual void GetMediumPrice(System.String idArticulo, System.Nullable<System.Int32> idSysAlmacen, System.String idLote, ref System.Nullable<System.Decimal> precio)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
			    #region OTransaction attributes
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    // GetMediumPrice opens a transaction and commits it, as the write procedures do,
			    // rather than using noTranByDefault.
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				#endregion
				
				// The price comes back through the ref parameter, and its value before the call is
				// also passed to the procedure.
				dataRepository.StockProvider.GetMediumPrice(transactionManager, idArticulo, idSysAlmacen, idLote, ref precio);
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
		}
			
		#endregion GetMediumPrice
		
		#region Deep Loads
		/// <summary>
		/// Gets rows from the DataSource based on the article identifier.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="deep">Flag for deep loading collection properties</param>
		/// <param name="deepLoadType">Flag for identifying type of loading (INCLUDE or EXCLUDE)</param>
		/// <param name="childTypes">Type array for including or excluding child collection type from deep load.</param>
		/// <returns>Returns an instance of <see cref="TList&lt;Stock&gt;"/>.</returns> 
		public virtual TList<Stock> DeepLoadByIdArticulo(System.String _idArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
		
			// The lookup handles its own errors, so after a swallowed failure it returns null and
			// the deep load is skipped.
			TList<Stock> returnValue = GetByIdArticulo(_idArticulo);
			if(returnValue != null)
			{
				// Child loading runs as a separate service call after the rows are fetched, with
				// its own setup and error handling.
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			
			return returnValue;
			
		}
		
		/// <summary>
		/// Returns a row from the DataSource based on the Primary Key.
		/// </summary>
		/// <param name="deep">Flag for deep loading collection properties</param>
		/// <param name="deepLoadType">Flag for identifying type of loading (INCLUDE or EXCLUDE)</param>
		/// <param name="childTypes">Type array for including or excluding child collection type from deep load.</param>
		/// <param name="_idStock">Internal Key</param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>		
		public virtual Stock DeepLoadByIdStock(System.Int64 _idStock, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
           	bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing key gives null, and the deep load is skipped instead of failing on a null
			// entity.
			Stock returnValue = GetByIdStock(_idStock);
			if(returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Returns a row from the DataSource based on the article, warehouse and lot.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <param name="deep">Flag for deep loading collection properties</param>
		/// <param name="deepLoadType">Flag for identifying type of loading (INCLUDE or EXCLUDE)</param>
		/// <param name="childTypes">Type array for including or excluding child collection type from deep load.</param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public virtual Stock DeepLoadByIdArticuloIdSysAlmacenIdLote(System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)		
		{
           	bool hasTransaction = ConnectionScope.Current.HasTransaction;
			Stock returnValue = GetByIdArticuloIdSysAlmacenIdLote(_idArticulo, _idSysAlmacen, _idLote);
			if(returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Returns a row from the DataSource based on the article, warehouse, lot and formula.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysFormula"></param>
		/// <param name="deep">Flag for deep loading collection properties</param>
		/// <param name="deepLoadType">Flag for identifying type of loading (INCLUDE or EXCLUDE)</param>
		/// <param name="childTypes">Type array for including or excluding child collection type from deep load.</param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public virtual Stock DeepLoadByIdArticuloIdSysAlmacenIdLoteIdSysFormula(System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote, System.Nullable<System.Int64> _idSysFormula, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)		
		{
           	bool hasTransaction = ConnectionScope.Current.HasTransaction;
			Stock returnValue = GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(_idArticulo, _idSysAlmacen, _idLote, _idSysFormula);
			if(returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			
			return returnValue;
		}
		
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
		/// <param name="entity"><see cref="Stock"/> instance.</param>
        public virtual void DeepLoad(Stock entity)
        {
			#region Exetended
			#endregion Extended
			
			// The shorthand overloads load only the first level (deep false) and include all child
			// types (EmptyTypes with IncludeChildren).
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
		/// <param name="entity"><see cref="Stock"/> instance.</param>
		/// <param name="deep">Flag for deep loading collection properties</param>
        public virtual void DeepLoad(Stock entity, bool deep)
        {
			#region Exetended
			#endregion Extended
			
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
		/// <param name="entity"><see cref="Stock"/> instance.</param>
		/// <param name="deep">Flag for deep loading collection properties</param>
		/// <param name="deepLoadType">Flag for identifying type of loading (INCLUDE or EXCLUDE)</param>
		/// <param name="childTypes">Type array for including or excluding child collection type from deep load.</param> 
        public virtual void DeepLoad(Stock entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// This overload has no hasTransaction output and no commit, because a deep load
				// only reads.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

				dataRepository.StockProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			} 
		}
        
        
		/// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
        /// </summary>
        /// <param name="entityCollection"><see cref="Stock"/> instance.</param>
        public virtual void DeepLoad(TList<Stock> entityCollection)
        {
            #region Exetended
			#endregion Extended
			
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
        /// </summary>
        /// <param name="entityCollection"><see cref="Stock"/> instance.</param>
		/// <param name="deep">Flag for deep loading collection properties</param>
        public virtual void DeepLoad(TList<Stock> entityCollection, bool deep)
        {
            #region Exetended
			#endregion Extended
			
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
		/// <param name="entityCollection"><see cref="Stock"/> instance.</param>
		/// <param name="deep">Flag for deep loading collection properties</param>
		/// <param name="deepLoadType">Flag for identifying type of loading (INCLUDE or EXCLUDE)</param>
		/// <param name="childTypes">Type array for including or excluding child collection type from deep load.</param>
		public override void DeepLoad(TList<Stock> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

				dataRepository.StockProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				#region Exetended
				#endregion Extended
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves a <see cref="Stock"/> instance and all of its associated child objects.
		/// </summary>
		/// <param name="entity">The <see cref="Stock"/> instance to save.</param>
		/// <returns>Returns <c>true</c> if save operation is successful.</returns>
		public override bool DeepSave(Stock entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a <see cref="Stock"/> instance and all of its associated child objects.
		/// </summary>
		/// <param name="entity">The <see cref="Stock"/> instance to save.</param>
		/// <param name="deepSaveType">Style in which you want the hierarchical save operation to proceed.</param>
		/// <param name="childTypes">An array of child types you want to save in the hierarchical save.</param>
		/// <returns>Returns <c>true</c> if save operation is successful.</returns>
		public override bool DeepSave(Stock entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    bool returnResult = false;
		    bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
				// The provider's result is returned only if no exception occurs, and stays false
				// after a swallowed failure.
				returnResult = dataRepository.StockProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnResult;
		}

		/// <summary>
		/// Deep Save the <see cref="TList&lt;Stock&gt;"/> collection based of the child property collections only N Levels Deep based on the <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
        /// <param name="entityCollection"><c>TList&lt;Stock&gt;</c> instance.</param>
		/// <returns>Returns <c>true</c> if save operation is successful.</returns>
		public virtual bool DeepSave(TList<Stock> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList&lt;Stock&gt;"/> collection with all N Levels Deep.
		/// </summary>
        /// <param name="entityCollection">TList&lt;Stock&gt; instance.</param>
		/// <param name="deepSaveType">Style in which you want the hierarchical save operation to proceed.</param>
		/// <param name="childTypes">An array of child types you want to save in the hierarchical save.</param>
		/// <returns>Returns <c>true</c> if save operation is successful.</returns>
		public override bool DeepSave(TList<Stock> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    bool returnResult = false;
		    bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataRepository);
				// The whole hierarchy for every item is saved in one transaction, so one failing
				// child rolls back the entire collection.
				returnResult = dataRepository.StockProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				#region Exetended
				#endregion Extended
				
				this.HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
			if(DomainUtil.HandleException(ex, StockServiceBase.layerExceptionPolicy)) throw;
            }
			
			return returnResult;
		}
		
		#endregion
	}
}
