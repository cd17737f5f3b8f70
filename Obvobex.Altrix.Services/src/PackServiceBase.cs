#region

#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Security.Principal;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion "Using Directives"
#endregion 
namespace Obvobex.Altrix.Services{
	/// <summary>
	/// 	The base class of typed services for the <see cref="Pack"/> interface.
	/// </summary>
	[DataObject]
	[System.CLSCompliant(true)]
	public class PackServiceBase : ServiceBase<Pack, PackKey>, IEntityServiceModel
	{


		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <c>PackServiceBase</c> class.
		/// </summary>
		public PackServiceBase()
		{
		}
		#endregion Constructors
		
		#region Create methods

		/// <summary>
		/// Creates a new <see cref="Pack"/> instance.
		/// </summary>
		public static Pack CreatePack(Int32 _idPack, String _numPack, System.Nullable<Decimal> _unidades, System.Nullable<DateTime> _fechaAlta, String _observaciones, Boolean _esModelo, System.Nullable<Int64> _idLineaAlbaran, System.Nullable<Int64> _idLineaPedido, System.Nullable<Int64> _idOF, Boolean _bloqueado, String _codigo, String _descripcion, System.Nullable<Int32> _tipoPack, System.Nullable<Int32> _idReceta)
		{
			// Builds the instance in memory only. Nothing is written to the datasource until
			// Insert or Save is called.
			Pack instance = new Pack();
			instance.IdPack = _idPack;
			instance.NumPack = _numPack;
			instance.Unidades = _unidades;
			instance.FechaAlta = _fechaAlta;
			instance.Observaciones = _observaciones;
			instance.EsModelo = _esModelo;
			instance.IdLineaAlbaran = _idLineaAlbaran;
			instance.IdLineaPedido = _idLineaPedido;
			instance.IdOF = _idOF;
			instance.Bloqueado = _bloqueado;
			instance.Codigo = _codigo;
			instance.Descripcion = _descripcion;
			instance.TipoPack = _tipoPack;
			instance.IdReceta = _idReceta;
			return instance;
		}

		#endregion Create methods
		
		#region Custom Methods

		///<summary>
		///		Gets rows from the datasource based on the Index_2 index.
		///</summary>
		///<remarks>
		///<para>		This method is generated from the index 'Index_2'.</para>
		///</remarks>
		public virtual TList<Pack> GetByIdReceta(Nullable<Int32> _idReceta)
		{
			TList<Pack> _tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				// Reads use the overload without the close flag, so this method never commits. It
				// only rolls back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
										
				// The provider result is wrapped in a new TList<Pack>. A null _idReceta is passed
				// to the provider unchanged.
				_tmpList = new TList<Pack>(_provider.PackProvider.GetByIdReceta(transactionManager, _idReceta));
				
			}
			catch(Exception _ex)
			{
				// Rollback runs before the policy check, so the transaction is released whether or
				// not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				// The layer policy decides whether to rethrow. When HandleException returns false
				// the exception is swallowed and _tmpList stays null, so a null result can mean
				// either a failure or nothing to return.
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
            	{
            		throw;
            	}
			}
			return _tmpList;
		}
		
