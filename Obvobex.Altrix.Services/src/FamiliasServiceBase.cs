using Obvobex.Altrix.Model;
using Alx = Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The base service class working with domain objects and methods related to <see cref="FamiliasProvider"/>.
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class FamiliasServiceBase : ServiceBase<Familias, FamiliasKey>, IEntityServiceModel
	{
        public FamiliasServiceBase()
		{
		}
		
		/// <summary>
		/// Builds the entity in memory only. Nothing is written until Insert or Save is called with
		/// it.
		/// </summary>
		public static Familias CreateFamilias(System.String _idFamilia, System.String _familia, System.String _idArancelario, System.Boolean _bloqueado)
		{
			Familias entity = new Familias();
			entity.IdFamilia = _idFamilia;
			entity.Familia = _familia;
			entity.IdArancelario = _idArancelario;
			entity.Bloqueado = _bloqueado;
			return entity;
		}
        
#region ServiceMethods

        #region Get
        
        /// <summary>
		/// Gets an IList with all the items
		/// </summary>
		/// <returns>IList of Familias</returns>
		public System.Collections.IList Get()
		{
			// Returns the same typed list as GetAll, seen through the non-generic IList. It is
			// null when a swallowed exception ends the load.
			return GetAll();
		}
		
        /// <summary>
		///	Gets the Familias with the supplied primary key
		/// </summary>
		/// <param name="key">The PK of the Familias</param>
		/// <returns>Familias instance</returns>
		public override Familias Get(FamiliasKey key)
		{
			// A null key throws a NullReferenceException here, before any transaction is set up.
			return GetByIdFamilia(key.IdFamilia);
		}
		
		///<summary>
		/// Returns an instance of <see cref="Familias"/> class based on the supplied: <see cref="Familias.PkIdFamilia"/>.
		///</summary>
		/// <param name="_idFamilia">The <see cref="Familias.PkIdFamilia"/> column value.</param>
		///<returns>A <see cref="Familias"/> instance.</returns>
		public virtual Familias GetByIdFamilia(System.String _idFamilia)
		{
			Familias entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// This overload returns no mustCommit flag, so read methods never commit. On
				// failure they only roll back.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entity = dataProvider.FamiliasProvider.GetByIdFamilia(transactionManager, _idFamilia);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				// HandleException applies layerExceptionPolicy. When it returns false, the caller
				// gets null instead of an exception.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// This is also null when no row matches _idFamilia.
			return entity;
		}

	    #endregion Get

        #region CreateInstance

        public virtual object Add()
        {
            // Creates the instance through AppService rather than with new, so any setup
            // AppService does is applied.
            return AppService.Create<Familias>();
        }

        #endregion

        #region Insert

        public void SaveEntity(object entity)
        {
            // Throws an InvalidCastException for any object that is not a Familias. It goes
            // through Save, so the sync service is told "Update".
            this.Save((Familias)entity);
        }

        #endregion

        #region Delete

        public bool DeleteEntity(object entity)
		{
			// Non-Familias objects throw an InvalidCastException on this cast.
			return this.Delete((Familias)entity);
		}

	    #endregion Delete

        #region Cancel

        public virtual void Cancel(object entity)
        {
            // The entity is handed to AppService unchanged. Nothing is read from or written to the
            // database here.
            AppService.CancelInstance(entity);
        }

        #endregion

        #region Misc

        public object GetByPrimaryKey(object key)
        {
            // A null key gives null without a database round trip.
            if (key == null)
            {
                return null;
            }

            // The key must be the raw IdFamilia string. Passing a FamiliasKey or any other type
            // throws an InvalidCastException.
            return GetByIdFamilia((System.String)key);
        }

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // whereClause is passed as the raw filter expression. A null orderBy leaves the order
            // to the provider.
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

		public System.Type GetEntityType()
		{
			return typeof(Familias);
		}

		#endregion

        #endregion ServiceMethods
		
#region EntityServiceMethods
		//EntityServiceMethods

		#region GetAll

		public override TList<Familias> GetAll()
		{
			TList<Familias> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entityCollection = dataProvider.FamiliasProvider.GetAll(transactionManager);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		#endregion GetAll

		#region Find



		public virtual TList<Familias> Find(string whereClause)
		{
		    // The cast holds because Search returns the TList that Find produced.
		    return (TList<Familias>) Search(whereClause, null);
		}

		public virtual TList<Familias> Find(IFilterParameterCollection parameters)
		{
		    // The string cast chooses the orderBy overload and avoids an ambiguous call.
		    return Find(parameters, (string)null);
		}

		public virtual TList<Familias> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
			TList<Familias> entityCollection = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// If an error is swallowed by the exception policy, the result is null, not an
				// empty list.
				entityCollection = dataProvider.FamiliasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		#endregion Find

		#region Insert

		public override bool Insert(Familias entity)
		{
			bool retValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				retValue = dataProvider.FamiliasProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call, and a missing one is skipped by the
				// null-conditional call. Sync runs before the commit and inside the try, so an
				// exception thrown by Sync rolls back the insert that was just written.
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Insert");
				// mustCommit comes from the setup call, so this commits only when this method
				// opened the transaction. A caller's own transaction stays open for the caller to
				// commit.
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}

		/// <summary> 
		///  Inserts multiple rows into the persistence layer.
		/// </summary>
		/// <remarks>
		/// All entities share a single connection and eventual operation is done using a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities for insert.</param>
		/// <returns>The collection of values for inserted rows, including identity and computed columns.</returns>
		public virtual TList<Familias> Insert(TList<Familias> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				// The items are copied into a List of EntityBase before the provider call, because
				// Sync takes the base type. The list holds the same instances, so it sees any keys
				// the insert fills in.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (Familias item in entityCollection)
				{
				    entities.Add(item);
				}
				// All rows share one transaction. One failing row rolls back the whole batch, and
				// no sync is sent.
				dataProvider.FamiliasProvider.Insert(transactionManager, entityCollection);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				// One Sync call covers the whole batch. An empty collection still sends an empty
				// list.
				syncService?.Sync(entities, "Insert");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection comes back, even when a swallowed exception rolled the batch
			// back.
			return entityCollection;
		}
        
		#endregion Insert

		#region Update

		public override bool Update(Familias entity)
		{
			bool retValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				retValue = dataProvider.FamiliasProvider.Update(transactionManager, entity);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				// The sync call goes before the commit, so a sync failure undoes the update.
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}

		/// <summary>
		/// 	Updates multiple rows into the persistence layer.
		/// </summary>
		/// <remarks>
		/// All entities share a single connection and eventual operation is done using a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities for Update.</param>
		/// <returns>The collection of entities.</returns>
		public virtual TList<Familias> Update(TList<Familias> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (Familias item in entityCollection)
				{
				    entities.Add(item);
				}
				// One transaction covers every row, so the batch either applies fully or rolls
				// back.
				dataProvider.FamiliasProvider.Update(transactionManager, entityCollection);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
        
		#endregion Update

		#region Save

		public override Familias Save(Familias entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				// Save chooses between insert, update and delete by the entity's state. The sync
				// kind sent is always "Update".
				dataProvider.FamiliasProvider.Save(transactionManager, entity);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity is returned whether or not the save succeeded. Check the result through
			// the exception policy, not this value.
			return entity;
		}

		/// <summary>
		/// Saves multiple rows into the persistence layer.
		/// </summary>
		/// <remarks>
		/// All entities share a single connection and eventual operation is done using a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities for Save.</param>
		/// <returns>The collection of entities.</returns>
		public virtual TList<Familias> Save(TList<Familias> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (Familias item in entityCollection)
				{
				    entities.Add(item);
				}
				// The whole collection is saved in the single transaction opened above.
				dataProvider.FamiliasProvider.Save(transactionManager, entityCollection);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				// The batch save is reported as one "Update", whatever each row's own state was.
				syncService?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		#endregion Save

		#region Delete

		public override bool Delete(Familias entity)
		{
			bool retValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				// Sync sees the entity after the provider delete but before the commit.
				retValue = dataProvider.FamiliasProvider.Delete(transactionManager, entity);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}
        
		/// <summary>
		///		Deletes multiple rows into the persistence layer.
		/// </summary>
		/// <remarks>
		///		All entities share a single connection and eventual operation is done using a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities for delete.</param>
		/// <returns>The collection of entities.</returns>
		public virtual TList<Familias> Delete(TList<Familias> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (Familias item in entityCollection)
				{
				    entities.Add(item);
				}
				// The delete is reported to sync only after every row in the batch has been
				// deleted.
				dataProvider.FamiliasProvider.Delete(transactionManager, entityCollection);
				var syncService = Alx::AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(FamiliasKey key)
		{
			// A null key throws a NullReferenceException before any transaction starts.
			return Delete(key.IdFamilia);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFamilia">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.String _idFamilia)
		{
			bool retValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				// This path deletes by key alone, and no sync call is made.
				retValue = dataProvider.FamiliasProvider.Delete(transactionManager, _idFamilia);
				this.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}
        
		#endregion Delete

	
		#region GetByIdDepartamentoFromFamiliaDepartamento
		
		public virtual TList<Familias> GetByIdDepartamentoFromFamiliaDepartamento(System.String _idDepartamento)
		{
			TList<Familias> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returns families linked to the department through the FamiliaDepartamento
				// relation.
				entityCollection = dataProvider.FamiliasProvider.GetByIdDepartamentoFromFamiliaDepartamento(transactionManager, _idDepartamento);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
	
		#region GetByIdClienteFromPotencialClienteFamilia
		
		public virtual TList<Familias> GetByIdClienteFromPotencialClienteFamilia(System.String _idCliente)
		{
			TList<Familias> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returns families linked to the client through the PotencialClienteFamilia
				// relation.
				entityCollection = dataProvider.FamiliasProvider.GetByIdClienteFromPotencialClienteFamilia(transactionManager, _idCliente);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
	

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Familias"/> object.
		/// </summary>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>
		/// <param name="_idFamilia">The <see cref="Familias.PkIdFamilia"/> column value.</param>
		/// <param name="deep">A deep load will recursively load all nested child objects in the object graph.</param>
		/// <param name="deepLoadType">
		/// <para>
		/// <see cref="DeepLoadType.IncludeChildren"/> to deep load only child associatons.
		/// </para>
		/// <para>
		/// <see cref="DeepLoadType.ExcludeChildren"/> to deep load excluding only child associatons.
		/// </para>
		/// </param>
		/// <param name="childTypes">
		/// Nested associations to include when deepLoadType is set to <see cref="DeepLoadType.IncludeChildren"/>
		/// </param>
		/// <returns><see cref="Familias"/></returns>
		public virtual Familias DeepLoadByIdFamilia(System.String _idFamilia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool isTransacting = ConnectionScope.Current.HasTransaction;
			// The get and the deep load run as separate service calls, each setting up its own
			// transaction handling.
			Familias entity = this.GetByIdFamilia(_idFamilia);
			// A missing row returns null and skips the deep load.
			if (entity != null)
			{
	            this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}


		/// <summary>
		/// Deep load an entity with specific relationships
		/// </summary>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>
		/// <param name="entity">The value object to store the findings of the deep load. </param>		
		public virtual void DeepLoad(Familias entity)
		{
			// The defaults are no recursion, IncludeChildren and no child types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load an entity with specific relationships
		/// </summary>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>
		/// <param name="entity">The data transfer object entity instance to store the findings of the deep load</param>
		/// <param name="deep">Flag indicating if Type extended properties to be included</param>
		public virtual void DeepLoad(Familias entity, bool deep)
		{
			// Recursion follows the flag, with IncludeChildren and no listed child types.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep load an entity with specific relationships
		/// </summary>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>
		/// <param name="entity">The data transfer object entity instance to store the findings of the deep load</param>
		/// <param name="deep">Flag indicating if Type extended properties to be included</param>
		/// <param name="deepLoadType">Depth of deepload</param>
		/// <param name="childTypes">Types of child objects to load</param>
		public virtual void DeepLoad(Familias entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Loads into the passed entity in place. Nothing is committed.
				dataProvider.FamiliasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
        	}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		
		}
		
	
		/// <summary>
		/// Deep Loads the <see cref="TList<Familias>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 		
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>
		public virtual void DeepLoad(TList<Familias> entityCollection)
		{
			// The defaults match the single-entity overload: shallow, IncludeChildren, no types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="TList<Familias>"/> collection.
		/// </summary>		
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Flag indicating if Type extended properties to be included</param>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 		
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>		
		public virtual void DeepLoad(TList<Familias> entityCollection, bool deep )
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="TList<Familias>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Flag indicating if Type extended properties to be included</param>
		/// <param name="deepLoadType">Depth of deepload.</param>
		/// <param name="childTypes">Child Types to load.</param>
		/// <remarks>
		/// Using this function will result in loading in all levels related to the supplied object. This means	that the children and all their related children, grandchildren all the way down, will be loaded. You will also be able to navigate the object tree through all these levels. 
		/// This function should be used with care as setting deep to true  on a table with a a big number of related tables may result in memory issues.
		///</remarks>
		public override void DeepLoad(TList<Familias> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				// Fills every entity in the collection in place, within one transaction scope.
				dataProvider.FamiliasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
        	}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
		}
	

		#endregion

	#endregion
	
		#region DeepSave
		/// <summary>
		/// <para>Deep Save the entire object graph of the Familias object with criteria based of a concatenation of the primary keys.</para>
		/// </summary>
		/// <param name="entity"><see cref="Familias"/> instance</param>
		/// <remarks>
		/// Using this function will result in every relationship in object model being traversed and saved. This includes all child, grandchild etc objects in a nested tree.
		/// </remarks>
		/// <returns>Success</returns>
		public override bool DeepSave(Familias entity)
		{
			// With an empty type list the provider applies IncludeChildren to no named types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// <para>Deep Save the entire object graph of the Familias object with criteria based of a concatenation of the primary keys.</para>
		/// </summary>
		/// <param name="entity"><see cref="Familias"/> instance</param>
		/// <param name="deepSaveType">Depth of deepsave</param>
		/// <param name="childTypes">Types of child objects to save</param>
		/// <remarks>
		/// Using this function will result in every relationship in object model being traversed and saved. This includes all child, grandchild etc objects in a nested tree.
		/// </remarks>
		/// <returns>Success</returns>
		public override bool DeepSave(Familias entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				// Deep Save child collections
				retVal = dataProvider.FamiliasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// DeepSave makes no sync call.
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}		
		
		/// <summary>
		/// <para>Deep Save the entire object graph of the Familias object with criteria based of a concatenation of the primary keys.</para>
		/// </summary>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<Familias> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepSave.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// <para>Deep Save the entire object graph of the Familias object with criteria based of a concatenation of the primary keys.</para>
		/// </summary>
		/// <returns>Success</returns>
		public override bool DeepSave(TList<Familias> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				// The whole graph of every entity is written within the one transaction.
				retVal = dataProvider.FamiliasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(System.Exception ex)
			{
				// rollBack pending transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
	
		#endregion
    }
}
