using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
#region
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// This class is the base class for any service that works on top of <see cref="LineaContenedorProviderBase"/>.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class LineaContenedorServiceBase : ServiceBase<LineaContenedor, LineaContenedorKey>, IEntityServiceModel
	{
		/// <summary>
		/// Instantiates a new <see cref="LineaContenedorServiceBase"/> class.
		/// </summary>
		public LineaContenedorServiceBase()
		{
		}	

		#region Common Factory Method
		
		/// <summary>
		/// Creates a new <see cref="LineaContenedor"/> instance.
		/// </summary>
		/// <param name="_idLineaContenedor"></param>
		/// <param name="_idSysContenedor"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_paletizado"></param>
		/// <remarks>
		/// Use this method when instantiating a new <see cref="LineaContenedor"/> with all its fields set.
		/// Here are some examples of how to use it.
		///	<code>
		///		// Instantiates a new LineaContenedor
		///		LineaContenedor lineaContenedor = CreateLineaContenedor(_idLineaContenedor, _idSysContenedor, _unidades, _idArticulo, _idUnidadBase, _paletizado);
		///		// Do something with the LineaContenedor instance and then save it
		///		lineaContenedorService.Save(lineaContenedor);
		///	</code>
		/// </remarks>
		public static LineaContenedor CreateLineaContenedor(long _idLineaContenedor, long _idSysContenedor, decimal _unidades, string _idArticulo, string _idUnidadBase, bool _paletizado)
		{
			// No field is validated here. The id, quantity, article and base unit are copied
			// exactly as given, and the entity is only built in memory; nothing reaches the data
			// source until Save or Insert is called on it.
			LineaContenedor lineaContenedor = new LineaContenedor();
			lineaContenedor.IdLineaContenedor = _idLineaContenedor;
			lineaContenedor.IdSysContenedor = _idSysContenedor;
			lineaContenedor.Unidades = _unidades;
			lineaContenedor.IdArticulo = _idArticulo;
			lineaContenedor.IdUnidadBase = _idUnidadBase;
			lineaContenedor.Paletizado = _paletizado;
			return lineaContenedor;
		}
		
		#endregion Common Factory Method
				

		#region Get By Index Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_LineaContenedor_Articulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks>Operators must be used as: "&lt;=&gt;" for equals to but can handle NULL values, "between" for between but must have 2 values separated with a coma, no operator for equals to.</remarks>
		/// <returns>Returns the entity</returns>
		/// <remarks>The entity may be null if not found</remarks>
		public virtual TList<LineaContenedor> GetByIdArticulo(string _idArticulo)
		{
			// Stays null if the lookup fails and the exception policy swallows the error, so
			// callers must handle null as well as an empty list.
			TList<LineaContenedor> rowsReturned = null;
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object rather than the provider's own.
				rowsReturned = new TList<LineaContenedor>(currentProvider.LineaContenedorProvider.GetByIdArticulo(currentTransaction, _idArticulo));
			}
			catch(Exception _err)
			{
				// Read methods have no commit step. The transaction from setup is only touched
				// again here, on failure.
				HandleTransactionRollback(currentTransaction);
				
				// A true result means the policy wants the error to reach the caller; throw
				// without an operand keeps the original stack trace.
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return rowsReturned;
		}

		/// <summary>
		/// Gets rows from the datasource based on the IX_LineaContenedor_Unidades index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks>Operators must be used as: "&lt;=&gt;" for equals to but can handle NULL values, "between" for between but must have 2 values separated with a coma, no operator for equals to.</remarks>
		/// <returns>Returns the entity</returns>
		/// <remarks>The entity may be null if not found</remarks>
		public virtual TList<LineaContenedor> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<LineaContenedor> rowsReturned = null;
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// Same wrapping as GetByIdArticulo, filtered on the base unit instead of the
				// article.
				rowsReturned = new TList<LineaContenedor>(currentProvider.LineaContenedorProvider.GetByIdUnidadBase(currentTransaction, _idUnidadBase));
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
				
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return rowsReturned;
		}
		
		#endregion Get By Index Methods
		
		#region GetByPrimaryKey

		/// <summary>
		///	Gets a LineaContenedor object from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Returns the entity</remarks>
		/// <remarks>The entity may be null if not found</remarks>
		public override LineaContenedor Get(LineaContenedorKey key)
		{
			// The key is dereferenced outside any try block, so a null key throws
			// NullReferenceException straight to the caller instead of going through the exception
			// policy.
			return GetByIdLineaContenedor(key.IdLineaContenedor);
		}
		
		#region GetBy Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on IdSysContenedor.
		/// </summary>
		/// <param name="_idSysContenedor"></param>
		/// <remarks>Operators must be used as: "&lt;=&gt;" for equals to but can handle NULL values, "between" for between but must have 2 values separated with a coma, no operator for equals to.</remarks>
		/// <returns>Returns the entity</returns>
		/// <remarks>The entity may be null if not found</remarks>
		public virtual TList<LineaContenedor> GetByIdSysContenedor(long _idSysContenedor)
		{		
			TList<LineaContenedor> rowsReturned = null;
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// Unlike the index lookups above, this returns the provider's list as is, without
				// wrapping it in a new TList.
				rowsReturned = currentProvider.LineaContenedorProvider.GetByIdSysContenedor(currentTransaction, _idSysContenedor);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
				
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			return rowsReturned;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaContenedor index.
		/// </summary>
		/// <param name="_idLineaContenedor"></param>
		/// <remarks>Operators must be used as: "&lt;=&gt;" for equals to but can handle NULL values, "between" for between but must have 2 values separated with a coma, no operator for equals to.</remarks>
		/// <returns>Returns the entity</returns>
		/// <remarks>The entity may be null if not found</remarks>
		public virtual LineaContenedor GetByIdLineaContenedor(long _idLineaContenedor)
		{		
			LineaContenedor entity = null;
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// Null when no row has this primary key, and also when the lookup fails and the
				// policy swallows the error.
				entity = currentProvider.LineaContenedorProvider.GetByIdLineaContenedor(currentTransaction, _idLineaContenedor);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
				
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			return entity;
		}
				
		#endregion

		#endregion
		
		#region IEntityService Members
		
		/// <summary>
		/// Returns all rows from the LineaContenedor table.
		/// </summary>
		/// <remarks>Returns the entities</remarks>
		public IList Get()
		{
			// Untyped form required by IEntityServiceModel; it returns the same TList that GetAll
			// builds.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="LineaContenedor"/> class.
		/// </summary>
		/// <remarks>Returns the entity</remarks>
		public virtual object Add()
		{
			// Creation goes through AppService instead of new, so the instance is made the way the
			// application factory makes it; nothing is written to the data source.
			return AppService.Create<LineaContenedor>();
		}
		
		/// <summary>
		/// Updates the specified entity by calling Save method on it
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a LineaContenedor. A
			// null passes the cast and reaches Save as null.
			Save((LineaContenedor)entity);
		}
		
		/// <summary>
		/// Deletes the specified entity by calling Delete method on it
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the success flag from the single-entity
			// Delete.
			return Delete((LineaContenedor)entity);
		}

		/// <summary>
		/// Cancels the the entity by calling CancelChanges method on it
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Attempts to get the entity by using its primary key values
		/// </summary>
		/// <param name="key">Primary key(s)</param>
		/// <remarks>Will return null if the entity does not exist</remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of an exception, matching the behaviour for an
			// unknown id.
			if ( key == null )
				return null;
			
			// A boxed long is used directly without a string round trip.
			if (key is long)
				return GetByIdLineaContenedor((long)key);

			long key1;
			
			// Any other key type goes through its string form. A boxed int 42 or the string "42"
			// both become 42L, while "abc", "4.5" or a value above long.MaxValue fail TryParse and
			// return null.
			if (long.TryParse(key.ToString(), out key1))
				return GetByIdLineaContenedor(key1);

			return null;
		}
		
		/// <summary>
		/// Searches for the entity using the supplied criteria (whereClause) and ordering (orderBy)
		/// </summary>
		/// <param name="whereClause">filter criteria</param>
		/// <param name="orderBy">sorting order</param>
		/// <returns>matching <see cref="LineaContenedor"/> entities</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the filter expression unchanged, so its syntax
			// must match what the provider's Find accepts.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// Calls the typed Find with the given ordering; a null orderBy is passed on as null.
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Returns the <see cref="Type"/> of Entity that the inheriting class uses
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(LineaContenedor);
		}
		
		#endregion

		#region Find Methods
		
		/// <summary>
		/// Returns all rows from the LineaContenedor table.
		/// </summary>
		/// <returns>Returns a typed collection of LineaContenedor objects.</returns>
		/// <remarks>The entity may be null if not found</remarks>
		public override TList<LineaContenedor> GetAll()
		{
			TList<LineaContenedor> rowsReturned = null;
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// Null if the read fails and the policy swallows the error.
				rowsReturned = currentProvider.LineaContenedorProvider.GetAll(currentTransaction);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
				
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}

			return rowsReturned;
		}

		/// <summary>
		/// Finds rows in the data source that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause specifying which records to return.</param>
		/// <returns>A collection of LineaContenedor objects</returns>
		/// <remarks>The entity may be empty if not found</remarks>
		public virtual TList<LineaContenedor> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find(parameters,
			// orderBy). If that Find returned null after a swallowed error, the cast passes null
			// through unchanged.
			return (TList<LineaContenedor>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Finds rows in the data source that match the specified parameters.
		/// </summary>
		/// <param name="parameters">SQL WHERE clause specifying which records to return as <see cref="LineaContenedorFilterBuilder"/></param>
		/// <returns>Returns a typed collection of LineaContenedor objects.</returns>
		/// <remarks>The entity may be empty if not found</remarks>
		public virtual TList<LineaContenedor> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds rows in the data source that match the specified parameters.
		/// </summary>
		/// <param name="parameters">SQL WHERE clause specifying which records to return as <see cref="LineaContenedorFilterBuilder"/></param>
		/// <param name="orderBy">SQL ORDER BY clause specifying the order for which records to return.</param>
		/// <returns>Returns a typed collection of LineaContenedor objects.</returns>
		/// <remarks>The entity may be empty if not found</remarks>
		public virtual TList<LineaContenedor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager currentTransaction = null;
			TList<LineaContenedor> rowsReturned = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// A null orderBy is passed straight to the provider, as Find(parameters) and
				// Search do.
				rowsReturned = currentProvider.LineaContenedorProvider.Find(currentTransaction, parameters, orderBy);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return rowsReturned;
		}

		#endregion
		#region Insert Methods
			
		/// <summary>
		/// Inserts a LineaContenedor object to the data source.
		/// </summary>
		/// <param name="entity">The LineaContenedor object to insert.</param>
		/// <returns>Returns a boolean.</returns>
		public override bool Insert(LineaContenedor entity)
		{
			
			bool success = false;
			
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				// isTransactionExist records whether a transaction was already open when this call
				// started. HandleTransactionCommit receives it so the commit step can take that
				// outer transaction into account.
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				success = currentProvider.LineaContenedorProvider.Insert(currentTransaction, entity);
				// Sync runs before the commit and inside the try. If it throws, the catch rolls
				// back, so a failed notification also undoes the insert. The ?. means that when no
				// ISyncService is registered, the insert still commits with no notification.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Runs only after both the insert and the sync call return without throwing.
				HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			// Stays false when the insert fails and the policy swallows the error.
			return success;
		}

		
		/// <summary>
		/// Inserts the supplied <see cref="LineaContenedor"/> list to the data source.
		/// </summary>
		/// <param name="entityCollection">list of <see cref="LineaContenedor"/> to insert.</param>
		/// <returns>Returns the list.</returns>
		public virtual TList<LineaContenedor> Insert(TList<LineaContenedor> entityCollection)
		{
			bool isTransactionExist = false;
			
			TransactionManager currentTransaction = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// ISyncService receives the lines as a List<EntityBase>. The membership is copied
				// before the provider call, so the notification lists the same entities that were
				// passed in.
				List<EntityBase> entityList = new List<EntityBase>();
				// A null collection throws here inside the try, so it goes through rollback and
				// the exception policy instead of escaping directly.
				foreach (var item in entityCollection) entityList.Add(item);

				currentProvider.LineaContenedorProvider.Insert(currentTransaction, entityCollection);
                // One notification is sent for the whole batch, after the provider insert and
                // before the commit, so a sync failure rolls back every row in the batch.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Insert");
                HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			// The same collection instance is returned whether or not the insert succeeded.
			return entityCollection;
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified entité in the database.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>All the fields are updated.</remarks>
		public override bool Update(LineaContenedor entity)
		{
			bool success = false;
			
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// Every field is written, not only the ones that changed.
				success = currentProvider.LineaContenedorProvider.Update(currentTransaction, entity);
				// Same ordering as Insert: a sync failure here rolls back the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return success;
		}

		/// <summary>
		/// Update list of LineaContenedor
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="LineaContenedor"/> to update.</param>
		public virtual TList<LineaContenedor> Update(TList<LineaContenedor> entityCollection)
		{
			bool isTransactionExist = false;
			
			TransactionManager currentTransaction = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// Built for the same reason as in the batch Insert: Sync takes EntityBase items.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection) entityList.Add(item);

				currentProvider.LineaContenedorProvider.Update(currentTransaction, entityCollection);
                // One "Update" notification for the whole batch, sent before commit.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Update");
                HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}

		#endregion Update Methods

		#region Save Methods
		/// <summary>
		/// Save changes to database. based on the <see cref="EntityState"/> property in the <see cref="LineaContenedor"/>.
		/// </summary>
		/// <param name="entity">The <see cref="LineaContenedor"/> object to be inserted, updated or deleted on the database.</param>
		/// <returns>Returns the saved Entity.</returns>
		public override LineaContenedor Save(LineaContenedor entity)
		{
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;

				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);
                // The provider decides from the entity's EntityState whether to insert, update or
                // delete the row.
                currentProvider.LineaContenedorProvider.Save(currentTransaction, entity);
                // The notification is always tagged "Update" here, whatever operation Save
                // performed.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(currentTransaction, isTransactionExist);
            }
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) ) throw;
			}
			// The caller's instance is returned even when the save failed and the policy swallowed
			// the error.
			return entity;
		}

		
		/// <summary>
		/// Save a list of LineaContenedor records
		/// </summary>
		/// <returns>Returns a collection of <see cref="LineaContenedor"/></returns>
		public virtual TList<LineaContenedor> Save(TList<LineaContenedor> entityCollection)
		{	
			bool isTransactionExist = false;
			
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);
				
				// Membership is taken before Save runs, so the notification covers every entity
				// passed in, whatever the provider does to each one.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection) entityList.Add(item);

				currentProvider.LineaContenedorProvider.Save(currentTransaction, entityCollection);
                // Tagged "Update" for the whole batch, as in the single-entity Save.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Update");
                HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) ) throw;
			}
			return entityCollection;
		}

		#endregion Save Methods
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes the specified row from the data source.
		/// </summary>
		/// <param name="entity">Specifiec <see cref="LineaContenedor"/> to delete.</param>
		/// <returns>Returns a boolean.</returns>
		public override bool Delete(LineaContenedor entity)
		{
			bool success = false;
			
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// The provider removes the row matching this entity. The entity object itself
				// stays usable afterwards, and it is what Sync receives next.
				success = currentProvider.LineaContenedorProvider.Delete(currentTransaction, entity);
				// Sync runs after the delete inside the same transaction, so a sync failure
				// restores the row on rollback.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch (Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return success;
		}	
		
		/// <summary>
		/// Delets a list of LineaContenedor
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="LineaContenedor"/> to delete.</param>
		/// <returns>Returns the list.</returns>
		public virtual TList<LineaContenedor> Delete(TList<LineaContenedor> entityCollection)
		{
			bool isTransactionExist = false;
			
			TransactionManager currentTransaction = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// The list is filled before the provider delete, so the notification still names
				// every entity passed in.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection) entityList.Add(item);

				currentProvider.LineaContenedorProvider.Delete(currentTransaction, entityCollection);

                // One "Delete" notification for the whole batch, sent before the commit.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Delete");

                HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineaContenedorKey key)
		{
			// The key is dereferenced directly; a null key throws NullReferenceException before
			// any transaction is opened.
			return Delete(key.IdLineaContenedor);
		}

		/// <summary>
		/// 	Deletes a row from the datasource based on the PK_LineaContenedor index.
		/// </summary>
		/// <param name="_idLineaContenedor"></param>
		/// <returns>Returns a bool</returns>
		/// <remarks>Operators must be used as: "&lt;=&gt;" for equals to but can handle NULL values, "between" for between but must have 2 values separated with a coma, no operator for equals to.</remarks>
		public virtual bool Delete(long _idLineaContenedor)
		{
			bool success = false;
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);
				// Deletes by id alone, so no entity has to be loaded first. This overload does not
				// call ISyncService.
				success = currentProvider.LineaContenedorProvider.Delete(currentTransaction, _idLineaContenedor);
				HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) )
					throw;
			}
			return success;
		}

		#endregion Delete Methods
		
		#region Deep Load Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on IdSysContenedor and deep loads them.
		/// </summary>
		/// <param name="deep">If true, loads relationship for all TableMAnager derived properties. If false, just loads properties of the underlying type.</param>
		/// <param name="deepLoadType">Type that defines how the object is loaded.</param>
		/// <param name="childTypes">Types of the object to load if the deepLoadType is "EntityTypes".</param>
		/// <param name="_idSysContenedor"></param>
		/// <remarks>The entity may be null if not found</remarks>
		/// <returns>Returns the entity</returns>
		public virtual TList<LineaContenedor> DeepLoadByIdSysContenedor(long _idSysContenedor, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionExists = ConnectionScope.Current.HasTransaction;
			#region Call GetByIdSysContenedor
			// Reuses the lookup above, so the deep load sees the same null-on-failure result.
			TList<LineaContenedor> tmp = GetByIdSysContenedor(_idSysContenedor);
			#endregion Call GetByIdSysContenedor

			// Skips the deep load when the lookup returned null. An empty list is still passed to
			// DeepLoad.
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaContenedor index and deep loads them.
		/// </summary>
		/// <param name="deep">If true, loads relationship for all TableMAnager derived properties. If false, just loads properties of the underlying type.</param>
		/// <param name="deepLoadType">Type that defines how the object is loaded.</param>
		/// <param name="childTypes">Types of the object to load if the deepLoadType is "EntityTypes".</param>
		/// <param name="_idLineaContenedor"></param>
		/// <remarks>The entity may be null if not found</remarks>
		/// <returns>Returns the entity</returns>
		public virtual LineaContenedor DeepLoadByIdLineaContenedor(long _idLineaContenedor, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionExists = ConnectionScope.Current.HasTransaction;
			#region Call GetByIdLineaContenedor
			// A missing id gives null, and the deep load is skipped below.
			LineaContenedor tmp = GetByIdLineaContenedor(_idLineaContenedor);
			#endregion Call GetByIdLineaContenedor

			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		/// <summary>
		/// Load an entity's child associations.
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		public virtual void DeepLoad(LineaContenedor entity)
		{
			// Loads only the direct children of the default relationship set; there are no type
			// filters because EmptyTypes is passed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Load an entity's child associations.
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		public virtual void DeepLoad(LineaContenedor entity, bool deep)
		{
			// With deep true, every direct child is loaded; with false, only the types named in
			// childTypes, which is empty here.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity with Filters for its Type Children referenced in the <code>childTypes</code> using the supplied filter.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	When <code>deep</code> is set to true, ALL direct children of supplied entity will be included in the deep load operation. This deep load
		/// 	operation loads ALL composite properites 
		/// 	</para>
		/// </remarks>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		/// <param name="deep">
		/// This parameter specifies whether to load ALL direct children of supplied entity. If set to true, ALL direct children are loaded
		/// and the <code>childTypes</code> parameter is ignored. If set to false, only direct children types referred to in the <code>childTypes</code>  parameter are loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// This parameter specifies the load operation operation. The deep load operation can be all-inclusive (i.e. include all encountered types)
		/// or it can exclude the supplied types in the <code>childTypes</code> parameter and include all other possibilities.
		/// </param>
		/// <param name="childTypes">
		/// An array defining the encountered types to load or not to load depending on the <code>deepLoadType</code>  parameter. This parameter is 
		/// ignored when the <code>deep</code> parameter is set to true.
		/// </param>
		public virtual void DeepLoad(LineaContenedor entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// The entity is filled in place; there is no return value, so the caller keeps
				// using the same instance.
				currentProvider.LineaContenedorProvider.DeepLoad(currentTransaction, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) ) throw;
			}
		}
				
		/// <summary>
		/// Load the child associations of each entity in the list.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{LineaContenedor}"/> instance</param>
		public virtual void DeepLoad(TList<LineaContenedor> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad, applied to every line in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Load the child associations of each entity in the list.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{LineaContenedor}"/> instance</param>
		public virtual void DeepLoad(TList<LineaContenedor> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity with Filters for its Type Children referenced in the <code>childTypes</code> using the supplied filter.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	When <code>deep</code> is set to true, ALL direct children of supplied entity will be included in the deep load operation. This deep load
		/// 	operation loads ALL composite properites 
		/// 	</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="LineaContenedor"/> instance</param>
		/// <param name="deep">
		/// This parameter specifies whether to load ALL direct children of supplied entity. If set to true, ALL direct children are loaded
		/// and the <code>childTypes</code> parameter is ignored. If set to false, only direct children types referred to in the <code>childTypes</code>  parameter are loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// This parameter specifies the load operation operation. The deep load operation can be all-inclusive (i.e. include all encountered types)
		/// or it can exclude the supplied types in the <code>childTypes</code> parameter and include all other possibilities.
		/// </param>
		/// <param name="childTypes">
		/// An array defining the encountered types to load or not to load depending on the <code>deepLoadType</code>  parameter. This parameter is 
		/// ignored when the <code>deep</code> parameter is set to true.
		/// </param>
		public override void DeepLoad(TList<LineaContenedor> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager currentTransaction = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out currentProvider);

				// Each entity in the collection is filled in place by the provider within one
				// transaction.
				currentProvider.LineaContenedorProvider.DeepLoad(currentTransaction, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) ) throw;
			}
		}
		
		#region DeepSave Methods
						
		/// <summary>
		/// Deep Save the entire object graph of the LineaContenedor object with criteria based on a supplied Type.
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		public override bool DeepSave(LineaContenedor entity)
		{
			// Saves the entity together with all included children, because the type list is
			// empty.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaContenedor object with criteria based on a supplied Type.
		/// </summary>
		/// <param name="entity"><see cref="LineaContenedor"/> instance</param>
		/// <param name="deepSaveType">Accepts DeepSaveType.IncludeChildren. DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">array of types used to load or exclude depending on DeepSaveType supplied</param>
		/// <returns>Returns true if save successful.</returns>
		public override bool DeepSave(LineaContenedor entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// Deep saves do not call ISyncService; only the commit follows the provider call.
				success = currentProvider.LineaContenedorProvider.DeepSave(currentTransaction, entity, deepSaveType, childTypes);
				// The commit depends on the flag from setup, as in Insert.
				HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) ) throw;
			}
			
			return success;
		}
			
			
		/// <summary>
		/// Deep Save the entire object graph of the LineaContenedor object with criteria based on a supplied Type.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{LineaContenedor}"/> instance</param>
		public virtual bool DeepSave(TList<LineaContenedor> entityCollection)
		{
			// Same defaults as the single-entity DeepSave, applied to the whole collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaContenedor object with criteria based on a supplied Type.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{LineaContenedor}"/> instance</param>
		/// <param name="deepSaveType">Accepts DeepSaveType.IncludeChildren. DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">array of types used to load or exclude depending on DeepSaveType supplied</param>
		/// <returns>Returns true if save successful.</returns>
		public override bool DeepSave(TList<LineaContenedor> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			
			bool isTransactionExist = false;
			TransactionManager currentTransaction = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				currentTransaction = HandleTransactionAndProviderSetup(currentTransaction, out isTransactionExist, out currentProvider);

				// The whole graph of every entity is saved in a single transaction, so one failure
				// rolls back all of them.
				success = currentProvider.LineaContenedorProvider.DeepSave(currentTransaction, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(currentTransaction, isTransactionExist);
			}
			catch(Exception _err)
			{
				HandleTransactionRollback(currentTransaction);
					
				if ( DomainUtil.HandleException(_err, layerExceptionPolicy) ) throw;
			}
			
			return success;
		}

		#endregion
		
		#endregion
	} // end class
}