		///<summary>
		///		Gets rows from the datasource based on the Index_3 index.
		///</summary>
		///<remarks>
		///<para>		This method is generated from the index 'Index_3'.</para>
		///</remarks>
		public virtual TList<Pack> GetByIdLineaAlbaran(Nullable<Int64> _idLineaAlbaran)
		{
			TList<Pack> _tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
										
				// A null _idLineaAlbaran is passed to the provider unchanged.
				_tmpList = new TList<Pack>(_provider.PackProvider.GetByIdLineaAlbaran(transactionManager, _idLineaAlbaran));
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
            	{
            		throw;
            	}
			}
			return _tmpList;
		}
		
		///<summary>
		///		Gets rows from the datasource based on the Index_4 index.
		///</summary>
		///<remarks>
		///<para>		This method is generated from the index 'Index_4'.</para>
		///</remarks>
		public virtual TList<Pack> GetByIdLineaPedido(Nullable<Int64> _idLineaPedido)
		{
			TList<Pack> _tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
										
				// A null _idLineaPedido is passed to the provider unchanged.
				_tmpList = new TList<Pack>(_provider.PackProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
            	{
            		throw;
            	}
			}
			return _tmpList;
		}
		
		///<summary>
		///		Gets rows from the datasource based on the Index_5 index.
		///</summary>
		///<remarks>
		///<para>		This method is generated from the index 'Index_5'.</para>
		///</remarks>
		public virtual TList<Pack> GetByIdOF(Nullable<Int64> _idOF)
		{
			TList<Pack> _tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
										
				// A null _idOF is passed to the provider unchanged.
				_tmpList = new TList<Pack>(_provider.PackProvider.GetByIdOF(transactionManager, _idOF));
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
            	{
            		throw;
            	}
			}
			return _tmpList;
		}
		
		#endregion Custom Methods
	
		#region Additional Methods

		#region Get By Index Methods
			
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of <see cref="Pack"/> class.</returns>
		public override Pack Get(PackKey key)
		{
			// The primary key consists of IdPack alone.
			return GetByIdPack(key.IdPack);
		}
		
		///<summary>
		///		Gets rows from the datasource based on the Index_1 index.
		///</summary>
		///<remarks>
		///<para>		This method is generated from the index 'Index_1'.</para>
		///</remarks>
		public virtual Pack GetByIdPack(Int32 _idPack)
		{
			Pack _tmpItem = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
										
				_tmpItem = _provider.PackProvider.GetByIdPack(transactionManager, _idPack);
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
            	{
            		throw;
            	}
			}
			
			return _tmpItem;
		}

		#endregion Get By Index Methods
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Implementation for the IEntityServiceModel interface, converting the GetAll() results and returning
		/// a non typed IList instance
		/// </summary>
		public System.Collections.IList Get()
		{
			// Returns the typed TList from GetAll through the untyped IList interface. It is null
			// when GetAll swallowed a failure.
			return this.GetAll();
		}

		/// <summary>
		/// Implementation for the IEntityServiceModel
		/// </summary>
		/// <returns>An object of type TEntity instance</returns>
		public virtual object Add()
		{
			// The new Pack comes from AppService.Create rather than a constructor. It is not
			// persisted until it is saved.
			return AppService.Create<Pack>();
		}
		
		/// <summary>
		/// Implementation for the IEntityServiceModel interface, saving the given entity
		/// </summary>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when entity is not a Pack.
			this.Save((Pack) entity);
		}

		/// <summary>
		/// Implementation for the IEntityServiceModel interface
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException when entity is not a Pack.
			return this.Delete((Pack) entity);
		}

		/// <summary>
		/// Implementation for the IEntityServiceModel Cancel method
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Implementation for the IEntityServiceModel interface, returning the entity
		/// whose primary key matches the given key, or null
		/// </summary>
		public object GetByPrimaryKey(Object key)
		{
			// A null key returns null without touching the datasource.
			if (key == null) return null;
			// A boxed Int32 is unboxed directly and skips the string round trip below.
			if (key is Int32) return this.GetByIdPack((System.Int32) key);
            Int32 eId;
            // A key that is not a boxed Int32 goes through its string form, so "42" or an Int64
            // that fits in Int32 still resolves, while text such as "abc" or an Int64 above
            // Int32.MaxValue yields null instead of throwing.
            if (Int32.TryParse(key.ToString(), out eId)) return this.GetByIdPack(eId);
			return null;
		}

		/// <summary>
		/// Method for the IEntityServiceModel interface, returning a non typed IList instance .
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The caller's whereClause becomes the filter expression unchanged. A null orderBy
			// leaves the ordering to the provider.
			var filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			return this.Find(filters, orderBy);
		}

		/// <summary>
		/// Implementation for the IEntityServiceModel interface,
		/// returning the Type of the entity
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof (Pack);
		}
		#endregion

		#endregion
		
		#region Get All / Find Methods
		
		/// <summary>
		/// 	Returns a typed collection of Pack objects.
		/// </summary>
		public override TList<Pack> GetAll()
		{
			TList<Pack> _tmpItems = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
										
				// The provider's list is returned as is, with no copy.
				_tmpItems = _provider.PackProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
            	{
            		throw;
            	}
			}			
			return _tmpItems;
		}
		
		/// <summary>
		/// 	Returns a typed collection of Pack objects.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		public virtual TList<Pack> Find(string whereClause)
		{
			// Search returns the TList<Pack> from Find, so this cast only gives null when Find
			// itself returned null.
			return Search(whereClause, null) as TList<Pack>;
		}

		/// <summary>
		///		Returns a typed collection of Pack objects.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="IFilterParameterCollection"/> class instances that contains the parameters that filter, page and sort the results.</param>
		public virtual TList<Pack> Find(IFilterParameterCollection parameters)
		{
			// The string cast selects the overload that takes orderBy, instead of this one.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///		Returns a typed collection of Pack objects.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="IFilterParameterCollection"/> class instances that contains the parameters that filter, page and sort the results.</param>
		/// <param name="orderBy">The sorting expression.</param>
		public virtual TList<Pack> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Pack> _tmpItems = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// A failed find returns null when the policy swallows the exception.
				_tmpItems = _provider.PackProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _tmpItems;
			
		}
		
		#endregion
		
	
		#region Insert Methods

		/// <summary>
		///		Inserts a <see cref="Pack"/> instance into the datasource.
		/// </summary>
		/// <remarks>
		/// <para>	The data in the <see cref="Obvobex.Altrix.Model.Pack"/> instance will be inserted as a new row in
        /// 	the underlying datasource.</para>
		///</remarks>
		public override bool Insert(Pack entity)
		{
			// Stays false when the policy swallows an exception, so false covers both a refused
			// insert and a handled failure.
			bool _result = false;
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                       out _shouldCloseTransaction, out _provider);
				
				// The sync notification runs after the insert but before the commit, inside the
				// same transaction. If Sync throws, the catch rolls the insert back. When no
				// ISyncService is registered, the ?. skips the notification and the insert still
				// commits.
				_result = _provider.PackProvider.Insert(transactionManager, entity);
				
           		//<ot0:Sync>
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(this.Insert)); 
           		//</ot0:Sync>
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		
		/// <summary>
		///		Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Pack&gt;"/> instance that contains the list to transfer.</param>
		/// <remarks>
		/// <para>	The data in the <see cref="TList&lt;Pack&gt;"/> instance will be inserted as a new rows 
        /// 	in the underlying datasource.</para>
		///</remarks>
		public virtual TList<Pack> Insert(TList<Pack> entityCollection)
		{
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                       out _shouldCloseTransaction,
				                                                       out _provider);
				// Sync takes a List<EntityBase>, so each Pack is copied into a new list first. The
				// list holds the items present in entityCollection at this point.
				var entityList = new List<EntityBase>();
				foreach (Pack entity in (entityCollection))
				{
					entityList.Add(entity);
				}
				// The provider call and the sync notification share one transaction. A throw from
				// either one rolls back the whole batch.
				_provider.PackProvider.Insert(transactionManager, entityCollection);
				
           		//<ot0:Sync>
           		AltrixApp.Services.Get<ISyncService>()?.Sync(entityList , nameof(this.Insert)); 
           		//</ot0:Sync>

				

				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);


			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance that was passed in is returned, even when a swallowed
			// exception stopped the insert.
			return entityCollection;
		}
		
		#endregion
	
		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the datasource.
		/// </summary>
		/// <remarks>
		/// <para>	The data in the <see cref="Obvobex.Altrix.Model.Pack"/> instance will be used to update the underlying datasource.</para>
		///</remarks>
		public override bool Update(Pack entity)
		{
			bool _result = false;
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				
				// As with Insert, Sync runs before the commit, so a sync failure undoes the
				// update.
				_result = _provider.PackProvider.Update(transactionManager, entity);

           		//<ot0:Sync>
           		AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(this.Update)); 
           		//</ot0:Sync>
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}

		/// <summary>
		///		Updates multiple rows in the datasource.
		/// </summary>
		/// <remarks>
		/// <para>	The data in the <see cref="TList&lt;Pack&gt;"/> instance will be used to update the underlying datasource.</para>
		///</remarks>
		public virtual TList<Pack> Update(TList<Pack> entityCollection)
		{
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				// Builds the same EntityBase list for Sync as the bulk insert does.
				var entityList = new List<EntityBase>();
				foreach (Pack entity in entityCollection)
				{
					entityList.Add(entity);
				}
				_provider.PackProvider.Update(transactionManager, entityCollection);

           		//<ot0:Sync>
           		AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, nameof(this.Update)); 
           		//</ot0:Sync>

				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the caller's collection, including when the update failed and the exception
			// was swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// <para>Saves the entity.</para>
		/// <para>If the entity hasn't been persisted yet, an Insert is executed; otherwise an Update is excecuted.</para>
		/// <para>All changed properties are saved, that means that each property value is persisted.</para>
		/// <para>To save only the changed properties (accordingly to <see cref="EntityBase.EntityState"/> property)</para>
		/// <para>use the <see cref="Update(Pack)"/> method.</para>
		/// </summary>
		public override Pack Save(Pack entity)
		{
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				
				// The provider decides per entity whether to insert or update. The sync call below
				// runs inside the same transaction.
				_provider.PackProvider.Save(transactionManager, entity);
				
           		//<ot0:Sync>
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(this.Update)); 
           		//</ot0:Sync>
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
			
		/// <summary>
		/// <para>Saves entities collection.</para>
		/// <para>If entity hasn't been persisted yet, an Insert is executed; otherwise an Update is excecuted.</para>
		/// <para>All changed properties are saved, that means that each property value is persisted.</para>
		/// <para>To save only the changed properties (accordingly to <see cref="EntityBase.EntityState"/> property)</para>
		/// <para>use the <see cref="Update(Pack)"/> method.</para>
		/// </summary>
		/// <remarks>
		/// After saving the <see cref="TList&lt;TEntityType&gt;"/> collection, any of the collection's item 
		/// that was marked as deleted through the <see cref="EntityBase.MarkForDeletion"/> method 
		/// will be removed from the collection.
		/// </remarks>
		/// <param name="entityCollection">A TList&lt;TEntityType&gt; mapped object instance that contains the list to transfer.</param>
		public virtual TList<Pack> Save(TList<Pack> entityCollection)
		{
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				// The EntityBase list is built before the provider Save. It therefore still
				// contains items that Save removes from entityCollection after deleting them.
				var entityList = new List<EntityBase>();
				foreach (Pack entity in entityCollection)
				{
					entityList.Add(entity);
				}
				_provider.PackProvider.Save(transactionManager, entityCollection);

           		//<ot0:Sync>
           		AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, nameof(this.Update)); 
           		//</ot0:Sync>

				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the caller's collection. Items marked for deletion may already have been
			// removed from it.
			return entityCollection;
		}


		#endregion

		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">A <see cref="Pack"/> instance to be deleted 
        ///		from the underlying datasource.</param>
		/// <remarks>
		/// <para>	The row that is associated with the <see cref="Obvobex.Altrix.Model.Pack"/>
        /// 	instance will be deleted from the underlying datasource.</para>
		/// </remarks>
		public override bool Delete(Pack entity)
		{
			bool _result = false;
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);			
				
				// Sync runs after the delete and before the commit, so a sync failure restores the
				// row.
				_result = _provider.PackProvider.Delete(transactionManager, entity);
				
           		//<ot0:Sync>
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(this.Delete)); 
           		//</ot0:Sync>
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		
		///<summary>
		///		Deletes a list of <see cref="Pack"/> instances from the datasource.
		///</summary>
		/// <remarks>
		/// <para>	The rows associated with all the <see cref="TList&lt;Pack&gt;"/> 
        /// 	instances will be deleted from the underlying datasource.</para>
		///</remarks>
		public virtual TList<Pack> Delete(TList<Pack> entityCollection)
		{
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				// The list is built before the provider Delete, so Sync receives every entity that
				// was submitted.
				var entityList = new List<EntityBase>();
				foreach (Pack entity in entityCollection)
				{
					entityList.Add(entity);
				}
				_provider.PackProvider.Delete(transactionManager, entityCollection);

           		//<ot0:Sync>
           		AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, nameof(this.Delete)); 
           		//</ot0:Sync>

				
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
        }

		/// <summary>
		/// Deletes a row from the datasource based on primary key values.
		/// </summary>
		public bool Delete(PackKey key)
		{
			// PackKey holds only IdPack, so this resolves to the single-column delete.
			return Delete(key.IdPack);
		}
		
		///<summary>
		///		Deletes a row from the DataSource.
		///</summary>
		public virtual bool Delete(Int32 _idPack)
		{
			bool _result  = false;
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				
				// This deletes by key value alone, not from an entity instance.
				_result = _provider.PackProvider.Delete(transactionManager, _idPack);
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result ;
			
		}

		///<summary>
		///	Performs a full delete of the <see cref="Pack"/> identified by <paramref name="idPack"/>.
		///</summary>
		///<param name="idPack">The identifier of the pack to delete.</param>
		public virtual void FullDelete(Nullable<Int64> idPack)
		{
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				// The close flag is taken from whether an ambient transaction exists.
				// ValidateOrCreateTransaction then either joins that transaction or starts a new
				// one.
				_shouldCloseTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				// The provider comes straight from the current ConnectionScope instead of through
				// HandleTransactionAndProviderSetup.
				SqlNetTiersProvider _provider = ConnectionScope.Current.DataProvider;

				// A null idPack is passed to the provider unchanged.
				_provider.PackProvider.FullDelete(transactionManager, idPack);
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
	
		#region Deep ... Methods

		/// <summary>
		/// 	Returns a <see cref="Pack"/> instance from the datasource based on its primary key values,
        ///		and fills the sub-items to the amount specified by the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="_idPack">Native primary key.</param>
		/// <param name="deep">Boolean flag to indicate whether to recurse into child properties.</param>
		/// <param name="deepLoadType">Deep load type.</param>
		/// <param name="childTypes">System.Type[] array indicating which child properties to deep load.</param>
		public virtual Pack DeepLoadByIdPack(Int32 _idPack, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool _shouldCloseTransaction = ConnectionScope.Current.HasTransaction;
				
			// GetByIdPack returns null when no row matches, and also when its exception was
			// swallowed. Either way the deep load is skipped and null is returned.
			Pack _tmpEntity = GetByIdPack(_idPack);
			if (_tmpEntity != null)
				DeepLoad(_tmpEntity, deep, deepLoadType, childTypes);
			return _tmpEntity;
		}
		#region DeepLoad

		/// <summary>
		///		Fills the sub-items of the entity.
		/// </summary>
		/// <param name="entity">The <see cref="Pack"/> instance to load data (deep mode).</param>
		public virtual void DeepLoad(Pack entity)
		{
			// Defaults are deep false, IncludeChildren and no explicit child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		

		/// <summary>
		///		Fills the sub-items of the entity to the amount specified by the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="entity">The <see cref="Pack"/> instance to load data (deep mode).</param>
		/// <param name="deep">Boolean flag to indicate whether to recurse into child properties.</param>
		public virtual void DeepLoad(Pack entity, bool deep)
		{
			// No explicit child types are passed, so only the deep flag varies.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Fills the sub-items of the entity to the amount specified by the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="entity">The <see cref="Pack"/> instance to load data (deep mode).</param>
		/// <param name="deep">Boolean flag to indicate whether to recurse into child properties.</param>
		/// <param name="deepLoadType">Deep load type.</param>
		/// <param name="childTypes">System.Type[] array indicating which child properties to deep load.</param>
		public virtual void DeepLoad(Pack entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				// Deep loading only reads, so no commit is made. Any failure rolls back before the
				// policy check.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.PackProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		///		Fills the sub-items of each entity in the collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Pack"/> instance to load data (deep mode).</param>
		public virtual void DeepLoad(TList<Pack> entityCollection)
		{
			// Uses the same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Fills the sub-items of each entity in the collection to the amount specified by the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Pack"/> instance to load data (deep mode).</param>
		/// <param name="deep">Boolean flag to indicate whether to recurse into child properties.</param>
		public virtual void DeepLoad(TList<Pack> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Fills the sub-items of each entity in the collection to the amount specified by the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Pack"/> instance to load data (deep mode).</param>
		/// <param name="deep">Boolean flag to indicate whether to recurse into child properties.</param>
		/// <param name="deepLoadType">Deep load type.</param>
		/// <param name="childTypes">System.Type[] array indicating which child properties to deep load.</param>
		public override void DeepLoad(TList<Pack> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;

			try
			{
				// The whole collection is loaded in one provider call under one transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.PackProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion 
		
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="Pack"/> object including its children.
		/// </summary>
		/// <param name="entity">Pack instance</param>
		public override bool DeepSave(Pack entity)
		{
			// Saves all children, because no explicit child types are passed with IncludeChildren.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		

		/// <summary>
		/// Deep Saves the <see cref="Pack"/> object.
		/// </summary>
		/// <param name="entity">Pack instance</param>
		/// <param name="deepSaveType">Flag to indicate how to perform the deep save.</param>
		/// <param name="childTypes">System.Type[] array indicating which child properties to deep save.</param>
		public override bool DeepSave(Pack entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				
				// Unlike Save, this path does not call the sync service. The provider result is
				// returned as is.
				_result = _provider.PackProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		/// <summary>
		/// Deep Saves the <see cref="TList{Pack}"/> object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Pack}"/>.</param>
		public virtual bool DeepSave(TList<Pack> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Saves the <see cref="TList{Pack}"/> object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Pack}"/>.</param>
		/// <param name="deepSaveType">Flag to indicate how to perform the deep save.</param>
		/// <param name="childTypes">System.Type[] array indicating which child properties to deep save.</param>
		public override bool DeepSave(TList<Pack> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _shouldCloseTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _shouldCloseTransaction, out _provider);
				
				// The whole collection is deep-saved in one transaction, so a failure on any item
				// rolls back every item.
				_result = _provider.PackProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, _shouldCloseTransaction);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, ServiceBase<Pack, PackKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Stays false when an exception was swallowed by the policy.
			return _result;
		}
		#endregion
		#endregion	Deep ... Methods
		
		
	}//End Class

} // End Namespace
