using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Security.Cryptography;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides basic methods for working with Incoterm objects.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class IncotermServiceBase : ServiceBase<Incoterm, IncotermKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Transaction Enabled Methods

		#region Search analysis method

		/// <summary>
		/// Builds an Incoterm in memory only. Nothing is written to the database and no sync is
		/// reported; pass the result to Insert or Save to persist it.
		/// </summary>
		public static Incoterm CreateIncoterm(
			string _idIncoterm,
			string _incoterm,
			int _modalidadIncoterm,
			bool _conFOB,
			bool _conTransporte,
			bool _conSeguro,
			bool _conFOBCompras,
			bool _conTransporteCompras,
			bool _conSeguroCompras)
		{

			// Every field is set from its argument, so the caller decides each flag. There are no
			// defaults here.
			Incoterm entity = new Incoterm();

			entity.IdIncoterm = _idIncoterm;
			entity.Incoterm = _incoterm;
			entity.ModalidadIncoterm = _modalidadIncoterm;
			entity.ConFOB = _conFOB;
			entity.ConTransporte = _conTransporte;
			entity.ConSeguro = _conSeguro;
			entity.ConFOBCompras = _conFOBCompras;
			entity.ConTransporteCompras = _conTransporteCompras;
			entity.ConSeguroCompras = _conSeguroCompras;
			return entity;
		}

		#endregion

		#region Common Analysis methodos

		public override Incoterm Get(IncotermKey key)
		{
			// Only IdIncoterm is read from the key, so the key must not be null.
			return GetByIdIncoterm(key.IdIncoterm);
		}

		#endregion

		#region GetByIdIncoterm

		///<summary>
		///	Gets Incoterm object.
		///</summary>
		public virtual Incoterm GetByIdIncoterm(string _idIncoterm)
		{
			Incoterm entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				// Read-only path: the out overload without isConnectionManaged is used and no
				// commit follows. Only the error path touches the transaction.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				entity = _provider.IncotermProvider.GetByIdIncoterm(transactionManager, _idIncoterm);
				}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether to rethrow. When it returns false the error is
				// swallowed and the method returns null, the same as "not found".
				if ( DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return entity;
		}
		#endregion

		#region IEntityService members
		
		/// <summary>
		/// Non-generic accessor for IEntityService callers. It returns the same list as GetAll,
		/// typed as IList.
		/// </summary>
		public System.Collections.IList Get( )
		{ return GetAll(); }

		/// <summary>
		/// Creates a new <see cref="Incoterm"/> instance.
		/// </summary>
		/// <returns>The new <see cref="Incoterm"/> instance.</returns>
		public virtual object Add( )
		{ return AppService.Create<Incoterm>(); }

		/// <summary>
		/// Saves an <see cref="Incoterm"/> object to the database.
		/// </summary>
		/// <param name="entity">The <see cref="Incoterm"/> object to save.</param>
		public void SaveEntity( object entity)
		{ this.Save( ( Incoterm )entity); }

		/// <summary>
		/// Deletes the specified <see cref="Incoterm"/> object from the database.
		/// </summary>
		/// <param name="entity">Object to delete.</param>
		/// <returns><see langword="True"/> if operation succeeded.</returns>
		public bool DeleteEntity( object entity)
		{ return this.Delete( ( Incoterm )entity); }

		/// <summary>
		/// Hands the instance back to AppService. No database call is made.
		/// </summary>
		public virtual void Cancel( object entity)
		{ AppService.CancelInstance( entity); }

		/// <summary>
		/// Gets the <see cref="Incoterm"/> instance identified by given ID.
		/// </summary>
		/// <param name="key">ID of the entity to retrieve.</param>
		/// <returns>The matching <see cref="Incoterm"/> instance, or <see langword="null"/> if not found.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a transaction. Any non-string key fails on
			// the cast below with InvalidCastException.
			if (key == null)
			{
				return null;
			}

			return this.GetByIdIncoterm( (string)key );
		}

		/// <summary>
		/// Searches  <see cref="Incoterm"/> instances that match
		/// the specified criteria in the provided filter expression.
		/// </summary>
		/// <param name="whereClause">Filter expression determining selection criteria.</param>
		/// <param name="orderBy">Clause to order the results by.</param>
		/// <returns>List of matching <see cref="Incoterm"/> instances.</returns>
		public System.Collections.IList Search( string whereClause, string orderBy)
		{
			// whereClause is placed as raw filter text and no parameters are added, so whatever
			// the caller passes reaches the provider unchanged.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression =   whereClause;
			// A null orderBy is passed straight to the provider.
			return this.Find( parameters, orderBy); 
		}

		/// <summary>
		/// Returns the type of entity operated by this EntityService instance.
		/// </summary>
		/// <returns>The type of entity operated by this EntityService instance.</returns>
		public System.Type GetEntityType()
		{ return typeof(Incoterm); }
		
		#endregion

		#region Find Methods

		#region GetAll
		public override TList<Incoterm> GetAll()
		{
			TList<Incoterm> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				returnValue = _provider.IncotermProvider.GetAll(transactionManager);
				}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the error, returnValue stays null, so callers must handle
				// a null list as well as an empty one.
				if ( DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return returnValue;
		}
		#endregion
		#region Find By Query

		/// <summary>
		/// Retrieves a list of Incoterm objects that matches the specified where clause.
		/// </summary>
		/// <param name="whereClause">" The query where clause. </param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.TList&lt;Incoterm&gt;"/> object .</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Find(string whereClause) 
		{
			// Relies on Search returning the TList produced by Find. The cast throws if the result
			// is a different IList, and a null result passes through as null.
			return (Obvobex.Altrix.Model.TList<Incoterm>)Search( whereClause, null);
		}
		#endregion

		#region Find By Parameters

		/// <summary>
		/// 	Retrieves a list of Incoterm objects that matches the specified where clause.
		/// </summary>
		/// <param name="parameters">An object that provides parameter data for the filter expression when a parameterized filter is being used.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.TList&lt;Incoterm&gt;"/> object .</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Find(IFilterParameterCollection parameters) 
		{
			// The (string) cast picks the two-argument overload with no ordering.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Retrieves a list of Incoterm objects that matches the specified where clause.
		/// </summary>
		/// <param name="parameters">An object that provides parameter data for the filter expression when a parameterized filter is being used.</param>
		/// <param name="orderBy">" The query ordering string. </param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.TList&lt;Incoterm&gt;"/> object .</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Incoterm> returnValue = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				// parameters may carry both filter text and parameter values. Ordering is left to
				// the provider when orderBy is null.
				returnValue = _provider.IncotermProvider.Find(transactionManager, parameters, orderBy);
				}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return returnValue;
		}
		#endregion

		#endregion Find Methods 

		#region Insert Methods

		#region Insert - Overloaded 

		///<summary>
		///	Insert a row in the Incoterm table using the Incoterm object.
		///</summary>
		/// <param name="entity">The Incoterm object to insert.</param>
		/// <returns>true if insert successfully, otherwise false.</returns>
		public override bool Insert(Incoterm entity)
		{
			bool retval = false;
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// The provider insert runs before the sync call and inside the same transaction.
				retval = _provider.IncotermProvider.Insert(transactionManager,entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit. If it throws, the catch rolls back the insert, so a
				// record is never committed without the sync attempt. A missing ISyncService is
				// skipped silently.
				syncService?.Sync(entity, "Insert");

				// isConnectionManaged tells the commit helper whether this call opened the
				// transaction, so an enclosing caller's transaction is left to that caller.
				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the error, retval stays false even though the row may
				// have been rolled back after a successful insert.
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}

		///<summary>
		///	Inserts an <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.
		///</summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Incoterm&gt;"/> collection of <c>Incoterm</c> to insert.</param>
		/// <returns>The inserted <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Insert(TList<Incoterm> entityCollection)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);

				// The collection members are copied into a List<EntityBase> because Sync takes
				// base entities. The copy is made before the provider call, so it holds exactly
				// the items passed in.
				var entities = new List<EntityBase>();

				// A null collection throws here, inside the try, so it goes through rollback and
				// the exception policy.
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
				}

				// The provider's return value is ignored. Success is shown only by the absence of
				// an exception.
				_provider.IncotermProvider.Insert(transactionManager,entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call covers the whole batch, and an empty collection still triggers a
                // Sync with an empty list.
                syncService?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is returned, whether or not the policy swallowed an
			// error.
			return entityCollection;
		}
		
		#endregion
	
		#endregion Insert Methods

		#region Update Methods
		#region Update - Overloaded
		/// <summary>
		/// <para>Updates an Incoterm object on the database.</para>
		/// <para>The object can have multiple levels of children, via <see cref="EntityLocator"/></para>
		/// </summary>
		/// <param name="entity">The <see cref="Incoterm"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(Incoterm entity)
		{
			bool retval = false;
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// As with Insert, the update and the sync share one transaction, and a failure in
				// either rolls back both.
				retval = _provider.IncotermProvider.Update(transactionManager, entity);
                
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync is called even when the provider returns false, so a no-op update is still
                // reported as "Update".
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}

		///<summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;Incoterm&gt;"/> collection of <see cref="Obvobex.Altrix.Model.Incoterm"/> to update.</param>
		/// <returns>The updated <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Update(TList<Incoterm> entityCollection)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);

				var entities = new List<EntityBase>();

				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
				}

				// The whole batch goes through one provider call inside one transaction, so a
				// failure on any item rolls back all of them.
				_provider.IncotermProvider.Update(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
	
		#endregion
	
		/// <summary>
		/// Saves an <see cref="Obvobex.Altrix.Model.Incoterm"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Incoterm"/> instance to save.</param>
		/// <returns>Returns the saved <see cref="Obvobex.Altrix.Model.Incoterm"/>.</returns>
		public override Obvobex.Altrix.Model.Incoterm Save(Incoterm entity)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// Save may insert or update depending on entity state, but the sync below always
				// reports it as "Update".
				_provider.IncotermProvider.Save(transactionManager,entity);
                
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The action name is "Update" for new entities too, so sync consumers cannot tell
                // inserts made through Save from real updates.
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		///<summary>
		///	Saves a <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;Incoterm&gt;"/> collection of <see cref="Obvobex.Altrix.Model.Incoterm"/> to save.</param>
		/// <returns>The saved <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Save(TList<Incoterm> entityCollection)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);

				var entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
				}

				// Mixed batches are possible, since each item is saved by its own state, yet the
				// whole list is reported once as "Update".
				_provider.IncotermProvider.Save(transactionManager,entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		} 
		
		#endregion
	
		#region Delete Methods
		#region Delete

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Incoterm"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Incoterm"/> instance to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(Incoterm entity)
		{
			bool retval = false;
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// The sync below receives the entity object after the provider delete has run,
				// still inside the transaction.
				retval = _provider.IncotermProvider.Delete(transactionManager, entity);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The report is sent even when retval is false.
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.
		///</summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Incoterm&gt;"/> collection of <see cref="Obvobex.Altrix.Model.Incoterm"/> to delete.</param>
		/// <returns>The deleted <see cref="Obvobex.Altrix.Model.Incoterm"/> collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Incoterm> Delete(TList<Incoterm> entityCollection)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);

                var entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
				}

				// Deletes the batch in one transaction. The entity list was taken beforehand, so
				// the sync still has every item after the provider call.
				_provider.IncotermProvider.Delete(transactionManager,entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}		
		

		#endregion

		#region Delete By Index Functions
		/// <summary>
		/// Uses only IdIncoterm. A null key throws before any transaction starts.
		/// </summary>
		public bool Delete(IncotermKey key)
		{
			return Delete(key.IdIncoterm);
		}

		///<summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Incoterm"/> instance.
		///</summary>
		/// <param name="_idIncoterm">The <see cref="Obvobex.Altrix.Model.Incoterm"/> instance to delete using 1 method args.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool Delete(string _idIncoterm)
		{
			bool retval = false;
			TransactionManager transactionManager = null;
			try
			{
				bool isConnectionManaged = false;
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// This key-only path calls no ISyncService, unlike Delete(Incoterm), so deletes
				// made this way are not reported.
				retval = _provider.IncotermProvider.Delete(transactionManager, _idIncoterm);
				HandleTransactionCommit(transactionManager, isConnectionManaged);
				}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}
	
		#endregion
	
		#endregion Delete Methods
		
		#region Custom Methods

		#region DeepLoad
		
		#region DeepLoadByIdIncoterm
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idIncoterm">Primary Key</param>
		/// <param name="deep">A boolean value indicating if the load should be of deep nature (true) or shallow (false).</param>
		/// <param name="deepLoadType">Type of deepload method to use (DeepLoad vs EagerLoad)</param>
		/// <param name="childTypes">Type of child property to include when fetching(if deep=true).</param>
		/// <returns>Incoterm</returns>
		public virtual Incoterm DeepLoadByIdIncoterm(string _idIncoterm, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load run in separate service calls, each setting up its own
			// transaction handling.
			Incoterm entity = GetByIdIncoterm(_idIncoterm);
			// A missing record returns null with no deep load attempted.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes); // load the rest of the chain
			}
			return entity;
		}
		#endregion
		
			
		#region DeepLoad Custom 4
		
		/// <summary>
		/// 	Deep Loads the <see cref="IDeepLoadable"/> object based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">(<see cref="IDeepLoadable"/> instance to load.</param>
		public virtual void DeepLoad(Incoterm entity)
		{
			// Shallow load with no child types: deep is false and the type list is empty.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[0]);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IDeepLoadable"/> object based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">(<see cref="IDeepLoadable"/> instance to load.</param>
		/// <param name="deep">A boolean value indicating if the load should be of deep nature (true) or shallow (false).</param>
		public virtual void DeepLoad(Incoterm entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[0]);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IDeepLoadable"/> object based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">(<see cref="IDeepLoadable"/> instance to load.</param>
		/// <param name="deep">A boolean value indicating if the load should be of deep nature (true) or shallow (false).</param>
		/// <param name="deepLoadType">Type of deepload method to use (DeepLoad vs EagerLoad)</param>
		/// <param name="childTypes">Type of child property to include when fetching(if deep=true).</param>
		public virtual void DeepLoad(Incoterm entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);

				// load the rest of the chain
				_provider.IncotermProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy) )
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IList{Incoterm}"/> object.
		/// </summary>
		/// <param name="entityCollection"><c>IList&lt;Incoterm&gt;</c> instance to load.</param>
		public virtual void DeepLoad(TList<Incoterm> entityCollection)
		{
			// Calls the four-argument override below.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[0]);
		}

		/// <summary>
		/// Deep Loads the <see cref="IList{Incoterm}"/> object.
		/// </summary>
		/// <param name="entityCollection"><c>IList&lt;Incoterm&gt;</c> instance to load.</param>
		/// <param name="deep">A boolean value indicating if the load should be of deep nature (true) or shallow (false).</param>
		public virtual void DeepLoad(TList<Incoterm> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[0]);
		}

		/// <summary>
		/// Deep Loads the <see cref="IList{Incoterm}"/> object.
		/// </summary>
		/// <param name="entityCollection"><c>IList&lt;Incoterm&gt;</c> instance to load.</param>
		/// <param name="deep">A boolean value indicating if the load should be of deep nature (true) or shallow (false).</param>
		/// <param name="deepLoadType">Type of deepload method to use (DeepLoad vs EagerLoad)</param>
		/// <param name="childTypes">Type of child property to include when fetching(if deep=true).</param>
		public override void DeepLoad(TList<Incoterm> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				// load the rest of the chain
				_provider.IncotermProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy) )
				{
					throw;
				}
			}
		}
		#endregion

		#endregion
		#region DeepSave

		#region DeepSave Methods

		#region DeepSave From IDeepSaveable.DeepSave

		public override bool DeepSave(Incoterm entity)
		{
			// The default DeepSave includes children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[0]);
		}

		public override bool DeepSave(Incoterm entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			bool returnResult = false;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// The deep save reports nothing to ISyncService, so children and the root saved
				// here are not synced by this class.
				returnResult = _provider.IncotermProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			
				// Commits only when this call owns the connection, per isConnectionManaged.
				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The result is false both when the provider reports failure and when the policy
			// swallows an error.
			return returnResult;
		}
		#endregion
		#region DeepSave From TList<Incoterm>.DeepSave

		public virtual bool DeepSave(TList<Incoterm> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[0]);
		}

		public override bool DeepSave(TList<Incoterm> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isConnectionManaged = false;
			TransactionManager transactionManager = null;
			bool returnResult = false;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionManaged, out _provider);
				// The whole collection and its children are saved in one transaction, so any
				// failure rolls back everything.
				returnResult = _provider.IncotermProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			
				HandleTransactionCommit(transactionManager, isConnectionManaged);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, ServiceBase<Incoterm, IncotermKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion

		#endregion

		#endregion

		#endregion

		#endregion
	} // end class
} // end namespace
