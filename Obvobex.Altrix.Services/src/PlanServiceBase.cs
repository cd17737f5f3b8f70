/*
 * Gives the Plan entity a service layer over the data provider's PlanProvider. It covers reads by
 * key and index, filtered finds, inserts, updates, saves, deletes, and deep load and deep save.
 * Every method follows the same pattern: get a transaction and provider from
 * HandleTransactionAndProviderSetup, call PlanProvider, and on an exception roll back.
 * DomainUtil.HandleException then decides whether to rethrow or swallow. Write methods also report
 * the affected entities to an optional ISyncService before committing. The untyped members (Get,
 * Add, SaveEntity, GetByPrimaryKey, Search, GetEntityType) let callers that only know object or
 * IList work with Plan.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the base class for any <see cref="PlanService"/> implementation.
    /// It exposes public methods to access the database
    /// </summary>
	/// <remarks>
	/// The only reason this class is not marked as abstract is because the VS .NET designer
	/// does not work with abstract classes.
	/// </remarks>
    [DataObject, CLSCompliant(true)]
	public class PlanServiceBase : Obvobex.Altrix.Services.ServiceBase<Obvobex.Altrix.Model.Plan, PlanKey>, IEntityServiceModel
	{

		/// <summary>
		/// The constructor holds no state; every method gets its transaction and provider per call.
		/// </summary>
		public PlanServiceBase()
		{}

		#region Factory methods

		/// <summary>
		/// Copies each argument onto a new Plan without saving it. Nullable arguments stay null on
		/// the entity when they are passed as null.
		/// </summary>
		public static Obvobex.Altrix.Model.Plan CreatePlan(int _idPlan, string _plan, string _observaciones, System.Nullable<int> _idTipoPlan, string _idDepartamento, string _objetivos, string _referenciaPlan, string _idResponsableSupervision, System.Nullable<bool> _bloqueado)
		{
			Obvobex.Altrix.Model.Plan entity = new Obvobex.Altrix.Model.Plan();
			entity.IdPlan = _idPlan;
			entity.Plan = _plan;
			entity.Observaciones = _observaciones;
			entity.IdTipoPlan = _idTipoPlan;
			entity.IdDepartamento = _idDepartamento;
			entity.Objetivos = _objetivos;
			entity.ReferenciaPlan = _referenciaPlan;
			entity.IdResponsableSupervision = _idResponsableSupervision;
			entity.Bloqueado = _bloqueado;
			return entity;
		}
		
		#endregion Factory methods
	
		#region Get methods

		/// <summary>
		///    Gets rows from the datasource based on the IDX_IdResponsableSupervision index.
		/// </summary>
		/// <param name="_idResponsableSupervision"></param>
		/// <returns>Returns a typed collection of <c>Plan</c> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdResponsableSupervision(string _idResponsableSupervision)
		{
			// The result stays null when the provider call throws and the exception policy
			// swallows it. Callers must therefore handle a null list as well as an empty one.
			Obvobex.Altrix.Model.TList <Obvobex.Altrix.Model.Plan> list = null;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				// This overload has no startedTransaction flag, so read methods never commit. They
				// only roll back on failure.
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);

				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>(prov.PlanProvider.GetByIdResponsableSupervision(trx, _idResponsableSupervision));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				// HandleException returning true means rethrow with the original stack trace. With
				// false, the exception is dropped and the method falls through to return its
				// default.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			// The provider result is wrapped in a new TList, so the caller gets a separate list
			// object from the one the provider returned.
			return list;
		} 

		/// <summary>
		///    Gets rows from the datasource based on the IDX_IdDepartamento index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of <c>Plan</c> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdDepartamento(string _idDepartamento)
		{
			Obvobex.Altrix.Model.TList <Obvobex.Altrix.Model.Plan> list = null;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);

				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>(prov.PlanProvider.GetByIdDepartamento(trx, _idDepartamento));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return list;
		} 

		/// <summary>
		///    Gets rows from the datasource based on the IDX_Plan_IdTipoPlan_FK index.
		/// </summary>
		/// <param name="_idTipoPlan"></param>
		/// <returns>Returns a typed collection of <c>Plan</c> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdTipoPlan(System.Nullable<int> _idTipoPlan)
		{
			Obvobex.Altrix.Model.TList <Obvobex.Altrix.Model.Plan> list = null;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);

				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>(prov.PlanProvider.GetByIdTipoPlan(trx, _idTipoPlan));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return list;
		} 

		#endregion

		#region Get By Foreign Key Functions

		#endregion 	
		
		#region Get By Index Functions

		#endregion
		
		#region DataSource Methods

		/// <summary>
		/// The composite key is reduced to its single IdPlan column and resolved by primary-key
		/// lookup.
		/// </summary>
		public override Obvobex.Altrix.Model.Plan Get(PlanKey key)
		{
			return GetByIdPlan(key.IdPlan);
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the PK_Plan primary key.
		/// </summary>
		/// <param name="_idPlan"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual Obvobex.Altrix.Model.Plan GetByIdPlan(int _idPlan)
		{
			Obvobex.Altrix.Model.Plan entity = null;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);

				// Returns null when no Plan has this id, and also when a swallowed exception
				// occurred.
				entity = prov.PlanProvider.GetByIdPlan(trx, _idPlan);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		/// <summary>
		///    Required method for Entity Framework.
		/// </summary>
		/// <returns>Returns a collection of 'Domain.Entity' class.</returns>
        public System.Collections.IList Get()
		{
			// Returns the TList from GetAll typed as IList, so it is null whenever GetAll swallows
			// an error.
			return GetAll();
		}

		/// <summary>
		/// Adds new instance.
		/// </summary>
		/// <returns>Returns new instance for the Entity Framework.</returns>
        public virtual System.Object Add()
		{
            // Creates the instance through AppService without persisting it; SaveEntity must be
            // called to store it.
            return AppService.Create<Plan>();
        }

		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for any object that is not a Plan, before any
			// transaction is opened.
			Save((Plan)entity);
		}
		
		public bool DeleteEntity(System.Object entity)
		{
			return Delete((Plan)entity);
		}

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

		/// <summary>
		/// Accepts any key shape. Example: boxed int 7 goes straight to GetByIdPlan(7); the string
		/// "42" or a boxed long 42 fails the int test but parses, so it loads id 42; "abc" returns
		/// null without touching the database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
						
			if (key is int)
				return GetByIdPlan((int)key);

			// else try parsing and return null if key is invalid
			int _key;
			if (Int32.TryParse(key.ToString(), out _key))
				return GetByIdPlan(_key);

			// A key that cannot be parsed as Int32 (including values beyond int range) yields null
			// rather than an exception.
			return null;
		}
		#endregion 
		
		#region OnDemand Methods

        /// <summary>
        /// The raw where clause is passed to the provider as a filter expression with no
        /// parameters. The orderBy value is handed over unchanged and may be null.
        /// </summary>
        public IList Search(String whereClause, String orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Required method for Entity Framework.
        /// </summary>
        /// <returns>Returns a <see cref="System.Type"/> object that represents the Entity Type.</returns>
        public Type GetEntityType()
        {
            return typeof(Plan);
        }

		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetAll()
		{
			Obvobex.Altrix.Model.TList <Obvobex.Altrix.Model.Plan>  list = null;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);

				list = prov.PlanProvider.GetAll(trx);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return list;
		} 

		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Find(string whereClause)
		{
			// The cast works because Search returns the TList produced by Find. A swallowed error
			// gives null, and the cast passes that null through.
			return (TList<Plan>) Search(whereClause, null);
		}

		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the sort order up to the provider.
			return Find(parameters, null);
		}

    	public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Model.TList <Obvobex.Altrix.Model.Plan>  list = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);

				// Unlike the index getters, the provider's list is returned as is, not copied into
				// a new TList.
				list = prov.PlanProvider.Find(trx, parameters, orderBy);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return list;
		}

		#endregion

		#region Insert Methods

    	public override bool Insert(Obvobex.Altrix.Model.Plan entity)
		{
			bool startedTransaction = false;
			bool _result = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;

			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider prov;
				// This overload also reports whether the call started the transaction.
				// HandleTransactionCommit receives that flag so an outer caller's transaction is
				// left for the outer caller to finish.
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

				_result = prov.PlanProvider.Insert(trx, entity);

                // Sync runs after the provider write but inside the try. If the sync service
                // throws, the insert is rolled back with the rest. When no ISyncService is
                // registered, the null-conditional skips it.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Commit comes last, so nothing is committed unless both the write and the sync
				// notification succeeded.
				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
			// False when the provider reported no insert, and also when an exception was swallowed
			// by the policy.
			return _result;
		}

        /// <summary>
        /// Inserts the whole collection in one transaction and sends a single batch sync
        /// notification for all of it.
        /// </summary>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection)
		{
			bool startedTransaction = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

                // The items are copied into a List<EntityBase> first, because the sync service
                // takes that type rather than TList<Plan>. The copy holds the same entity objects,
                // so changes made during the write, such as generated keys, are visible through
                // it.
                var syncArray = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncArray.Add(entity);
                }

				prov.PlanProvider.Insert(trx, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncArray, "Insert");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			// The same collection instance is always returned, whether or not the insert
			// succeeded. Callers cannot detect a swallowed failure from the return value.
			return entityCollection;
		}
		#endregion Insert Methods

		#region Update Methods
		
		public override bool Update(Obvobex.Altrix.Model.Plan entity)
		{
			bool startedTransaction = false;
			bool _result = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;

			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider prov;
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

				// The update result is passed back as is. The sync notification still runs when
				// the provider returns false.
				_result = prov.PlanProvider.Update(trx, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return _result;		
		}
		
        /// <summary>
        /// Same flow as the collection insert, with "Update" as the sync action.
        /// </summary>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection) 
		{
			bool startedTransaction = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;
			
			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

                var syncArray = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncArray.Add(entity);
                }

				prov.PlanProvider.Update(trx, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncArray, "Update");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
        public override Obvobex.Altrix.Model.Plan Save(Obvobex.Altrix.Model.Plan entity)
		{
			bool startedTransaction = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;

			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider prov;
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

				// Save leaves the choice between insert, update or delete to the provider, based
				// on the entity's own state.
				prov.PlanProvider.Save(trx, entity);

                // Whatever the provider did, the sync service is told "Update" for a single Save.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			// The same entity instance is returned, so any values the provider set during the save
			// are visible on it.
			return entity;
		}

        /// <summary>
        /// Batch Save: one transaction, one provider call, one "Update" sync notification for all
        /// items.
        /// </summary>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection)
		{
			bool startedTransaction = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

                var syncArray = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncArray.Add(entity);
                }

				prov.PlanProvider.Save(trx, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncArray, "Update");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Update Methods

		#region Delete Methods
		
		public override bool Delete(Obvobex.Altrix.Model.Plan entity)
		{
			bool startedTransaction = false;
			bool _result = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;

			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider prov;
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

				// The delete result is returned as is, and the "Delete" sync notification is sent
				// after it either way.
				_result = prov.PlanProvider.Delete(trx, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}

			return _result;				
		}
		
        /// <summary>
        /// Deletes the collection in one transaction. On success or a swallowed error, the input
        /// collection itself is returned.
        /// </summary>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection)
		{
			bool startedTransaction = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;
			
			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

                var syncArray = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncArray.Add(entity);
                }

				prov.PlanProvider.Delete(trx, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncArray, "Delete");

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PlanKey key)
		{
			// Reduces the key to IdPlan and hands it to the Int32 overload.
			return Delete(key.IdPlan);
		}

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idPlan)
		{
			bool startedTransaction = false;
			bool _result = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;

			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider prov;
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);

				// Deletes by id only. Unlike the entity overloads, no sync notification is sent
				// here.
				_result = prov.PlanProvider.Delete(trx, _idPlan);

				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
			return _result;
		}
		#endregion Delete Methods

		#region Custom Methods

        public virtual Obvobex.Altrix.Model.Plan DeepLoadByIdPlan(int _idPlan, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The HasTransaction value is read but not used in the rest of the method.
			var hasTransaction = ConnectionScope.Current.HasTransaction;
            // Loads the root with its own transaction handling, then deep-loads children in a
            // second call. A missing Plan returns null without attempting the deep load.
            var entity = GetByIdPlan(_idPlan);
            if (entity != null)
            {
              DeepLoad(entity, deep, deepLoadType, childTypes);
            }

            return entity;
        }

		/// <summary>
		///		Deep Loads the <see cref="Plan"/> object.
		///	</summary>
		/// <param name="entity"><see cref="Plan"/> object used to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Plan entity)
		{
			// Defaults to a shallow load that includes children, with no type filter, because
			// Type.EmptyTypes is passed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}	
		
		/// <summary>
		///		Deep Loads the <see cref="Plan"/> object.
		///	</summary>
		/// <param name="entity"><see cref="Plan"/> object used to load.</param>
		/// <param name="deep">Use Deep Loading.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Plan entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}	
		
		/// <summary>
		///		Deep Loads the <see cref="Plan"/> object.
		///	</summary>
		/// <param name="entity"><see cref="Plan"/> object used to load.</param>
		/// <param name="deep">Use Deep Loading.</param>
		/// <param name="deepLoadType">Deep load Type.</param>					
		/// <param name="childTypes">Type property collection to use for deep load.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.Plan entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				// Deep load reads but does not write, so it uses the setup overload without a
				// commit flag. Children are filled into the passed entity rather than returned.
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);
				prov.PlanProvider.DeepLoad(trx, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
		}	
		
		
		/// <summary>
		///		Deep Loads the <see cref="Plan"/> object.
		///	</summary>
		/// <param name="entityCollection">List of <c>Plan</c> instances.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection)
		{
			// Same defaults as the single-entity shorthand, applied to every item in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}	
		
		/// <summary>
		///		Deep Loads the <see cref="Plan"/> object.
		///	</summary>
		/// <param name="entityCollection">List of <c>Plan</c> instances.</param>
		/// <param name="deep">Use Deep Loading.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}	
		
		/// <summary>
		///		Deep Loads the <see cref="Plan"/> object.
		///	</summary>
		/// <param name="entityCollection">List of <c>Plan</c> instances.</param>
		/// <param name="deep">Use Deep Loading.</param>
		/// <param name="deepLoadType">Deep load Type.</param>					
		/// <param name="childTypes">Type property collection to use for deep load.</param>
        public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out prov);
				// Children are loaded into the items of the given collection in place. Nothing is
				// returned, and a swallowed error leaves items partly or wholly unloaded.
				prov.PlanProvider.DeepLoad(trx, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		///		Deep Save the <see cref="Plan"/> object based on <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="Plan"/> object used to Save.</param>
		/// <returns>A boolean indicating if Save was succesful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Plan entity)
		{
			// Includes children and passes no childTypes, so the provider decides which child
			// collections to save.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		///		Deep Save the <see cref="Plan"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Plan"/> object used to Save.</param>
		/// <param name="deepSaveType">Indicates the <see cref="DeepSaveType"/>.
		/// <see cref="DeepSaveType.IncludeChildren"/>,
		/// <see cref="DeepSaveType.ExcludeChildren"/>,
		/// <see cref="DeepSaveType.IncludeChildren"/>
		/// <see cref="DeepSaveType.ExcludeChildren"/>
		/// </param>
		/// <param name="childTypes">List of child types to save when using <see cref="DeepSaveType.IncludeChildren"/> option.</param>
		/// <returns>A boolean indicating if detail save was succesful.</returns>
        public override bool DeepSave(Obvobex.Altrix.Model.Plan entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool startedTransaction = false;
			bool _result = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				// Deep save writes, so it takes the startedTransaction flag and commits only
				// through HandleTransactionCommit. No sync notification is sent for deep saves.
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);
				_result = prov.PlanProvider.DeepSave(trx, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
			// False when the provider reports failure, and also when an exception was swallowed
			// after rollback.
			return _result;
		}
		
		/// <summary>
		///		Deep Save the <c>Plan</c> collection.
		/// </summary>
		/// <param name="entityCollection">List of <c>Plan</c> collection instances</param>
		/// <returns>A boolean indicating if detail save was succesful.</returns>
        public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection)
		{
			// The collection shorthand uses the same IncludeChildren default as the single-entity
			// DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		///		Deep Save the <c>Plan</c> collection.
		/// </summary>
		/// <param name="entityCollection">List of <c>Plan</c> collection instances</param>
		/// <param name="deepSaveType">Indicates the <see cref="DeepSaveType"/>.
		/// <see cref="DeepSaveType.IncludeChildren"/>,
		/// <see cref="DeepSaveType.ExcludeChildren"/>,
		/// <see cref="DeepSaveType.IncludeChildren"/>
		/// <see cref="DeepSaveType.ExcludeChildren"/>
		/// </param>
		/// <param name="childTypes">List of child types to save when using <see cref="DeepSaveType.IncludeChildren"/> option.</param>
		/// <returns>A boolean indicating if detail save was succesful.</returns>
        public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool startedTransaction = false;
			bool _result = false;
			Obvobex.Altrix.Data.TransactionManager trx = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider prov = null;

			try 
			{
				trx = this.HandleTransactionAndProviderSetup(trx, out startedTransaction, out prov);
				// All items and their children are saved within the one transaction, so a failure
				// rolls back the whole batch.
				_result = prov.PlanProvider.DeepSave(trx, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(trx, startedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(trx);

				if (DomainUtil.HandleException(ex, ServiceBaseCore<Plan,PlanKey>.layerExceptionPolicy))
					throw;
			}
			// The provider's success flag is returned, or false if an error was swallowed by the
			// exception policy.
			return _result;
		}
		#endregion	

	}//End Class
}// End namespace
