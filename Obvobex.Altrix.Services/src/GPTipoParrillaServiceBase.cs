using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Encapsulates the 'GPTipoParrilla' table
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class GPTipoParrillaServiceBase : ServiceBase<GPTipoParrilla, GPTipoParrillaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		#region Constructors

		/// <summary>
		///		 Initializes a new instance of the GPTipoParrillaServiceBase class.
		/// </summary>
		public GPTipoParrillaServiceBase() : base()
		{
		}
		
		#endregion Constructors

		#region Convenience Factory Methods
		
		/// <summary>
		/// A convenience factory method that creates a new instance of GPTipoParrilla
		/// </summary>
		///<param name="_idTipoParrilla"></param>
		///<param name="_descripcion"></param>
		///<param name="_diametro"></param>
		///<param name="_desactivado"></param>
		public static GPTipoParrilla CreateGPTipoParrilla(int _idTipoParrilla, System.String _descripcion, System.Decimal _diametro, System.Boolean _desactivado)
		{
			// The fields are copied as given, with no validation. Passing an id of 0 or a null
			// description creates the entity unchanged.
			GPTipoParrilla entity = new GPTipoParrilla();
			entity.IdTipoParrilla = _idTipoParrilla;
			entity.Descripcion = _descripcion;
			entity.Diametro = _diametro;
			entity.Desactivado = _desactivado;
			return entity;
		}
	
		#endregion Convenience Factory Methods

		#region Static Convenience Find methods

		#region Get By Index Methods
		
		/// <summary>
		/// Gets an instance of GPTipoParrilla object.
		/// </summary>
		/// <param name="key">The unique identifier that points to a single instance.</param>
		public override GPTipoParrilla Get(GPTipoParrillaKey key)
		{
			// A key lookup is just a lookup by its single id field. A null key throws before any
			// transaction is set up.
			return GetByIdTipoParrilla(key.IdTipoParrilla);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_GPTipoParrilla index.
		/// </summary>
		/// <param name="_idTipoParrilla"></param>
		/// <returns>Returns an instance of <see cref="GPTipoParrilla"/> class.</returns>
		public virtual GPTipoParrilla GetByIdTipoParrilla(int _idTipoParrilla)
		{
			GPTipoParrilla entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The read shares the same transaction setup as the write methods, but it never
				// commits.
				entity = ((GPTipoParrillaProviderBaseCore) provider.GPTipoParrillaProvider).GetByIdTipoParrilla(transactionManager, _idTipoParrilla);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				// If the exception policy says not to rethrow, execution falls through and the
				// method returns null, the same result as a missing row.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		///		Gets all instances of <see cref="GPTipoParrilla"/> class.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}

        /// <summary>
        /// New instances are created through the application service rather than with new, so they
        /// are set up the way AppService expects.
        /// </summary>
        public virtual object Add()
        {
            return AppService.Create<GPTipoParrilla>();
        }

        public void SaveEntity(object entity)
        {
            this.Save((GPTipoParrilla)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((GPTipoParrilla)entity);
        }

        /// <summary>
        /// Cancelling is delegated to the application service and does not touch the database.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// The key may be an int, any object whose ToString parses as an int, or null. For example,
        /// the string "12" loads id 12, while "abc" or null returns null without touching the
        /// database.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null)
            {
                return null;
            }

            // A boxed int is unboxed directly rather than going through the string round trip.
            if (key is int)
            {
                return this.GetByIdTipoParrilla((int)key);
            }

            int numeroKey;
            // Parsing uses the current culture's integer rules, so a value such as "1.5" fails and
            // returns null.
            if (int.TryParse(key.ToString(), out numeroKey))
            {
                return this.GetByIdTipoParrilla(numeroKey);
            }

            return null;
        }

        /// <summary>
        /// whereClause is placed as the filter expression exactly as given, and orderBy is passed
        /// on unchanged. Null orderBy leaves the sort to the provider.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(GPTipoParrilla);
        }

        #endregion
        #endregion	

        #region Custom Find
		
		/// <summary>
        /// Gets All GPTipoParrilla objects.
        /// </summary>
        public override Obvobex.Altrix.Model.TList<GPTipoParrilla> GetAll()
        {			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<GPTipoParrilla> returnValue = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					returnValue = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).GetAll(transactionManager);
            }
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				// If the exception policy swallows the error, the method returns null rather than
				// an empty list.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return returnValue;
        }
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The SQL expression used to filter the results.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Find(string whereClause)
		{
			// Search returns an IList, so the "as" cast yields null if the provider returns a list
			// of any other type.
			return Search(whereClause, null) as Obvobex.Altrix.Model.TList<GPTipoParrilla>;
		}


		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">The collection of IFilterParameters used to filter the results.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by clause, so the call
			// does not resolve to another Find overload.
			return Find(parameters, (string)null);
		}

        /// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">The collection of IFilterParameters used to filter the results.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remote data source, formatted like the SQL ORDER BY clause, i.e.: "LastName ASC, FirstName DESC"</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<GPTipoParrilla> returnValue = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					returnValue = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				// If the error is swallowed, the caller receives null and must not treat that as
				// an empty result.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
        }


		#endregion

		#region _Collection

        /// <summary>
		///		Inserts a <see cref="GPTipoParrilla"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="GPTipoParrilla"/> instance.</param>
		/// <returns>True if operation is successful.</returns>
        public override bool Insert(GPTipoParrilla entity)
		{
			bool _result = false;
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// _isPrivateTransaction tells HandleTransactionCommit whether this method opened
				// the transaction itself. If an outer transaction already exists, the commit is
				// left to whoever opened it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
					_result = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Insert(transactionManager, entity);
                    // The sync report sits between the provider call and the commit. If the
                    // service is not registered, the null-conditional skips the report and the
                    // insert still commits. If the report throws, the catch block rolls back the
                    // insert.
                    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				// If the error is swallowed, the method returns false, because _result is only set
				// after the provider call succeeds.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
            return _result;
        }

        		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> instance into the database.
		/// </summary>
		/// <param name="entityCollection"> The collection of GPTipoParrilla to insert in data source.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Insert(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection)
		{
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);

				// The entities are copied into a List<EntityBase> because the sync service takes
				// that shape rather than the typed TList. The copy is made before the provider
				// call, so it holds the same references as the collection.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    list.Add(entity);
				}
					((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Insert(transactionManager, entityCollection);
                // One sync call covers the whole batch. An empty collection still produces a call
                // with an empty list.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");

				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance that was passed in is returned, whether the insert
			// succeeded or was rolled back with the error swallowed.
			return entityCollection;
		}
		#endregion
        
        #region Update methods
        /// <summary>
		///		Updates an existing <see cref="GPTipoParrilla"/> instance in the database.
		/// </summary>
		/// <param name="entity">The original <see cref="GPTipoParrilla"/> instance.</param>
		/// <returns>True if operation is successful.</returns>
        public override bool Update(GPTipoParrilla entity)
		{
			bool _result = false;
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
					_result = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Update(transactionManager, entity);
                    // The update is reported inside the transaction, so a sync failure undoes the
                    // update.
                    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
            return _result;
        }

		/// <summary>
		///		Updates an existing <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> instance in the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> instance.</param>
		/// <returns>The updated collection.</returns>		
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Update(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection)
		{
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);

				// The same copy is made as in the batch insert, so the batch can be reported to
				// the sync service in a single call.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    list.Add(entity);
				}
					((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");

				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even if the update failed and the error was
			// swallowed.
			return entityCollection;
		}
        /// <summary>
		///		Saves an existing <see cref="GPTipoParrilla"/> instance in the database.
		/// </summary>
		/// <param name="entity">The original <see cref="GPTipoParrilla"/> instance.</param>
        public override GPTipoParrilla Save(GPTipoParrilla entity)
		{
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
               SqlNetTiersProvider provider;
               transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
               	((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Save(transactionManager, entity);
                // The change is reported as "Update" whichever way the provider's Save persists
                // the entity. It is reported before the commit, inside the same try block, so if
                // the sync call throws, the transaction is rolled back and no commit happens.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
               HandleTransactionCommit(transactionManager, _isPrivateTransaction);
            }
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned in every case, so on a swallowed failure the caller
			// cannot tell from the return value that nothing was saved.
			return entity;
        }

		/// <summary>
		///		Saves an existing <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> instance in the database.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> instance.</param>		
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Save(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection)
		{
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    list.Add(entity);
                }
                	((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Save(transactionManager, entityCollection);
                // Every entity in the collection is reported as "Update" in one call, using the
                // list copied before the provider's Save ran. If the sync call throws, the whole
                // batch is rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
                HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion	
		
		#region Delete Methods
        /// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="entity">A <see cref="GPTipoParrilla"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
        public override bool Delete(GPTipoParrilla entity)
        {
            bool _result = false;
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
					_result = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Delete(transactionManager, entity);
                    // The delete is reported before the commit, so a sync failure rolls the row
                    // back and the row stays in the database.
                    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}            
            return _result;
        }

		/// <summary>
		///		Deletes a list of <see cref="Obvobex.Altrix.Model.TList<GPTipoParrilla>"/> instance.
		/// </summary>
		/// <param name="entityCollection"> The collection of GPTipoParrilla to delete.</param>
		/// <returns>Returns Obvobex.Altrix.Model.TList<GPTipoParrilla>.</returns>
        /// <remarks>Deletes based on primary key(s).</remarks>
		public virtual Obvobex.Altrix.Model.TList<GPTipoParrilla> Delete(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection)
		{
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);

				// The list is built before the provider deletes the rows, so the sync report still
				// holds the entity objects for the removed rows.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    list.Add(entity);
				}
					((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).Delete(transactionManager, entityCollection);
                // The deletion is reported before the commit. A failure while reporting rolls back
                // every delete in the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
                // Rollback Transaction
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

            // The collection is returned unchanged in every case, including a rolled-back failure.
            return entityCollection;
        }		
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="key">A <see cref="GPTipoParrillaKey"/> instance that points to the entity to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(GPTipoParrillaKey key)
		{
			// Deleting through the key is the same as deleting by the id it holds, so the same
			// rules apply.
			return Delete(key.IdTipoParrilla);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="_idTipoParrilla"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idTipoParrilla)
		{
			bool _result = false;
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
					// Deleting by key goes straight to the provider with only the id, so no entity
					// object is available here and no sync report is made.
					_result = ((GPTipoParrillaProviderBaseCore)provider.GPTipoParrillaProvider).Delete(transactionManager, _idTipoParrilla);
				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}            
            return _result;
		}
				
		#endregion

		#region  DeepLoad Methods
		
        #region By Index Methods

		/// <summary>
		/// Gets rows from the datasource based on the IX_GPTipoParrilla index. use this method to load a non-lazy loaded property of <see cref="GPTipoParrilla"/> class.
		/// </summary>
		/// <param name="_idTipoParrilla"></param>
		/// <param name="deep">A boolean value specifying whether this should recurse on deep load of all child properties within the object, or just this level.</param>
		/// <param name="deepLoadType">Provides ability to load nested properties in <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> deep loaded by AppEntityProvider.</param>
		/// <param name="childTypes">Allows you to customize the DeepLoad by working on a sub set or a super set of the current IncludeChildren collections.</param>
		/// <returns>Returns an instance of <see cref="GPTipoParrilla"/> class.</returns>
		public virtual GPTipoParrilla DeepLoadByIdTipoParrilla(int _idTipoParrilla, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The result of this check is not used later in the method.
			bool found = ConnectionScope.Current.HasTransaction;

			// The row is loaded in its own service call and then deep-loaded in a second call, so
			// the two reads may use separate transactions.
			GPTipoParrilla entity = GetByIdTipoParrilla(_idTipoParrilla);
			// When the id does not exist, null is returned and no deep load is attempted.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		#endregion

		#region DeepLoad By Entity Method
		
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadableGPTipoParrilla"/> object.
		/// </summary>
		/// <param name="entity"><see cref="IDeepLoadableGPTipoParrilla"/> object.</param>
		public virtual void DeepLoad(GPTipoParrilla entity)
		{
			// The default deep load loads this level only and includes children with no extra
			// child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadableGPTipoParrilla"/> object.
		/// </summary>
		///	<param name="entity"><see cref="IDeepLoadableGPTipoParrilla"/> object.</param>
		/// <param name="deep">Default value is false. If set to true all child properties will also be loaded deeply.</param>
		public virtual void DeepLoad(GPTipoParrilla entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadableGPTipoParrilla"/> object.
		/// </summary>
		///	<param name="entity"><see cref="IDeepLoadableGPTipoParrilla"/> object.</param>
		/// <param name="deep">Default value is false. If set to true all child properties will also be loaded deeply.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value.</param>
		/// <param name="childTypes">Allows you to customize the DeepLoad by working on a sub set or a super set of the current IncludeChildren collections.</param>
		public virtual void DeepLoad(GPTipoParrilla entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Deep loading sets up a transaction, but only rolls back on error and never commits,
			// just like the plain reads.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
        }

		#endregion	
		
		#region DeepLoad Methods by TList<GPTipoParrilla>
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable&lt;GPTipoParrilla&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="IDeepLoadableGPTipoParrilla"/> collection.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable&lt;GPTipoParrilla&gt;"/> object.
		/// </summary>
		///  <param name="entityCollection"><see cref="IDeepLoadableGPTipoParrilla"/> collection.</param>
		/// <param name="deep">Default value is false. If set to true all child properties will also be loaded deeply.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Loads the <see cref="IDeepLoadable&lt;GPTipoParrilla&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instance.</param>
		/// <param name="deep">Default value is false. If set to true all child properties will also be loaded deeply.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value.</param>
		/// <param name="childTypes">Allows you to customize the DeepLoad by working on a sub set or a super set of the current IncludeChildren collections.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
        }
		#endregion

		#endregion	
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the GPTipoParrilla object with options to choose whether to recursively Insert/Update/Delete all child object
		/// graphs in the object graph. Use <see cref="DeepSaveType"/> to specify the type of operation to perform.
		/// Default value is DeepSaveType.IncludeChildren. 
		/// </summary>
		/// <param name="entity"><see cref="IDeepSaveableGPTipoParrilla"/>.</param>
		/// <returns>Returns a boolean value indicating success/failure of the operation.</returns>
		/// <remarks>The Following Status values can be set on the object using the <see cref="ConnectionStrings.DeepSaveAction"/> on each nested object
		/// in the graph in order to indicate the type of deep save operation to perform on the object.
		/// 	Insert = EntityState.Added
		/// 	Modified = EntityState.Changed
		/// 	Deleted = EntityState.Deleted
		/// </remarks>
		public override bool DeepSave(GPTipoParrilla entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Save the entire object graph of the GPTipoParrilla object with options to choose whether to recursively Insert/Update/Delete all child object
		/// graphs in the object graph. Use <see cref="DeepSaveType"/> to specify the type of operation to perform.
		/// Default value is DeepSaveType.IncludeChildren.
		/// </summary>
		/// <param name="entity"><see cref="IDeepSaveableGPTipoParrilla"/>.</param>
		/// <param name="deepSaveType">One of the DeepSaveType enumeration value indicating whether to include child collections while saving the object graph.</param>
		/// <param name="childTypes">Allows you to customize the DeepSave by working on a sub set or a super set of the current IncludeChildren collections.</param>
		/// <returns>Returns a boolean value indicating success/failure of the operation.</returns>
		/// <remarks>The Following Status values can be set on the object using the <see cref="ConnectionStrings.DeepSaveAction"/> on each nested object
		/// in the graph in order to indicate the type of deep save operation to perform on the object.
		/// 	DeepSaveAction.Insert = EntityState.Added
		/// 	DeepSaveAction.Update = EntityState.Changed
		/// 	DeepSaveAction.Delete = EntityState.Deleted
		/// </remarks>
		public override bool DeepSave(GPTipoParrilla entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
					// The provider decides, for each object in the graph, whether to insert,
					// update or delete it. No sync report is made for a deep save.
					_result = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Only a private transaction is committed here. When the caller owns an outer
				// transaction, the caller is responsible for committing it.
				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}            
            return _result;
        }	
		#endregion
		
		#region DeepSave Multiple Method		
		/// <summary>
		/// Deep Saves the all <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instances in the database with ability to also recursively Insert/Update/Delete all child objects in the graph
		///	with the option of excluding or including child object collections while persisting the data. Use Insert/Update/Delete methods for optimized Save operation
        /// This Save method is meant for Copy/Paste Scenario's to transfer complete object graph 
        /// from one Data Source to another.
		/// </summary>
		/// <remarks>This method uses <see cref="DeepSaveType.IncludeChildren" /> as default for performing Save operaion.</remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instance.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instances in the database with with the option to also recursively 
		/// Insert / Update / Delete all child objects in the graph with the option of excluding or including child object collections while persisting the data. 
		/// This Save method is meant for Copy/Paste Scenario's to transfer complete object graph 
        /// from one Data Source to another.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;GPTipoParrilla&gt;"/> instance.</param>
		/// <param name="deepSaveType">One of the DeepSaveType enumeration value indicating whether to include child collections while saving the object graph.</param>
		/// <param name="childTypes">Allows you to customize the DeepSave by working on a sub set or a super set of the current IncludeChildren collections.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<GPTipoParrilla> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _isPrivateTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Setup Transaction and Get Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isPrivateTransaction, out provider);
					// The whole collection graph is saved in a single transaction, and any failure
					// rolls all of it back.
					_result = ((EntityProviderBaseCore<GPTipoParrilla, GPTipoParrillaKey>) provider.GPTipoParrillaProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isPrivateTransaction);
			}
			catch(Exception exc)
			{
				// Rollback Transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}            
            return _result;
        }
		#endregion		

	}
}
