#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
	[DataObject, CLSCompliant(true)]
	public class CentroTrabajoServiceBase : ServiceBase<CentroTrabajo, CentroTrabajoKey>, IEntityServiceModel
	{
		#region Constructors

		public CentroTrabajoServiceBase() : base() {	}

		#endregion Constructors
		
		#region Convenience Factory Methods
		
		/// <summary>
		///     Creates a new instance and sets its properties to the passed values. 
		///		This method does not save the new entity to the database. 
		/// </summary>
		public static Obvobex.Altrix.Model.CentroTrabajo CreateCentroTrabajo(System.Int32 _idCentroTrabajo, System.String _idTipoCentroTabajo, System.String _centroTrabajo)
		{
			// Only sets the three fields given; nothing is validated or saved, and callers must
			// pass the result to Insert or Save to persist it.
			Obvobex.Altrix.Model.CentroTrabajo entity = new Obvobex.Altrix.Model.CentroTrabajo();
			entity.IdCentroTrabajo = _idCentroTrabajo;
			entity.IdTipoCentroTabajo = _idTipoCentroTabajo;
			entity.CentroTrabajo = _centroTrabajo;
			return entity;
		}
		
		#endregion Convenience Factory Methods

		#region GetBy Methods
		
		#region GetByIdTipoCentroTabajo

		/// <summary>
		///		Gets the records from the Altrix that match the passed IdTipoCentroTabajo.
		/// </summary>
		/// <returns>A collection of <see cref="CentroTrabajo"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetByIdTipoCentroTabajo(System.String _idTipoCentroTabajo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> tmp = default(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo>);
			TransactionManager transactionManager = null;
			SqlNetTiersProvider CurrentProvider = null;
			try
			{
				// Read methods use the setup overload without the isRecordExists flag and never
				// call HandleTransactionCommit, so they only roll back on failure and otherwise
				// leave the transaction as set up.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);
				// The provider result is wrapped in a new TList, so the caller receives a separate
				// list object rather than the provider's own instance.
				tmp = new TList<CentroTrabajo>(CurrentProvider.CentroTrabajoProvider.GetByIdTipoCentroTabajo(transactionManager, _idTipoCentroTabajo));
			}
			catch (Exception ex)
			{
				// Every method in this class follows the same failure path: roll back first, then
				// let the layer exception policy decide whether to rethrow. When the policy
				// swallows the exception, execution falls through and the method returns its
				// default value, so a failed read here yields null rather than an exception.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;
		}

		#endregion

		#region GetByIdCentroTrabajo
		
		/// <summary>
		///		Gets a record from the Altrix using the PK_CentroTrabajo key
		///	<br/>
		///	This method wraps the following CentroTrabajoService methods: 
		///		<see cref="CentroTrabajoService.GetByIdCentroTrabajo"/>
		///	</br>
		///	It is a hardened convenience method delegating its results to the most appropriate 
		///	CentroTrabajo method for this key.
		/// </summary>
		/// <param name="key"> Primary Key.A single <see cref="CentroTrabajo"/></param>
		/// <returns></returns>
		/// <remarks>GetByIdCentroTrabajo returns an efficiently hydrated CentroTrabajo object
		/// if the object is not found in the database, a null CentroTrabajo object will be returned.</remarks>
		public override Obvobex.Altrix.Model.CentroTrabajo Get(Obvobex.Altrix.Model.CentroTrabajoKey key)
		{
			// The key must not be null. Only IdCentroTrabajo is read from it, and a missing row
			// comes back as null, not as an exception.
			return GetByIdCentroTrabajo(key.IdCentroTrabajo);
		}		
	
		/// <summary>
		///		Gets a record from the Altrix using the PK_CentroTrabajo key
		///		Fill a <see cref="CentroTrabajo"/> instances objects for the passed params
		///		if not found in the database return null.
		/// </summary>
		/// <returns>A single <see cref="CentroTrabajo"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.CentroTrabajo GetByIdCentroTrabajo(System.Int32 _idCentroTrabajo)
		{
			Obvobex.Altrix.Model.CentroTrabajo tmp = default(Obvobex.Altrix.Model.CentroTrabajo);
			TransactionManager transactionManager = null;
			SqlNetTiersProvider CurrentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);
				// Null when no row has this id, or when the exception policy swallows a failure;
				// callers cannot tell these cases apart from the return value.
				tmp = CurrentProvider.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp; 	
		}		

		#endregion

		#region IEntityServiceModel methods

		/// <summary>
		/// Used through IEntityServiceModel; returns the same result as GetAll, typed as a
		/// non-generic IList.
		/// </summary>
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Creation goes through AppService rather than the factory method, so nothing is written
		/// to the database here.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.CentroTrabajo>();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the object is not a CentroTrabajo; there is no
		/// type check before it.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((Obvobex.Altrix.Model.CentroTrabajo)entity);
		}

		/// <summary>
		/// Same cast rule as SaveEntity; the result is whatever the entity Delete returns, false on
		/// a swallowed failure.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Obvobex.Altrix.Model.CentroTrabajo)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts either a boxed Int32 or anything whose ToString parses as an Int32. For example,
		/// 42 or "42" both load id 42, while "4.2", "abc" or a value beyond the Int32 range return
		/// null without querying. A null key also returns null.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			int PKey = 0;
			if (key is System.Int32)
				return this.GetByIdCentroTrabajo((System.Int32)key);
			else if (System.Int32.TryParse(key.ToString(), out PKey))
				return this.GetByIdCentroTrabajo(PKey);
			else
				return null;
		}

		/// <summary>
		/// The where clause is placed verbatim into FilterExpression and is not checked here. A
		/// null orderBy leaves the ordering to the provider.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();

			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.CentroTrabajo);
		}

		#endregion
		#endregion
		
		#region Find Methods

		#region GetAll		
        /// <summary>
        ///		Gets All rows from the datasource.
        /// </summary>
        /// <remarks>Operates in READ UNCOMMITTED transaction mode.</remarks>
        /// <returns>Returns a typed collection of <c>CentroTrabajo</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> tmp = default(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo>);
			TransactionManager transactionManager = null;
			SqlNetTiersProvider CurrentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);
				tmp = CurrentProvider.CentroTrabajoProvider.GetAll(transactionManager);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;
		}
		#endregion
		
		#region Find

		/// <summary>
		///	Returns a collection of <see cref="CentroTrabajo"/> objects that match the paging, sorting, and filter criteria provided.		
		/// </summary>
		/// <param name="whereClause">Specifies the filter to apply.</param>
		/// <returns>Returns a collection of <see cref="CentroTrabajo"/> objects that match the criteria.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Find(string whereClause)
		{
			// The cast uses "as", so the result is null if Search returns something other than a
			// TList, including the null returned when a failure is swallowed.
			return Search(whereClause, null) as TList<CentroTrabajo>;
        }

		/// <summary>
		///		Returns a collection of <see cref="CentroTrabajo"/> objects that match the paging, sorting, and filter criteria provided.
		/// </summary>
		/// <param name="parameters">Parameters to filter the results</param>
		/// <returns>Returns a collection of <see cref="CentroTrabajo"/> objects that match the criteria.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so the call binds to the orderBy overload and not to
			// another overload.
			return Find(parameters, null as string);
        }

		/// <summary>
		///		Returns a collection of <see cref="CentroTrabajo"/> objects that match the paging, sorting, and filter criteria provided.
		/// </summary>
		/// <param name="parameters">Specifies the filter to apply</param>
		/// <param name="orderBy">Specifies the sort order to apply</param>
		/// <returns>Returns a collection of <see cref="CentroTrabajo"/> objects that match the criteria.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Find(IFilterParameterCollection parameters, System.String orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> tmp = default(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo>);
			SqlNetTiersProvider CurrentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);
				tmp = CurrentProvider.CentroTrabajoProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;
		}

		
		#endregion
		
		#endregion
		
		#region Insert Methods
		/// <summary>
		///	Inserts a <see cref="CentroTrabajo"/> object.
		/// </summary>
		/// <param name="entity">Details of the <see cref="CentroTrabajo"/> object to insert.</param>
		/// <returns>true if operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			bool retVal = false;
			bool isRecordExists = false;
				
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				// The isRecordExists flag produced by the setup is handed back unchanged to
				// HandleTransactionCommit. Keep the setup and commit calls paired with the same
				// flag in every write method.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				retVal = CurrentProvider.CentroTrabajoProvider.Insert(transactionManager, entity);


		      // Runs after the provider write but before the commit, so the sync service sees the
		      // change while the transaction is still open. If Sync throws, the catch below rolls
		      // back the insert as well, so the row and the notification succeed or fail together.
		      // The null-conditional call skips syncing entirely when no ISyncService is
		      // registered.
		      AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

		      base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
	
			return retVal;
		}
		
		/// <summary>
		///	Inserts a collection of <see cref="CentroTrabajo"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="CentroTrabajo"/> object to insert.</param>
		/// <returns>A collection of <see cref="CentroTrabajo"/> objects with identities marked as valid.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection)
		{
			bool isRecordExists = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				// The items are copied into a plain List of EntityBase before the provider call,
				// so Sync receives the same set of entities that was passed in, typed as the base
				// class the sync service accepts. An empty collection gives an empty list and
				// still triggers one Sync call.
				var _list = new List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				    _list.Add(ent);
				  
				CurrentProvider.CentroTrabajoProvider.Insert(transactionManager, entityCollection);

				// Called once for the whole batch rather than once per entity, still inside the
				// open transaction, so a sync failure rolls back every insert in the collection.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(_list, "Insert");


                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
	
			// Returns the same collection instance that was passed in. If the exception policy
			// swallows an error, the caller still gets the collection back, so the return value
			// does not prove the insert succeeded.
			return entityCollection;
		}

		#endregion

		#region Update Methods

		/// <summary>
		///	Updates an existing <see cref="CentroTrabajo"/> object.
		/// </summary>
		/// <param name="entity">Details of the <see cref="CentroTrabajo"/> object to update.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(Obvobex.Altrix.Model.CentroTrabajo entity)
		{	
			bool retVal = false;
			bool isRecordExists = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				retVal = CurrentProvider.CentroTrabajoProvider.Update(transactionManager, entity);

				// As with insert, the sync notification comes before the commit so that a failing
				// Sync undoes the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return retVal;

		}
		
		/// <summary>
		///	Updates a collection of <see cref="CentroTrabajo"/> objects.
		/// </summary>
		/// <returns>A collection of <see cref="CentroTrabajo"/> objects with identities marked as valid.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection)
		{
			bool isRecordExists = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				var _list = new List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				    _list.Add(ent);
				    

				CurrentProvider.CentroTrabajoProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(_list, "Update");

                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Saves an existing (using Update) or unsaved (using Insert) 
		///	<see cref="CentroTrabajo"/> object.
		/// </summary>
		/// <returns>The saved <see cref="CentroTrabajo"/> object.</returns>
		public override Obvobex.Altrix.Model.CentroTrabajo Save(Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			bool isRecordExists = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				CurrentProvider.CentroTrabajoProvider.Save(transactionManager, entity);

				// Save lets the provider choose between insert and update, but the sync label
				// passed here is always "Update".
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			return entity;
		}
		
		/// <summary>
		///	Saves an collection of <see cref="CentroTrabajo"/> objects.
		/// </summary>
		/// <returns>The saved collection of <see cref="CentroTrabajo"/> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection)
		{
			bool isRecordExists = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				var _list = new List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				    _list.Add(ent);
				  
				CurrentProvider.CentroTrabajoProvider.Save(transactionManager, entityCollection);

				// One batch notification for the whole collection, labelled "Update" whatever the
				// provider did for each item.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(_list, "Update");

                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="CentroTrabajo"/> object.
		/// </summary>
		/// <param name="entity">Details of the <see cref="CentroTrabajo"/> object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Delete(Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			bool retVal = false;
			bool isRecordExists = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);

				retVal = CurrentProvider.CentroTrabajoProvider.Delete(transactionManager, entity);


				// The sync service is notified of the delete before commit, so a failure in Sync
				// keeps the row in the database.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			return retVal;
		}
		
		
		/// <summary>
		///		Deletes a collection of <see cref="CentroTrabajo"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="CentroTrabajo"/> objects to delete.</param>
		/// <returns>The passed collection of <see cref="CentroTrabajo"/> objects.</returns>

		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection)
		{
			bool isRecordExists = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);
				var _list = new List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				    _list.Add(ent);

				// The entity list is built before this call, so Sync still gets every entity that
				// was passed in, whatever the provider does to the collection while deleting.
				CurrentProvider.CentroTrabajoProvider.Delete(transactionManager, entityCollection);

                // after run notify the services
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(_list, "Delete");

                base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="CentroTrabajo"/> object using this instance's primary key values.
		/// </summary>
		/// <param name="key">Entity Key.</param>
		/// <returns>True if operation is successful.</returns>
		public  bool Delete(Obvobex.Altrix.Model.CentroTrabajoKey key)
		{
			// The key must not be null; its IdCentroTrabajo is dereferenced directly.
			return Delete(key.IdCentroTrabajo);
		}

		/// <summary>
		/// 	Deletes a <see cref="CentroTrabajo"/> object using key(s).
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>True if operation is successful.</returns>
		public virtual bool Delete(System.Int32 _idCentroTrabajo)
		{
			bool retVal = false;  
			bool isRecordExists = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);
				// This key-based overload goes straight to the provider and passes nothing to the
				// sync service.
				retVal = CurrentProvider.CentroTrabajoProvider.Delete(transactionManager, _idCentroTrabajo);

                base.HandleTransactionCommit(transactionManager, isRecordExists);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return retVal;
		}
		
		#endregion
		#region Custom Methods
		
		#region GetByIdNodeFromCentroTrabajoNodo
		
		/// <summary>
		///		Gets a record from the Altrix using the FK_CentroTrabajoNodo_CentroTrabajo key
		/// </summary>
		/// <returns>Returns a typed collection of <c>CentroTrabajo</c> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetByIdNodeFromCentroTrabajoNodo(System.Int32 _idNode)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> tmp = default(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo>);
			TransactionManager transactionManager = null;
			SqlNetTiersProvider CurrentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);
				tmp = CurrentProvider.CentroTrabajoProvider.GetByIdNodeFromCentroTrabajoNodo(transactionManager, _idNode);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;			
		}

		#endregion

		#endregion
		
		#region DeepLoad Methods

        #region DeepLoadByIdCentroTrabajo

            /// <summary>
		///		Gets a record from the Altrix using the PK_CentroTrabajo key
		///		Fill a <see cref="CentroTrabajo"/> instances objects for the passed params
		///		if not found in the database return null.
		/// </summary>
		/// <returns>A single <see cref="CentroTrabajo"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.CentroTrabajo DeepLoadByIdCentroTrabajo(System.Int32 _idCentroTrabajo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The transaction state is read before the load, but the value is not used afterwards.
			bool innerTransaction = ConnectionScope.Current.HasTransaction; //check and temp store the current transaction scope state
            // The record and its graph are loaded in two separate service calls, each with its own
            // transaction setup.
            Obvobex.Altrix.Model.CentroTrabajo tmp = this.GetByIdCentroTrabajo(_idCentroTrabajo);
			// The deep load runs only when the record exists, so an unknown id returns null
			// without touching children.
			if ( tmp != null) { this.DeepLoad(tmp, deep, deepLoadType, childTypes); }
			return tmp; 	
		}		
		
        #endregion DeepLoadByIdCentroTrabajo

		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="CentroTrabajo"/> object.
		///		Use the overloaded version of this method to further refine the data that is returned.
		///     Deep load type is <c>Shallow</c> which means that no Entity type properties will be loaded.
		/// </summary>
		/// <param name="entity">Supplies the <see cref="CentroTrabajo"/> object to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			// Defaults: one level only (deep is false), IncludeChildren, and an empty type list.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="CentroTrabajo"/> object.
		///		Use the overloaded version of this method to further refine the data that is returned.
		///     Deep load type is <c>Shallow</c> which means that no Entity type properties will be loaded.
		/// </summary>
		/// <param name="entity">Supplies the <see cref="CentroTrabajo"/> object to load.</param>
		/// <param name="deep">Flag to indicate whether to return all data or only one level deep.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroTrabajo entity, bool deep)
		{
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		///		Deep Loads the <see cref="CentroTrabajo"/> object using the specified <see cref="DeepLoadType"/>.
		///		Use the overloaded version of this method to further refine the data that is returned.
		///     Deep load type is <c>Shallow</c> which means that no Entity type properties will be loaded.
		/// </summary>
		/// <param name="entity">Supplies the <see cref="CentroTrabajo"/> object to load.</param>
		/// <param name="deep">Flag to indicate whether to return all data or only one level deep.</param>
		/// <param name="deepLoadType">Indicates the DeepLoadType method to use for load.</param>
		/// <param name="childTypes">Passed in type is either ignored, included or excluded, 
		/// depending on the <see cref="DeepLoadType"/> specified.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroTrabajo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);

				// Loads into the passed entity in place; nothing is returned, and a swallowed
				// failure leaves the entity partly loaded or unchanged.
				CurrentProvider.CentroTrabajoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}
	
		/// <summary>
		///		Deep Loads the <see cref="CentroTrabajo"/> object.
		///		Use the overloaded version of this method to further refine the data that is returned.
		///     Deep load type is <c>Shallow</c> which means that no Entity type properties will be loaded.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="CentroTrabajo"/> Collection of objects to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);

		}		
		
		/// <summary>
		///		Deep Loads the <see cref="CentroTrabajo"/> object.
		///		Use the overloaded version of this method to further refine the data that is returned.
		///     Deep load type is <c>Shallow</c> which means that no Entity type properties will be loaded.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="CentroTrabajo"/> Collection of objects to load.</param>
		/// <param name="deep">Flag to indicate whether to return all data or only one level deep.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		///		Deep Loads the <see cref="CentroTrabajo"/> object using the specified <see cref="DeepLoadType"/>.
		///		Use the overloaded version of this method to further refine the data that is returned.
		///     Deep load type is <c>Shallow</c> which means that no Entity type properties will be loaded.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="CentroTrabajo"/> Collection of objects to load.</param>
		/// <param name="deep">Flag to indicate whether to return all data or only one level deep.</param>
		/// <param name="deepLoadType">Indicates the TYPE method to use for load.</param>
		/// <param name="childTypes">Passed in type is either ignored, included or excluded, 
		/// depending on the <see cref="DeepLoadType"/> specified.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider CurrentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out CurrentProvider);

				// The whole collection is loaded in a single provider call under one transaction
				// setup.
				CurrentProvider.CentroTrabajoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}
		

		#endregion
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		///		Deep Save the entire object graph of the Obvobex.Altrix.Model.CentroTrabajo object with criteria based on the passed
		///		DeepSaveType parameter. The whole graph is saved inside a transaction. 
		///		<remarks>
		///		DeepSave will first example the MetaData source specified, analyze both
		///		the database and object graphs and then start inserting, updating or deleting using Primary keys and Foreign Keys
		///		to maintain integrity in the object graph.
		///		</remarks>
		/// </summary>
		/// <param name="entity">The Entity to save.</param>
		/// <returns>A Boolean instance set to True to indicate a successful save. If an error occurred during
		/// during the execution of DeepSave, the Boolean instance is set to false and will contain further
		/// error information in <see cref="Obvobex.Altrix.Model.IEntity.ErrorMessage">IEntity.ErrorMessage</see></returns>
		public override bool DeepSave(Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		///		Deep Save the entire object graph with criteria based on the passed
		///		DeepSaveType parameter. The whole graph is saved inside a transaction.
		///		<remarks>
		///		DeepSave will first example the MetaData source specified, analyze both
		///		the database and object graphs and then start inserting, updating or deleting using Primary keys and Foreign Keys
		///		to maintain integrity in the object graph.
		///		Use the overloaded version of this method to further limit the behaviour.
		///		</remarks>
		/// </summary>
		/// <param name="entity">The Entity to save.</param>
		/// <param name="deepSaveType">Value from the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> enumeration.</param>
		/// <param name="childTypes">Specifies the child types to include or exclude in the DeepSave operation. 
		/// The behaviour of this parameter is dependent on the specified <see cref="DeepSaveType"/>.</param>
		/// <returns>A Boolean instance set to True to indicate a successful save. If an error occurred during
		/// during the execution of DeepSave, the Boolean instance is set to false and will contain further
		/// error information in <see cref="Obvobex.Altrix.Model.IEntity.ErrorMessage">IEntity.ErrorMessage</see></returns>
		public override bool DeepSave(Obvobex.Altrix.Model.CentroTrabajo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool retVal = false;
			bool isRecordExists = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider CurrentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);
	
				// DeepSave does not notify the sync service, unlike the single-table write
				// methods. The result is false when the provider reports failure or when the
				// exception policy swallows an error.
				retVal = CurrentProvider.CentroTrabajoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			return retVal;
			
		}
		
		/// <summary>
		///		Deep Save the collection of <see cref="CentroTrabajo"/> objects with criteria based on the passed
		/// 	DeepSaveType parameter. The whole graph is saved inside a transaction.
		/// </summary>
		/// <param name="entityCollection">The Entity to save.</param>
		/// <returns>A Boolean instance set to True to indicate a successful save. If an error occurred during
		/// during the execution of DeepSave, the Boolean instance is set to false and will contain further
		/// error information in <see cref="Obvobex.Altrix.Model.IEntity.ErrorMessage">IEntity.ErrorMessage</see></returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection)
		{
			// Same defaults as the single-entity DeepSave: IncludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the <c>CentroTrabajo</c> object with criteria based on the passed
		///		DeepSaveType parameter.
		///		Use the overloaded version of this method to further limit the behaviour.
		///		The whole graph is saved inside a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="CentroTrabajo"/> objects to save.</param>
		/// <param name="deepSaveType">An enumeration of <see cref="Obvobex.Altrix.Data.DeepSaveType">DeepSaveType Enumeration</see>.</param>
		/// <param name="childTypes">Specifies the child types to include or exclude in the DeepSave operation. 
		/// The behaviour of this parameter is dependent on the specified <see cref="DeepSaveType"/>.</param>
		/// <returns>A Boolean instance set to True to indicate a successful save. If an error occurred during
		/// during the execution of DeepSave, the Boolean instance is set to false and will contain further
		/// error information in <see cref="Obvobex.Altrix.Model.IEntity.ErrorMessage">IEntity.ErrorMessage</see></returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isRecordExists = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider CurrentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRecordExists, out CurrentProvider);
	
				// The whole collection graph is saved in one provider call and committed once; a
				// failure rolls back all of it.
				retVal = CurrentProvider.CentroTrabajoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, isRecordExists);

			}
			
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			return retVal;
			
		
		}
		
		#endregion
		
	} // end class
} // end namespace
