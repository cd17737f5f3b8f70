using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///		This class is used to expose CRUD operations for the <see cref="GPTipoArticulo"/> object.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class GPTipoArticuloServiceBase : ServiceBase<GPTipoArticulo, GPTipoArticuloKey>, IEntityServiceModel
	{	
		#region Constructors		
	
		/// <summary>
		/// 	Creates a new <see cref="GPTipoArticuloServiceBase"/> instance.
		/// </summary>
		public GPTipoArticuloServiceBase():base()
		{					
		}
		
		/// <summary>
		/// 	Factory method used to construct a new instance of type <see cref="GPTipoArticulo"/>.
		/// </summary>	
		public static GPTipoArticulo CreateGPTipoArticulo( int _idTipoArticulo, string _nombre, string _abreviatura)
		{	
			// Builds an unsaved entity from the three supplied values; nothing is validated here
			// and the database is not touched.
			GPTipoArticulo _gPTipoArticulo = new GPTipoArticulo();
			_gPTipoArticulo.IdTipoArticulo = _idTipoArticulo;
			_gPTipoArticulo.Nombre = _nombre;
			_gPTipoArticulo.Abreviatura = _abreviatura;
			return _gPTipoArticulo;
		}
		
		#endregion Constructors
		
		#region Get By Index Methods
				
		/// <summary>
		/// 	Gets an instance of the <see cref="GPTipoArticulo"/> class.
		/// </summary>
		/// <param name="key">A <see cref="GPTipoArticuloKey"/> instance that contains the entity identifier.</param>
		/// <returns>An instance of the <see cref="GPTipoArticulo"/> class.</returns>
		/// <remarks>Returns NULL if not found.</remarks>
		public override GPTipoArticulo Get(GPTipoArticuloKey key)
		{
			// Delegates to the key-field lookup, so a null key throws before any transaction is
			// set up.
			return GetByIdTipoArticulo(	key.IdTipoArticulo);
		} 
				
		/// <summary>
		/// 	Gets an instance of the <see cref="GPTipoArticulo"/> class.
		/// </summary>
		/// <param name="_idTipoArticulo">Key field.</param>
		/// <returns>An instance of the <see cref="GPTipoArticulo"/> class.</returns>
		public virtual GPTipoArticulo GetByIdTipoArticulo( int _idTipoArticulo)
		{			
			GPTipoArticulo _gPTipoArticulo = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				// The read methods use the two-argument setup overload and never call
				// HandleTransactionCommit, so they neither learn nor act on whether a transaction
				// is supported.
				transactionManager = HandleTransactionAndProviderSetup(null,out sqlNetTiersProvider);
				_gPTipoArticulo = sqlNetTiersProvider.GPTipoArticuloProvider.GetByIdTipoArticulo(transactionManager,  _idTipoArticulo);
			}
			catch(Exception ex)
			{
				// If the setup call itself threw, transactionManager is still null when passed to
				// rollback.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy says so; otherwise it is
				// swallowed and null is returned, so callers cannot tell a failure from a missing
				// row.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _gPTipoArticulo;
		}
		
		/// <summary>
		/// Used to get all entities
		/// </summary>
		public IList Get() 
		{ 			
			// Gives the non-generic IList view expected by IEntityServiceModel; on a swallowed
			// error this is null, not an empty list.
			return GetAll();
		}
		
		/// <summary>
		/// Used to create a new entity
		/// </summary>
		public virtual object Add() 
		{ 
			return AppService.Create<GPTipoArticulo>(); 
		}
		
		/// <summary>
		/// Used to save an entity
		/// </summary>
		public void SaveEntity(object entity) 
		{ 
			// The cast throws InvalidCastException for any object that is not a GPTipoArticulo,
			// before the save starts.
			Save((GPTipoArticulo)entity); 
		}
		
		/// <summary>
		/// Used to delete an entity
		/// </summary>
		public bool DeleteEntity(object entity) 
		{ 
			return Delete((GPTipoArticulo)entity); 
		}
		
		/// <summary>
		/// Used to cancel the changes of an entity
		/// </summary>
		public virtual void Cancel(object entity) 
		{ 
			// Only the in-memory instance is reverted; the database is not read or written.
			AppService.CancelInstance(entity);
		}		
			
		/// <summary>
		/// Returns an object of type GPTipoArticulo
		/// </summary>
		public object GetByPrimaryKey(object key) 
		{ 
			// A null key yields null, the same result as a key that matches no row.
			if (key == null) 
				return null;
			// A boxed int goes straight to the lookup without a string round-trip.
			if (key is int )
				return GetByIdTipoArticulo((int)key);
				
			int value;
				
			// Any other key is tried through its string form, so "42" and a long of 42 both
			// resolve to id 42; a value that does not parse, or a long outside the int range,
			// returns null.
			if(int.TryParse(key.ToString(), out value))
				return GetByIdTipoArticulo(value);
				
			return null;
		}		
		
		/// <summary>
		/// Used to search items
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed on as a raw filter expression with no parameters bound,
			// so its text must already be valid for the provider.
			SqlFilterParameterCollection _parameters = new SqlFilterParameterCollection();
			_parameters.FilterExpression = whereClause;			
			
			return Find(_parameters, orderBy);
		}
		
		/// <summary>
		///		Returns the associated IEntity type for the list implementing IEntityCollection interface
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(GPTipoArticulo);
		}
		
		#endregion Get By Index Methods		
	
		#region GetAll
		
		/// <summary>
		/// 	Gets All GPTipoArticulo objects.
		/// </summary>		
		/// <returns>A <see cref="TList&lt;GPTipoArticulo&gt;"/> class.</returns>
		public override TList<GPTipoArticulo> GetAll()
		{
			TransactionManager transactionManager = null;
			TList<GPTipoArticulo> _gPTipoArticuloList = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null,out sqlNetTiersProvider);
				_gPTipoArticuloList = sqlNetTiersProvider.GPTipoArticuloProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _gPTipoArticuloList;
		}
		#endregion GetAll
		
		#region Find
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the query criteria for filtering records.</param>
		/// <returns>A <see cref="TList&lt;GPTipoArticulo&gt;"/> class.</returns>
		public virtual TList<GPTipoArticulo> Find(string whereClause)
		{
			// The "as" cast turns a non-TList result into null rather than throwing.
			return Search(whereClause, null) as TList<GPTipoArticulo>;
		}				
				
		/// <summary>
		/// 	Gets rows from the datasource based on the specified row filter.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains filter parameters.</param>
		/// <returns>A <see cref="TList&lt;GPTipoArticulo&gt;"/> class.</returns>
		public virtual TList<GPTipoArticulo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSet.</param>
		/// <returns>A <see cref="TList&lt;GPTipoArticulo&gt;"/> class.</returns>
		public virtual TList<GPTipoArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPTipoArticulo> _gPTipoArticuloList = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null,out sqlNetTiersProvider);
				_gPTipoArticuloList = sqlNetTiersProvider.GPTipoArticuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _gPTipoArticuloList;
		}		
		#endregion Find
				
		#region Insert
		
		/// <summary>
		/// 	Inserts a <see cref="GPTipoArticulo"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="GPTipoArticulo"/> instance.</param>
		/// <returns>true if insert succeeds; false otherwise</returns>
		public override bool Insert(GPTipoArticulo entity)
		{
			// Stays false if the provider throws and the policy swallows the exception.
			bool returnResult = false;
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				returnResult = sqlNetTiersProvider.GPTipoArticuloProvider.Insert(transactionManager, entity);
				{
					// Synchronisation is optional; when no ISyncService is registered the change
					// is only written to the database.
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						// Sync runs before the commit and inside the try, so a sync failure rolls
						// the insert back, and the sync service is told of a change that is not
						// yet committed.
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(entity, "Insert");
					}
				}
				// Commits only when the setup reported a transaction that this call should
				// complete.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="GPTipoArticulo"/> collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{GPTipoArticulo}"/> instance.</param>
		public virtual TList<GPTipoArticulo> Insert(TList<GPTipoArticulo> entityCollection)
		{
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				// The entities are copied into a separate list before the provider call, so the
				// sync service receives the same references that were passed in.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var entity in (TList<GPTipoArticulo>)entityCollection)
				{
					syncList.Add(entity);
				}
				sqlNetTiersProvider.GPTipoArticuloProvider.Insert(transactionManager, entityCollection);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						// The whole batch is reported with a single Sync call, not one call per
						// entity.
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(syncList, "Insert");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when the operation failed and the exception
			// was swallowed, so the return value does not signal success.
			return entityCollection;
		}
		#endregion Insert
		
		#region Update
			
		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>		
		/// <param name="entity">
		/// 	A <see cref="GPTipoArticulo"/> instance.
		///		<remarks>Must contain valid key and value pairs.</remarks>
		/// </param>
		/// <returns>true if update succeeds; false otherwise</returns>
		/// <remarks>
		///		Allows for concurrency checking if the value is implemented on the underlying storage.
		/// </remarks>
		public override bool Update(GPTipoArticulo entity)
		{
			bool returnResult = false;
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				// Concurrency checking, when the storage supports it, happens inside this call; a
				// false result still leads to sync and commit.
				returnResult = sqlNetTiersProvider.GPTipoArticuloProvider.Update(transactionManager, entity);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(entity, "Update");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		
		/// <summary>
		/// 	Updates a collection of rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">
		/// 	A <see cref="TList{GPTipoArticulo}"/> instance.		
		///		<remarks>Each modified row must contain valid key and value pairs.</remarks>
		/// </param>		
		/// <remarks>
		///		Allows for concurrency checking if the value is implemented on the underlying storage.
		/// </remarks>
		public virtual TList<GPTipoArticulo> Update(TList<GPTipoArticulo> entityCollection)
		{
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var entity in (TList<GPTipoArticulo>)entityCollection)
				{
					syncList.Add(entity);
				}
				sqlNetTiersProvider.GPTipoArticuloProvider.Update(transactionManager, entityCollection);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(syncList, "Update");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion Update
		
		#region Save
		
		/// <summary>
		/// 	Saves a row to the datasource.
		/// </summary>
		/// <param name="entity">
		///		A <see cref="GPTipoArticulo"/> instance.
		///		<remarks>Must contain valid key and value pairs.</remarks>
		///	</param>
		/// <remarks>
		///		If the <see cref="GPTipoArticulo"/> instance does not exists in the datasource then insert it, else update the datasource.<br/>
		///		The instance that is provided will be the subject of updates if the datasource generates any primary key, default values or timestamp fields.<br/>
		///		If the primary key value(s) are not set, then insert the record, set the unset values in the primary
		///		key instance with the ones that are auto-generated and attach the instance in the cache before returning the result.
		///		If the primary key is set then check if it exists in the datasource, if it exists then update, else insert the record.
		///		If the primary key is set but doesn't exist in the database the record is inserted.
		/// </remarks>
		public override GPTipoArticulo Save(GPTipoArticulo entity)
		{
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				sqlNetTiersProvider.GPTipoArticuloProvider.Save(transactionManager, entity);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						// A save is always reported as "Update", even when the provider ends up
						// inserting the row.
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(entity, "Update");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		
		
		/// <summary>
		/// 	Saves rows to the datasource.
		/// </summary>
		/// <param name="entityCollection">
		///		A <see cref="TList{GPTipoArticulo}"/> instance.
		///		<remarks>Each row must contain valid key and value pairs.</remarks>
		///	</param>
		/// <remarks>
		///		If the <see cref="GPTipoArticulo"/> instance does not exists in the datasource then insert it, else update the datasource.<br/>
		///		The instance that is provided will be the subject of updates if the datasource generates any primary key, default values or timestamp fields.<br/>
		///		If the primary key value(s) are not set, then insert the record, set the unset values in the primary
		///		key instance with the ones that are auto-generated and attach the instance in the cache before returning the result.
		///		If the primary key is set then check if it exists in the datasource, if it exists then update, else insert the record.
		///		If the primary key is set but doesn't exist in the database the record is inserted.
		/// </remarks>
		public virtual TList<GPTipoArticulo> Save(TList<GPTipoArticulo> entityCollection)
		{
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var entity in (TList<GPTipoArticulo>)entityCollection)
				{
					syncList.Add(entity);
				}
				sqlNetTiersProvider.GPTipoArticuloProvider.Save(transactionManager, entityCollection);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						// As with a single save, batch saves are reported as "Update" whatever mix
						// of inserts and updates took place.
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(syncList, "Update");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion Save
		
		#region Delete
				
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">
		/// 	A <see cref="GPTipoArticulo"/> instance. 
		///		<remarks>Must contain valid key and value pairs.</remarks>
		/// </param>
		/// <returns>true if delete succeeds; false otherwise</returns>
		/// <remarks>
		///		Allows for concurrency checking if the value is implemented on the underlying storage.
		/// </remarks>
		public override bool Delete(GPTipoArticulo entity)
		{
			bool returnResult = false;
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				returnResult = sqlNetTiersProvider.GPTipoArticuloProvider.Delete(transactionManager, entity);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						// Sync runs before the commit, so a sync failure rolls back the delete.
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(entity, "Delete");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		/// <summary>
		/// 	Deletes a collection of rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">
		/// 	A <see cref="TList{GPTipoArticulo}"/> instance.	
		///		<remarks>Each row must contain valid key and value pairs.</remarks>
		/// </param>
		/// <remarks>
		///		Allows for concurrency checking if the value is implemented on the underlying storage.
		/// </remarks>
		public virtual TList<GPTipoArticulo> Delete(TList<GPTipoArticulo> entityCollection)
		{
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var entity in (TList<GPTipoArticulo>)entityCollection)
				{
					syncList.Add(entity);
				}
				sqlNetTiersProvider.GPTipoArticuloProvider.Delete(transactionManager, entityCollection);
				{
					if (Core.AltrixApp.Services.Get<Core.Services.ISyncService>() != null)
					{
						Core.AltrixApp.Services.Get<Core.Services.ISyncService>().Sync(syncList, "Delete");
					}
				}
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}		
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">A <see cref="GPTipoArticuloKey"/> instance that contains the entity identifier.</param>
		public bool Delete(GPTipoArticuloKey key)
		{
			// A null key throws NullReferenceException here.
			return Delete(key.IdTipoArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idTipoArticulo">Key field.</param>
		public virtual bool Delete(int _idTipoArticulo)
		{
			bool returnResult = false;
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				// Unlike the entity-based deletes, deleting by id does not notify the sync
				// service.
				returnResult = sqlNetTiersProvider.GPTipoArticuloProvider.Delete(transactionManager, _idTipoArticulo);
				
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}		
		
		#endregion Delete
		
		#region Helper Functions
		
		/// <summary>
		///     This method wraps the 'GetByIdOperacionFromOperacionTipoArticulo' stored procedure. 
		/// </summary>
		/// <param name="_idOperacion"> A <c>System.Int32</c> instance.</param>
		/// <remarks>Returns a typed collection of <c><see cref="GPTipoArticulo"/></c> objects.</remarks>
		public virtual TList<GPTipoArticulo> GetByIdOperacionFromOperacionTipoArticulo(int _idOperacion)
		{
			TransactionManager transactionManager = null;
			TList<GPTipoArticulo> _gPTipoArticuloList = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null,out sqlNetTiersProvider);
				// Runs the stored procedure named in the summary; on a swallowed error the result
				// is null.
				_gPTipoArticuloList = sqlNetTiersProvider.GPTipoArticuloProvider.GetByIdOperacionFromOperacionTipoArticulo(transactionManager, _idOperacion);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _gPTipoArticuloList;
		}
		
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="_idTipoArticulo"></param>
		/// <param name="deep">
		/// 	Indicates whether to deep load child <see cref="IEntity"/> objects
		/// 	Specifies how much of the <see cref="IEntity"/>'s object graph should be loaded based on a bitwise <see cref="DeepLoadType"/> value.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Determines whether nested <see cref="IEntity"/> objects are to be included in the operation.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="GPTipoArticulo"/> Property collection to load.
		/// 	<remarks>No parameters to load all, <see cref="DeepLoadType"/> property to Exclude and loadAll false to load everything except specified property types</remarks>
		///  	<code>
		/// 		DeepLoad(_idTipoArticulo, DeepLoadType.ExcludeChildren, DeepLoadType , typeof(Child1), typeof(Child2));
		/// 		DeepLoad(_idTipoArticulo, DeepLoadType.IncludeChildren, typeof(Child1), typeof(Child2));
		///  	</code>
		/// </param>
		public virtual GPTipoArticulo DeepLoadByIdTipoArticulo(int _idTipoArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// _isTransactionSupported is read from the ambient scope but not used afterwards.
			bool _isTransactionSupported = ConnectionScope.Current.HasTransaction;
			
			// The load and the deep load run as two separate service calls, each with its own
			// transaction setup.
			GPTipoArticulo entity = GetByIdTipoArticulo(_idTipoArticulo);
			// A missing row returns null without attempting a deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entity">A <see cref="GPTipoArticulo"/> value.</param>
		public virtual void DeepLoad(GPTipoArticulo entity)
		{
			// Type.EmptyTypes together with IncludeChildren means no child type filter is applied.
			DeepLoad(entity, false,  DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// 	Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entity">A <see cref="GPTipoArticulo"/> value.</param>
		/// <param name="deep">
		/// 	Indicates whether to deep load child <see cref="IEntity"/> objects
		/// </param>
		public virtual void DeepLoad(GPTipoArticulo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entity">A <see cref="GPTipoArticulo"/> value.</param>
		/// <param name="deep">
		/// 	Indicates whether to deep load child <see cref="IEntity"/> objects
		/// 	Specifies how much of the <see cref="IEntity"/>'s object graph should be loaded based on a bitwise <see cref="DeepLoadType"/> value.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Determines whether nested <see cref="IEntity"/> objects are to be included in the operation.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="GPTipoArticulo"/> Property collection to load.
		/// 	<remarks>No parameters to load all, <see cref="DeepLoadType"/> property to Exclude and loadAll false to load everything except specified property types</remarks>
		///  	<code>
		/// 		DeepLoad(entity, DeepLoadType.ExcludeChildren, DeepLoadType , typeof(Child1), typeof(Child2));
		/// 		DeepLoad(entity, DeepLoadType.IncludeChildren, typeof(Child1), typeof(Child2));
		///  	</code>
		/// </param>
		public virtual void DeepLoad(GPTipoArticulo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{   
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null,out sqlNetTiersProvider);
				// Child collections are filled into the passed entity in place; nothing is
				// returned.
				sqlNetTiersProvider.GPTipoArticuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="GPTipoArticulo"/> Collection.</param>
		public virtual void DeepLoad(TList<GPTipoArticulo> entityCollection)
		{
			DeepLoad(entityCollection, false,  DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// 	Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="GPTipoArticulo"/> value.</param>
		/// <param name="deep">
		/// 	Indicates whether to deep load child <see cref="IEntity"/> objects
		/// </param>
		public virtual void DeepLoad(TList<GPTipoArticulo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="GPTipoArticulo"/> value.</param>
		/// <param name="deep">
		/// 	Indicates whether to deep load child <see cref="IEntity"/> objects
		/// 	Specifies how much of the <see cref="IEntity"/>'s object graph should be loaded based on a bitwise <see cref="DeepLoadType"/> value.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Determines whether nested <see cref="IEntity"/> objects are to be included in the operation.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="GPTipoArticulo"/> Property collection to load.
		/// 	<remarks>No parameters to load all, <see cref="DeepLoadType"/> property to Exclude and loadAll false to load everything except specified property types</remarks>
		///  	<code>
		/// 		DeepLoad(entityCollection, DeepLoadType.ExcludeChildren, DeepLoadType , typeof(Child1), typeof(Child2));
		/// 		DeepLoad(entityCollection, DeepLoadType.IncludeChildren, typeof(Child1), typeof(Child2));
		///  	</code>
		/// </param>
		public override void DeepLoad(TList<GPTipoArticulo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{   
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null,out sqlNetTiersProvider);
				sqlNetTiersProvider.GPTipoArticuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entity">A <see cref="GPTipoArticulo"/> value.</param>
		/// <remarks>
		/// 	The data access layer will excute the necessary <c>INSERT</c>, <c>UPDATE</c>, or <c>DELETE</c> statements
		/// 	to save this object as needed.
		/// 	The entire object is saved, including any changed, deleted, or child objects in object graph.
		/// </remarks>
		public override bool DeepSave(GPTipoArticulo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// 	Deep Save the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entity">A <see cref="GPTipoArticulo"/> value.</param>
		/// <param name="deepSaveType">
		/// 	Determines whether nested <see cref="IEntity"/> objects are to be included in the operation. 
		/// 	Specifies how much of the <see cref="IEntity"/>'s object graph should be loaded based on a bitwise <see cref="DeepSaveType"/> value.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="GPTipoArticulo"/> Property collection to save.
		/// 	<remarks>No parameters to save all, <see cref="DeepSaveType"/> property to Exclude and loadAll false to save everything except specified property types</remarks>
		///  	<code>
		/// 		DeepSave(entity, DeepSaveType.ExcludeChildren, DeepSaveType , typeof(Child1), typeof(Child2));
		/// 		DeepSave(entity, DeepSaveType.IncludeChildren, typeof(Child1), typeof(Child2));
		///  	</code>
		/// </param>
		/// <remarks>
		/// 	The data access layer will excute the necessary <c>INSERT</c>, <c>UPDATE</c>, or <c>DELETE</c> statements
		/// 	to save this object as needed.
		/// 	The entire object is saved, including any changed, deleted, or child objects in object graph.
		/// </remarks>
		public override bool DeepSave(GPTipoArticulo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				// Deep saves commit like the other writes but do not notify the sync service.
				returnResult = sqlNetTiersProvider.GPTipoArticuloProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		/// <summary>
		/// 	Deep Save the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="GPTipoArticulo"/> Collection.</param>
		/// <remarks>
		/// 	The data access layer will excute the necessary <c>INSERT</c>, <c>UPDATE</c>, or <c>DELETE</c> statements
		/// 	to save this object as needed.
		/// 	The entire object is saved, including any changed, deleted, or child objects in object graph.
		/// </remarks>
		public virtual bool DeepSave(TList<GPTipoArticulo> entityCollection)
		{
			return DeepSave(entityCollection,  DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// 	Deep Save the <see cref="GPTipoArticulo"/> object.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="GPTipoArticulo"/> value.</param>
		/// <param name="deepSaveType">
		/// 	Determines whether nested <see cref="IEntity"/> objects are to be included in the operation. 
		/// 	Specifies how much of the <see cref="IEntity"/>'s object graph should be loaded based on a bitwise <see cref="DeepSaveType"/> value.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="GPTipoArticulo"/> Property collection to save.
		/// 	<remarks>No parameters to save all, <see cref="DeepSaveType"/> property to Exclude and loadAll false to save everything except specified property types</remarks>
		///  	<code>
		/// 		DeepSave(entityCollection, DeepSaveType.ExcludeChildren, DeepSaveType , typeof(Child1), typeof(Child2));
		/// 		DeepSave(entityCollection, DeepSaveType.IncludeChildren, typeof(Child1), typeof(Child2));
		///  	</code>
		/// </param>
		/// <remarks>
		/// 	The data access layer will excute the necessary <c>INSERT</c>, <c>UPDATE</c>, or <c>DELETE</c> statements
		/// 	to save this object as needed.
		/// 	The entire object is saved, including any changed, deleted, or child objects in object graph.
		/// </remarks>
		public override bool DeepSave(TList<GPTipoArticulo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool _isTransactionSupported = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _isTransactionSupported, out sqlNetTiersProvider);
				returnResult = sqlNetTiersProvider.GPTipoArticuloProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		#endregion
	} // end class
} // end namespace
