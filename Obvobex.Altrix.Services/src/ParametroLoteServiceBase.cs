using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The service base class with various paging operations defined for the current object type.
	/// You can extend this class by creating the ParametroLoteService class.
	///	Allows you to Find objects by filter parameters, using predicates.
	///</summary>
	/// <remarks>
	/// You must not modify this class. If you want to extend the functionality of the 
	/// <see cref="ParametroLoteServiceBase"/> class, 
	/// create a new class which derives from the <c>ParametroLoteServiceBase</c> class.
	/// </remarks>	
	[DataObject]
	[CLSCompliant(true)]	
	public class ParametroLoteServiceBase : ServiceBase<ParametroLote, ParametroLoteKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Base service with the load, find, save and delete operations. Every write except Delete
		/// by key and DeepSave also reports the change to ISyncService.
		/// </summary>
		public ParametroLoteServiceBase() : base() {}
		#endregion Constructors
		
		#region Convenience Create/Save/Delete Methods
		/// <summary>
		/// Create a persistent instance of the <see cref="ParametroLote"/> class.
		/// </summary>	
		/// <param name="_idPropiedadLote"></param>
		/// <param name="_nombrePropiedad"></param>
		/// <param name="_idSysLote"></param>
		/// <param name="_valorParametro"></param>
		/// <returns>A persistent instance of the <see cref="ParametroLote"/> class.</returns>
		public static ParametroLote CreateParametroLote(int _idPropiedadLote, System.String _nombrePropiedad, System.Int64 _idSysLote, System.String _valorParametro)
		{
			// Builds the object in memory only. It is not persisted until Save or Insert is
			// called, whatever the summary says.
			var newParametroLote = new ParametroLote();
			newParametroLote.IdPropiedadLote = _idPropiedadLote;
			newParametroLote.NombrePropiedad = _nombrePropiedad;
			newParametroLote.IdSysLote = _idSysLote;
			newParametroLote.ValorParametro = _valorParametro;
			return newParametroLote;
		}
		#endregion Convenience Create/Save/Delete Methods
		
		#region Find By Foreign key Methods
		/// <summary>Gets a TList&lt;ParametroLote&gt; object.</summary>
		/// <param name="_idSysLote"></param>
		/// <returns></returns>
        public virtual TList<ParametroLote> GetByIdSysLote(System.Int64 _idSysLote)
		{
			TList<ParametroLote> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets its own list.
				tmp = new TList<ParametroLote>(provider.ParametroLoteProvider.GetByIdSysLote(transactionManager, _idSysLote));
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// HandleException decides whether to rethrow. When it does not, the method returns
				// null and callers must expect that.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		/// <summary>Gets a TList&lt;ParametroLote&gt; object.</summary>
		/// <param name="_idPropiedadLote"></param>
		/// <returns></returns>
        public virtual TList<ParametroLote> GetByIdPropiedadLote(System.Int32 _idPropiedadLote)
		{
			TList<ParametroLote> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = new TList<ParametroLote>(provider.ParametroLoteProvider.GetByIdPropiedadLote(transactionManager, _idPropiedadLote));
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		#endregion
		
		/// <summary>
		/// Gets a <see cref="ParametroLote"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the entity - can also be the actual Key class.</param>
		/// <returns>An instance of the <see cref="ParametroLote"/> class.</returns>
		/// <remarks><seealso cref="Obvobex.Altrix.Model.ParametroLoteKey"/></remarks>
		public override ParametroLote Get(ParametroLoteKey key)
		{
			// Only IdParametroLote from the key is used.
			return GetByIdParametroLote(key.IdParametroLote);
		}

		#region GetByIdParametroLote
		/// <summary>
		/// Gets a <see cref="ParametroLote"/> instance by its primary key.
		/// </summary>
		/// <param name="_idParametroLote"></param>
		/// <returns></returns>
		public virtual ParametroLote GetByIdParametroLote(System.Int64 _idParametroLote)
		{
			ParametroLote entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.ParametroLoteProvider.GetByIdParametroLote(transactionManager, _idParametroLote);
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion

		#region IServiceModel Members

		/// <summary>
		/// The IEntityServiceModel members below are untyped wrappers for callers that only know
		/// the entity as object.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<ParametroLote>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a ParametroLote.
			this.Save((ParametroLote) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((ParametroLote)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
			return;
		}

		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			// A boxed long is used as is. Any other object goes through its string form, so "42"
			// or an int 42 both load id 42; text that does not parse gives null.
			if (key is long) return this.GetByIdParametroLote((long)key);
			else
			{
				long l;
				if ( long.TryParse(key.ToString(), out l) )
					return this.GetByIdParametroLote(l);
			}
			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause goes in raw as the filter expression. Callers must escape literals
			// themselves, as the derived service does.
			var p = new SqlFilterParameterCollection();
			p.FilterExpression = whereClause;
			return Find(p, orderBy);
        }

        public Type GetEntityType()
        {
		    return typeof (ParametroLote);
        }

		#endregion
		
		#region GetAll

		///<summary>
		/// <p>Gets All rows from the datasource.</p>
		///</summary>
		public override TList<ParametroLote> GetAll()
		{
			TList<ParametroLote> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = provider.ParametroLoteProvider.GetAll(transactionManager);
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion GetAll
		
		#region Find
		///<summary>
		/// <p>Gets all rows from the datasource that match the criteria.</p>
		///</summary>
		///<param name="whereClause"> A <see cref="System.String"/> instance that is the filter expresion (where part) of a SQL SELECT statement</param>
		///<returns>A <see cref="TList&lt;ParametroLote&gt;"/> instance.</returns>
		public virtual TList<ParametroLote> Find(string whereClause)
		{
			// Search returns IList; the cast holds because Find with parameters returns a TList.
			return (TList<ParametroLote>)Search(whereClause, null);
		}
		
		///<summary>
		/// <p>Gets all rows from the datasource that match the criteria.</p>
		///</summary>
		/// <param name="parameters">IFilterParameterCollection</param>
		///<returns>A <see cref="TList&lt;ParametroLote&gt;"/> instance.</returns>
		public virtual TList<ParametroLote> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		///<summary>
		/// <p>Gets all rows from the datasource that match the criteria.</p>
		///</summary>
		///<param name="parameters"> A <see cref="IFilterParameterCollection"/> instance having the filter parameters</param>
		///<param name="orderBy"> A <see cref="System.String"/> instance having the 'order by' criteria - Name1 ASC, Name2 DESC</param>
		///<returns>A <see cref="TList&lt;ParametroLote&gt;"/> instance.</returns>
		public virtual TList<ParametroLote> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ParametroLote> tmp = null;
			SqlNetTiersProvider provider = null;
			
			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// orderBy may be null for no explicit ordering.
				tmp = provider.ParametroLoteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		#endregion Find
		
		#region Insert Methods

		/// <summary>
		///  Inserts a <see cref="ParametroLote"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> instance to be persisted.</param>
		/// <returns></returns>
		public override bool Insert(ParametroLote entity)
		{
			var result = false;
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;

            // Handling transactions			
			try
			{
				// isTransactionInitiator tells whether this call opened the transaction. Commit
				// uses it so that a call nested in an outer transaction leaves the commit to the
				// outer caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out SqlNetTiersProvider provider);
				result = provider.ParametroLoteProvider.Insert(transactionManager,entity);
			
                // Sync runs inside the transaction before commit. If it throws, the insert is
                // rolled back; if no ISyncService is registered, the sync step is skipped.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, isTransactionInitiator);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, false is returned.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#endregion Insert Methods
		
		#region Insert
		/// <summary>
		/// Inserts a collection of <see cref="ParametroLote"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ParametroLote"/> instances to be persisted.</param>
		public virtual TList<ParametroLote> Insert(TList<ParametroLote> entityCollection)
		{
			bool isTransactionInitiator = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out provider);
				// The entries are copied into a List of EntityBase because Sync takes that element
				// type rather than TList of ParametroLote.
				var entities = new List<EntityBase>();
				foreach (var entry in entityCollection)
					entities.Add(entry);
				provider.ParametroLoteProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isTransactionInitiator); // commit
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns the same collection that was passed in, not a reloaded one.
			return entityCollection;
		}
		#endregion Insert
		
		#region Update Methods

		///<summary>
		/// <p>Updates the values of a <c>ParametroLote</c> instance into the datasource.</p>
		///</summary>
		/// <param name="entity">The <see cref="ParametroLote"/> instance to be persisted.</param>
		/// <returns></returns>
		/// <remarks>
		/// Uses the underlying provider to update the <see cref="ParametroLote"/> instance in the datasource.
		/// </remarks>
		public override bool Update(ParametroLote entity)
		{
			var result = false;
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;

            // Handling transactions			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out SqlNetTiersProvider provider);
				// Same order as Insert: write, sync, then commit, so a failing sync undoes the
				// update.
				result = provider.ParametroLoteProvider.Update(transactionManager,entity);
			
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isTransactionInitiator);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#endregion Update Methods
		
		#region Update
		/// <summary>
		/// Updates a collection of <see cref="ParametroLote"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ParametroLote"/> instances to be persisted.</param>
		public virtual TList<ParametroLote> Update(TList<ParametroLote> entityCollection)
		{
			bool isTransactionInitiator = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out provider);
				var entities = new List<EntityBase>();
				foreach (var entry in entityCollection)
					entities.Add(entry);
				provider.ParametroLoteProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isTransactionInitiator); // commit
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Update
		
		#region Save Methods

		/// <summary>
		///  Save a <see cref="ParametroLote"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> instance to be persisted.</param>
		/// <returns>A value of the <see cref="ParametroLote" /> class.</returns>
		/// <remarks>
		///		This method will decide whether a new row must be inserted or an existing row will be updated.
		/// </remarks>
		public override ParametroLote Save(ParametroLote entity)
		{
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;

			// Handling transactions			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out SqlNetTiersProvider provider);
				// The provider decides between insert and update. Sync is told "Update" in both
				// cases, even for a new row.
				provider.ParametroLoteProvider.Save(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Uses the "Update" label even when the row was inserted.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isTransactionInitiator);
			}
			
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		#endregion Save Methods
		
		#region Save
		/// <summary>
		/// Saves a collection of <see cref="ParametroLote"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ParametroLote"/> instances to be persisted.</param>
		public virtual TList<ParametroLote> Save(TList<ParametroLote> entityCollection)
		{
			bool isTransactionInitiator = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out provider);
				var entities = new List<EntityBase>();
				foreach (var entry in entityCollection)
					entities.Add(entry);
				// As with single Save, every entry is reported as "Update".
				provider.ParametroLoteProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isTransactionInitiator); // commit
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Save
		
		#region Delete Methods

		///<summary>
		/// Deletes a <see cref="ParametroLote"/> instance from the datasource.
		///</summary>
		/// <param name="entity">The <see cref="ParametroLote"/> instance to be deleted.</param>
		/// <returns>
		///		<c>true</c> if operation suceeded, <c>false</c> if not.
		/// </returns>
		public override bool Delete(ParametroLote entity)
		{
			var result = false;
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out SqlNetTiersProvider provider);
				// Sync is called before commit, so the deleted entity is still reported even
				// though the transaction might later roll back through an outer caller.
				result = provider.ParametroLoteProvider.Delete(transactionManager, entity);
			
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isTransactionInitiator);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return result;
		}

		#endregion Delete Methods
		
		#region Delete		
		/// <summary>
		/// Deletes a TList`1 object from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to be deleted</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<ParametroLote> Delete(TList<ParametroLote> entityCollection)
		{
			bool isTransactionInitiator = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out provider);
				var entities = new List<EntityBase>();
				foreach (var entry in entityCollection)
					entities.Add(entry);
				provider.ParametroLoteProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionInitiator);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Delete
		
		#region DeleteByIdParametroLote
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks><seealso cref="Obvobex.Altrix.Model.ParametroLoteKey"/></remarks>
		public bool Delete(ParametroLoteKey key)
		{
			// Only the id from the key is used.
			return Delete(key.IdParametroLote);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroLote">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idParametroLote)
		{
			var result = false;
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;

            // Handling transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out SqlNetTiersProvider provider);
				// Unlike the entity overload, deleting by id does not notify the sync service, so
				// a sync target is not told about these removals.
				result = provider.ParametroLoteProvider.Delete(transactionManager, _idParametroLote);
				
				HandleTransactionCommit(transactionManager, isTransactionInitiator);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion DeleteByIdParametroLote

		#region Custom Functions
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="ParametroLote"/> object.
		/// </summary>
		/// <param name="_idParametroLote">The unique identifier of the <see cref="ParametroLote"/> object to load.</param>
		/// <param name="deep">A Boolean value. Set to true to include the child hierarchy, or to false to exclude it.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Each entry specifies a Type for which child entities are retrieved.</param>
		/// <returns>A <see cref="ParametroLote"/> object.</returns>
		public virtual ParametroLote DeepLoadByIdParametroLote(System.Int64 _idParametroLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The value is read but never used.
			var exists = ConnectionScope.Current.HasTransaction;
			
		    // Loads and deep-loads in separate provider calls. If no row has this id, the deep
		    // load is skipped and null is returned.
		    ParametroLote entity = GetByIdParametroLote(_idParametroLote);

		    if (entity != null)
		    {
		        DeepLoad(entity, deep, deepLoadType, childTypes);
		    }

		    return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroLote"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> object for which related entities are retrieved.</param>
		public virtual void DeepLoad(ParametroLote entity)
		{
			// Loads only the immediate relations, not the deep hierarchy, and excludes no types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroLote"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> object for which related entities are retrieved.</param>
		/// <param name="deep">A Boolean value. Set to true to include the child hierarchy, or to false to exclude it.</param>
		public virtual void DeepLoad(ParametroLote entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load an entity with complete graph of child relations and/or parent relations.
		/// You can control depth and direction of relations to load as well as types to exclude manually as required.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> object for which related entities are retrieved.</param>
		/// <param name="deep">A Boolean value. Set to true to include the child hierarchy, or to false to exclude it.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Each entry specifies a Type for which child entities are retrieved.</param>
		public virtual void DeepLoad(ParametroLote entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Read-only call: it never commits and only rolls back on failure.
				provider.ParametroLoteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads a <see cref="TList`1"/> collection of  <see cref="ParametroLote"/> objects.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList`1"/> collection of  <see cref="ParametroLote"/> objects for which related entities are retrieved.</param>
		public virtual void DeepLoad(TList<ParametroLote> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a <see cref="TList`1"/> collection of  <see cref="ParametroLote"/> objects.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList`1"/> collection of  <see cref="ParametroLote"/> objects for which related entities are retrieved.</param>
		/// <param name="deep">A Boolean value. Set to true to include the child hierarchy, or to false to exclude it.</param>
		public virtual void DeepLoad(TList<ParametroLote> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load entities with complete graph of child relations and/or parent relations.
		/// You can control depth and direction of relations to load as well as types to exclude manually as required.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList`1"/> collection of  <see cref="ParametroLote"/> objects for which related entities are retrieved.</param>
		/// <param name="deep">A Boolean value. Set to true to include the child hierarchy, or to false to exclude it.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Each entry specifies a Type for which child entities are retrieved.</param>
		public override void DeepLoad(TList<ParametroLote> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ParametroLoteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch ( Exception ex )
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroLote"/> object with using the default <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> object to save.</param>
		public override bool DeepSave(ParametroLote entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroLote"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroLote"/> object to save.</param>
		/// <param name="deepSaveType">Flag to indicate whether to deep save a full hierarchy or just the collection property instances of the <c cref="ParametroLote"/> object.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Each entry specifies a Type for which child entities are retrieved.</param>
		public override bool DeepSave(ParametroLote entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			var result = false;
			
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out provider);
				// DeepSave commits but does not call the sync service, so child and parent changes
				// saved here are not reported.
				result = provider.ParametroLoteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionInitiator); // commit
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Force the ParametroLote object to deep save all child TList properties.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ParametroLote"/> object to save.</param>
		public virtual bool DeepSave(TList<ParametroLote> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Force the ParametroLote object to deep save the entire object graph.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ParametroLote"/> object to save.</param>
		/// <param name="deepSaveType">Flag to indicate whether to deep save a full hierarchy or just the collection property instances of the <c cref="ParametroLote"/> object.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Each entry specifies a Type for which child entities are retrieved.</param>
		public override bool DeepSave(TList<ParametroLote> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			var result = false;
			
			var isTransactionInitiator = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Handling database transactions
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionInitiator, out provider);
				// Same as the single DeepSave: commit without sync.
				result = provider.ParametroLoteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionInitiator); // commit
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		#endregion
		#endregion
	} // end class
} // end namespace
