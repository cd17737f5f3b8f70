using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The CondicionFactura service layer supports business logic and data provider abstraction.
	///	This class contains services used to operate with CondicionFactura objects.
	/// </summary>
	[CLSCompliant(true)]
	public partial class CondicionFacturaService : CondicionFacturaServiceBase
	{
		#region Static Service

	    /// <summary>
	    /// 	Gets the Default Instance of the service (ie; the <see cref="CondicionFacturaService"/> type).
	    /// </summary>
	    /// <value>The instance of the <see cref="CondicionFacturaService"/>.</value>
        public static CondicionFacturaService Instance
		{
            get
			{
                // The instance is created on first access. Every later call returns that same
                // object.
                if (instance == null) 
				{
					instance = new CondicionFacturaService();
                }

                // All callers of Instance share this one service object.
                return instance;
            }
        }

        private static CondicionFacturaService instance = null;
        
		#endregion Static Service
	}
	
	/// <summary>
	/// 	The CondicionFactura service layer base, which supports business logic and data provider abstraction.
	///	This class contains services used to operate with CondicionFactura objects.
	/// </summary>
	[DataObject, CLSCompliant(true)]
    public partial class CondicionFacturaServiceBase : ServiceBase<CondicionFactura, CondicionFacturaKey>, IEntityServiceModel
	{
		#region Constructors
	
		/// <summary>
	    /// Initializes a new instance of the <see cref="CondicionFacturaServiceBase"/> class.
	    /// </summary>
        public CondicionFacturaServiceBase()
		{ }
		
		#endregion Constructors

		#region Convenience Methods

        /// <summary>
        /// 	Creates a  new <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.
        /// </summary>
        /// <param name="_idCondicionFactura"><para>A <c cref="System.Int32"/> instance.</para></param>
        /// <param name="_condicionFactura"><para>A <c cref="System.String"/> instance.</para></param>
	    /// <returns>Provides a business object.</returns>
		public static Obvobex.Altrix.Model.CondicionFactura CreateCondicionFactura(int _idCondicionFactura, System.String _condicionFactura)
		{
			// This only builds the object in memory. Nothing is written until Insert or Save is
			// called.
			Obvobex.Altrix.Model.CondicionFactura item = new Obvobex.Altrix.Model.CondicionFactura();
			item.IdCondicionFactura = _idCondicionFactura; 
			item.CondicionFactura = _condicionFactura; 
			
			return item;		
		}
		
		#endregion
		
		#region Find by PK methods
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
        /// <param name="key"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> primary key.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</returns>
        public override Obvobex.Altrix.Model.CondicionFactura Get(Obvobex.Altrix.Model.CondicionFacturaKey key)
		{
            // A null key throws here, outside the try, so the exception policy never sees it.
            return GetByIdCondicionFactura(key.IdCondicionFactura);
		}
			
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="_idCondicionFactura">A <c cref="System.Int32"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.CondicionFactura GetByIdCondicionFactura(int _idCondicionFactura)
		{
            Obvobex.Altrix.Model.CondicionFactura entity = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Reads use the setup overload without acceptChanges and never commit. They only
				// roll back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				entity = dataProvider.CondicionFacturaProvider.GetByIdCondicionFactura(tm, _idCondicionFactura);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				// When the policy returns false, the exception is swallowed and null is returned,
				// just as when no row matches.
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// The result is null both when no row has this id and when an error was swallowed.
			return entity;
		}
		
	
	
		#endregion
		
		#region Find methods

		/// <summary>
		/// 	Gets all <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.
		/// </summary>
		/// <returns>List of instances.</returns>
		public IList Get()
		{
			// This may return null if GetAll swallowed an error under the exception policy.
			return (IList) GetAll();
		}
		
        /// <summary>
        /// 	Creates a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
        /// </summary>
        /// <returns>New <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</returns>
        public virtual object Add()
        {
            // The new instance comes from AppService.Create, not from CreateCondicionFactura, so
            // its fields are not set here.
            return AppService.Create<Obvobex.Altrix.Model.CondicionFactura>();
        }
        
        /// <summary>
		/// 	Saves an instance of <see cref="Obvobex.Altrix.Model.CondicionFactura"/>.
		/// </summary>
		/// <param name="entity">Object to be persisted.</param>
		public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a CondicionFactura.
            this.Save((Obvobex.Altrix.Model.CondicionFactura)entity);
        }

        /// <summary>
        /// 	Deletes an instance of <see cref="Obvobex.Altrix.Model.CondicionFactura"/>.
        /// </summary>
        /// <param name="entity">Object to be deleted.</param>
        /// <returns>Returns true if the instance deleted successfully.</returns>
        public bool DeleteEntity(object entity)
		{
			// The cast throws for other types. A null entity is passed on to Delete unchanged.
			return this.Delete((Obvobex.Altrix.Model.CondicionFactura) entity);
		}

        /// <summary>
        /// 	Cancels the <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
        /// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
        public virtual void Cancel(object entity)
        {
            // Cancelling is delegated entirely to AppService.
            AppService.CancelInstance(entity);
        }


        /// <summary>
        /// 	Gets a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance by primary key.
        /// </summary>
        /// <param name="key">The primary key. A <see cref="System.Int32"/> instance is expected.</param>
        /// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.CondicionFactura"/>.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null without touching the data source.
            if (key == null)
                return null;

            // A boxed int is used directly. Other types go through ToString parsing below.
            if (key is int)
			{
                return GetByIdCondicionFactura((int) key);
			}

            int parsedKey;

            // Any value whose text parses as an Int32 is accepted. For example, 42L or "42" both
            // give id 42. A value such as "abc", or a long past Int32.MaxValue, fails the parse
            // and falls through to null.
            if (Int32.TryParse(key.ToString(), out parsedKey))
			{
                return GetByIdCondicionFactura(parsedKey);
			}

            return null;
        }


        /// <summary>
        /// 	Searches the specified where clause for the <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order By.</param>
        /// <returns>A TList of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> class.</returns>
        public IList Search(string whereClause, string orderBy)
        {
			// The whereClause becomes the filter expression of a SqlFilterParameterCollection, and
			// nothing else is added to it.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
            // A null orderBy is passed through, and the provider then applies its default sort.
            return Find(parameters, orderBy);
        }
        
        /// <summary>
        /// 	Gets the type of the entity.
        /// </summary>
        /// <returns>The Entity Type</returns>
        public Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.CondicionFactura);
        }
        
		/// <summary>
		/// 	Gets data from the datasource using the key parameters.
		///		Records are returned sorted according to default sort expression.
		/// </summary>
        public override TList<Obvobex.Altrix.Model.CondicionFactura> GetAll()
		{
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> rows = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				// The rows come back in the provider's default sort order.
				rows = dataProvider.CondicionFacturaProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// The result is null, not an empty list, when an error is swallowed.
			return rows;
		}
		
		
		/// <summary>
        /// 	Gets a list of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances using the filter parameters.
		///		Records are returned sorted according to default sort expression.
		/// </summary>
        /// <param name="whereClause">Filter Parameters.</param>
        /// <returns>A TList of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.</returns>
        public virtual TList<Obvobex.Altrix.Model.CondicionFactura> Find(string whereClause)
		{
		    // Search returns IList, so the cast relies on Find returning a
		    // TList<CondicionFactura>. A null result stays null.
		    return (TList<Obvobex.Altrix.Model.CondicionFactura>) Search(whereClause, null /* orderby*/);
		}

        /// <summary>
        /// 	Gets a list of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances using the filter parameters.
		///		Records are returned sorted according to default sort expression.
		/// </summary>
        /// <param name="parameters"><see cref="FilterParameterCollection"/> Filter Parameters.</param>
        /// <returns>A TList of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.</returns>
		public virtual TList<Obvobex.Altrix.Model.CondicionFactura> Find(IFilterParameterCollection parameters)
		{
            return Find(parameters, (string)null);
		}
		
        /// <summary>
        /// 	Gets a list of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances using the filter parameters.
        /// </summary>
        /// <param name="parameters"><see cref="FilterParameterCollection"/> Filter Parameters.</param>
        /// <param name="orderBy">Sort Expression to order results.</param>
        /// <returns>A TList of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.</returns>
		public virtual TList<Obvobex.Altrix.Model.CondicionFactura> Find(IFilterParameterCollection parameters, string orderBy)
		{
            Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			TList<Obvobex.Altrix.Model.CondicionFactura> rows = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				// The provider query runs inside the transaction from setup, so it sees
				// uncommitted changes made in the same scope.
				rows = dataProvider.CondicionFacturaProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// The result is null when the policy swallows a failure.
			return rows;
		}

		#endregion Find methods
		
		#region Insert methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
		/// <returns>True if the <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance is inserted successfully, otherwise false.</returns>
		public override bool Insert(Obvobex.Altrix.Model.CondicionFactura entity)
		{
			bool result = false;
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				result = dataProvider.CondicionFacturaProvider.Insert(tm, entity);
				
                // The sync service is optional: when none is registered, the null-conditional call
                // skips it. It runs before the commit, so an exception from Sync rolls the insert
                // back too.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commit happens only when setup reported acceptChanges; otherwise the caller owns
				// the transaction and commits it later.
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				// Rollback runs first, then the exception policy decides. If HandleException
				// returns false, the error is swallowed and the method returns false, as if
				// nothing was inserted.
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		/// <returns>The collection of inserted business entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);
                // The items are copied into a List<EntityBase> because Sync takes a list of base
                // entities. The copy is made before the provider call, so it holds the same entity
                // objects the provider works on.
                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);
				dataProvider.CondicionFacturaProvider.Insert(tm, entityCollection);
				
                // One Sync call covers the whole batch, with the same "Insert" action as the
                // single-entity overload.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				// On a swallowed error, the collection passed in is still returned. Callers cannot
				// tell success from failure by the return value alone.
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// This is the same collection object that was passed in, not a copy.
			return entityCollection;
		}
		
		#endregion Insert methods
		
		#region Update methods
		
		
		/// <summary>
		/// 	Updates an existing <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance to be updated.</param>
		/// <returns><c cref="true"/> if the update operation is successful, otherwise <c cref="false"/>.</returns>
		public override bool Update(Obvobex.Altrix.Model.CondicionFactura entity)
		{
			bool result = false;
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// The update runs inside a transaction. If this service opened the transaction, it
				// commits it below.
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				// The provider's result is returned unchanged. On a swallowed exception, the
				// result stays false.
				result = dataProvider.CondicionFacturaProvider.Update(tm, entity);
				
                // "Update" is reported before the commit, so a failure in Sync also undoes this
                // update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// 	Updates a list of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		/// <returns><c cref="Obvobex.Altrix.Model.TList{CondicionFactura}"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);
                // This copies the items into base-entity form for the batch Sync call below. An
                // empty collection gives an empty list, and Sync is still called with it.
                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);
				dataProvider.CondicionFacturaProvider.Update(tm, entityCollection);
				
                // A failing Sync rolls back every update in the batch, because all of them share
                // one transaction.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// The input collection is returned even when the error was swallowed by the policy.
			return entityCollection;
		}
		
		#endregion Update methods

        #region Save methods

        /// <summary>
		/// 	Saves the specified <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance to be saved.</param>
		/// <returns>The saved <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance</returns>
        public override Obvobex.Altrix.Model.CondicionFactura Save(CondicionFactura entity)
		{
			// The single-entity Save always reports "Update" to the sync service, whether the
			// provider inserted or updated the row.
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Setup returns acceptChanges as true only when this call owns the transaction.
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				dataProvider.CondicionFacturaProvider.Save(tm, entity);
				
                // The sync call sits inside the try and before the commit, so if it throws, the
                // save is rolled back along with it.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// The same entity instance that was passed in is returned, even after a swallowed
			// error.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a list of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		/// <returns><c cref="Obvobex.Altrix.Model.TList{CondicionFactura}"/> instance.</returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> Save(TList<CondicionFactura> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);
                // This builds the base-entity list for Sync before the provider saves the batch.
                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);
				dataProvider.CondicionFacturaProvider.Save(tm, entityCollection);
				
                // Batch saves are reported as "Update" for every item, including items that were
                // new.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return entityCollection;
		}

		#endregion Save methods
		
		#region Delete Methods
		

		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance to be deleted.</param>
		/// <returns><c cref="true"/> if the operation is successful; otherwise <c cref="false"/>.</returns>
		public override bool Delete(Obvobex.Altrix.Model.CondicionFactura entity)
		{
			// This returns false when the provider deleted nothing or when an error was swallowed.
			bool result = false;
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				result = dataProvider.CondicionFacturaProvider.Delete(tm, entity);
				// Delete is reported after the provider call. Because it comes before the commit,
				// a Sync failure undoes the delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return result;
		}
		
		/// <summary>
		/// 	Deletes a list <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances to be deleted.</param>
        /// <returns><c cref="Obvobex.Altrix.Model.TList{CondicionFactura}"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);
                // This copies the entities before the provider deletes them, so Sync still
                // receives the same objects afterwards.
                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);
				dataProvider.CondicionFacturaProvider.Delete(tm, entityCollection);
				
                // Every item in the batch is reported with the "Delete" action in a single call.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// The input collection is returned whether or not the delete succeeded.
			return entityCollection;
		}

        /// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(Obvobex.Altrix.Model.CondicionFacturaKey key)
		{
            // A null key throws before any transaction is opened.
            return Delete(key.IdCondicionFactura);
        }
		
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="_idCondicionFactura">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idCondicionFactura)
		{
			bool result = false;
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				// Unlike the entity overloads, deleting by key reports nothing to the sync
				// service.
				result = dataProvider.CondicionFacturaProvider.Delete(tm, _idCondicionFactura);
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return result;
		}			

		#endregion Delete Methods

		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance by primary key.
		///  	Will recursively load all nested child object/collection property references
		/// </summary>
	    /// <param name="_idCondicionFactura">A <c cref="System.Int32"/> instance.</param>
		/// <param name="deep">if set to <c>true</c> will Get Related Objects; else will leave the related entities null.</param>
        /// <param name="deepLoadType">Specifies how it should be deep loaded - using SQL Joins or Multiple Seperate Queries.</param>
		/// <param name="childTypes">child types to include.</param>
		public virtual Obvobex.Altrix.Model.CondicionFactura DeepLoadByIdCondicionFactura(int _idCondicionFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // The transaction state is read before the lookup below runs.
            bool skipCheckedOutChildren = ConnectionScope.Current.HasTransaction;

			// get the item by its primary key 
			// (toggling deep is not necessary since entity will be complete)
            Obvobex.Altrix.Model.CondicionFactura _condicionfactura = GetByIdCondicionFactura(_idCondicionFactura);

			// if entity was found by PK
            if (_condicionfactura != null)
			{
				// Deep loading runs only for a found row. A missing id returns null with no
				// further queries.
				DeepLoad(_condicionfactura, deep, deepLoadType, childTypes);
			}

			// This is null when the id is unknown or when the lookup swallowed an error.
			return _condicionfactura;
		}
		
		/// <summary>
		/// 	Deep Loads the specified <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.CondicionFactura entity)
		{
			// With deep set to false, related entities are left null.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the specified <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
		/// <param name="deep">if set to <c>true</c> will Get Related Objects; else will leave the related entities null.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.CondicionFactura entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the specified <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
		/// <param name="deep">if set to <c>true</c> will Get Related Objects; else will leave the related entities null.</param>
        /// <param name="deepLoadType">Specifies how it should be deep loaded - using SQL Joins or Multiple Seperate Queries.</param>
		/// <param name="childTypes">child types to include.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.CondicionFactura entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider dataProvider;

			try
			{
				// Deep loading only reads, so this path never commits. It rolls back only if the
				// provider throws.
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				// The entity passed in is filled in place. Nothing is returned.
				dataProvider.CondicionFacturaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(tm);
			 
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;	
				}
			}
		}
				
		/// <summary>
		/// 	Deep Loads the Collection TList{CondicionFactura} instance.
        ///		Will recursively load all nested child object/collection property references
		/// </summary>
		/// <param name="entityCollection">The Collection of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
        public virtual void DeepLoad(TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection)
		{
            // The collection is deep-loaded with deep set to false, so related entities stay null.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the TList{CondicionFactura} instance.
        ///		Will recursively load all nested child object/collection property references
		/// </summary>
		/// <param name="entityCollection">The Collection of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
		/// <param name="deep">if set to <c>true</c> will Get Related Objects; else will leave the related entities null.</param>
        public virtual void DeepLoad(TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection, bool deep)
		{
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
        
		/// <summary>
		/// 	Deep Loads the TList{CondicionFactura} instance.
        ///		Will recursively load all nested child object/collection property references
		/// </summary>
        /// <param name="entityCollection">The Collection of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance.</param>
		/// <param name="deep">if set to <c>true</c> will Get Related Objects; else will leave the related entities null.</param>
        /// <param name="deepLoadType">Specifies how it should be deep loaded - using SQL Joins or Multiple Seperate Queries.</param>
		/// <param name="childTypes">child types to include.</param>
        public override void DeepLoad(TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
	
				// Every entity in the collection is filled in place within one transaction.
				dataProvider.CondicionFacturaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the CondicionFactura instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/>instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.CondicionFactura entity)
		{
			// By default the save includes children, with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the CondicionFactura instance.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> instance</param>
		/// <param name="deepSaveType">Specifies how it should be deep saved - using Recursive Save or Non Recursive Save</param>
		/// <param name="childTypes">Child Types that needs to be deep saved</param>
		public override bool DeepSave(Obvobex.Altrix.Model.CondicionFactura entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool acceptChanges = false;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				// Deep saves are not reported to the sync service, unlike Insert, Update, Save and
				// Delete.
				result = dataProvider.CondicionFacturaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// This returns false when the provider reports failure or when an error was swallowed.
			return result;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the CondicionFactura instances.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection)
		{
			// The collection is deep-saved with children included.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the CondicionFactura instances.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.CondicionFactura"/> instances</param>
		/// <param name="deepSaveType">Specifies how it should be deep saved - using Recursive Save or Non Recursive Save</param>
		/// <param name="childTypes">Child Types that needs to be deep saved</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool acceptChanges = false;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acceptChanges, out dataProvider);

				// The whole collection is saved in one transaction, so one failure rolls back
				// every item.
				result = dataProvider.CondicionFacturaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(tm, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// This returns false on a swallowed error, the same as on a provider failure.
			return result;
		}		        
		
		#endregion
	}
}
