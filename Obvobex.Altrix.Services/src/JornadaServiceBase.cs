#region Using Directives

using System;
using System.Collections;
using System.Configuration;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
    #region JornadaServiceBase

	/// <summary>
	/// This class is the base class for any service that works on a <see cref="Obvobex.Altrix.Model.Jornada"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]

	public class JornadaServiceBase : ServiceBase<Jornada, JornadaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Create new JornadaServiceBase instance
		/// </summary>
		public JornadaServiceBase() : base()
		{
    		
		}

		#endregion Constructors
		
		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.Jornada"/> instance
		/// with the provided parameters
		/// </summary>
		public static Jornada CreateJornada(
			int _idJornada, 
			string _jornada, 
			int _color, 
			decimal _duracion, 
			System.Nullable<Int32> _idNode)
		{
			// The factory only sets fields and does not touch the database. An IdNode of null
			// leaves the shift without an owning node.
			Jornada newjornada = new Jornada();
			newjornada.IdJornada = _idJornada;
			newjornada.Jornada = _jornada;
			newjornada.Color = _color;
			newjornada.Duracion = _duracion;
			newjornada.IdNode = _idNode;

			return newjornada;
		}
		
		#endregion Factory Methods
		
		#region Get By Index Methods
		
        /// <summary>
        /// Gets rows from the datasource based on the IdNode column.
        /// </summary>
        /// <returns>Returns a typed collection of Jornada objects.</returns>
		public virtual TList<Jornada> GetByIdNode(System.Nullable<Int32> _idNode)
		{
			TList<Jornada> results = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				// The provider's result is wrapped in a fresh TList so callers get a typed list
				// they can change.
				results = new TList<Jornada>(currentProvider.JornadaProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                // When the shared policy says to rethrow, the original exception propagates with
                // its stack trace. Otherwise the method returns the null it started with, so
                // callers must handle a null result on failure.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		} 
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns a Jornada object.</returns>
		public override Jornada Get(JornadaKey key)
		{
			// Only IdJornada is read from the key. A null key throws NullReferenceException here,
			// outside any error policy.
			return GetByIdJornada(key.IdJornada);
		}


		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns a Jornada object.</returns>
		public virtual Jornada GetByIdJornada(int _idJornada)
		{
			
			Jornada results = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				results = currentProvider.JornadaProvider.GetByIdJornada(transactionManager, _idJornada);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		}
		
		#endregion Get By Index Methods

        public IList Get()
        {
            return this.GetAll();
        }

        /// <summary>
        /// The new instance comes from AppService.Create rather than new Jornada(), so it goes
        /// through the application's creation logic.
        /// </summary>
        public virtual object Add()
        {
            return AppService.Create<Jornada>();
        }

        public void SaveEntity(object entity)
        {
            this.Save((Jornada)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((Jornada)entity);
        }

        public virtual void Cancel(object entity)
        {
            // The instance is handed back to AppService to cancel. Nothing is written to the
            // database.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// This accepts a boxed int or anything whose ToString parses as an int, for example "42"
        /// or 42L. A null key or unparsable text returns null without touching the database.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;

            if (key is int)
            {
                return GetByIdJornada((int)key);
            }
            else if (int.TryParse(key.ToString(), out int num))
            {
                return GetByIdJornada(num);
            }

            return null;
        }

        /// <summary>
        /// The where clause is passed through verbatim as the filter expression. A null orderBy
        /// leaves ordering to the provider.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find((IFilterParameterCollection)parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(Jornada);
        }

		#region Find Methods
		/// <summary>
        /// 	Gets all rows from the datasource.
        /// </summary>
        /// <returns>Returns a typed collection of Jornada objects.</returns>
		public override TList<Jornada> GetAll()
		{
			TList<Jornada> results = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				results = currentProvider.JornadaProvider.GetAll(transactionManager);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		}

		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Jornada objects.</returns>
		public virtual TList<Jornada> Find(string whereClause)
		{
			// Search returns the TList from Find as IList, so this cast gets the same list back.
			return Search(whereClause, null) as TList<Jornada>;
		}

		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Jornada objects.</returns>
		public virtual TList<Jornada> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so the call resolves to the Find overload that takes an
			// order-by string.
			return this.Find(parameters, (string)null);
		}

		/// <summary>
        /// 	Finds rows in the datasource.
        /// </summary>
        /// <returns>Returns a typed collection of Jornada objects.</returns>
		public virtual TList<Jornada> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Jornada> results = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				results = currentProvider.JornadaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		}

		#endregion Find methods
		
		#region Insert methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Jornada"/> object into the database.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Jornada"/> object to insert.</param>
		public override bool Insert(Jornada entity)
		{
			bool success = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				success = currentProvider.JornadaProvider.Insert(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync call runs inside the try and before the commit, so if the sync service
				// throws, the insert is rolled back along with it. If no ISyncService is
				// registered, the null-conditional call skips sync and the insert still commits.
				syncService?.Sync(entity, "Insert");
			
				// Commit comes last so the insert and the sync notification succeed or fail
				// together. hasTransaction lets the commit helper tell a transaction this call
				// opened from one the caller already owns.
				HandleTransactionCommit(transactionManager, hasTransaction);
				
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return success;
		}
		

		/// <summary>
		/// 	Inserts an entity collection into the datasource.
		/// </summary>
		/// <returns>Returns the entity collection with new identity.</returns>
		public virtual TList<Jornada> Insert(TList<Jornada> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

                // The entities are copied into a List<EntityBase> before the provider insert,
                // because the sync service takes the base-type list rather than TList<Jornada>.
                List<EntityBase> entities = new List<EntityBase>();

                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

				// The provider may assign new identities to the items in place. The returned
				// collection is the same instance that was passed in.
				currentProvider.JornadaProvider.Insert(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // One sync call covers the whole batch, labelled "Insert", and it runs inside the
                // same transaction as the provider insert.
                syncService?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, hasTransaction);				
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);

                // If the policy swallows the exception, the collection is still returned, and
                // nothing marks whether it was stored.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;

            }
			
			return entityCollection;
		}
		#endregion Insert methods

		#region Update methods

		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Jornada"/> object to update.</param>
		public override bool Update(Jornada entity)
		{
			bool success = false;

			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				success = currentProvider.JornadaProvider.Update(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// 	Updates an existing collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Jornada"/> collection to update.</param>
		public virtual TList<Jornada> Update(TList<Jornada> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

                List<EntityBase> entities = new List<EntityBase>();

                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // The update and its sync share one transaction. A sync failure rolls back every
                // row in the batch.
                currentProvider.JornadaProvider.Update(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion Update methods
		
		#region Save methods

        /// <summary>
		/// 	Save a <see cref="Obvobex.Altrix.Model.Jornada"/> (performs either an Insert or an Update).
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Jornada"/> Entity to save.</param>
        public override Jornada Save(Jornada entity)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				// The provider decides whether each entity is inserted or updated. The sync label
				// passed below is always "Update", whichever path the provider took.
				currentProvider.JornadaProvider.Save(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // This is reported as "Update" even when the provider inserted a new row.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);				
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Save a collection of <see cref="Obvobex.Altrix.Model.Jornada"/> (performs either an Insert or an Update).
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Jornada"/> collection to save.</param>
		/// <remarks>This method performs a transaction enabled operation.</remarks>
		public virtual TList<Jornada> Save(TList<Jornada> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

                List<EntityBase> entities = new List<EntityBase>();

                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }

                currentProvider.JornadaProvider.Save(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The whole saved batch is reported to sync as "Update".
                syncService?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion Save methods
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Jornada"/> object to delete.</param>
		public override bool Delete(Jornada entity)
		{
			bool success = false;
			
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				success = currentProvider.JornadaProvider.Delete(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The delete is reported to sync before the commit. A sync failure therefore rolls
                // the delete back.
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="Obvobex.Altrix.Model.Jornada"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entity to deletes.</param>
        /// <remarks>This method performs a transaction enabled operation.</remarks>
		public virtual TList<Jornada> Delete(TList<Jornada> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				List<EntityBase> entities = new List<EntityBase>();

				foreach (var entity in entityCollection)
				{
                    entities.Add(entity);
                }

                // All rows are deleted in one transaction with the batch sync that follows, so one
                // failure undoes the whole batch.
                currentProvider.JornadaProvider.Delete(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Delete");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the datasource based on its primary key.
		/// </summary>
		public bool Delete(JornadaKey key)
		{
			// A null key throws before any transaction is set up.
			return Delete(key.IdJornada);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idJornada">. Primary Key.</param>
		public virtual bool Delete(int _idJornada)
		{
		
			bool success = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				// Deleting by key sends no sync notification, unlike Delete(Jornada).
				success = currentProvider.JornadaProvider.Delete(transactionManager, _idJornada);

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			
			return success;
		}
		
		#endregion Delete Methods

        #region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Jornada"/> object with criteria based on the child
		/// 	Property Collection specified below.
		/// </summary>
		/// <param name="_idJornada">. Primary Key.</param>
		/// <remarks>Deep load loads the first level of child collection of the entity. This includes the instantiation and initialization
		/// of referenced entity and collections.</remarks>
		public virtual Jornada DeepLoadByIdJornada(int _idJornada, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool useTransaction = ConnectionScope.Current.HasTransaction;
			// The row is loaded in its own call, so the row read and the child load are not atomic
			// unless the caller already holds a transaction.
			Jornada tmpEntity = GetByIdJornada(_idJornada);
			// A missing row returns null, and no deep load is attempted.
			if (tmpEntity != null)
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			return tmpEntity;
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="Obvobex.Altrix.Model.Jornada"/> object with criteria based on the child
		/// Property Collection specified below.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Jornada"/> object.</param>
		/// <remarks>This function is equivalent to <see cref="DeepLoad(Entity, bool, DeepLoadType, Type[])"/> with <see cref="DeepLoadType"/> set to <b>IncludeChildren</b>.</remarks>
		public virtual void DeepLoad(Jornada entity)
		{
			// Type.EmptyTypes with IncludeChildren and deep=false loads only the first level of
			// children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="Obvobex.Altrix.Model.Jornada"/> object with criteria based on the child
		/// Property Collection specified below.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Jornada"/> object.</param>
		/// <param name="deep">Set to <c>true</c> to deep load child object hierarchies.</param>
		/// <remarks>This function is equivalent to <see cref="DeepLoad(Entity, bool, DeepLoadType, Type[])"/> with <see cref="DeepLoadType"/> set to <b>IncludeChildren</b>.</remarks>
		public virtual void DeepLoad(Jornada entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="Obvobex.Altrix.Model.Jornada"/> object with criteria based on the child
		/// Property Collection specified below.</para>
		/// <para> It will recursively walk through all the properties that are derived from the collection
		/// of <see cref="Type"/> specified below and deep load the ones that match.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Jornada"/> object.</param>
		/// <param name="deep">Set to <c>true</c> to deep load child object hierarchies.</param>
		/// <param name="deepLoadType">Setting for <i>DeepLoad</i> behaviour</param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Collection Type objects used to limit load.</param>
		/// <remarks>
		/// When <paramref name="deep"/> is set to <c>true</c>, and
		/// <paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.IncludeChildren"/>,
		///	all child types will be loaded, and the <paramref name="childTypes"/> parameter is ignored.
		/// </remarks>
		public virtual void DeepLoad(Jornada entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				// Only reads happen here, so the overload without hasTransaction is used and
				// nothing is committed.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				currentProvider.JornadaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="TList&lt;Jornada&gt;"/> collection with criteria based on the child
		/// Property Collection specified below.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Jornada&gt;"/> collection.</param>
		/// <remarks>This function is equivalent to <see cref="DeepLoad(TList&lt;Jornada&gt;, bool, DeepLoadType, Type[])"/> with <see cref="DeepLoadType"/> set to <b>IncludeChildren</b>.</remarks>
		public virtual void DeepLoad(TList<Jornada> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="TList&lt;Jornada&gt;"/> collection with criteria based on the child
		/// Property Collection specified below.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Jornada&gt;"/> collection.</param>
		/// <param name="deep">Set to <c>true</c> to deep load child object hierarchies.</param>
		/// <remarks>This function is equivalent to <see cref="DeepLoad(TList&lt;Jornada&gt;, bool, DeepLoadType, Type[])"/> with <see cref="DeepLoadType"/> set to <b>IncludeChildren</b>.</remarks>
		public virtual void DeepLoad(TList<Jornada> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// <para>Deep Loads the <see cref="TList&lt;Jornada&gt;"/> collection with criteria based on the child
		/// Property Collection specified below.</para>
		/// <para> It will recursively walk through all the properties that are derived from the collection
		/// of <see cref="Type"/> specified below and deep load the ones that match.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Jornada&gt;"/> collection.</param>
		/// <param name="deep">Set to <c>true</c> to deep load child object hierarchies.</param>
		/// <param name="deepLoadType">Setting for <i>DeepLoad</i> behaviour</param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Collection Type objects used to limit load.</param>
		/// <remarks>
		/// When <paramref name="deep"/> is set to <c>true</c>, and
		/// <paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.IncludeChildren"/>,
		///	all child types will be loaded, and the <paramref name="childTypes"/> parameter is ignored.
		/// </remarks>
		public override void DeepLoad(TList<Jornada> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				currentProvider.JornadaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave

		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.Jornada object with criteria based on the child
		/// 	Property collection specified below.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Jornada"/> instance.</param>
        /// <returns>Success Flag</returns>
        /// <remarks>This method performs a transaction enabled operation.</remarks>
		public override bool DeepSave(Jornada entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Saves the <see cref="Obvobex.Altrix.Model.Jornada"/> object with criteria based on the child
		/// Property Collection specified below.</para>
		/// <para> It will recursively walk through all the properties that are derived from the collection
		/// of <see cref="Type"/> specified below and deep saves the ones that match.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Jornada"/> object.</param>
        /// <param name="deepSaveType">Setting for <i>DeepSave</i> behaviour</param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Collection Type objects used to limit save operation.</param>
        /// <returns>Success Flag</returns>
        /// <remarks>This method performs a transaction enabled operation.</remarks>
        public override bool DeepSave(Jornada entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{		
			bool success = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				// The provider saves the entity and the matching children in one transaction. This
				// path sends no sync notification.
				success = currentProvider.JornadaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			
			return success;
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.Jornada object with criteria based on the child
		/// 	Property collection specified below.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Jornada&gt;"/> instance.</param>
        /// <returns>Success Flag</returns>
        /// <remarks>This method performs a transaction enabled operation.</remarks>
		public virtual bool DeepSave(TList<Jornada> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Saves the <see cref="TList&lt;Jornada&gt;"/> collection with criteria based on the child
		/// Property Collection specified below.</para>
		/// <para> It will recursively walk through all the properties that are derived from the collection
		/// of <see cref="Type"/> specified below and deep saves the ones that match.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Jornada&gt;"/> collection.</param>
		/// <param name="deepSaveType">Setting for <i>DeepSave</i> behaviour</param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Collection Type objects used to limit save operation.</param>
        /// <returns>Success Flag</returns>
        /// <remarks>This method performs a transaction enabled operation.</remarks>
        public override bool DeepSave(TList<Jornada> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				// Collection deep saves are not reported to the sync service either.
				success = currentProvider.JornadaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception _ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
            }

			
			return success;
		}
		#endregion
		
	}
	#endregion JornadaServiceBase
}
