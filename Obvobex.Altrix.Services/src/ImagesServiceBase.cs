using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#region Using Directives


#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base class for implementing a Service class  that is responsible for <see cref="Images"/> related business functionality.
	///</summary>    
	[DataObject]
	[CLSCompliant(true)]
	public class ImagesServiceBase : ServiceBase<Images, ImagesKey>, IEntityServiceModel
	{
		public ImagesServiceBase()
		{
		}
		
		/// <summary>
		/// Creates a new Images instance.
		/// </summary>
		/// <param name='_idSysImage'>. May not be null.</param>
		/// <param name='_idSysRelObject'>. Can be null.</param>
		/// <param name='_idTabla'>. Can be null.</param>
		/// <param name='_imagen'>. May not be null.</param>
		/// <param name='_idSysInternal'>. May not be null.</param>
		/// <param name='_tipoImagen'>. Can be null.</param>
		///<returns>A new <see cref="Obvobex.Altrix.Model.Images"/> instance.</returns>
		public static Images CreateImages(long _idSysImage, Nullable<long> _idSysRelObject, Nullable<Int32> _idTabla, Byte[] _imagen, bool _idSysInternal, string _tipoImagen)
		{
			// Builds the entity in memory only. Nothing is written to the data source until it is
			// passed to Insert or Save.
			Images entity = new Images();
			entity.IdSysImage = _idSysImage;
			entity.IdSysRelObject = _idSysRelObject;
			entity.IdTabla = _idTabla;
			entity.Imagen = _imagen;
			entity.IdSysInternal = _idSysInternal;
			entity.TipoImagen = _tipoImagen;
			return entity;
		}
		
		#region Custom Methods
		
		/// <summary>
		/// Gets the rows from the DataSource that belong to the given table.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>A list of Obvobex.Altrix.Model.Images instances.</returns>
		public virtual TList<Images> GetByIdTabla(Nullable<Int32> _idTabla)
		{
			// Stays null if the lookup throws and the exception policy says not to rethrow, so
			// callers must handle a null list as well as an empty one.
			TList<Images> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
	
			try
			{
			    // Read paths use the overload without isConnLocalCreated and never commit. They
			    // only join or open a transaction for the query and leave its ownership with the
			    // caller.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Wraps the provider result in a new TList, so callers get a list separate from
				// the provider's return value.
				tmp = new TList<Images>(_provider.ImagesProvider.GetByIdTabla(transactionManager, _idTabla)); 
			}
			catch(Exception ex)
			{
			    // Rollback runs before the policy decides whether to rethrow, so the transaction
			    // is already undone when the exception reaches the caller.
			    HandleTransactionRollback(transactionManager);
				// When the layer policy returns false, the exception is swallowed and the method
				// falls through to return its default value. Here that default is null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}
		
		#endregion

		#region Get By Primary Key Methods
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.Images"/> instance based on its primary key properties.
		/// </summary>
		/// <param name="key">The primary key of the requested entity.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Images"/> instance.</returns>
		public override Images Get(ImagesKey key)
		{
			// Only IdSysImage is used from the key. Lookup by key and lookup by id are the same
			// query.
			return GetByIdSysImage(key.IdSysImage);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.Images"/> instance based on the <see cref="GetByIdSysImage"/> index.
		/// </summary>
		/// <param name="_idSysImage">Specifies the <see cref="Images"/> instance to retrieve.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Images"/> instance.</returns>
		public virtual Images GetByIdSysImage(long _idSysImage)
		{
			// Returned unchanged (null) when no row matches or when a swallowed exception occurs.
			// A null result alone does not tell the two apart.
			Images tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
	
			try
			{
			    // Same read-only setup as GetByIdTabla: no commit, and a rollback only on failure.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = _provider.ImagesProvider.GetByIdSysImage(transactionManager, _idSysImage); 
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}
		
		#endregion Get By Primary Key Methods
			
		#region IEntityServiceModel Implementation
		
		public System.Collections.IList Get()
		{
			// The cast relies on the TList returned by GetAll implementing IList. A null result
			// from a swallowed exception passes through the cast as null.
			return (System.Collections.IList)this.GetAll();
		}
		
		/// <summary>
		/// Returns a new Images instance. 		
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than `new`, so any setup that factory
			// applies to new instances also applies here.
			return AppService.Create<Images>();
		}

		/// <summary>
		/// Saves an <see cref="Obvobex.Altrix.Model.Images"/> instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Images to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not an Images instance. It
			// is not converted to a false or null result.
			this.Save((Images)entity);
		}

		/// <summary>
		/// Deletes an Obvobex.Altrix.Model.Images from the DataSource.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <returns>A boolean that indicates success or failure.</returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. A non-Images object throws instead of returning false.
			return this.Delete((Images)entity);
		}
		
		/// <summary>
		/// Cancels changes made to the Images.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		public virtual void Cancel(object entity)
		{
			// Changes are reverted through AppService. No data-source call is made here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an Obvobex.Altrix.Model.Images instance based on the given key.
		/// </summary>
		/// <param name="key">The unique identifier to the entity. Should be a <see cref="System.Int64"/> IdSysImage.</param>
		/// <returns>An object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if (key == null) return null;
			// Only an actual boxed long takes this path. A boxed int such as 42 is not a long and
			// falls through to the parse below.
			if (key is long)
			{
				long param = (long)key; 
				return GetByIdSysImage(param);
			}
			long longKey;
			// Accepts any key whose string form parses as a long. For example, the int 42 or the
			// string "42" both load row 42, while "abc" or "4.2" fall through and return null.
			if (long.TryParse( key.ToString(), out longKey))
			{
				return GetByIdSysImage(longKey);
			}
			return null;
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // The whereClause is set as the raw filter expression, with no parameters added. The
		    // quoting rules in the Find(string) remarks therefore apply to any text passed here.
		    var parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// Passing a null orderBy leaves ordering to the provider.
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Returns an <see cref="System.Type">Type</see> object of type <see cref="Obvobex.Altrix.Model.Images">Images</see> class.
		/// </summary>
		/// <returns type="System.Type">A <see cref="System.Type">Type</see> object of type <see cref="Obvobex.Altrix.Model.Images">Images</see> instance, that represents the entity.</returns>
		public Type GetEntityType()
		{
			return typeof(Images);
		}
		
		#endregion

		#region Get By Methods (non primary)
		
		/// <summary>
		/// 	Gets All Images objects from the datasource.
		/// </summary>
		/// <returns>Returns a <see cref="TList"/> of <c>Obvobex.Altrix.Model.Images</c> class.</returns>
		public override TList<Images> GetAll()
		{			
			TList<Images> tmp = null;
			// define a transaction
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
	
			try
			{
			    // Read-only setup: this path has no commit, matching the other Get methods.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = _provider.ImagesProvider.GetAll(transactionManager); 
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Null rather than an empty list when a swallowed exception occurred.
			return tmp;
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		///	<para>Gets a list of <see cref="Obvobex.Altrix.Model.Images"/> instances matching the search criteria.</para>
		/// </summary>
		/// <param name="whereClause">Specifies the search criteria used to retrieve the list of <see cref="Obvobex.Altrix.Model.Images"/> instances.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.Images"/> instances matching the search criteria.</returns>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// String values must be replaced with two single-quotes舒 ex: O鈥橞eilly should be O''Reilly
		/// SqlFilterParameters are not supported.
		/// Example: "Nickname = 鈥檑oe鈥 OR UserId in (1,2,3,4,5)"
		/// </remarks>
		public virtual TList<Images> Find(string whereClause)
		{
			// Routed through the explicit interface Search so both entry points build the filter
			// the same way. The cast back to TList holds because Find returns a TList.
			return (TList<Images>)(((IEntityServiceModel)this).Search(whereClause, null));
		}

		/// <summary>
		///	<para>Gets a list of <see cref="Obvobex.Altrix.Model.Images"/> instances matching the search criteria.</para>
		/// </summary>
		/// <param name="parameters"> A <c>IFilterParameterCollection</c> instance representing the search criteria.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.Images"/> instances matching the search criteria.</returns>
		public virtual TList<Images> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	<para>Gets a list of Images instances matching the search criteria.</para>
		/// </summary>
		/// <param name="parameters"> A <c>IFilterParameterCollection</c> instance representing the search criteria.</param>
		/// <param name="orderBy">Specifies the column name to sort on.</param>
		/// <returns>A list of Images instances matching the search criteria.</returns>
		public virtual TList<Images> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null; ;
			TList<Images> tmp = null;
			SqlNetTiersProvider _provider;
			
			try
			{

			    // Read path. The search runs in the caller's transaction when one exists and is
			    // never committed here.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = _provider.ImagesProvider.Find(transactionManager, parameters, orderBy); 
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Null when an exception was swallowed by the layer policy.
			return tmp;
		}
		
		#endregion
		
		#region Insert overloads

		/// <summary>
		/// Inserts an <see cref="Obvobex.Altrix.Model.Images"/> object to the DataSource.
		/// </summary>
		/// <remarks>
		/// Insert an entity for verification by the user before updating the datasource.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Images"/> to insert.</param>
		/// <returns>bool</returns>
		public override bool Insert(Images entity)
		{
		    bool ret = false;
		    bool isConnLocalCreated = false;
			TransactionManager transactionManager = null;

		    try
			{
		        SqlNetTiersProvider _provider;
				// This overload reports through isConnLocalCreated whether the connection was
				// opened here. Only that case is committed below; an outer transaction is left for
				// its owner to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				
				// The provider result is kept so a failed insert that does not throw still returns
				// false.
				ret = _provider.ImagesProvider.Insert(transactionManager, entity);
		        // Sync runs inside the try and before the commit. An exception thrown by the sync
		        // service therefore rolls the insert back. If no ISyncService is registered, the
		        // null-conditional call skips syncing and the insert still commits.
		        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Must stay after the provider call and the sync call, so both take part in one
				// unit of work.
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		    }
		    // False both when the provider reports failure and when an exception was swallowed.
		    return ret;
		}
		
		/// <summary>
		///		Inserts an <see cref="Obvobex.Altrix.Model.Images"/> collection to the DataSource. 
		/// </summary> 
		/// <remarks>
		///		When the insert is successful, each of the objects in the collection are up-to-date with the data in the DataSource.
		/// </remarks>
		/// <param name="entityCollection"> The collection of business entities to save to the DataSource.</param>
		/// <returns> The saved Insert enumerable collection.</returns>
		public virtual TList<Images> Insert(TList<Images> entityCollection)
		{
			bool isConnLocalCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				
				// Copies the entities into a List<EntityBase> so the collection overload of Sync
				// can be called. The copy is taken before the insert, but it holds the same object
				// references, so values the provider sets on the entities are visible through it.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
			    // The whole collection is inserted in one transaction. A failure part way through
			    // rolls back every row inserted so far.
			    _provider.ImagesProvider.Insert(transactionManager, entityCollection);
				// A single sync call covers the whole batch, and it happens before the commit, as
				// in the single-entity insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
			    
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}    
		    }
			// The same collection instance is always returned, even when an exception was
			// swallowed. A returned collection therefore does not by itself prove the insert
			// succeeded.
			return entityCollection;
		}
		
		#endregion Insert overloads
		
		#region Update overloads
		
		/// <summary>
		/// 	Updates the supplied <see cref="Obvobex.Altrix.Model.Images"/> object in the DataSource.
		///	<remarks>
		///		Update entity for confirm for changes before updating
		///	</remarks>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Images"/> to update.</param>
		/// <returns></returns>
		public override bool Update(Images entity)
		{
		    bool ret = false;
		    bool isConnLocalCreated = false;
			TransactionManager transactionManager = null;

		    try
			{
		        SqlNetTiersProvider _provider;
				// The commit below runs only when this call created the connection.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				
				ret = _provider.ImagesProvider.Update(transactionManager, entity);
		        // The sync notification precedes the commit. A sync failure rolls the update back.
		        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}				
		    }
		    // False on provider failure or on a swallowed exception.
		    return ret;
		}
		
		/// <summary>
		/// 	Updates the supplied <see cref="Obvobex.Altrix.Model.Images"/> collection in the DataSource.
		///	<remarks>
		///		Updates each element in the collection for confirm for changes before updating
		///	</remarks> 
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Images"/> collection to update.</param>
		/// <returns></returns>
		public virtual TList<Images> Update(TList<Images> entityCollection)
		{
		    bool isConnLocalCreated = false;
		    TransactionManager transactionManager = null;
		    try
			{
		        SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				// Copied into an EntityBase list to match the Sync overload that takes a list of
				// entities.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				// All rows in the collection are updated within the same transaction.
				_provider.ImagesProvider.Update(transactionManager, entityCollection);
				// One sync call for the batch, made before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		    }
			// Returned regardless of outcome, as with the collection insert.
			return entityCollection;
		}
		
		#endregion
	
		#region Save overloads
	
		/// <summary>
		/// 	Save the supplied row in the database regardless of wether it is new or existing.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override Images Save(Images entity)
		{
		    bool isConnLocalCreated = false;
		    TransactionManager transactionManager = null;
		    try
			{
		        SqlNetTiersProvider _provider;
				// Save lets the provider choose between insert and update for each entity, so
				// callers need not know whether the row exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);

		        _provider.ImagesProvider.Save(transactionManager, entity);
				
		        // The sync notice is sent before the commit, so a sync failure undoes the save.
		        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		    }
		    // The entity passed in is returned, so any key or state the provider assigns is read
		    // from the same instance.
		    return entity;
		}

		/// <summary>
		/// 	Save the <see cref="Obvobex.Altrix.Model.Images"/> collection in the DataSource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Images"/> collection to save.</param>
		/// <returns></returns>
		public virtual TList<Images> Save(TList<Images> entityCollection)
		{
		    bool isConnLocalCreated = false;
		    TransactionManager transactionManager = null;
		    try
			{
		        SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				// EntityBase copy for the collection Sync overload, taken before the provider
				// call.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				
				// The provider decides insert or update for each element, all within the one
				// transaction.
				_provider.ImagesProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		    }
			// Always the caller's collection, whether or not the save succeeded.
			return entityCollection;
		}
		
		#endregion
	
		#region Delete Methods

		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <remarks>
		/// DataProvider method generated by the Stored Procedure: ImagesDelete.
		/// </remarks>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Images"/> instance to delete.</param>
		public override bool Delete(Images entity)
		{
		    bool ret = false;
		    bool isConnLocalCreated = false;
		    TransactionManager transactionManager = null;
		    try
			{
		        SqlNetTiersProvider _provider;
				// Commit below only when the connection was opened by this call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				
				ret = _provider.ImagesProvider.Delete(transactionManager, entity);
				// Sync follows the provider delete and precedes the commit, so a failing sync
				// restores the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch (Exception ex) 
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		    }
		    // False when the provider deleted nothing or an exception was swallowed.
		    return ret;
		}

		/// <summary>
		/// <para>Deletes a list of <see cref="Obvobex.Altrix.Model.Images"/> objects from the DataSource. The list is all deleted within the scope of the same transaction.</para>
		/// </summary>
		/// <remarks>
		/// Deletes data from the DataSource with the SQL:
		/// <code>
		/// DELETE
		///  FROM [dbo].[Images]
		///  WHERE [IdSysImage] = @IdSysImage
		/// </code>
		/// </remarks>
		/// <returns>The collection of deleted instances.</returns>
		/// <param name="entityCollection"><see cref="TList&lt;Images&gt;"/> collection of Images instances to delete.</param>
		public virtual TList<Images> Delete(TList<Images> entityCollection)
		{
			bool isConnLocalCreated = false;
		    TransactionManager transactionManager = null;
		    try
			{
		        SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				// The references are copied before the delete, so the sync call still receives
				// every entity the caller passed in.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				// All deletions share one transaction. If any delete fails, the rows already
				// removed are restored by the rollback.
				_provider.ImagesProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				// Commits only when this call owns the connection. Otherwise the outer transaction
				// decides.
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
			}
			catch (Exception ex) 
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the input collection unchanged as a reference, including after a swallowed
			// failure.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.ImagesKey"/> of the instance to delete.</param>
		public bool Delete(ImagesKey key)
		{
			// Only IdSysImage from the key is used, and it is forwarded to the delete by id.
			return Delete(key.IdSysImage);
		}
		
		/// <summary>
		///	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <remarks>
		/// Based on the index defined on the table <c cref="GetByIdSysImage"/> index.
		/// </remarks>
		public virtual bool Delete(long _idSysImage)
		{
			bool ret = false;
		    bool isConnLocalCreated = false;
		    TransactionManager transactionManager = null;
		    try
			{
		        SqlNetTiersProvider _provider;
				// Same commit ownership rule as the other write methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				
				// The delete is by primary key only. No entity instance is available here, so none
				// is passed on.
				ret = _provider.ImagesProvider.Delete(transactionManager, _idSysImage);
				
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
		    }
		    catch(Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		    }
		    // False when no row was removed or an exception was swallowed.
		    return ret;
		}		
		
		#endregion Delete Methods
		
		#region DeepLoad methods
	
		#region DeepLoadByIdSysImage

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child 
		/// 	Property collections in this <see cref="IEntity"/>, that are not already 
		/// 	loaded.
		/// 	<para>
		/// 		The entity will eventually be saved by calling the <see cref="Save(IEntity)"/> method.
		/// 		So use the appropriate DeepLoad Methods when you need to retrieve 
		/// 		complete object graphs. 
		/// 		For example; deep load all the child property collections only one level deep,
		/// 		except for the Entity type Foo use N levels deep and except 
		/// 		for the Entity type Bar don't go any deeper than this level.
		/// 	</para>
		/// 	<para>
		/// 		WARNING... The entity might not be valid for persisting after 
		/// 		calling the DeepLoad method because it may only be a part of a 
		/// 		valid object graph thats needed to complete a deep save.
		/// 	</para>
		/// </remarks>
		/// <param name="_idSysImage"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/>
		///  	The Enumerated type that indicates how to load nested typed property types.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Obvobex.Altrix.Model.Images"/>
		/// 	The System Type of the child properties to not load.
		/// 	This is only valid when using the Excluding DeepLoadType.
		/// </param>
		/// <returns>
		///		A <see cref="Obvobex.Altrix.Model.Images"/> instance.
		/// </returns>
		public virtual Images DeepLoadByIdSysImage(long _idSysImage, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing row returns null and skips the deep load. Callers must check for null
			// before using child collections.
			Images entity = GetByIdSysImage(_idSysImage);
			if(entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion DeepLoadByIdSysImage
	
		#region DeepLoad

		/// <summary>
		/// <para>Deep Loads the <see cref="Obvobex.Altrix.Model.Images"/> object.</para> 
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child 
		/// 	Property collections in this Entity, that are not already 
		/// 	loaded.<br/><br/>
		///					
		/// <para>
		/// 	The entity will eventually be saved by calling the Save method.
		/// 	Therefore use the appropriate DeepSave and DeepLoad only
		/// 	when you need to retrieve and save complete  object graphs. 
		/// </para>
		/// </remarks>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance to deep load.</param>
		public virtual void DeepLoad(Images entity)
		{
			// Loads one level only (deep = false) with no child types listed, meaning all children
			// are included.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Images"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child 
		/// Property collections in this Entity, that are not already 
		/// loaded.<br/><br/>
		/// 
		/// <para>
		/// The entity will eventually be saved by calling the Save method.
		/// Therefore use the appropriate DeepSave and DeepLoad only
		/// when you need to retrieve and save complete  object graphs. 
		/// </para>
		/// </remarks>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <param name="deep">Deep loaded.</param>
		public virtual void DeepLoad(Images entity, bool deep)
		{
			// Same as the single-argument overload, except the caller chooses the depth.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Images"/> object with criteria based of the child
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child 
		/// 	Property collections in this <see cref="IEntity"/>, that are not already 
		/// 	loaded.<br/><br/>
		/// 				
		/// 	<para>
		/// 		The entity will eventually be saved by calling the <see cref="Save(IEntity)"/> method.
		/// 		So use the appropriate DeepLoad Methods when you need to retrieve 
		/// 		complete object graphs. 
		/// 		For example; deep load all the child property collections only one level deep,
		/// 		except for the Entity type Foo use N levels deep and except 
		/// 		for the Entity type Bar don't go any deeper than this level.
		/// 	</para>
		/// <para>
		/// 	WARNING... The entity might not be valid for persisting after 
		/// 	calling the DeepLoad method because it may only be a part of a 
		/// 	valid object graph thats needed to complete a deep save.
		/// </para>
		/// </remarks>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <param name="deep">Deep loaded.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/>
		///  	The Enumerated type that indicates how to load nested typed property types.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Obvobex.Altrix.Model.Images"/>
		/// 	The System Type of the child properties to not load.
		/// 	This is only valid when using the Excluding DeepLoadType.
		/// </param>
		public virtual void DeepLoad(Images entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
	
			try
			{
				// Read-style setup with no commit. Child collections are loaded into the given
				// entity in place.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.ImagesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
			    // A swallowed failure leaves the entity partly loaded. Nothing is returned to
			    // signal it.
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
	
		/// <summary>
		/// <para>Deep Loads the <see cref="Obvobex.Altrix.Model.Images"/> object.</para> 
		/// </summary>
		/// <remarks>
		/// <para>
		/// 	Use this method to load the child 
		/// 	Property collections in this Entity, that are not already 
		/// 	loaded.
		/// </para>
		/// 
		/// <para>
		/// 	The entity will eventually be saved by calling the Save method.
		/// 	Therefore use the appropriate DeepSave and DeepLoad only
		/// 	when you need to retrieve and save complete  object graphs. 
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.Images"/> instances.</param>
		public virtual void DeepLoad(TList<Images> entityCollection)
		{
			// One level deep and every child type included, for each entity in the collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Images"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Use this method to load the child 
		/// Property collections in this Entity, that are not already 
		/// loaded.
		/// </para>
		/// 
		/// <para>
		/// The entity will eventually be saved by calling the Save method.
		/// Therefore use the appropriate DeepSave and DeepLoad only
		/// when you need to retrieve and save complete  object graphs. 
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <param name="deep">Deep loaded.</param>
		public virtual void DeepLoad(TList<Images> entityCollection, bool deep)
		{
			// All child types included. Only the depth is taken from the caller.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Images"/> object with criteria based of the child
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child 
		/// 	Property collections in this Entity, that are not already 
		/// 	loaded.
		/// 				
		/// 	<para>
		/// 		The entity will eventually be saved by calling the Save method.
		/// 		So use the appropriate DeepLoad Methods when you need to retrieve 
		/// 		complete object graphs. 
		/// 		For example; deep load all the child property collections only one level deep,
		/// 		except for the Entity type Foo use N levels deep and except 
		/// 		for the Entity type Bar don't go any deeper than this level.
		/// 	</para>
		/// 
		/// 	<para>
		/// 		WARNING... The entity might not be valid for persisting after 
		/// 		calling the DeepLoad method because it may only be a part of a 
		/// 		valid object graph thats needed to complete a deep save.
		/// 	</para>
		/// </remarks>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <param name="deep">Deep loaded.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/>
		///  	The Enumerated type that indicates how to load nested typed property types.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Obvobex.Altrix.Model.Images"/>
		/// 	The System Type of the child properties to not load.
		/// 	This is only valid when using the Excluding DeepLoadType.
		/// </param>
		public override void DeepLoad(TList<Images> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
	
			try
			{
				// No commit. The collection's entities are filled in place.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.ImagesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
			    // As with the single-entity deep load, a swallowed exception may leave some
			    // entities loaded and others not.
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion DeepLoad

		#region DeepSave


		/// <summary>
		/// <para>Deep Save the <see cref="Obvobex.Altrix.Model.Images"/> object and any changes in the entire object graph.</para> 
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <returns>
		/// 	<para><c>true</c> if the <see cref="Obvobex.Altrix.Model.Images"/> object was successfully saved.</para>
		/// </returns>
		public override bool DeepSave(Images entity)
		{
			// Saves the whole graph: IncludeChildren with an empty type list excludes nothing.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Images"/> object and any changes in the entire object graph
		/// with criteria based of the child property collections only N Levels deep based
		/// on the <see cref="DeepSaveType"/>
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Images"/> instance.</param>
		/// <param name="deepSaveType">
		/// 	The enumerated type indicating wether to include or exclude the specified child types while saving.
		/// </param>
		///	<param name="childTypes">
		/// 	The complete list of Types that are children to exclude while saving if using the Exclude DeepSaveType.
		///		NOTE: This is only valid when using the Excluding DeepSaveType.
		///	</param>
		/// <returns>
		///	<para><c>true</c> if the <see cref="Obvobex.Altrix.Model.Images"/> object was successfully saved.</para>
		/// </returns>
		public override bool DeepSave(Images entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool status = false;
			bool isConnLocalCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				// Commit ownership follows isConnLocalCreated, as in Save.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				// Unlike Save, this path makes no sync call. Only the provider's deep save runs
				// inside the transaction.
				status = _provider.ImagesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// False on provider failure or when an exception was swallowed after the rollback.
			return status;
		}
		
		
		/// <summary>
		/// <para>Deep Save the <see cref="Obvobex.Altrix.Model.Images"/> collection and any changes in the entire object graph.</para> 
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.Images"/> collection.</param>
		/// <returns>
		/// 	<para><c>true</c> if the <see cref="Obvobex.Altrix.Model.Images"/> collection was successfully saved.</para>
		/// </returns>
		public virtual bool DeepSave(TList<Images> entityCollection)
		{
			// Saves every child type of every entity in the collection.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Images"/> collection object and any changes 
		/// in the entire object graph collections, with criteria based of the 
		/// child property collections only N Levels deep based
		/// on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.Images"/> instances.</param>
		/// <param name="deepSaveType">
		/// 	The enumerated type indicating wether to include or exclude the specified child types while saving.
		/// </param>
		///	<param name="childTypes">
		/// 	The complete list of Types that are children to exclude while saving if using the Exclude DeepSaveType.
		///		NOTE: This is only valid when using the Excluding DeepSaveType.
		///	</param>
		/// <returns>
		/// 	<para><c>true</c> if the <see cref="Obvobex.Altrix.Model.Images"/> collection was successfully saved.</para>
		/// </returns>
		public override bool DeepSave(TList<Images> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool status = false;
			bool isConnLocalCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				// The whole graph of every entity is saved inside one transaction owned by this
				// call or by the caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnLocalCreated, out _provider);
				// No sync notification is sent for deep saves.
				status = _provider.ImagesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnLocalCreated);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// A single status covers the whole collection. False does not identify which entity
			// failed.
			return status;
		}

		#endregion DeepSave
		
		#endregion
	}
}
