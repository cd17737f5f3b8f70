/*
 * Wraps the Inventario entity provider in a service layer where every operation follows the same
 * shape. It gets a transaction manager and provider from HandleTransactionAndProviderSetup, calls
 * the matching provider method, and for most writes notifies the registered sync service before
 * committing. On any exception it rolls back and lets DomainUtil.HandleException with
 * layerExceptionPolicy decide whether to rethrow. Single-entity and collection overloads mirror
 * each other, and shorter overloads forward to the fullest one. The IEntityServiceModel members
 * expose the same operations through untyped object and IList signatures, so generic callers can
 * work without knowing the entity type.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base used for the Sistema Obvobex Altrix.Services.InventarioService .
	///	<br/><br/>
	///	Provides direct access to the data source through calls to the methods
	///	defined in the Obvobex.Altrix.Data.EntityProviderBase class. It also
	///	exposes methods defined in the base classes or interfaces it implements.
	/// </summary>
	[CLSCompliant(true), DataObject]
	public class InventarioServiceBase : ServiceBase<Inventario, InventarioKey>, IEntityServiceModel
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="InventarioServiceBase"/> class.
		/// </summary>
		public InventarioServiceBase() {}

		#region Factory

		/// <summary>
		/// Creates a new <see cref="Inventario"/> instance from the given values.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <param name="_inventario"></param>
		/// <param name="_fechaInventario"></param>
		/// <param name="_estadoInventario"></param>
		/// <param name="_fechaRegularizacion"></param>
		/// <param name="_observacionesInventario"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Created Entity</returns>
		public static Inventario CreateInventario(int _idInventario, string _inventario, DateTime _fechaInventario, int _estadoInventario, DateTime? _fechaRegularizacion, string _observacionesInventario, int? _idSysAlmacen)
		{
			// Only copies the arguments into a new entity: nothing is validated, and nothing is
			// read from or written to the data source.
			Inventario entity = new Inventario();
			entity.IdInventario = _idInventario;
			entity.Inventario = _inventario;
			entity.FechaInventario = _fechaInventario;
			entity.EstadoInventario = _estadoInventario;
			entity.FechaRegularizacion = _fechaRegularizacion;
			entity.ObservacionesInventario = _observacionesInventario;
			entity.IdSysAlmacen = _idSysAlmacen;
			return (entity);
		}
		#endregion
		
		///<summary>
		/// Retrieves rows from the database table by a foreign key data item.
		///</summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="TList&lt;Inventario&gt;"/>.</returns>
		public virtual TList<Inventario> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			// results stays null when the call fails and the exception policy does not rethrow, so
			// callers can receive null instead of an empty list.
			TList<Inventario> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Read methods use the setup overload without isEntityTracked and never call
				// HandleTransactionCommit; on this path only a failure leads to any transaction
				// handling.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider's result is passed to the TList constructor, so callers always get
				// a TList<Inventario>.
				results = new TList<Inventario>( provider.InventarioProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen ));
											
			}
			catch(Exception ex)
			{
			    // transactionManager can still be null here if the setup call itself threw.
			    this.HandleTransactionRollback(transactionManager);
				// The bare throw keeps the original stack trace. When the policy returns false,
				// execution falls through and the method returns its default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}		
		
		#region Get By Index Functions
		///<summary>
		/// Gets a row from the 'Inventario' table that matches the specified Key
		///</summary>
		/// <param name="key">Unique key of the Entity.</param>
		/// <returns>Returns an instance of the <see cref="Inventario"/> class.</returns>
		public override Inventario Get(InventarioKey key)
		{
			// The key has a single column, so the lookup reduces to IdInventario.
			return GetByIdInventario(key.IdInventario);
		}
		
		///<summary>
		/// Gets a row from the datasource by its primary key.
		///</summary>
		/// <param name="_idInventario"></param>
		/// <returns>Returns an instance of the <see cref="Inventario"/> class.</returns>
		public virtual Inventario GetByIdInventario(System.Int32 _idInventario)
		{
			// Null covers two cases: no row matched, or the exception policy swallowed an error.
			Inventario results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The primary-key lookup runs inside whatever transaction the setup call returned.
				results = provider.InventarioProvider.GetByIdInventario( transactionManager, _idInventario);
											
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion
		
		#region IEntityPersistenceModel members
		public IList Get()
		{
			// Returns GetAll's TList typed as IList; it is null if GetAll swallowed an error.
			return GetAll();
		}
		
		public virtual object Add()
		{
			// New instances come from AppService.Create rather than from the Inventario
			// constructor used by CreateInventario.
			return (AppService.Create<Inventario>());
		}

		public void SaveEntity(object entity)
		{
			// The cast runs before Save is entered, so a non-Inventario object raises
			// InvalidCastException outside Save's exception handling. The saved entity that Save
			// returns is discarded.
			this.Save((Inventario)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The same cast rule as SaveEntity applies. The result is Delete(Inventario)'s flag,
			// which is also false when the policy swallowed an error.
			return this.Delete((Inventario)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Only hands the object to AppService.CancelInstance; no database call is made here.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey (object key)
		{
			// Keys are accepted in several forms. Null yields null and a boxed int is used
			// directly. Anything else goes through ToString and int.TryParse: the string "42" or a
			// boxed long 42 loads IdInventario 42, while "abc" yields null without any query.
			if (key == null) return null;
			if (key is int) return GetByIdInventario ((int)key);
			int tmpValue;
			if (int.TryParse (key.ToString(), out tmpValue)) return GetByIdInventario (tmpValue);
			return null;
		}
		
		public IList Search (string whereClause, string orderBy)
		{
			// The where clause becomes the FilterExpression of an otherwise empty parameter
			// collection, so it reaches the provider as raw SQL text.
			SqlFilterParameterCollection coll = new SqlFilterParameterCollection ();
			coll.FilterExpression = whereClause;
			// The TList from Find is returned typed as IList; Find(string) relies on this to cast
			// it back.
			return Find (coll, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(Inventario);
		}
		#endregion
		
		#region Find By Functions
        public override TList<Inventario> GetAll()
        {
            // Stays null when the policy swallows an error, the same as the other read methods.
            TList<Inventario> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Reads every row of the table through the provider, with no filter or ordering
				// applied here.
				results = provider.InventarioProvider.GetAll( transactionManager);
											
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		/// Obtiene un conjunto de datos filtrado a partir de una expresión sql.
		/// </summary>
		/// <param name="whereClause"> Es la cáusula WHERE del lenguaje SQL.</param>
		/// <returns>Retorna un objeto <see cref="TList&lt;Inventario&gt;"/> cargado con el conjunto de
		///	datos obtenido a través de una expresión SQL.
		///</returns>
		public virtual TList<Inventario> Find(string whereClause)
		{
			// Search returns the TList that Find produced, so this cast holds, and a null result
			// casts to null. No ORDER BY is passed.
			return (TList<Inventario>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Obtiene un conjunto de datos filtrado a partir de una expresión sql.
		/// </summary>
		/// <param name="parameters">Conjunto de objetos <see cref="SqlFilterParameter"/> con los filtros a aplicar.</param>
		/// <returns>Retorna un objeto <see cref="TList&lt;Inventario&gt;"/> cargado con el conjunto de
		///	datos obtenido a través de una expresión SQL.
		///<remarks>
		/// Si. <paramref name="parameters"/> es <see langword="null"/> ó no tiene ningún elemento la consulta
		///	se realizará sin cláusula <c>WHERE</c>; caso contrario se aplica los filtros pasados en <paramref name="parameters"/>
		///	utilizando el principio de paridad en nombre y tipo de tipo entre el miembro <c>ParameterName</c> y la columna correspondiente.
		///	Igualdad en nombre y compatibilidad de tipos. Si no hay paridad la consulta lanza una excepción.
		///</remarks>
		///</returns>
		public virtual TList<Inventario> Find(IFilterParameterCollection parameters)
		{
			// Forwards with a null orderBy, leaving ordering unspecified.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Obtiene un conjunto de datos filtrado a partir de una expresión sql mediante un enumerador.
		/// </summary>
		/// <param name="parameters">Conjunto de objetos <see cref="SqlFilterParameter"/> con los filtros a aplicar.</param>
		/// <param name="orderBy">Sentencia <c>ORDER BY</c> del lenguaje <c>SQL.</c></param>
		/// <returns>Retorna un objeto <see cref="TList&lt;Inventario&gt;"/> cargado con el conjunto de
		///	datos obtenido a través de una expresión SQL.
		///<remarks>
		/// Si. <paramref name="parameters"/> es <see langword="null"/> ó no tiene ningún elemento la consulta
		///	se realizará sin cláusula <c>WHERE</c>; caso contrario se aplica los filtros pasados en <paramref name="parameters"/>
		///	utilizando el principio de paridad en nombre y tipo de tipo entre el miembro <c>ParameterName</c> y la columna correspondiente.
		///	Igualdad en nombre y compatibilidad de tipos. Si no hay paridad la consulta lanza una excepción.
		///</remarks>
		///</returns>
		public virtual TList<Inventario> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Inventario> results = null;			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The filter collection and the orderBy text are passed on unchanged; this
				// overload is the one that Find(string), Find(IFilterParameterCollection) and
				// Search all end up in.
				results = provider.InventarioProvider.Find (transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Enlist a <c>Insert</c> operation.
		///</summary>
		/// <param name="entity"><see cref="Inventario"/> instance to add</param>
		/// <returns><c>true</c> when has been insert a new row otherwise <c>false</c>.</returns>
		public override bool Insert(Inventario entity)
		{
		    // returnResult stays false when the exception policy swallows an error, so false means
		    // either no row was inserted or the call failed.
		    bool returnResult = false;
		    bool isEntityTracked = false;
		    TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Write methods use the setup overload that also reports isEntityTracked; that
				// flag is later handed to HandleTransactionCommit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				// After this call, the entity goes to ISyncService under the name "Insert"; the
				// null-conditional call skips syncing when no such service is registered.
				returnResult = provider.InventarioProvider.Insert(transactionManager, entity);

                // encolar el objeto
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

                // Commit comes only after both the insert and the sync call return. An exception
                // from either one reaches the catch block, and the insert is rolled back.
                HandleTransactionCommit(transactionManager, isEntityTracked);			
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		#endregion Insert Methods

		#region Insert Collection Methods
		///<summary>
		/// Inserts a collection of <see cref="Inventario"/> instances.
		///<remarks>
		/// All insert are executed inside a transaction scope that rollback if an error occurs.
		/// Underlying insert logic is based on a stored procedure with a specific naming convention.
		/// This method is based on procedure <b>PA_FG_IN_Inventario_Insert</b>.
		///</remarks>
		///</summary>
		/// <param name="entityCollection">Collection of entities to persist.</param>
		/// <returns>Returns a collection of added entities <see cref="TList&lt;Inventario&gt;"/> instance.</returns>
		public virtual TList<Inventario> Insert(TList<Inventario> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool isEntityTracked = false;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				
				// The entities are gathered into a separate List<EntityBase> before the provider
				// runs; the sync service receives that list, which holds the same entity
				// references as the collection.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncMethods = new System.Collections.Generic.List<EntityBase>();
                foreach  (EntityBase entity in entityCollection)
                {
                    syncMethods.Add(entity);
                }
				
				// The provider's return value is not used, and the method returns the collection
				// it was given.
				provider.InventarioProvider.Insert(transactionManager, entityCollection);
				
				// encolar método
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncMethods, "Insert");

				// Committed only after the batch insert and its single sync call with all entities
				// both return.
				HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returned even when the policy swallowed an error, so getting the collection back
			// does not prove the insert succeeded.
			return entityCollection;
		}
		#endregion Insert Collection Methods
		
		
		#region Update Methods
		///<summary>
		/// Enlist an update operation.
		///</summary>
		/// <param name="entity"><see cref="Inventario"/> instance to update</param>
		/// <returns><c>true</c> when the row has been updated otherwise <c>false</c>.</returns>
		public override bool Update(Inventario entity)
		{
			// As with Insert, false means either no row was updated or an error was swallowed.
			bool returnResult = false;
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				// Once the update returns, the entity is sent to the sync service as "Update",
				// inside the same try block.
				returnResult = provider.InventarioProvider.Update(transactionManager, entity);

                // encolar el objeto
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                // Runs after the sync call, so a failing sync rolls the update back.
                HandleTransactionCommit(transactionManager, isEntityTracked);			
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		#endregion Update Methods
		
		#region Update Collection Methods
		///<summary>
		/// Updates the values of a collection of <see cref="Inventario"/> instances.
		///<remarks>
		/// Method overrides standard IEntityPersistable.UpdateEntity implementation. All updates are executed inside a transaction scope that
		/// rollback if an error occurs.
		/// Underlying update logic is based on a stored procedure with a specific naming convention.
		/// This method is based on procedure <b>PA_FG_UP_Inventario_Update</b>.
		///</remarks>
		///</summary>
		/// <param name="entityCollection">Collection of entities to persist.</param>
		/// <returns>Returns an updated collection of <see cref="TList&lt;Inventario&gt;"/> instance.</returns>
		public virtual TList<Inventario> Update(TList<Inventario> entityCollection)
		{
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				
				// Entities are gathered into a plain List<EntityBase> so the sync service gets one
				// call for the whole batch.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncMethods = new System.Collections.Generic.List<EntityBase>();
                foreach  (EntityBase entity in entityCollection)
                {
                    syncMethods.Add(entity);
                }
                
				// The provider's return is ignored; the input collection is what this method
				// returns.
				provider.InventarioProvider.Update(transactionManager, entityCollection);
				
				// encolar método
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncMethods, "Update");

				// A single commit covers the whole batch, so a failure on any entity, or in the
				// sync call, rolls back all of them.
				HandleTransactionCommit(transactionManager, isEntityTracked);
				
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			
			// Returned whether or not an exception was swallowed.
			return entityCollection;
		}
		#endregion Update Collection Methods

		#region Save Methods

		/// <summary>
		/// Saves a <see cref="Inventario"/> instance.
		///	<remarks>Internally check entity tracking state for instant insert or enqueue for update.</remarks>
		/// </summary>
		/// <param name="entity"><see cref="Inventario"/> instance to save</param>
		/// <returns>Saved entity.</returns>
		public override Inventario Save(Inventario entity)
		{
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				// The provider's Save is called, and the sync notification after it always carries
				// the operation name "Update", whatever the provider did.
				provider.InventarioProvider.Save(transactionManager, entity);

                // encolar el objeto
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                // Commit follows the sync call, so an error in either one rolls the save back.
                HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same entity object is returned; when the policy swallows an exception, nothing
			// in the result shows that the save failed.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of <see cref="Inventario"/> instances.
		///<remarks>
		///	If underlying <see cref="Inventario" /> instance is a default instance (not really persisted) then a call to <c>Insert</c> method 
		///	else a call to <c>Update</c> method.
		///</remarks>
		/// </summary>
		/// <param name="entityCollection">Collcection of <see cref="Inventario"/> instances to save</param>
		/// <returns>Saved Collection.</returns>
		public virtual TList<Inventario> Save(TList<Inventario> entityCollection)
		{
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				
				// The entities are gathered into a list for one batched sync call, as in the other
				// collection writes.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncMethods = new System.Collections.Generic.List<EntityBase>();
                foreach  (EntityBase entity in entityCollection)
                {
                    syncMethods.Add(entity);
                }

				// The provider saves the whole collection; the sync call below again uses the name
				// "Update" for every entity.
				provider.InventarioProvider.Save(transactionManager, entityCollection);
                
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncMethods, "Update");

                // One commit for the batch and its sync notification.
                HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods
		///<summary>
		/// Enlist a delete operation.
		///</summary>
		/// <param name="entity"><see cref="Inventario"/> instance to delete</param>
		/// <returns><c>true</c> when the row has been deleted otherwise <c>false</c>.</returns>
		public override bool Delete(Inventario entity)
		{
			bool returnResult = false;
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				// The returned flag comes from the provider, and the entity is then sent to the
				// sync service as "Delete" before the commit.
				returnResult = provider.InventarioProvider.Delete(transactionManager, entity);

                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

                // A failing sync call reaches the catch block, so the delete is rolled back.
                HandleTransactionCommit(transactionManager, isEntityTracked);			
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		/// <summary>
		/// Delete a collection of <see cref="Inventario"/> instances.
		///<remarks>
		/// This method is based on procedure <b>PA_FG_DE_Inventario_Delete</b>.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection">Collection of entities to delete.</param>
		/// <returns>A collection of <see cref="TList&lt;Inventario&gt;"/> instance.</returns>
		public virtual TList<Inventario> Delete(TList<Inventario> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool isEntityTracked = false;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				
				// Collects the entities being deleted for one batched "Delete" sync call after the
				// provider runs.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncMethods = new System.Collections.Generic.List<EntityBase>();
                foreach  (EntityBase entity in entityCollection)
                {
                    syncMethods.Add(entity);
                }

                // The provider's return is not used; the method hands back the collection it was
                // given.
                provider.InventarioProvider.Delete(transactionManager, entityCollection);

                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncMethods, "Delete");

                // Commits the batch delete and its sync notification together.
                HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// <remarks>
		/// Internally calls a stored procedure who deletes row(s) in a atomic operation. Depending on underlying
		/// database table some rows in other tables can be deleted when a delete is cascaded.
		///	The stored procedure used is <b>[dbo].[PA_FG_DE_Inventario_Delete]</b>.
		/// </remarks>
		///</summary>
		/// <param name="key">A <see cref="InventarioKey"/> instance that represents the key.</param>
		/// <returns><c>true</c> if operation suceeded otherwise <c>false</c></returns>
		public bool Delete(InventarioKey key)
		{
			// Forwards only the IdInventario value to the Int32 overload.
			return Delete(key.IdInventario);
		}
		
		/// <summary>
		/// Delete a row in the 'Inventario' table.
		///<remarks>
		/// Deletes based on primary key(s).
		///</remarks>
		///</summary>
		/// <param name="_idInventario"></param>
		/// <returns><c>true</c> if operation suceeded otherwise <c>false</c> (believe it or not 0 rows affected is enought to return <c>true</c>.</returns>
		public virtual bool Delete(System.Int32 _idInventario)
		{
		    // On this path no sync notification is sent, unlike Delete(Inventario) and
		    // Delete(TList<Inventario>). The only value available here is the key.
		    bool returnResult = false;
		    bool isEntityTracked = false;
		    TransactionManager transactionManager = null;
		
		    try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
				// The result is the provider's flag; per the summary, even zero affected rows can
				// count as true.
				returnResult = provider.InventarioProvider.Delete(transactionManager, _idInventario);
				
				// Commits the delete using the isEntityTracked flag from setup.
				HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return returnResult;
		}
		#endregion Delete Methods
		
		#region DeepLoad Methods
		///<summary>
		/// Load an entire <see cref="Inventario"/> object (entity, collection and lazy loaded object)  from key members.
		///<remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad properties
		/// settings of the underlying entity.<br/><br/>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		///</remarks>
		///</summary>
		/// <param name="_idInventario"></param>
		/// <param name="deep">recursive loading deep value.</param>
		/// <param name="deepLoadType">Collections of type <see cref="Inventario"/> to load.</param>
		/// <param name="childTypes">Child collection to load.</param>
		/// <returns>A <see cref="Inventario"/> instance.</returns>
		public virtual Inventario DeepLoadByIdInventario(System.Int32 _idInventario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionStarted = ConnectionScope.Current.HasTransaction;
			
			// GetByIdInventario and DeepLoad each run their own setup, so the row read and the
			// deep load are two separate provider calls. A missing row returns null and skips the
			// deep load.
			Inventario entity = GetByIdInventario(_idInventario);
			
			if( entity != null )
			{
				// Only reached for an existing entity; childTypes is passed through unchanged.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Deep load the property of an Entity based on the Tree Depth setting.
		/// </summary>
		/// <remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad properties
		/// settings of the underlying entity.<br/><br/>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		/// <para>Children's properties on types <see cref="Inventario"/> are loaded.</para>
		/// </remarks>
		/// <param name="entity"><see cref="Inventario"/> instance on which process the deep loading</param>
		public virtual void DeepLoad(Inventario entity)
		{
			// deep is false and no child types are given, so the provider receives an empty
			// childTypes array.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep load the property of an Entity based on the Tree Depth setting.
		/// </summary>
		/// <remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad properties
		/// settings of the underlying entity.<br/><br/>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		/// <para>Children's properties on types <see cref="Inventario"/> are loaded.</para>
		/// </remarks>
		/// <param name="entity"><see cref="Inventario"/> instance on which process the deep loading</param>
		/// <param name="deep">recursive loading deep value.</param>
		public virtual void DeepLoad(Inventario entity, bool deep)
		{
			// Keeps the caller's deep flag and always includes children.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep load the properties of an Entity based on the Tree Depth setting, using the list of <see cref="System.Type"/> child
		/// property or on the list of <see cref="DeepLoadType"/> to exclude or include , ie..
		/// <code>
		///		DeepLoad(_myEntity, true, DeepLoadType.IncludeChildren, typeof(Products), typeof(VAT));
		///	</code>
		/// In this case each <c>Producs</c> exposed on <c>_myEntity</c> will be loaded from the database and 
		///	each <c>VAT</c> done as well
		///	<para>
		/// <c>Products</c> and <c>VAT</c> are shared constants names that represent the collection to load inside
		///	<see cref="Inventario"/> object.
		/// </para>
		///</summary>
		/// <remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad 
		/// properties settings of the underlying entity.<br/><br/>
		///	If the list of child <see cref="System.Type"/> is null or empty, then all children properties's are loaded
		///	depending on the deep parameter.
		/// <para>Children's properties on <see cref="Type"/> types defined in <see cref="Inventario"/> are loaded.</para>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		///</remarks>
		public virtual void DeepLoad(Inventario entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep loading uses the read-style setup without isEntityTracked and never
				// commits; only failures lead to a rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The entity is filled in place, so the method has no return value; an error
				// swallowed by the policy leaves the entity only partly loaded or not loaded at
				// all.
				provider.InventarioProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep load the property of a collection <see cref="TList&lt;Inventario&gt;"/> based on the Tree Depth setting.
		/// </summary>
		/// <remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad properties
		/// settings of the underlying entity.<br/><br/>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		/// <para>Children's properties on types <see cref="Inventario"/> are loaded.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;Inventario&gt;"/> instance on which process the deep loading</param>
		public virtual void DeepLoad(TList<Inventario> entityCollection)
		{
			// The collection counterpart of DeepLoad(Inventario): not recursive, children
			// included.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep load the property of a collection <see cref="TList&lt;Inventario&gt;"/> based on the Tree Depth setting.
		/// </summary>
		/// <remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad properties
		/// settings of the underlying entity.<br/><br/>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		/// <para>Children's properties on types <see cref="Inventario"/> are loaded.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;Inventario&gt;"/> instance on which process the deep loading</param>
		/// <param name="deep">recursive loading deep value.</param>
		public virtual void DeepLoad(TList<Inventario> entityCollection, bool deep)
		{
			// Keeps the caller's deep flag and forces IncludeChildren.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep load the properties of an <see cref="Inventario"/> entity collection based on the Tree Depth setting, using the list
		/// of <see cref="System.Type"/> child property or on the list of <see cref="DeepLoadType"/> to exclude or include , ie..
		/// <code>
		///		DeepLoad(_inventarioCollection, true,
		///			DeepLoadType.IncludeChildren, typeof(Products), typeof(Orders), typeof(VAT));
		///	</code>
		/// In this case each <c>Products</c>, <c>Orders</c> and <c>VAT</c> exposed on the <c>_inventarioCollection</c> elements 
		///	will be loaded from the database.
		/// </summary>
		/// <remarks>
		/// Using this method may involve loading a large number of records depending on the current depth and DeepLoad properties
		/// settings of the underlying entity.<br/><br/>
		///	If the list of child <see cref="System.Type"/> is null or empty, then all children properties's are loaded
		///	depending on the deep parameter.
		/// <para>Children's properties on <see cref="Type"/> types defined in <see cref="Inventario"/> are loaded.</para>
		/// <b>Remark :</b> With a depth greater than 1 calls to "deep loading" methods may instantiate new transaction because "deep loading"
		/// methods can only open connection internally. So you should use explicit transaction for your calling methods (ie BeginTransaction /
		/// Commit Transaction) or a TransactionScope.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;Inventario&gt;"/> instance on which process the deep loading</param>
		/// <param name="deep">recursive loading deep value.</param>
		/// <param name="deepLoadType">Collections of type <see cref="Inventario"/> to load.</param>
		/// <param name="childTypes">Child possible collection to load.</param>
		public override void DeepLoad(TList<Inventario> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loads the related objects of every entity in the collection in place, inside the
				// transaction from setup.
				provider.InventarioProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object hierachy(all children) loaded from the database using <see cref="DeepSave"/>.
		///<remarks>
		/// This operation persists the <see cref="Inventario"/> object including any changes to
		/// the object and its descendants.
		/// </remarks>
		/// </summary>
		///	<param name="entity"><see cref="Inventario"/> Object.</param>
		/// <returns>Returns true if succeeded.</returns>		
		public override bool DeepSave(Inventario entity)
		{
			// Uses IncludeChildren and an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save the entire object hierachy(all children) loaded from the database according to deep save <see cref="DeepSaveType"/>.
		///<remarks>
		/// This operation persists the <see cref="Inventario"/> object including any changes to
		/// the object and its descendants.<br/><br/>
		/// The <paramref name="deepSaveType"/> parameter defines what property to depth save depending on 
		///	the underlying object's deep save property settings.
		/// </remarks>
		/// </summary>
		///	<param name="entity">Inventario instance</param>
		/// <param name="deepSaveType">deep save depth to use</param>
		/// <param name="childTypes">List of child <see cref="System.Type"/>.</param>
		/// <returns>Returns true if succeeded.</returns>		
		public override bool DeepSave(Inventario entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Deep saves use the write-style setup and commit, but send nothing to the sync
				// service.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
	
				// The provider's flag is the result; it stays false when an error is swallowed.
				returnResult = provider.InventarioProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// A single commit covers the entity and every descendant the provider saved.
				HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// false means either the provider reported failure or an exception was swallowed by
			// the policy.
			return returnResult;
		}

		///<summary>
		/// Save the entire object collection hierachy(all children) loaded from the database using <see cref="DeepSave"/>.
		///<remarks>
		/// This operation persists the <see cref="Inventario"/> collection object including any changes to
		///	the object and its descendants.
		///</remarks>
		/// </summary>
		///	<param name="entityCollection"><see cref="TList&lt;Inventario&gt;"/> instance</param>
		/// <returns>Returns true if succeeded.</returns>
		public virtual bool DeepSave(TList<Inventario> entityCollection)
		{
			// Forwards with IncludeChildren and no child types.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Save the entire object collection hierachy(all children) loaded from the database according to deep save <see cref="DeepSaveType"/>.
		///<remarks>
		/// This operation persists the <see cref="Inventario"/> collection object including any changes to
		/// the object and its descendants.<br/><br/>
		/// The <paramref name="deepSaveType"/> parameter defines what property to depth save depending on 
		///	the underlying object's deep save settings.
		/// If the list of child <see cref="System.Type"/> is null or empty, then all children properties's are loaded
		///	as well(hierachical save) depending on the deep save type parameter; otherwise only entity child of
		///	types define in the list are loaded.
		///</remarks>
		/// </summary>
		///	<param name="entityCollection"><see cref="TList&lt;Inventario&gt;"/> instance</param>
		/// <param name="deepSaveType">deep save depth to use</param>
		/// <param name="childTypes">List of child <see cref="System.Type"/>.</param>
		/// <returns>Returns true if succeeded.</returns>
		public override bool DeepSave(TList<Inventario> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isEntityTracked = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTracked, out provider);
	
				// The provider saves the collection and its descendants within the one transaction
				// from setup.
				returnResult = provider.InventarioProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// Committed as one unit, so an exception anywhere in the hierarchy rolls back the
				// whole collection.
				HandleTransactionCommit(transactionManager, isEntityTracked);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// Same meaning as the single-entity DeepSave: false covers both provider failure and a
			// swallowed exception.
			return returnResult;
		}
		#endregion
	}
}
