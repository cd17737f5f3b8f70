#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Data.SqlClient ;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services ;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Provides service methods for the PackMedicadoOF business entity.
	/// </summary>
    [DataObject,CLSCompliant(true)]
	public class PackMedicadoOFServiceBase : ServiceBase<PackMedicadoOF, PackMedicadoOFKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFServiceBase"/> class.
		/// </summary>
		public PackMedicadoOFServiceBase()
		{
		}
		
		#endregion Constructors
		
		#region Specialized Factory Methods
		
		#region PackMedicadoOF
		
		/// <summary>
		///		Create a PackMedicadoOF instance.
		/// </summary>
		/// <returns>
		///		PackMedicadoOF
		/// </returns>
		public static PackMedicadoOF CreatePackMedicadoOF(long _idOF, int _idReceta)
		{
			// Create new instance 
			PackMedicadoOF entity = new PackMedicadoOF();
			// The two values form the composite key used by Get and GetByIdOFIdReceta; nothing is
			// persisted until Insert or Save is called.
			entity.IdOF = _idOF;
            entity.IdReceta = _idReceta;
			return entity;		
		}

		#endregion PackMedicadoOF

		#endregion Specialized Factory Methods

		#region Factory Methods

		/// <summary>
		/// Gets an instance of PackMedicadoOF based on a key value's collection.
		/// </summary>
		/// <param name="key">
		///		PackMedicadoOFKey key collection.
		/// </param>
		/// <returns>
		///		<see cref="PackMedicadoOF"/> class instance or null if it not exists.
		/// </returns>			
		public override PackMedicadoOF Get(PackMedicadoOFKey key)
		{
			// Delegates to the composite-key lookup, so a missing row yields null rather than an
			// exception.
			return GetByIdOFIdReceta(key.IdOF, key.IdReceta);
		}

		#region GetByIdOF

		/// <summary>
		///		Gets a TList&lt;PackMedicadoOF&gt; class instance filtered by the IdOF column. 
		/// </summary>
		/// <param name="_idOF">
		///		Key IdOF.
		/// </param>
		/// <returns>
		///		A TList&lt;PackMedicadoOF&gt;with data or null if it not exists.
		/// </returns>			
		public virtual TList<PackMedicadoOF> GetByIdOF(long _idOF)
		{
			// Stays null if the provider call throws and the exception policy swallows it, so
			// callers must handle a null list as well as an empty one.
			TList<PackMedicadoOF> entityList = null;
		
			#region ProviderGetByIdOF

			// Starts null so the setup helper can decide whether to join an ambient transaction or
			// open its own.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				// This overload has no session flag and there is no commit below, so reads never
				// commit a transaction they may have opened.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				entityList = provider.PackMedicadoOFProvider.GetByIdOF(transactionManager, _idOF);
			}
			catch(Exception exception)
			{
				// Rollback runs before the policy check so a failed read does not leave a
				// transaction open, whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				
				// Rethrows only when the policy asks for it; otherwise the method falls through
				// and returns the default value.
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			#endregion		
		
			return entityList;
		}

		#endregion
		
		#region GetByIdReceta

		/// <summary>
		///		Gets a TList&lt;PackMedicadoOF&gt; class instance filtered by the IdReceta column. 
		/// </summary>
		/// <param name="_idReceta">
		///		Key IdReceta.
		/// </param>
		/// <returns>
		///		A TList&lt;PackMedicadoOF&gt;with data or null if it not exists.
		/// </returns>			
		public virtual TList<PackMedicadoOF> GetByIdReceta(int _idReceta)
		{
			// Stays null when a swallowed exception occurs, so callers should check for null as
			// well as empty.
			TList<PackMedicadoOF> entityList = null;
		
			#region ProviderGetByIdReceta

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				entityList = provider.PackMedicadoOFProvider.GetByIdReceta(transactionManager, _idReceta);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			#endregion		
		
			return entityList;
		}

		#endregion
		
		#region GetByIdOFIdReceta

		/// <summary>
		///		Gets a PackMedicadoOF class instance filtered by the IdOF, IdReceta columns. 
		/// </summary>
		/// <param name="_idOF">
		///		Key IdOF.
		/// </param>
		/// <param name="_idReceta">
		///		Key IdReceta.
		/// </param>
		/// <returns>
		///		A PackMedicadoOF with data or null if it not exists.
		/// </returns>			
		public virtual PackMedicadoOF GetByIdOFIdReceta(long _idOF, int _idReceta)
		{
			// Remains null both when no row matches the pair and when an exception is swallowed,
			// so callers cannot tell these cases apart.
			PackMedicadoOF entity = null;
		
			#region ProviderGetByIdOFIdReceta

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				entity = provider.PackMedicadoOFProvider.GetByIdOFIdReceta(transactionManager, _idOF, _idReceta);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			#endregion		
		
			return entity;
		}

		#endregion
				
		#endregion Factory Methods
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets a collection of <see cref="Obvobex.Altrix.Model.PackMedicadoOF"/>.
		/// </summary>
		/// <returns><see cref="System.Collections.IList"/>.</returns>
		public IList Get() 
		{
			// Loads every row in the table with no filter, so the cost grows with the table size.
			return this.GetAll();
		}

		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.PackMedicadoOF"/>.
		/// </summary>
		/// <returns><see cref="System.Object"/>.</returns>
		public virtual object Add()
		{
			// Creation goes through the application service rather than the constructor, so any
			// defaults it applies are included.
			return AppService.Create<PackMedicadoOF>();
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity) 
		{
			// The cast throws InvalidCastException if the object is not a PackMedicadoOF; the
			// saved instance returned by Save is discarded.
			this.Save((PackMedicadoOF)entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public bool DeleteEntity(object entity) 
		{
			// The cast throws InvalidCastException for any other type; the delete is reported to
			// the sync service.
			return this.Delete((PackMedicadoOF)entity);
		}
		
		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
	
		/// <summary>
		/// Gets an entity by the specified primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns><see cref="System.Object"/>.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits before reflection, so InvokeMember is never called with a
			// null argument array.
			if (key == null)
			{
				return null;
			}

			// The key must be an object array holding a long and an int in the order IdOF,
			// IdReceta; any other shape fails to bind.
			try
			{
				// Binding is by name at run time, so renaming GetByIdOFIdReceta would make this
				// method silently return null.
				return this.GetType().InvokeMember("GetByIdOFIdReceta",
					System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.InvokeMethod,
					null,
					this,
					(object[])key);
			}
			catch {
				// Every failure, including binding errors and exceptions thrown by the lookup
				// itself, is turned into null here.
				return null;
			}
		}

		/// <summary>
		/// Searches the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns><see cref="System.Collections.IList"/> object with the results.</returns>
		public IList Search(string whereClause, string orderBy) 
		{
			// The where clause is passed as a raw filter expression and is not parameterised in
			// this method.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// The cast selects the Find overload that takes filter parameters, which returns a
			// TList; Find(string) relies on this to make its "as" cast succeed.
			return this.Find((IFilterParameterCollection)parameters, orderBy);
		}

		/// <summary>
		/// Gets the type of the entity managed by this service.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(PackMedicadoOF);
		}

		#endregion IEntityServiceModel Members
		#region Find Methods

		/// <summary>
		///	Returns all rows from the PackMedicadoOF table.
		/// </summary>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> class instance.</returns>
		public override TList<PackMedicadoOF> GetAll() 
		{
			TList<PackMedicadoOF> entityList = null;

			#region ProviderGetAll

			// Follows the same read pattern as the other lookups: no commit, and rollback only on
			// failure.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = provider.PackMedicadoOFProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			#endregion

			return entityList;
		}

		/// <summary>
		/// Gets all PackMedicadoOF objects filtering by the specified where clause.
		/// </summary>
		/// <param name="whereClause">Filter expression used to query the datasource.</param>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> class instance.</returns>
		public virtual TList<PackMedicadoOF> Find(string whereClause)
		{
			// Search returns the TList from the filtered Find, so the "as" cast yields null only
			// when that Find returned null.
			return Search(whereClause, null) as TList<PackMedicadoOF>;
		}

		/// <summary>
		///	Gets all PackMedicadoOF objects filtering by the specified where clause and order by clause.
		/// </summary>
		/// <param name="parameters">Object with the where clause value.</param>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> class instance.</returns>
		public virtual TList<PackMedicadoOF> Find(IFilterParameterCollection parameters)
		{
			// A null order-by leaves the row order to the provider.
			return Find(
				parameters,
				null);
		}

		/// <summary>
		///	Gets all PackMedicadoOF objects filtering by the specified where clause and order by clause.
		/// </summary>
		/// <param name="parameters">Object with the where clause value.</param>
		/// <param name="orderBy">Order by expression used to specify the sorting column(s) and the sorting order(s).</param>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> class instance.</returns>
		public virtual TList<PackMedicadoOF> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region ProviderFind

			TransactionManager transactionManager = null;
			TList<PackMedicadoOF> entityList = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				// The provider applies both the filter and the ordering.
				entityList = provider.PackMedicadoOFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			#endregion		
		
			return entityList;
		}
		
		#endregion Find Methods
		#region Insert Methods

		/// <summary>
		///	Insert a PackMedicadoOF record using a SqlTransaction.
		/// </summary>
		/// <param name="entity">PackMedicadoOF Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(PackMedicadoOF entity)
		{
			bool ret = false;
			#region Provider Insert
			
			// Reports whether this call opened the session, so that only the opener commits and an
			// enclosing caller's transaction is left for that caller.
			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// The return value comes from the provider, but the entity is still reported to
				// the sync service and the transaction committed even if this returns false.
				ret = provider.PackMedicadoOFProvider.Insert(transactionManager, entity);
				// Sync runs inside the transaction, so a sync exception rolls back the insert;
				// when no sync service is registered the sync step is skipped.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Insert");

				// Commit comes last so that a failure in either the write or the sync leaves
				// nothing committed.
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			
			return ret;
		}
		
		/// <summary>
		///	Inserts a collection PackMedicadoOF objects into the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoOF Entity List</param>
		public virtual TList<PackMedicadoOF> Insert(TList<PackMedicadoOF> entityCollection)
		{
			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// The entities are copied into a base-typed list because the sync service takes
				// EntityBase items, not the typed TList.
				var syncEntities = new List<EntityBase>();
				foreach (PackMedicadoOF entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				// The whole collection is written in one provider call inside a single
				// transaction, so the batch commits or rolls back as a unit.
				provider.PackMedicadoOFProvider.Insert(transactionManager, entityCollection);	
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// An empty collection still reaches the sync service, as an empty list.
				syncService?.Sync(syncEntities, "Insert");
				
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same list is returned even when a swallowed exception rolled the batch back, so
			// a returned list does not prove the rows were stored.
			return entityCollection;
		}
		#endregion Insert Methods

		#region Update Methods

	    /// <summary>
		///	Updates an existing PackMedicadoOF.
		/// </summary>
		/// <param name="entity">PackMedicadoOF Entity</param>
        /// <returns>Returns true if operation is successful.</returns>		
		public override bool Update(PackMedicadoOF entity)
		{
			bool ret = false;

			#region Provider Update

			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;

			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// A false result from the provider does not stop the sync call or the commit.
				ret = provider.PackMedicadoOFProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Labelled "Update" so that sync consumers see the same operation name that Save
				// uses.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			
			return ret;
		}

		/// <summary>
		///	Updates a list of PackMedicadoOF objects and persists it to the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoOF Entity List</param>
		public virtual TList<PackMedicadoOF> Update(TList<PackMedicadoOF> entityCollection)
		{
			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				var syncEntities = new List<EntityBase>();
				foreach (PackMedicadoOF entity in entityCollection)
				{
					syncEntities.Add(entity);
				}

				// Written as one batch so that partial updates are rolled back together.
				provider.PackMedicadoOFProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(syncEntities, "Update");
				
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

	    /// <summary>
		///	Saves a PackMedicadoOF.
		/// </summary>
		/// <param name="entity">PackMedicadoOF Entity</param>
        /// <returns>Returns the saved entity.</returns>		
		public override PackMedicadoOF Save(PackMedicadoOF entity)
		{
			#region Provider Save

			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// Save may insert, update or delete depending on the entity's state, yet sync is
				// always told "Update".
				provider.PackMedicadoOFProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The label is fixed as "Update" whatever the provider actually did.
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion		
			
			// The entity passed in is returned even after a swallowed failure, so callers cannot
			// use the return value to detect an error.
			return entity;
		}

		/// <summary>
		///	Saves a list of PackMedicadoOF objects and persists it to the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoOF Entity List</param>
		public virtual TList<PackMedicadoOF> Save(TList<PackMedicadoOF> entityCollection)
		{
			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// The list is built before the save, while the collection still holds every entity
				// passed in.
				var syncEntities = new List<EntityBase>();
				foreach (PackMedicadoOF entity in entityCollection)
				{
					syncEntities.Add(entity);
				}

				provider.PackMedicadoOFProvider.Save(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Every entity in the batch is reported as "Update", including new or deleted
				// ones.
				syncService?.Sync(syncEntities, "Update");
				
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
        }
		#endregion Update Methods
		
		#region Delete Methods
		
		
		/// <summary>
		///	Deletes a PackMedicadoOF record.
		/// </summary>
		/// <param name="entity">PackMedicadoOF Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(PackMedicadoOF entity)
		{
			bool ret = false;

			#region Provider Delete			

			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;


			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// Sync is told "Delete" even when the provider returns false because no row
				// matched.
				ret = provider.PackMedicadoOFProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			
			return ret;
		}
		
		/// <summary>
		///	Deletes a list of PackMedicadoOF objects.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoOF Entity List</param>
		public virtual TList<PackMedicadoOF> Delete(TList<PackMedicadoOF> entityCollection)
		{
			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// The list is copied before the delete so the sync service still receives every
				// entity that was requested.
				var syncEntities = new List<EntityBase>();
				foreach (PackMedicadoOF entity in entityCollection)
				{
					syncEntities.Add(entity);
				}

				provider.PackMedicadoOFProvider.Delete(transactionManager, entityCollection);				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(syncEntities, "Delete");
				
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
        }
		#endregion

		#region Delete By PK

		/// <summary>
		///	Deletes a PackMedicadoOF object with the specified primary key.
		/// </summary>
		/// <param name="key">PackMedicadoOFKey Key to Delete</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(PackMedicadoOFKey key)
		{
			// Unwraps the key object and forwards to the overload that takes its two parts.
			return Delete(key.IdOF, key.IdReceta);
		}

		/// <summary>
		/// 	Deletes rows from the PackMedicadoOF table with the specified primary key.
		/// </summary>
		/// <param name="_idOF">
		/// 	Key IdOF.
		/// </param>
		/// <param name="_idReceta">
		/// 	Key IdReceta.
		/// </param>
		/// <returns>
		/// 	Returns true if operation is successful.
		/// </returns>			
		public virtual bool Delete(long _idOF, int _idReceta)
		{
			bool ret = false;
		
			#region ProviderDelete
            
			bool _isSessionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);

				// Only the key values are known here and no entity is passed to the sync service,
				// so this delete is not reported to sync.
				ret = provider.PackMedicadoOFProvider.Delete(transactionManager, _idOF, _idReceta);
			
				// Commits only when this call opened the session.
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
		
			return ret;
		}

		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads by IdOF
		/// </summary>
		/// <param name="_idOF"></param>
		/// <param name="deep">Load all property object children too when set to true.</param>
		/// <param name="deepLoadType">DeepLoad TransactionManagementType, default Inherited.</param>
		/// <param name="childTypes">PackMedicadoOF child object types to deeply load if the
		/// property is null or empty.
		/// For example: typeof(Order).</param>
		/// <returns>TList of matched PackMedicadoOF</returns>
		public virtual TList<PackMedicadoOF> DeepLoadByIdOF(long _idOF, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Despite the name, this holds true when a transaction is present; it is not used
			// further in this method.
			bool transactionIsNull = ConnectionScope.Current.HasTransaction;

			// The fetch runs in its own transaction handling, separate from the deep load that
			// follows.
			TList<PackMedicadoOF> entity = GetByIdOF(_idOF);
			// The deep load is skipped when the fetch returned null, which also covers a swallowed
			// exception.
			if (entity != null)
			{
			   DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Deep Loads by IdReceta
		/// </summary>
		/// <param name="_idReceta"></param>
		/// <param name="deep">Load all property object children too when set to true.</param>
		/// <param name="deepLoadType">DeepLoad TransactionManagementType, default Inherited.</param>
		/// <param name="childTypes">PackMedicadoOF child object types to deeply load if the
		/// property is null or empty.
		/// For example: typeof(Order).</param>
		/// <returns>TList of matched PackMedicadoOF</returns>
		public virtual TList<PackMedicadoOF> DeepLoadByIdReceta(int _idReceta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionIsNull = ConnectionScope.Current.HasTransaction;

			TList<PackMedicadoOF> entity = GetByIdReceta(_idReceta);
			if (entity != null)
			{
			   DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Deep Loads by IdOFIdReceta
		/// </summary>
		/// <param name="_idOF"></param>
		/// <param name="_idReceta"></param>
		/// <param name="deep">Load all property object children too when set to true.</param>
		/// <param name="deepLoadType">DeepLoad TransactionManagementType, default Inherited.</param>
		/// <param name="childTypes">PackMedicadoOF child object types to deeply load if the
		/// property is null or empty.
		/// For example: typeof(Order).</param>
		/// <returns>PackMedicadoOF</returns>
		public virtual PackMedicadoOF DeepLoadByIdOFIdReceta(long _idOF, int _idReceta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionIsNull = ConnectionScope.Current.HasTransaction;
		
			// A missing row returns null without attempting a deep load.
			PackMedicadoOF entity = GetByIdOFIdReceta(_idOF, _idReceta);
			if (entity != null)
			{
			   DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Deep Load the properties collections in TList&lt; PackMedicadoOF&gt; forcing a sql db trip if the propertyquery is not executed yet.
		/// </summary>
		/// <param name="entity"> PackMedicadoOF object to load.</param>
		public virtual void DeepLoad(PackMedicadoOF entity)
		{
			// Shallow load of the immediate children only, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the properties collections in TList&lt; PackMedicadoOF&gt; forcing a sql db trip if the propertyquery is not executed yet.
		/// </summary>
		/// <param name="entity"> PackMedicadoOF object to load.</param>
		/// <param name="deep">Flag to indicate if you want to load properties, default is false.</param>
		public virtual void DeepLoad(PackMedicadoOF entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the properties collections in TList&lt; PackMedicadoOF&gt; forcing a sql db trip if the propertyquery is not executed yet.
		/// </summary>
		/// <param name="entity"> PackMedicadoOF object to load.</param>
		/// <param name="deep">Flag to indicate if you want to load properties, default is false.</param>
		/// <param name="deepLoadType">DeepLoadType to use to fetch data.</param>
		/// <param name="childTypes">PackMedicadoOF child object types to deeply load if property is null or empty.
		/// For example: typeof(Order).</param>
		public virtual void DeepLoad(PackMedicadoOF entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region DeepLoad

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				// The load runs in the ambient transaction if there is one; this method never
				// commits.
				provider.PackMedicadoOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			#endregion		
		}

		/// <summary>
		/// Deep load an entire TList&lt;PackMedicadoOF&gt; objects.
		/// </summary>
		/// <param name="entityCollection">The collection to deep load</param>
		public virtual void DeepLoad(TList<PackMedicadoOF> entityCollection)
		{
			// Call the overloaded version of this method
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load an entire TList&lt;PackMedicadoOF&gt; objects.
		/// </summary>
		/// <param name="entityCollection">The collection to deep load</param>
		/// <param name="deep">Deep flag to use in nested property loadings</param>
		public virtual void DeepLoad(TList<PackMedicadoOF> entityCollection, bool deep)
		{
			// Call the overloaded version of this method
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep load an entire TList&lt;PackMedicadoOF&gt; objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;PackMedicadoOF&gt; to load.</param>
		/// <param name="deep">Deep flag to use in nested property loadings</param>
		/// <param name="deepLoadType">TransactionManagementType</param>
		/// <param name="childTypes">PackMedicadoOF child object types to deeply load if the
		/// property is null or empty. For example: typeof(Order).</param>
		public override void DeepLoad(TList<PackMedicadoOF> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			#region PackMedicadoOFCollection

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				// The whole collection is loaded in a single provider call.
				provider.PackMedicadoOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			#endregion
		}

        #endregion
        
        #region DeepSave Methods
        
		/// <summary>
		/// Saves an PackMedicadoOF instance to the database.
		/// </summary>
		/// <param name="entity">PackMedicadoOF instance.</param>
		/// <returns>True if succesful, false if not.</returns>
		public override bool DeepSave(PackMedicadoOF entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Saves an PackMedicadoOF instance to the database.
		/// </summary>
		/// <param name="entity">PackMedicadoOF instance.</param>
		/// <param name="deepSaveType">PackMedicadoOF child object types to save.</param>
		/// <param name="childTypes">Type of child objects to be deep-saved. For example, typeof(Employees).</param>
		/// <returns>Returns true if DeepSave was successful.</returns>
		public override bool DeepSave(PackMedicadoOF entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Provider DeepSave

			bool _isSessionSetup = false;
			bool ret = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);
				
				// Child objects are saved in the same transaction as the parent, but nothing is
				// reported to the sync service on this path.
				ret = provider.PackMedicadoOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commits only if this call created the session; otherwise the enclosing scope
				// commits.
				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns false when a swallowed exception rolled the save back.
			return ret;
			#endregion
		}

		/// <summary>
		/// Saves a list of PackMedicadoOF instances to the database.
		/// </summary>
		/// <param name="entityCollection">PackMedicadoOF instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<PackMedicadoOF> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves an TList&lt;PackMedicadoOF&gt; instance to the database.
		/// </summary>
		/// <param name="entityCollection">TList&lt;PackMedicadoOF&gt; instance.</param>
		/// <param name="deepSaveType">PackMedicadoOF child object types to save.</param>
		/// <param name="childTypes">Type of child objects to be deep-saved. For example, typeof(Employees).</param>
		/// <returns>True if succesful, false if not.</returns>
		public override bool DeepSave(TList<PackMedicadoOF> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Provider DeepSave

			bool _isSessionSetup = false;
			bool ret = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isSessionSetup, out provider);
				
				// The whole graph is saved atomically, and the deep save is not reported to sync.
				ret = provider.PackMedicadoOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, _isSessionSetup);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			// False means either the provider reported failure or an exception was swallowed.
			return ret;
			#endregion
		}
		
		#endregion DeepSave Methods
	}
}
