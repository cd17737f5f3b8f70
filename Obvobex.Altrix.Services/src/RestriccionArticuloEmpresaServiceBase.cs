#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Configuration;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is used to provide business service methods for the RestriccionArticuloEmpresa entity.
	///</summary>
	
	[CLSCompliant(true)]
	[DataObject]
	public class RestriccionArticuloEmpresaServiceBase : ServiceBase<RestriccionArticuloEmpresa, RestriccionArticuloEmpresaKey>, IEntityServiceModel
	{
	
		#region Convenience Methods

		/// <summary>
		/// Creates a new <see cref="RestriccionArticuloEmpresa"/> instance.
		/// </summary>
		public static RestriccionArticuloEmpresa CreateRestriccionArticuloEmpresa(int _idRestriccion, string _idArticulo, long _idSysEmpresa, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{
	        // This only builds the object in memory; nothing is written until Insert or Save is
	        // called.
	        RestriccionArticuloEmpresa entity = new RestriccionArticuloEmpresa();
	        entity.IdRestriccion = _idRestriccion;
	        entity.IdArticulo = _idArticulo;
	        entity.IdSysEmpresa = _idSysEmpresa;
	        entity.IdFamilia = _idFamilia;
	        entity.IdSubFamilia = _idSubFamilia;
	        entity.ListaCategoriasArticulo = _listaCategoriasArticulo;
			return entity;
		}
		
		#endregion Convenience Methods

		#region GetByIdArticulo

		/// <summary>
		///	Gets a collection of RestriccionArticuloEmpresa objects.
		/// </summary>
		/// <param name="_idArticulo"></param> 
		public virtual TList<RestriccionArticuloEmpresa> GetByIdArticulo(string _idArticulo)
		{
			TList<RestriccionArticuloEmpresa> _list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Read methods only roll back on failure and never commit, because they make no
				// changes.
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
		
				_list = new TList<RestriccionArticuloEmpresa>(provider.RestriccionArticuloEmpresaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether the error is rethrown. If it is not, the method
				// returns null.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			// The result is null when the exception policy swallows an error, and a list (possibly
			// empty) otherwise.
			return _list;
		}

		#endregion

		#region GetByIdSysEmpresa

		/// <summary>
		///	Gets a collection of RestriccionArticuloEmpresa objects.
		/// </summary>
		/// <param name="_idSysEmpresa"></param> 
		public virtual TList<RestriccionArticuloEmpresa> GetByIdSysEmpresa(long _idSysEmpresa)
		{
			TList<RestriccionArticuloEmpresa> _list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
		
				// The provider's result is wrapped in a new TList, so the caller gets its own list
				// object.
				_list = new TList<RestriccionArticuloEmpresa>(provider.RestriccionArticuloEmpresaProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return _list;
		}

		#endregion

		#region GetByIdRestriccion

		/// <summary>
		///	Gets a collection of RestriccionArticuloEmpresa objects.
		/// </summary>
		/// <param name="_idRestriccion"></param> 
		public virtual TList<RestriccionArticuloEmpresa> GetByIdRestriccion(int _idRestriccion)
		{
			TList<RestriccionArticuloEmpresa> _list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
		
				// A restriction can cover several articles and companies, so this lookup returns a
				// list, not a single row.
				_list = new TList<RestriccionArticuloEmpresa>(provider.RestriccionArticuloEmpresaProvider.GetByIdRestriccion(transactionManager, _idRestriccion));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return _list;
		}

		#endregion
		
		#region Get By Primary Key(s)
		/// <summary>
		/// Gets a RestriccionArticuloEmpresa object from the DataSource by primary key.
		/// Use this method to load entity from the datasource.
		/// </summary>
		/// <param name="key">Composite Key - <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresaKey"/> instance that holds the key fields to search for</param>
		/// <returns>The entity or a null reference if not found.</returns>
		public override RestriccionArticuloEmpresa Get(RestriccionArticuloEmpresaKey key)
		{
			// This gives the same result as the three-column lookup, so it returns null when no
			// row matches.
			return GetByIdRestriccionIdArticuloIdSysEmpresa(key.IdRestriccion, key.IdArticulo, key.IdSysEmpresa);
		}
		#endregion Get By Primary Key(s)

				
		#region GetByIdRestriccionIdArticuloIdSysEmpresa
		/// <summary>
		///	Gets a RestriccionArticuloEmpresa object from the DataSource by primary key
		///	Use this method to load entity from the datasource.
		/// </summary>
		/// <param name="_idRestriccion"></param> 
		/// <param name="_idArticulo"></param> 
		/// <param name="_idSysEmpresa"></param> 
		/// <returns>RestriccionArticuloEmpresa object.</returns>
		public virtual RestriccionArticuloEmpresa GetByIdRestriccionIdArticuloIdSysEmpresa(int _idRestriccion, string _idArticulo, long _idSysEmpresa)
		{
			RestriccionArticuloEmpresa _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);

				// The result is null when no row matches all three key columns.
				_entity = provider.RestriccionArticuloEmpresaProvider.GetByIdRestriccionIdArticuloIdSysEmpresa(transactionManager, _idRestriccion, _idArticulo, _idSysEmpresa);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return _entity;
		}


		#endregion
		#region IEntityServiceModel Members
		/// <summary>
		/// IEntityServiceModel.Get
		/// </summary>
		public IList Get()
		{
		    // This exposes the same list as GetAll through the non-generic IList interface.
		    return GetAll();
		}
		
        /// <summary>
        /// IEntityServiceModel.Add
        /// </summary>
        public virtual object Add()
        {
		    // New entities are created through AppService, not with a constructor.
		    return AppService.Create<RestriccionArticuloEmpresa>();
        }
        
		/// <summary>
		/// IEntityServiceModel.Save
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when a different entity type is passed.
			this.Save((RestriccionArticuloEmpresa)entity);
		}
		
		/// <summary>
		/// IEntityServiceModel.Delete
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((RestriccionArticuloEmpresa)entity);
		}

		/// <summary>
		/// IEntityServiceModel.Cancel
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// IEntityServiceModel.GetByPrimaryKey
		/// <remarks>Used by UI with composite keys</remarks>
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null at once, without touching the data source.
			if( key == null) return null;
			try
			{
				// The key must be an object[] holding the restriction id, article id and company
				// id in that order, because the array is passed straight on as the arguments of
				// the three-parameter lookup. For example, new object[] { 5, "A100", 7L } looks up
				// restriction 5, article "A100", company 7. A wrong count, order or type fails
				// inside the reflective call, and that failure ends up as null.
				return this.GetType().InvokeMember("GetByIdRestriccionIdArticuloIdSysEmpresa", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public  | System.Reflection.BindingFlags.InvokeMethod, 
					null, 
					this, 
					(object[])key );
			}
			catch {return null;}
		}
		
		/// <summary>
		/// IEntityServiceModel.Search
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			var wc = new SqlFilterParameterCollection();
			// The where clause is passed on as a raw filter expression. It is not parsed into
			// parameters here.
			wc.FilterExpression = whereClause;
			// A null orderBy falls back to the provider's default ordering.
			return this.Find(wc, orderBy);
		}
		
		/// <summary>
		/// IEntityServiceModel.GetEntityType
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(RestriccionArticuloEmpresa);
		}
		#endregion		
		
		#region GetAll

		/// <summary>
		/// Gets All RestriccionArticuloEmpresa objects. 
		/// </summary>
		public override TList<RestriccionArticuloEmpresa> GetAll()
		{
			TList<RestriccionArticuloEmpresa> _entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Get TransactionManager and Provider from Base Class
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
				_entityList = provider.RestriccionArticuloEmpresaProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
			   HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
            }

			return _entityList;
		}
		#endregion

		#region Find

		/// <summary>
		/// 	Encapsulates the Find() function.
		/// </summary>
		/// <remarks>
		/// 	<para>Perform AND-filtered Find using ONLY those fields that do not have Null as a value. 
		/// 	Wildcard searches use 'StartsWith'. If you need to use more sophisticated logic, 
		/// 	then call the Find(IFilterParameterCollection) method, and explicitly specify the parameters/operators/values.</para>
		/// 	<para>If orderByClause is null or empty string, the DEFAULT_ORDER_BY is used. You can disable the ordering
		/// 	by specifying the NO_ORDER_BY match pattern. E.g. Find(parameters, NO_ORDER_BY)</para>
		/// </remarks>
		/// <param name="whereClause">SQL WHERE clause</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> objects.</returns>
		public virtual TList<RestriccionArticuloEmpresa> Find(string whereClause)
		{
			// This returns null if Search yields something other than a TList.
			return Search(whereClause, null) as TList<RestriccionArticuloEmpresa>;
		}	
		
		/// <summary>
		/// 	Encapsulates the Find() function.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> objects.</returns>
		public virtual TList<RestriccionArticuloEmpresa> Find(IFilterParameterCollection parameters)
		{
			// A null order-by means the provider's default ordering is used.
			return this.Find(parameters, null);
		}

		/// <summary>
		/// 	Encapsulates the Find() function.
		/// </summary>
		/// <remarks>
		/// 	<para>Gets a collection of <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> objects from the database specified by the filter criteria.
		///  You can do Order By (without the keywords), use a wildcard "%" at the end of a string for StartsWith matching</para>
		/// 	<para>The <c>orderBy</c> parameter allows you to specifiy sort expression E.g. LastName ASC, FirstName DESC.
		/// 	If orderByClause is null or empty string, the DEFAULT_ORDER_BY is used. You can disable the ordering
		/// 	by specifying the NO_ORDER_BY match pattern. E.g. Find(parameters, NO_ORDER_BY)</para>
		/// </remarks>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> objects.</returns>
		public virtual TList<RestriccionArticuloEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<RestriccionArticuloEmpresa> _entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
				_entityList = provider.RestriccionArticuloEmpresaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return _entityList;
		}

		#endregion

		#region Insert
		/// <summary>
		/// 	Inserts a M:N RestriccionArticuloEmpresa entity.
		/// </summary>
		/// <returns>Returns true on success or false on failure.</returns>
		/// <remarks>
		/// 	<para>Insert methods take a <c>RestriccionArticuloEmpresa</c> instance.</para>
		/// 	<para>Upon successful insert, the passed <c>entity</c> parameter 
		/// 	will be updated with the Primary Key(s) supplied by the back-end.</para>
		/// </remarks>
		public override bool Insert(RestriccionArticuloEmpresa entity)
		{
			bool success = false;
			bool handleTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				success = provider.RestriccionArticuloEmpresaProvider.Insert(transactionManager, entity);
				
				// sync on insert
				ISyncService s = AltrixApp.Services.Get<ISyncService>();
				// The sync call runs inside the open transaction and before the commit. If Sync
				// throws, the catch block rolls the insert back. Because of the null-conditional
				// call, when no ISyncService is registered the insert simply commits without being
				// synced.
				s?.Sync(entity, "Insert");
				// When handleTransaction is false, an outer caller owns the transaction, so
				// committing is left to that caller.
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the method returns false and the
				// caller sees only a failed insert.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

			return success;
		}
		#endregion
		
		#region InsertCollection
		/// <summary>
		/// 	Insert a collection of <c>RestriccionArticuloEmpresa</c> records.
		/// </summary>
		/// <remarks>
		///		Insert methods take a <c>RestriccionArticuloEmpresa</c> instance. Upon successful insert, the passed 
		///		RestriccionArticuloEmpresa parameter will be updated with the Primary Key(s) supplied by the 
		///		back-end - this will be automatically done by the underlying data provider.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of type <see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/></returns>
		public virtual TList<RestriccionArticuloEmpresa> Insert(TList<RestriccionArticuloEmpresa> entityCollection)
		{
			bool handleTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);

				// create a list and add all the EntityBase elements
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				// This copies the entity references into a List<EntityBase>, because the sync
				// service takes base-typed entities. The list is built before the write, so it
				// holds the same objects the provider then changes.
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				
				// do inserts
				provider.RestriccionArticuloEmpresaProvider.Insert(transactionManager, entityCollection);
				
				// sync on insert
				ISyncService s = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is synced in one call after every insert has run, and before the
				// commit. If the sync throws, every row in the batch is rolled back together.
				s?.Sync(entityList, "Insert");
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			// The same collection is always returned, even when the exception policy swallows a
			// failure. A returned collection therefore does not prove that the insert succeeded.
			return entityCollection;
		}

		#endregion
		#region Update
		
		/// <summary>
		/// 	Updates an existing M:N entity in the database.
		/// </summary>
		/// <returns>Returns true on success or false on failure.</returns>
		/// <remarks>
		/// 	<para>Update methods take a <c>RestriccionArticuloEmpresa</c> instance.</para>
		/// 	<para>After UpdateRestriccionArticuloEmpresa forUpdateRestriccionArticuloEmpresa, the 
		/// 	<c>RestriccionArticuloEmpresa</c> object must be obtain forUpdateRestriccionArticuloEmpresa calling Get methods like: 
		/// 	GetByPrimaryKey(s), GetByForeignKey(s), GetByIndex(es), Find or GetAll.</para>
		/// </remarks>
		public override bool Update(RestriccionArticuloEmpresa entity)
		{
			bool success = false;
			bool handleTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				// When no row matches, the method returns false and the caller keeps its own
				// object as it is.
				success = provider.RestriccionArticuloEmpresaProvider.Update(transactionManager, entity);
                
                //Sync on update (even if not commited) - maybe this will be necessary to keep the PK up to date
                ISyncService s = AltrixApp.Services.Get<ISyncService>();
                // The sync runs before the commit, so the sync service sees the row as it will
                // stand once the commit succeeds. If the sync throws, the update is rolled back.
                s?.Sync(entity, "Update"); 
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return success;
		}
		#endregion

		#region UpdateCollection

		/// <summary>
		/// 	Updates a collection of <c>RestriccionArticuloEmpresa</c> records.
		/// </summary>
		/// <remarks>
		///		Update methods take a <c>RestriccionArticuloEmpresa</c> instance.
		///		After Update, the RestriccionArticuloEmpresa object must be obtain for update using Get methods
		///		like: GetByPrimaryKey(s), GetByForeignKey(s), GetByIndex(es), Find or GetAll.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of type <see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/></returns>
		public virtual TList<RestriccionArticuloEmpresa> Update(TList<RestriccionArticuloEmpresa> entityCollection)
		{
			bool handleTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);

				// create a list and add all the EntityBase elements
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				
				// do update
				provider.RestriccionArticuloEmpresaProvider.Update(transactionManager, entityCollection);
								
				//Sync on update (even if not commited) - maybe this will be necessary to keep the PK up to date
				ISyncService s = AltrixApp.Services.Get<ISyncService>();
				// Batch updates are synced in one call inside the transaction, before the commit.
				s?.Sync(entityList, "Update"); 
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return entityCollection;
		}

		#endregion	

		#region Save

		/// <summary>
		/// 	Saves an existing M:N entity in the database.
		/// </summary>
		/// <returns>Returns true on success or false on failure.</returns>
		/// <remarks>
		/// 	<para>Save methods take a <c>RestriccionArticuloEmpresa</c> instance.</para>
		/// 	<para>This is a pseudo function that dispatches to Update method, and ignores the setting of the primary key.</para>
		/// 	<para>After Save, the RestriccionArticuloEmpresa object must be obtain for update using Get methods like: 
		/// 	GetByPrimaryKey(s), GetByForeignKey(s), GetByIndex(es), Find or GetAll.</para>
		/// </remarks>
		public override RestriccionArticuloEmpresa Save(RestriccionArticuloEmpresa entity)
		{
			bool handleTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				// The provider chooses between insert and update based on the entity's state.
				provider.RestriccionArticuloEmpresaProvider.Save(transactionManager, entity);
                
                //Sync on update (even if not commited) - maybe this will be necessary to keep the PK up to date
                ISyncService s = AltrixApp.Services.Get<ISyncService>();
                // Save is reported to the sync service as "Update", whether the provider inserts
                // or updates the row.
                s?.Sync(entity, "Update"); 
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}				
			// The entity passed in is returned; it is not reloaded from the data source.
			return entity;
		}


		/// <summary>
		/// 	Saves a collection of <c>RestriccionArticuloEmpresa</c> records.
		/// </summary>
		/// <remarks>
		/// 	Save methods take a <c>RestriccionArticuloEmpresa</c> instance.
		/// 	This is a pseudo function that dispatches to Update method, and ignores the setting of the primary key.  		
		///		After Save, the RestriccionArticuloEmpresa object must be obtain for update using Get methods like: 
		/// 	GetByPrimaryKey(s), GetByForeignKey(s), GetByIndex(es), Find or GetAll.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of type <see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/></returns>
		public virtual TList<RestriccionArticuloEmpresa> Save(TList<RestriccionArticuloEmpresa> entityCollection)
		{
			bool handleTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);

				// create a list and add all the EntityBase elements
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				provider.RestriccionArticuloEmpresaProvider.Save(transactionManager, entityCollection);
				
				//Sync on update (even if not commited) - maybe this will be necessary to keep the PK up to date
				ISyncService s = AltrixApp.Services.Get<ISyncService>();
				// The whole saved batch is reported as "Update" in a single call, before the
				// commit.
				s?.Sync(entityList, "Update"); 

				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion // Save

		#region Delete

		#region Delete Methods

		/// <summary>
		/// 	Deletes a M:N <c>RestriccionArticuloEmpresa</c> record.
		/// </summary>
		/// <param name="entity">RestriccionArticuloEmpresa instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Delete methods take a <c>RestriccionArticuloEmpresa</c> instance.
		/// 	After deletion, the 
		/// 	<c>RestriccionArticuloEmpresa</c> object gets orphaned from any datasource.
		/// </remarks>
		public override bool Delete(RestriccionArticuloEmpresa entity)
		{
			bool success = false;
			bool handleTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				success = provider.RestriccionArticuloEmpresaProvider.Delete(transactionManager, entity);
							
				//Sync delete
				ISyncService s = AltrixApp.Services.Get<ISyncService>();
				// The entity passed in is still handed to the sync service after its row is
				// deleted, so the sync sees the values the entity held before deletion.
				s?.Sync(entity, "Delete"); 
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return success;
		}

		/// <summary>
		/// 	Deletes a collection of <c>RestriccionArticuloEmpresa</c> records.
		/// </summary>
		/// <remarks>
		/// 	Delete methods take a <c>RestriccionArticuloEmpresa</c> instance.
		///		After deletion, the RestriccionArticuloEmpresa object gets orphaned from any datasource.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of type <see cref="Obvobex.Altrix.Model.TList&lt;RestriccionArticuloEmpresa&gt;"/></returns>
		public virtual TList<RestriccionArticuloEmpresa> Delete(TList<RestriccionArticuloEmpresa> entityCollection)
		{
			bool handleTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);

				// create a list and add all the EntityBase elements
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				provider.RestriccionArticuloEmpresaProvider.Delete(transactionManager, entityCollection);

				//Sync delete
				ISyncService s = AltrixApp.Services.Get<ISyncService>();
				// Deletes are synced as one batch before the commit. If the sync throws, all the
				// deletes are rolled back.
				s?.Sync(entityList, "Delete"); 

				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			// The collection is returned whether or not the deletes succeeded.
			return entityCollection;
		}

		#endregion Delete Methods

		#region DeleteByIdRestriccionIdArticuloIdSysEmpresa
		/// <summary>
		/// 	Deletes rows from the datasource using a composite PK key consisting of the IdRestriccion, IdArticulo, IdSysEmpresa columns.
		/// </summary>
		/// <remarks>
		///		Deleting from the database does not remove the object instance.
		///		After deletion, the IRestriccionArticuloEmpresa object gets orphaned from any datasource.
		/// </remarks>
		/// <param name="key">Composite key holding the IdRestriccion, IdArticulo and IdSysEmpresa values.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(RestriccionArticuloEmpresaKey key)
		{
			// The key's three fields are unpacked in the order the composite primary key uses.
			return Delete(key.IdRestriccion, key.IdArticulo, key.IdSysEmpresa);
		}
		
				
		/// <summary>
		/// 	Deletes a M:N RestriccionArticuloEmpresa record.
		/// </summary>
		/// <param name="_idRestriccion"></param>. 
		/// <param name="_idArticulo"></param>. 
		/// <param name="_idSysEmpresa"></param>. 
		/// <remarks>
		/// 	Deleting from the database does not remove the object instance.
		///		After deletion, the IRestriccionArticuloEmpresa object gets orphaned from any datasource.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idRestriccion, string _idArticulo, long _idSysEmpresa)
		{
			bool success = false;
			bool handleTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				// Unlike the entity-based Delete, this overload makes no sync call.
				success = provider.RestriccionArticuloEmpresaProvider.Delete(transactionManager, _idRestriccion, _idArticulo, _idSysEmpresa);
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			return success;
		}
		
		#endregion

		#endregion

		#region Helper Functions
	
		#region Deep Load By Methods

		#region DeepLoadByIdRestriccionIdArticuloIdSysEmpresa

		/// <summary>
		/// Deep Loads a RestriccionArticuloEmpresa object from the DataSource by foreign key(s).
		/// </summary>
		/// <remarks>
		/// 	Setting <c>deep</c> to true means that you also want to load any lazy loaded property
		/// 	of a sub-type that is not yet loaded.
		/// </remarks>
		/// <param name="_idRestriccion"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="deep">A <see cref="Boolean"/> value (true - to call deep load on child objects, false - otherwise).</param>
		/// <param name="deepLoadType">Deep Load Type (IncludeChildren, ExcludeChildren)</param>
		/// <param name="childTypes">Type of Child Class to Exclude or Include in Deep Load.</param>
		/// <returns>RestriccionArticuloEmpresa object</returns>
		/// <remarks>
		/// 	Use this method when you want to load a RestriccionArticuloEmpresa object that was already deep loaded or 
		///		when you want to take advantage that already eager loaded properties of the object are not lazy loaded anymore.
		/// </remarks>
		public virtual RestriccionArticuloEmpresa DeepLoadByIdRestriccionIdArticuloIdSysEmpresa(int _idRestriccion, string _idArticulo, long _idSysEmpresa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// check if transaction is active
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// If no row matches the key, null is returned and no deep load is attempted.
			var _entity = this.GetByIdRestriccionIdArticuloIdSysEmpresa(_idRestriccion, _idArticulo, _idSysEmpresa);
			if (_entity == null) return null;
			this.DeepLoad(_entity, deep, deepLoadType, childTypes);
			return _entity;
		}
				
		#endregion
		#region DeepLoad methods

		/// <summary>
		/// Deep Loads the <see cref="RestriccionArticuloEmpresa"/> object.
		/// </summary>
		/// <remarks>
		/// Eager loads child properties that are explicitly specified (not lazy loaded).
		/// </remarks>
		/// <param name="entity">A <see cref="RestriccionArticuloEmpresa"/> instance.</param>
		public virtual void DeepLoad(RestriccionArticuloEmpresa entity)
		{
			// An empty type filter combined with IncludeChildren means no child types are named.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			return;
		}

		/// <summary>
		/// Deep Loads the <see cref="RestriccionArticuloEmpresa"/> object.
		/// </summary>
		/// <remarks>
		/// Eager loads child properties that are explicitly specified (not lazy loaded).
		/// </remarks>
		/// <param name="entity">A <see cref="RestriccionArticuloEmpresa"/> instance.</param>
		/// <param name="deep">Boolean value specifying whether to include lazy loaded children.</param>
		/// <remarks>
		/// Eager loads all child collections and one-to-one properties regardless of <c>deep</c> setting.
		/// If <c>deep</c> is true, also eager loads lazy loaded properties that are not yet loaded.
		/// </remarks>
		public virtual void DeepLoad(RestriccionArticuloEmpresa entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RestriccionArticuloEmpresa"/> object with criteria based on the child Type property Items and DeepLoadType.
		/// </summary>
		/// <param name="entity">A <see cref="RestriccionArticuloEmpresa"/> instance.</param>
		/// <param name="deep">Boolean value specifying whether to include lazy loaded children.</param>
		/// <param name="deepLoadType">DeepLoad Type is an enumerated value that determines how to deep load child property Items.</param>
		/// <remarks>
		/// Will Exclude or Include Child objects in deep loading process.
		/// If <c>deep</c> is true, also eager loads lazy loaded properties that are not yet loaded.
		/// </remarks>
		public virtual void DeepLoad(RestriccionArticuloEmpresa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager= null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
				// This method uses the setup overload that has no handleTransaction flag, and it
				// never commits. A deep load only reads.
				provider.RestriccionArticuloEmpresaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="RestriccionArticuloEmpresa"/> object.
		/// </summary>
		/// <remarks>
		/// Eager loads child properties that are explicitly specified (not lazy loaded).
		/// </remarks>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> instance.</param>
		public virtual void DeepLoad(TList<RestriccionArticuloEmpresa> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="RestriccionArticuloEmpresa"/> object.
		/// </summary>
		/// <remarks>
		/// Eager loads child properties that are explicitly specified (not lazy loaded).
		/// </remarks>
		/// <param name="entity">A  <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> instance.</param>
		/// <param name="deep">Boolean value specifying whether to include lazy loaded children.</param>
		/// <remarks>
		/// Eager loads all child collections and one-to-one properties regardless of <c>deep</c> setting.
		/// If <c>deep</c> is true, also eager loads lazy loaded properties that are not yet loaded.
		/// </remarks>
		public virtual void DeepLoad(TList<RestriccionArticuloEmpresa> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RestriccionArticuloEmpresa"/> object with criteria based on the child Type property Items and DeepLoadType.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> instance.</param>
		/// <param name="deep">Boolean value specifying whether to include lazy loaded children.</param>
		/// <param name="deepLoadType">DeepLoad Type is an enumerated value that determines how to deep load child property Items.</param>
		/// <remarks>
		/// Will Exclude or Include Child objects in deep loading process.
		/// If <c>deep</c> is true, also eager loads lazy loaded properties that are not yet loaded.
		/// </remarks>
		public override void DeepLoad(TList<RestriccionArticuloEmpresa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager= null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
				provider.RestriccionArticuloEmpresaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
		}		

		#endregion

		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object with default DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/></param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(RestriccionArticuloEmpresa entity)
		{
			// An empty type list with IncludeChildren is the default filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object with criteria based on a passed type filter.
		/// The DeepSaveType Enum determines if the ChildTypes are to be included or excluded from the save operation.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/></param>
		/// <param name="deepSaveType">Type of DeepSave to perform</param>
		/// <param name="childTypes">Child Types to Include or Exclude from the Save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(RestriccionArticuloEmpresa entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool handleTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				// A deep save commits the whole object graph in one transaction. Unlike Save, it
				// makes no sync call.
				success = provider.RestriccionArticuloEmpresaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

			return success;
		}	
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object with default DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/></param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<RestriccionArticuloEmpresa> entityCollection) 
		{
			// This uses the same default filter as the single-entity overload.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object with criteria based on a passed type filter.
		/// The DeepSaveType Enum determines if the ChildTypes are to be included or excluded from the save operation.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/>Entity instances</param>
		/// <param name="deepSaveType">Type of DeepSave to perform</param>
		/// <param name="childTypes">Child Types to Include or Exclude from the Save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<RestriccionArticuloEmpresa> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes) 
		{
			bool success = false;
			bool handleTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out handleTransaction, out provider);
				// The success flag from the provider is returned as it is. If an exception is
				// swallowed, the flag stays false.
				success = provider.RestriccionArticuloEmpresaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, handleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

			return success;
		}	
		
		#endregion

		#endregion
	
	} // end class

} // end namespace
