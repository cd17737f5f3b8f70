using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'AccionesFormativasCargoEmpleado' table.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class AccionesFormativasCargoEmpleadoServiceBase : ServiceBase<AccionesFormativasCargoEmpleado, AccionesFormativasCargoEmpleadoKey>, IEntityServiceModel
	{
		#region Custom factory method
	
		/// <summary>
		///  Creates a new <see cref="AccionesFormativasCargoEmpleado"/> instance.
		/// </summary>
		/// <returns>An instance of the <see cref="AccionesFormativasCargoEmpleado"/> class.</returns>
		/// <remarks>
		///  The newly created entity is persisted through to the database when its 
		///  <see cref="Save(AccionesFormativasCargoEmpleado)"/> method is invoked.
		/// </remarks>
		public static AccionesFormativasCargoEmpleado CreateAccionesFormativasCargoEmpleado(System.Nullable<Int64> _idLineaDesarrolloEmpleado, System.Nullable<Int32> _idAccionFormativa, System.Nullable<Int32> _idFormacion, System.Nullable<DateTime> _fechaFormacion)
		{
			// Only the foreign keys and the date are set here. The surrogate id is left unset
			// until the row is inserted, and any of the four values may be null.
			AccionesFormativasCargoEmpleado item = new AccionesFormativasCargoEmpleado();
			item.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
			item.IdAccionFormativa = _idAccionFormativa;
			item.IdFormacion = _idFormacion;
			item.FechaFormacion = _fechaFormacion;
			return item;
		}

		#endregion Custom factory method

		#region Helper Custom Methods


		///<summary>
		/// Returns a TList&lt;AccionesFormativasCargoEmpleado&gt; class with members that match the specified 'IdAccionFormativa' foreign key criteria. Uses a default DataRepository instance connection information to invoke the method.
		///</summary>		
		/// <remarks>Table: <term>[dbo].[AccionesFormativasCargoEmpleado]</term></remarks>
		///<returns>A <see cref="TList&lt;AccionesFormativasCargoEmpleado&gt;"/> instance that has zero to many items or an empty collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> GetByIdAccionFormativa(System.Nullable<Int32> _idAccionFormativa)
		{
			TList<AccionesFormativasCargoEmpleado> _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance. If the policy swallows an error, the method returns null rather than
				// an empty list.
				_tmp = new TList<AccionesFormativasCargoEmpleado>(_provider.AccionesFormativasCargoEmpleadoProvider.GetByIdAccionFormativa(transactionManager, _idAccionFormativa));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		
			return _tmp;
		}
			
		///<summary>
		/// Returns a TList&lt;AccionesFormativasCargoEmpleado&gt; class with members that match the specified 'IdFormacion' foreign key criteria. Uses a default DataRepository instance connection information to invoke the method.
		///</summary>		
		/// <remarks>Table: <term>[dbo].[AccionesFormativasCargoEmpleado]</term></remarks>
		///<returns>A <see cref="TList&lt;AccionesFormativasCargoEmpleado&gt;"/> instance that has zero to many items or an empty collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> GetByIdFormacion(System.Nullable<Int32> _idFormacion)
		{
			TList<AccionesFormativasCargoEmpleado> _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_tmp = new TList<AccionesFormativasCargoEmpleado>(_provider.AccionesFormativasCargoEmpleadoProvider.GetByIdFormacion(transactionManager, _idFormacion));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		
			return _tmp;
		}
			
		///<summary>
		/// Returns a TList&lt;AccionesFormativasCargoEmpleado&gt; class with members that match the specified 'IdLineaDesarrolloEmpleado' foreign key criteria. Uses a default DataRepository instance connection information to invoke the method.
		///</summary>		
		/// <remarks>Table: <term>[dbo].[AccionesFormativasCargoEmpleado]</term></remarks>
		///<returns>A <see cref="TList&lt;AccionesFormativasCargoEmpleado&gt;"/> instance that has zero to many items or an empty collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> GetByIdLineaDesarrolloEmpleado(System.Nullable<Int64> _idLineaDesarrolloEmpleado)
		{
			TList<AccionesFormativasCargoEmpleado> _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_tmp = new TList<AccionesFormativasCargoEmpleado>(_provider.AccionesFormativasCargoEmpleadoProvider.GetByIdLineaDesarrolloEmpleado(transactionManager, _idLineaDesarrolloEmpleado));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		
			return _tmp;
		}

			
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>The user transaction is enlisted prior to loading.</remarks>
		///<returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Table: <term>AccionesFormativasCargoEmpleado</term></remarks>
		public override AccionesFormativasCargoEmpleado Get(AccionesFormativasCargoEmpleadoKey key)
		{
			return GetByIdSysAccionFormativaCargoEmpleado(key.IdSysAccionFormativaCargoEmpleado);
		}

		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="_idSysAccionFormativaCargoEmpleado">The unique identifier of the row to retrieve.</param>
		/// <remarks>The user transaction is enlisted prior to loading.</remarks>
		///<returns>Returns an instance of the Entity class.</returns>
		public virtual AccionesFormativasCargoEmpleado GetByIdSysAccionFormativaCargoEmpleado(System.Int32 _idSysAccionFormativaCargoEmpleado)
		{
			AccionesFormativasCargoEmpleado _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Returns null when no row has this id, and also when the policy swallows an
				// error.
				_tmp = _provider.AccionesFormativasCargoEmpleadoProvider.GetByIdSysAccionFormativaCargoEmpleado(transactionManager, _idSysAccionFormativaCargoEmpleado);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		
			return _tmp;
		}


		#endregion Helper Custom Methods

		#region IEntityServiceModel

        /// <summary>
        ///  Gets all rows of the table.
        /// </summary>
        /// <returns>The list of all entity instances</returns>
        public IList Get()
        {
            // Returns the typed TList through the non-generic IList, so generic screens can bind
            // to it without knowing the entity type.
            return this.GetAll();
        }

        public virtual object Add()
        {
            // Creation goes through AppService, not the static factory above, so the application's
            // instance hooks apply. The new object is not stored until it is saved.
            return AppService.Create<AccionesFormativasCargoEmpleado>();
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any other entity type, and it happens
            // before any transaction is opened.
            this.Save((AccionesFormativasCargoEmpleado)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((AccionesFormativasCargoEmpleado)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

       public object GetByPrimaryKey(object key)
       {
            // A null key returns null rather than throwing, so callers that pass an unset
            // selection get "no row".
            if (key == null)
            {
                return null;
            }

            // A boxed Int32 is unboxed directly, which avoids the ToString and parse round trip
            // for the common case.
            if (key is System.Int32)
            {
                return this.GetByIdSysAccionFormativaCargoEmpleado((System.Int32)key);
            }

            System.Int32 idSysAccionFormativaCargoEmpleado;
            // Any other key type is matched by its text form, so a string such as "42" or a boxed
            // Int64 of 42 finds row 42; text that is not a valid Int32, including values above
            // Int32.MaxValue, yields null instead of an exception.
            if (Int32.TryParse(key.ToString(), out idSysAccionFormativaCargoEmpleado))
            {
                return this.GetByIdSysAccionFormativaCargoEmpleado(idSysAccionFormativaCargoEmpleado);
            }

            return null;
       }

        public IList Search(string whereClause, string orderBy)
        {
            var parameters = new SqlFilterParameterCollection();
            // The where clause is passed through as a raw filter expression without being parsed
            // here. An unordered search passes a null orderBy.
            parameters.FilterExpression = whereClause;

            return this.Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(AccionesFormativasCargoEmpleado);
        }
      #endregion

		#region Get / Find

		///<summary>
		/// Gets all rows of the AccionesFormativasCargoEmpleado table.
		///</summary>
		///<returns>A <see cref="TList&lt;AccionesFormativasCargoEmpleado&gt;"/> instance with all rows.</returns>
		public override TList<AccionesFormativasCargoEmpleado> GetAll()
		{
			TList<AccionesFormativasCargoEmpleado> _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_tmp = _provider.AccionesFormativasCargoEmpleadoProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _tmp;
		}

		///<summary>
		/// Returns the rows that match the given where clause.
		///</summary>
		///<param name="whereClause">The filter expression.</param>
		public virtual TList<AccionesFormativasCargoEmpleado> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by the Find overload below.
			// If that Find returns null after a swallowed error, this returns null too.
			return (TList<AccionesFormativasCargoEmpleado>)Search(whereClause, null);
		}

		///<summary>
		/// Returns the rows that match the given filter parameters.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		public virtual TList<AccionesFormativasCargoEmpleado> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		///<summary>
		/// Returns the rows that match the given filter parameters, sorted by the given order.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">The sort expression.</param>
		public virtual TList<AccionesFormativasCargoEmpleado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AccionesFormativasCargoEmpleado> _tmp = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Filter and sort are both handed to the provider in one call, so sorting is done
				// by the data source and not in memory.
				_tmp = _provider.AccionesFormativasCargoEmpleadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _tmp;
		}

		#endregion Get / Find

		#region Insert / Update / Save

		///<summary>
		/// Inserts an entity into the table.
		///</summary>
		///<param name="entity">The entity to insert.</param>
		///<returns>True if the row was inserted.</returns>
		public override bool Insert(AccionesFormativasCargoEmpleado entity)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				result = _provider.AccionesFormativasCargoEmpleadoProvider.Insert(transactionManager, entity);
				// The sync notice is sent after the provider call and before the commit. If the
				// provider throws, no notice is sent. If the sync call throws, the catch block
				// rolls the insert back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit only finishes the transaction when this method opened it. A borrowed
				// transaction is left for its owner to commit.
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				// Rollback is called whether the failure came from the provider or the sync
				// service. If the setup step itself failed, the transaction manager may still be
				// null here.
				HandleTransactionRollback(transactionManager);
				// The policy decides whether the exception is rethrown. When it is swallowed, the
				// method returns false, so a false result can mean either "no row inserted" or
				// "error handled by policy".
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Inserts a collection of entities into the table.
		///</summary>
		///<param name="entityCollection">The entities to insert.</param>
		///<returns>The given collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> Insert(TList<AccionesFormativasCargoEmpleado> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				// The entities are copied into a plain List<EntityBase> before the provider call,
				// because the sync service takes a list of EntityBase and not the typed TList. The
				// copy also keeps every item for the notice even if the provider changes the
				// collection. An empty collection still sends one sync call, with an empty list.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncEntities.Add(item);
				}
				_provider.AccionesFormativasCargoEmpleadoProvider.Insert(transactionManager, entityCollection);
				// All entities are reported in one sync call with the "Insert" action, after the
				// batch insert and before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned even when the policy swallowed an error, so getting
			// the collection back does not prove the rows were stored.
			return entityCollection;
		}

		///<summary>
		/// Updates an entity in the table.
		///</summary>
		///<param name="entity">The entity to update.</param>
		///<returns>True if the row was updated.</returns>
		public override bool Update(AccionesFormativasCargoEmpleado entity)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				result = _provider.AccionesFormativasCargoEmpleadoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Updates a collection of entities in the table.
		///</summary>
		///<param name="entityCollection">The entities to update.</param>
		///<returns>The given collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> Update(TList<AccionesFormativasCargoEmpleado> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncEntities.Add(item);
				}
				_provider.AccionesFormativasCargoEmpleadoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		///<summary>
		/// Inserts or updates an entity in the table.
		///</summary>
		///<param name="entity">The entity to save.</param>
		///<returns>The given entity.</returns>
		public override AccionesFormativasCargoEmpleado Save(AccionesFormativasCargoEmpleado entity)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				_provider.AccionesFormativasCargoEmpleadoProvider.Save(transactionManager, entity);
				// Save reports "Update" to the sync service whether the provider inserted or
				// updated the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// The same entity instance is returned. Any key values the provider set during the
			// save are visible on it, but only if the provider call succeeded.
			return entity;
		}

		///<summary>
		/// Inserts or updates a collection of entities in the table.
		///</summary>
		///<param name="entityCollection">The entities to save.</param>
		///<returns>The given collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> Save(TList<AccionesFormativasCargoEmpleado> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncEntities.Add(item);
				}
				_provider.AccionesFormativasCargoEmpleadoProvider.Save(transactionManager, entityCollection);
				// The batch save is reported as a single "Update" notice covering the whole
				// collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		#endregion Insert / Update / Save

		#region Delete

		///<summary>
		/// Deletes an entity from the table.
		///</summary>
		///<param name="entity">The entity to delete.</param>
		///<returns>True if the row was deleted.</returns>
		public override bool Delete(AccionesFormativasCargoEmpleado entity)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				result = _provider.AccionesFormativasCargoEmpleadoProvider.Delete(transactionManager, entity);
				// The notice carries the deleted entity object itself, so the sync service still
				// sees its field values after the row is gone.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Deletes a collection of entities from the table.
		///</summary>
		///<param name="entityCollection">The entities to delete.</param>
		///<returns>The given collection.</returns>
		public virtual TList<AccionesFormativasCargoEmpleado> Delete(TList<AccionesFormativasCargoEmpleado> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncEntities.Add(item);
				}
				_provider.AccionesFormativasCargoEmpleadoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		///<summary>
		/// Deletes a row by its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>True if the row was deleted.</returns>
		public bool Delete(AccionesFormativasCargoEmpleadoKey key)
		{
			// Only the surrogate id is taken from the composite key type; no other key member is
			// used.
			return Delete(key.IdSysAccionFormativaCargoEmpleado);
		}

		///<summary>
		/// Deletes a row by its primary key value.
		///</summary>
		///<param name="_idSysAccionFormativaCargoEmpleado">The unique identifier of the row to delete.</param>
		///<returns>True if the row was deleted.</returns>
		public virtual bool Delete(System.Int32 _idSysAccionFormativaCargoEmpleado)
		{
			// Returns false both when no row matched the id and when the policy swallowed an
			// error.
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				// This overload deletes by id alone, with no entity object, so it sends no sync
				// notice.
				result = _provider.AccionesFormativasCargoEmpleadoProvider.Delete(transactionManager, _idSysAccionFormativaCargoEmpleado);
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		#endregion Delete

		#region DeepLoad

		///<summary>
		/// Gets a row by its primary key and deep loads its related objects.
		///</summary>
		///<param name="_idSysAccionFormativaCargoEmpleado">The unique identifier of the row to retrieve.</param>
		///<param name="deep">Whether to load the whole object graph.</param>
		///<param name="deepLoadType">Whether the given child types are included or excluded.</param>
		///<param name="childTypes">The child types.</param>
		public virtual AccionesFormativasCargoEmpleado DeepLoadByIdSysAccionFormativaCargoEmpleado(System.Int32 _idSysAccionFormativaCargoEmpleado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The current connection scope's transaction state is read before loading.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The load goes through the public getter, so it uses that getter's own transaction
			// setup and error policy. A missing row, or an error swallowed by the policy, returns
			// null, and the deep load is skipped.
			AccionesFormativasCargoEmpleado entity = GetByIdSysAccionFormativaCargoEmpleado(_idSysAccionFormativaCargoEmpleado);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		///<summary>
		/// Deep loads the related objects of an entity.
		///</summary>
		public virtual void DeepLoad(AccionesFormativasCargoEmpleado entity)
		{
			// With deep set to false and an empty exclude list, only the directly related objects
			// are filled, with no recursion into their own relations.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep loads the related objects of an entity.
		///</summary>
		public virtual void DeepLoad(AccionesFormativasCargoEmpleado entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep loads the related objects of an entity.
		///</summary>
		public virtual void DeepLoad(AccionesFormativasCargoEmpleado entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Loads use the transaction setup overload that does not report borrowing, and
				// they never commit. They run inside any ambient transaction but do not end it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.AccionesFormativasCargoEmpleadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}

		///<summary>
		/// Deep loads the related objects of a collection of entities.
		///</summary>
		public virtual void DeepLoad(TList<AccionesFormativasCargoEmpleado> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep loads the related objects of a collection of entities.
		///</summary>
		public virtual void DeepLoad(TList<AccionesFormativasCargoEmpleado> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep loads the related objects of a collection of entities.
		///</summary>
		public override void DeepLoad(TList<AccionesFormativasCargoEmpleado> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.AccionesFormativasCargoEmpleadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion DeepLoad

		#region DeepSave

		///<summary>
		/// Saves an entity together with its related objects.
		///</summary>
		public override bool DeepSave(AccionesFormativasCargoEmpleado entity)
		{
			// ExcludeChildren with an empty type list excludes nothing, so every related type the
			// provider knows about is saved.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Saves an entity together with its related objects.
		///</summary>
		public override bool DeepSave(AccionesFormativasCargoEmpleado entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				// The deep save runs in one transaction with its related objects, so a failure in
				// any part rolls back the whole graph. No sync notice is sent from here.
				result = _provider.AccionesFormativasCargoEmpleadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Saves a collection of entities together with their related objects.
		///</summary>
		public virtual bool DeepSave(TList<AccionesFormativasCargoEmpleado> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Saves a collection of entities together with their related objects.
		///</summary>
		public override bool DeepSave(TList<AccionesFormativasCargoEmpleado> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out _provider);
				// The result is the provider's result for the whole collection. It stays false if
				// the policy swallowed an error.
				result = _provider.AccionesFormativasCargoEmpleadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		#endregion DeepSave
	} // end class

} // end namespace
