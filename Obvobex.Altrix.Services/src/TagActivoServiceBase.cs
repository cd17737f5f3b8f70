using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	This class is the service support for the <see cref="TagActivo"/> entity. 
	/// </summary>
	[DataObject]
    [CLSCompliant(true)]
	public class TagActivoServiceBase : ServiceBase<TagActivo, TagActivoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		#region "Create"				
		/// <summary>
		/// Creates a new <c>TagActivo</c> instance on the <paramref name="_tag"/> key.
		/// </summary>
		/// <param name="_tag"></param> 
		/// <param name="_idActivo"></param> 
		public static TagActivo CreateTagActivo(System.String _tag, System.Int32 _idActivo)
		{
			// Only the two key fields are set here; nothing is saved until the returned entity
			// goes through Insert or Save.
			TagActivo _tagactivo	= new TagActivo();
			_tagactivo.Tag					= _tag;
			_tagactivo.IdActivo					= _idActivo;
			return _tagactivo;
		}
		#endregion
		
		#region "Convenience methods"		
		/// <summary>
		/// Gets a record from the datasource using the key. 
		/// </summary>
		/// <param name="key">The key of the record to get. This parameter is required.</param>
		/// <returns>If the record is found in the datasource returns a record otherwise <c>null</c>.</returns>
		public override TagActivo Get(TagActivoKey key)
		{
			// The key is split into its tag and asset parts, so a null key throws before any data
			// access.
			return GetByTagIdActivo(key.Tag, key.IdActivo);
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the ByIdActivo index. 
		/// </summary>
		/// <returns>Returns a typed collection of <c>TagActivo</c> objects.</returns>
		public virtual TList<TagActivo> GetByIdActivo(System.Int32 _idActivo)
		{
		    TList<TagActivo> _tagActivoCollection = null;
		    TransactionManager _transactionManager = null;
		    SqlNetTiersProvider _provider = null;
			try
			{
				// Reads never commit, so this overload does not return whether it opened the
				// transaction; only the write methods take that flag.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tagActivoCollection = _provider.TagActivoProvider.GetByIdActivo(_transactionManager, _idActivo);
			}
			catch(Exception exc)
			{
				// If HandleException returns false the error is swallowed and the method returns
				// null, so callers must treat null as either "not found" or "failed".
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		    return _tagActivoCollection;
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the ByTag index. 
		/// </summary>
		/// <returns>Returns a typed collection of <c>TagActivo</c> objects.</returns>
		public virtual TList<TagActivo> GetByTag(System.String _tag)
		{
		    TList<TagActivo> _tagActivoCollection = null;
		    TransactionManager _transactionManager = null;
		    SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tagActivoCollection = _provider.TagActivoProvider.GetByTag(_transactionManager, _tag);
			}
			catch(Exception exc)
			{
				// A swallowed error leaves the collection null rather than empty, so callers
				// cannot tell a failed lookup from a skipped one by count alone.
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		    return _tagActivoCollection;
		}
		
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key. 
		/// </summary>
		/// <returns>
		/// If the row is successfully loaded into the datasource returns its primary key as <see cref="TagActivo"/>
		/// otherwise <c>null</c>.
		/// </returns>
		public virtual TagActivo GetByTagIdActivo(System.String _tag, System.Int32 _idActivo)
		{
		    TagActivo _tagActivo = null;
		    TransactionManager _transactionManager = null;
		    SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The tag and the asset id together form the key, so at most one row comes back;
				// null means no link between that tag and asset.
				_tagActivo = _provider.TagActivoProvider.GetByTagIdActivo(_transactionManager, _tag, _idActivo);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		    return _tagActivo;
		}
		#endregion
		
			
		#region IEntityServiceModel implementation
		/// <summary>
		/// Gets all the records in the datasource.
		/// </summary>
		public System.Collections.IList Get()
		{
			// Returns the same typed list as GetAll, widened to IList for callers that only know
			// the IEntityServiceModel interface.
			return GetAll();
		}
		/// <summary>
		/// Add the record to the source using a new <see cref="TagActivo"/> instance.
		/// </summary>
		public virtual object Add()
		{
			// Only builds an instance in memory; nothing reaches the datasource until SaveEntity
			// is called with it.
			return AppService.Create<TagActivo>();
		}
		/// <summary>
		/// Saves the provided entity to the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="TagActivo"/> instance to save to the datasource.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a TagActivo, before
			// any transaction is opened.
			Save((TagActivo) entity);
		}
		/// <summary>
		/// Deletes the provided entity from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="TagActivo"/> instance to remove from the datasource.</param>
		public bool DeleteEntity(object entity)
		{
			return Delete((TagActivo) entity);
		}
		/// <summary>
		/// Cancels any changes made to the instance.
		/// </summary>
		/// <param name="entity">A <see cref="TagActivo"/> instance to cancel any changes on.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity record from the datasource using the provided <c>key</c>.
		/// </summary>
		/// <param name="key">A key used to retrieve a <see cref="TagActivo"/> instance from the datasource.</param>
		/// <returns>If a record corresponds to the key the record is returned otherwise <c>null</c>.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource.
			if(key == null) return null;
			
			try
			{
				// The key must be an object[] holding exactly a string tag and then an int asset
				// id, in that order, to match GetByTagIdActivo by reflection.
				return this.GetType().InvokeMember(
					"GetByTagIdActivo", 
					BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, 
					null, this, (object[]) key
				);
			}
			catch
			{
				// Any failure, including a wrong key shape or a data error, comes back as null,
				// the same value as a missing record.
				return null;
			}			
		}
		
		/// <summary>
		/// Gets records from the datasource using a <c>whereClause</c> and an <c>orderBy</c>.
		/// </summary>
		/// <param name="whereClause">The filter to apply.</param>
		/// <param name="orderBy">The ordering clause.</param>
		/// <returns>Returns an collection of <see cref="TagActivo"/> instances that matched the provided arguments.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlFilters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression without any change here,
			// so its text must already suit the provider.
			sqlFilters.FilterExpression = whereClause;
			return Find(sqlFilters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity of this service manages.
		/// </summary>
		/// <returns>A <see cref="Type"/> object containing the type of the entity this instance manages.</returns>
		public Type GetEntityType()
		{
			return typeof(TagActivo);		
		}
		#endregion
		
		#region Custom Business methods
		/// <summary>
		/// Fetches all objects
		/// </summary>
		/// <returns>A collection of <see cref="TagActivo"/> objects.</returns>
		/// <remarks>
		/// <para>The DataGateway uses stored procedures to fetch the data and thus
		/// the operation returns a Typed List filled with the data provided in the datasource.</para>
		/// <para>Selects all records from the underlying table and create a collection of entities for each record.</para>
		/// </remarks>
		public override TList<TagActivo> GetAll()
		{
		    TList<TagActivo> _tagActivoCollection = null;
		    TransactionManager _transactionManager = null;
		    SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tagActivoCollection = _provider.TagActivoProvider.GetAll(_transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		    return _tagActivoCollection;
		}

		/// <summary>
		/// Fetches a collection of <see cref="TagActivo"/> objects using a search criteria in the format ("SQLClause = 'value'").
		/// </summary>
		/// <param name="whereClause">The condition of the Query. For Sql provider it defaults to an SQL clause such as "Name = 'Bob'"</param>
		/// <returns>A collection of <see cref="TagActivo"/> instances.</returns>
		public virtual TList<TagActivo> Find(string whereClause)
		{
			// Search returns the result of Find(parameters, orderBy), so this cast holds; a null
			// order means the provider's default ordering.
			return (TList<TagActivo>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Gets records from the datasource using a <c>whereClause</c>.
		/// </summary>
		/// <param name="parameters">The filter to apply.</param>
		/// <returns>Returns an collection of <see cref="Obvobex.Altrix.Model.TagActivo"/> instances that matched the provided arguments.</returns>
		public virtual TList<TagActivo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets records from the datasource using a <c>whereClause</c> and an <c>orderBy</c>.
		/// </summary>
		/// <param name="parameters">The filter to apply.</param>
		/// <param name="orderBy">The ordering clause.</param>
		/// <returns>Returns an collection of <see cref="TagActivo"/> instances that matched the provided arguments.</returns>
		public virtual TList<TagActivo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager _transactionManager = null;
		    TList<TagActivo> _tagActivoCollection = null;
		    SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The whole clause and ordering go to the provider in one call, inside the same
				// transaction scope as other reads.
				_tagActivoCollection = _provider.TagActivoProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

		    return _tagActivoCollection;
		}
		#endregion
		
		#region "INSERT methods - Custom"
		
		/// <summary>
		/// Inserts a <see cref="TagActivo"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">A valid <see cref="TagActivo"/> instance to insert into the datasource.</param>
		/// <returns>true on success otherwise <c>false</c> if the record was not inserted.</returns>
		/// <remarks>
		///		<para>
		///			The <c>Insert</c> operation uses the service provider to insert a new record into the underlying datasource. 
		///		</para>
		///		<para>
		///			The item properties exactly map one-to-one with the underlying datasource schema. 
		///		</para>
		///		<para>
		///			<c>Insert()</c> does not return a new instance of a <see cref="TagActivo"/> but instead manipulate the
		///			instance provided as parameter.
		///		</para>
		///	</remarks>
		public override bool Insert(TagActivo entity)
		{
		    bool _result = false;		        
		    bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// The flag records whether this call opened the transaction, so the commit below
				// only completes one it owns and leaves an outer transaction to its caller.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);
				_result = _provider.TagActivoProvider.Insert(_transactionManager, entity);
                // Sync runs before the commit, so it sees the entity as the provider left it; if
                // sync throws, the insert is rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// With no sync service registered the null-conditional call is skipped and the
				// commit still runs.
				HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		
		/// <summary>
		/// Inserts the records into the datasource using the provided collections.
		/// </summary>
		/// <param name="entityCollection">A type-safe collection of <see cref="TagActivo"/> instances to insert into the datasource. </param>
		/// <returns>
		///   The collection provided as parameter.
		/// </returns>
		/// <remarks>
		///		<para>
		///			The <c>Insert</c> operation uses the service provider to insert a new record into the underlying datasource. 
		///		</para>
		///		<para>
		///			The item properties exactly map one-to-one with the underlying datasource schema. 
		///		</para>
		///		<para>
		///			<c>Insert()</c> does not return new instances of a <see cref="TList{TagActivo}"/> but instead manipulate the collection provided as parameter.
		///		</para>
		///		<para>
		///			With this method a developer can send a <see cref="TList{TagActivo}"/> to the underlying datasource 
		///			for persistance at once.
		///		</para>
		///		<para>
		///			The entities are persisted within a transaction and if any of the entities in the collection
		///		    fail the transaction is rollbacked.
		///		</para>
		/// </remarks>
		public virtual TList<TagActivo> Insert(TList<TagActivo> entityCollection)
		{
		    bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
           
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);

                // Create a list of entities that need to be synced (with sync method after all the changes)
                var entitiesToSync = new List<EntityBase>();
                // The entities are copied into a plain list before the provider call, so sync gets
                // the exact set that was passed in even if the provider changes the collection.
                foreach (var entity in entityCollection)
                {
                    entitiesToSync.Add(entity);
                }

                // All rows go in one provider call inside one transaction, so a failure on any row
                // rolls back the whole batch.
                _provider.TagActivoProvider.Insert(_transactionManager, entityCollection);
                
			    // One batched sync call covers the whole collection rather than one call per
			    // entity.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToSync, "Insert");
                HandleTransactionCommit(_transactionManager, _isCreatedTransaction);

            }
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
            // The same collection is returned; a swallowed error still returns it, so a return
            // value does not prove the insert happened.
            return entityCollection;		
		}
		
		#endregion
		
		#region "UPDATE methods - Custom"
		/// <summary>
		/// Saves changes made to the provided entity to the datasource.
		/// </summary>
		/// <param name="entity">The instance carrying the changes that should be persisted.</param>
		/// <returns>
		///   <c>true</c> if the entity was updated; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///		<para>
		///			The <c>Update</c> operation uses the service provider to push the item to the underlying datasource. 
		///		</para>
		///		<para>
		///			The item properties exactly map one-to-one with the underlying datasource schema. 
		///		</para>
		///		<para>
		///			<c>Update()</c> does not return a new instance of the <see cref="TagActivo"/> but instead manipulate the
		///			instance provided as parameter.
		///		</para>
		///	</remarks>
		public override bool Update(TagActivo entity)
		{
			bool _result = false;		    
			bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);
				// Sync and commit still run when the provider reports false, so a row that was not
				// updated is still sent to sync as "Update".
				_result = _provider.TagActivoProvider.Update(_transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Saves all changes made to the entities to the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of entities.</param>
		/// <returns>
		///   The collection provided as parameter.
		/// </returns>
		/// <remarks>
		///		<para>
		///			The <c>Update</c> operation uses the service provider to push the item to the underlying datasource. 
		///		</para>
		///		<para>
		///			The item properties exactly map one-to-one with the underlying datasource schema. 
		///		</para>
		///		<para>
		///			<c>Update()</c> does not return a new instance of the <see cref="TagActivo"/> but instead manipulate the
		///			instance provided as parameter.
		///		</para>
		///		<para>
		///			With this method a developer can send a <see cref="TList{TagActivo}"/> to the underlying datasource 
		///			for persistance at once.
		///		</para>
		///		<para>
		///			The entities are persisted within a transaction and if any of the entities in the collection
		///		    fail the transaction is rollbacked.
		///		</para>
		///	</remarks>
		public virtual TList<TagActivo> Update(TList<TagActivo> entityCollection)
		{
			bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);

                // Create a list of entities that need to be synced (with sync method after all the changes)
                var entitiesToSync = new List<EntityBase>();
                // Copied before the update for the same reason as in the batch insert, so sync
                // sees the set the caller gave.
                foreach (var entity in entityCollection)
                {
                    entitiesToSync.Add(entity);
                }

                _provider.TagActivoProvider.Update(_transactionManager, entityCollection);
                
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToSync, "Update");
                HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;		
		}
		
		/// <summary>
		///	Saves the changes made to the provided entity to the datasource.
		/// </summary>
		/// <param name="entity">The instance to persist.</param>
		/// <returns>The entity provided as parameter.</returns>
		/// <remarks>
		/// Use the <see cref="Insert(TagActivo)"/> or <see cref="Update(TagActivo)"/> methods if the inital state of the
		/// records is known.
		/// </remarks>
        public override TagActivo Save(TagActivo entity)
		{
			bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);
				// Save may insert, update or delete depending on each entity's state, yet sync is
				// always told "Update".
				_provider.TagActivoProvider.Save(_transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

            return entity;
		}
		
		/// <summary>
		///	Saves the changes made to the provided collection of entities to the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of entities to persist to the datasource.</param>
		/// <returns>The collection provided as parameter.</returns>
		/// <remarks>
		/// Use the <see cref="Insert(TagActivo)"/> or <see cref="Update(TagActivo)"/> methods if the inital state of the
		/// records is known.
		/// </remarks>
		virtual public TList<TagActivo> Save(TList<TagActivo> entityCollection)
		{
			bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
		    SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);

                // Create a list of entities that need to be synced (with sync method after all the changes)
                var entitiesToSync = new List<EntityBase>();

                foreach (var entity in entityCollection)
                {
                    entitiesToSync.Add(entity);
                }

                _provider.TagActivoProvider.Save(_transactionManager, entityCollection);

                // Every entity in the batch is synced as "Update" whatever the provider did with
                // it during Save.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToSync, "Update");
                HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
		#endregion
		
		#region "DELETE methods - Custom"
		/// <summary>
		/// Deletes a <see cref="TagActivo"/> from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="TagActivo"/> instance to be deleted in the datasource.</param>
		/// <returns>
		///   <c>true</c> if record deleted; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///		<para>
		///			The <c>Delete</c> operation uses the service provider to delete the instance from the underlying datasource. 
		///		</para>
		///	</remarks>
		public override bool Delete(TagActivo entity)
		{
		    bool _result = false;		    
		    bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);
				// Sync still gets the entity as "Delete" even when the provider returns false.
				_result = _provider.TagActivoProvider.Delete(_transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Deletes a collection of <see cref="TagActivo"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of type-safe instances that should be deleted from the datasource.</param>
		/// <returns>
		///   The collection provided as parameter.
		/// </returns>
		/// <remarks>
		///		<para>
		///			The <c>Delete</c> operation uses the service provider to delete the instance from the underlying datasource. 
		///		</para>
		///		<para>
		///			With this method a developer can send a <see cref="TList{TagActivo}"/> to the underlying datasource 
		///			for delete at once.
		///		</para>
		///		<para>
		///			The entities are deleted within a transaction and if any of the entities in the collection
		///		    fail the transaction is rollbacked.
		///		</para>
		/// </remarks>
		public virtual TList<TagActivo> Delete(TList<TagActivo> entityCollection)
		{
		    bool _isCreatedTransaction = false;
		    TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);

                // Create a list of entities that need to be synced (with sync method after all the changes)
                var entitiesToSync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entitiesToSync.Add(entity);
                }

                _provider.TagActivoProvider.Delete(_transactionManager, entityCollection);
                
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesToSync, "Delete");
                HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// Deletes a <see cref="TagActivo"/> from the database using a <see cref="TagActivoKey"/> key.
		/// </summary>
		/// <param name="key">The unique, primary key of the record to delete.</param>
		/// <returns><c>true</c> if operation suceeded otherwise <c>false</c> indicating the operation failed.</returns>
		public bool Delete(TagActivoKey key)
		{
			// A null key throws before any data access.
			return Delete(key.Tag, key.IdActivo);
		}

		/// <summary>
		/// Deletes a row from the datasource using the primary key provided as parameter. 
		/// </summary>
		/// <param name="_tag"></param>
		/// <param name="_idActivo"></param>
		/// <returns>
		///   <c>true</c> if record deleted; otherwise, <c>false</c>.
		/// </returns>
		public virtual Boolean Delete(
			System.String _tag,
			System.Int32 _idActivo)
		{
		    Boolean _result = false;
		    TransactionManager _transactionManager = null;		    
		    bool _isCreatedTransaction = false;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _isCreatedTransaction, out _provider);
				// Unlike the entity overloads, deleting by key values never calls the sync
				// service.
				_result = _provider.TagActivoProvider.Delete(_transactionManager, _tag, _idActivo);
				HandleTransactionCommit(_transactionManager, _isCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		#endregion

		#region "DEEP - Custom Generated DataPropertyNameParentCollection methods"

            /// <summary>
            /// Deep Loads the <see cref="IList{TagActivo}"/> object with criteria based on the child
            /// property collections only Active items are returned based on DeepLoad Method used.
            /// </summary>
            /// <param name="_idActivo">The asset identifier used to fetch the collection.</param>
            /// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
            /// <param name="deepLoadType">DeepLoadType Object To be DeepLoaded.</param>
            /// <param name="childTypes">Type Array To be DeepLoaded.</param>
            public virtual TList<TagActivo> DeepLoadByIdActivo(int _idActivo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
            {
                // The value read here is not used afterwards; reading it does require a current
                // connection scope.
                bool success = ConnectionScope.Current.HasTransaction;
                        
                // GetByIdActivo opens and handles its own transaction scope, separate from the
                // deep load below.
                TList<TagActivo> tagActivoCollection = GetByIdActivo(_idActivo);
        
                // A swallowed lookup error gives null, and then the deep load is skipped.
                if (tagActivoCollection != null)
                {
                    DeepLoad(tagActivoCollection, deep, deepLoadType, childTypes);
                }

                return tagActivoCollection;
            }
            /// <summary>
            /// Deep Loads the <see cref="IList{TagActivo}"/> object with criteria based on the child
            /// property collections only Active items are returned based on DeepLoad Method used.
            /// </summary>
            /// <param name="_tag">The tag used to fetch the collection.</param>
            /// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
            /// <param name="deepLoadType">DeepLoadType Object To be DeepLoaded.</param>
            /// <param name="childTypes">Type Array To be DeepLoaded.</param>
            public virtual TList<TagActivo> DeepLoadByTag(string _tag, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
            {
                bool success = ConnectionScope.Current.HasTransaction;
                        
                TList<TagActivo> tagActivoCollection = GetByTag(_tag);
        
                if (tagActivoCollection != null)
                {
                    DeepLoad(tagActivoCollection, deep, deepLoadType, childTypes);
                }

                return tagActivoCollection;
            }
            /// <summary>
            /// Deep Loads the <see cref="TagActivo"/> object with criteria based on the child
            /// property collections only Active items are returned based on DeepLoad Method used.
            /// </summary>
            /// <param name="_tag">The tag part of the key.</param>
            /// <param name="_idActivo">The asset identifier part of the key.</param>
            /// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
            /// <param name="deepLoadType">DeepLoadType Object To be DeepLoaded.</param>
            /// <param name="childTypes">Type Array To be DeepLoaded.</param>
            public virtual TagActivo DeepLoadByTagIdActivo(string _tag, int _idActivo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
            {
                bool success = ConnectionScope.Current.HasTransaction;
                        
                TagActivo tagActivo = GetByTagIdActivo(_tag, _idActivo);
        
                if (tagActivo != null)
                {
                    this.DeepLoad(tagActivo, deep, deepLoadType, childTypes);
                }

                return tagActivo;
            }
            



			/// <summary>
            /// Load an <see cref="IList{TagActivo}"/> object based on the current Deep Depth Setting.
            /// </summary>
            /// <param name="entity"><see cref="TagActivo"/> object for which to load the child collections.</param>
			public virtual void DeepLoad(TagActivo entity)
            {
                // Loads only the direct children, with no filter on child type.
                this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes); 
            }
            
			
			/// <summary>
			/// Load an <see cref="IList{TagActivo}"/> object with criteria based on the child
			/// property collections only Active items are returned.
			/// </summary>
            /// <param name="entity"><see cref="TagActivo"/> object for which to load the child collections.</param>
			/// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
			public virtual void DeepLoad(TagActivo entity, bool deep)
            {
                this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
            }

			
            /// <summary>
            /// Deep Loads the <see cref="IList{TagActivo}"/> object with criteria based on the child
            /// property collections only Active items are returned based on DeepLoad Method used.
            /// </summary>
            /// <param name="entity"><see cref="TagActivo"/> object for which to load the child collections.</param>
            /// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
            /// <param name="deepLoadType">DeepLoadType Object To be DeepLoaded.</param>
            /// <param name="childTypes">Type Array To be DeepLoaded.</param>
			public virtual void DeepLoad(TagActivo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
            
			    TransactionManager transactionManager = null;
			    SqlNetTiersProvider provider;
                try
                {
    				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			        // Reads are never committed here; only errors trigger a rollback.
			        provider.TagActivoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
                }
                catch(Exception exc)
	            {
				    HandleTransactionRollback(transactionManager);
				    if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					    throw;
	            }			        
			}
			#region Many To Many Helper Methods
			#endregion
			
			#region DeepLoad By Type Array Methods
			
			/// <summary>
			/// Load an <see cref="IList{TagActivo}"/> object based on the current Deep Depth Setting.
            /// </summary>
            /// <param name="entityCollection"><see cref="IList{TagActivo}"/> object for which to load the child collections.</param>
			public virtual void DeepLoad(TList<TagActivo> entityCollection)
            {
                this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes); 
            }
            
			
			/// <summary>
			/// Deep Loads the <see cref="IList{TagActivo}"/> object with criteria based on the child
			/// property collections only Active items are returned.
			/// </summary>
            /// <param name="entityCollection"><see cref="IList{TagActivo}"/> object for which to load the child collections.</param>
			/// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
			public virtual void DeepLoad(TList<TagActivo> entityCollection, bool deep)
            {
                this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
            }

			
			/// <summary>
            /// Deep Loads the <see cref="IList{TagActivo}"/> object with criteria based on the child
            /// property collections only Active items are returned based on DeepLoad Method used.
            /// </summary>
            /// <param name="entityCollection"><see cref="IList{TagActivo}"/> object for which to load the child collections.</param>
            /// <param name="deep">Boolean. True lazy loads all the available child collections and next child levels. False just loads the current child collections.</param>
            /// <param name="deepLoadType">DeepLoadType Object To be DeepLoaded.</param>
            /// <param name="childTypes">Type Array To be DeepLoaded.</param>
 			public override void DeepLoad(TList<TagActivo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
            
			    TransactionManager transactionManager = null;
			    SqlNetTiersProvider provider;
                try
                {
    				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			        // The whole collection is deep loaded in one provider call.
			        provider.TagActivoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
                }
                catch(Exception exc)
	            {
				    HandleTransactionRollback(transactionManager);
				    if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					    throw;
	            }			        
			}
			#endregion
		
		#region "DEEPSAVE Methods"
				
		/// <summary>
		/// Deep Save <see cref="TagActivo"/> and its associated objects.
		/// </summary>
		/// <param name="entity">A <see cref="TagActivo"/> instance to persist in the datasource.</param>
		/// <returns>
		///   <c>true</c> if the entity has been persisted successfully; otherwise, <c>false</c>.
		/// </returns>
		public override bool DeepSave(TagActivo entity)
		{
			return  DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="TagActivo"/> object with criteria based on the child
        /// property collections only Active items are returned based on DeepSaveType Method used.
        /// </summary>
		/// <param name="entity"><see cref="TagActivo"/> object used to save the child collections.</param>
		/// <param name="deepSaveType">DeepSaveType Object to be used for DeepSaving.</param>
		/// <returns>
		///   <c>true</c> if the entity has been persisted successfully; otherwise, <c>false</c>.
		/// </returns>
		public override bool DeepSave(TagActivo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false; 
	        bool isCreatedTransaction = false;
	        TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            try
            {
    	        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out provider);
			    // The deep save is never passed to the sync service, unlike the plain Insert,
			    // Update, Save and Delete.
			    result = provider.TagActivoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			    
			    HandleTransactionCommit(transactionManager, isCreatedTransaction);
            }
            catch(Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
		        if(DomainUtil.HandleException(exc, layerExceptionPolicy))
			        throw;
	        }	
					
			return result;
		}
		
		/// <summary>
		/// Deep Save <see cref="IList{TagActivo}"/> and all its associated child collections.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="TagActivo"/> instances that needs to be persisted.</param>
		/// <returns>
		///   <c>true</c> if the entity has been persisted successfully; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool DeepSave(TList<TagActivo> entityCollection)
		{
			return  DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="IList{TagActivo}"/> object and its child collections based on the Deep Depth object setting.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="TagActivo"/> instances that needs to be persisted.</param>
		/// <param name="deepSaveType">DeepSaveType Object to be used for DeepSaving.</param>
		/// <returns>
		///   <c>true</c> if the entityCollection has been persisted successfully; otherwise, <c>false</c>.
		/// </returns>
		public override bool DeepSave(TList<TagActivo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false; 
	        bool isCreatedTransaction = false;
	        TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            try
            {
    	        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out provider);

	            // Returns false when an error is swallowed, as well as when the provider reports
	            // failure.
	            result = provider.TagActivoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			    
			    HandleTransactionCommit(transactionManager, isCreatedTransaction);
            }
            catch(Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
		        if(DomainUtil.HandleException(exc, layerExceptionPolicy))
			        throw;
	        }	

			return result;	        
        }
		#endregion
		#endregion
	} // End Class
} // end namespace
