using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the service layer implementation of the .Net type <see cref="Obvobex.Altrix.Model.FamiliaDepartamento"/> and the DataRepository object <see cref="FamiliaDepartamento"/>.
	/// It encapsulates all Data access methods (select, insert, update and delete) to be called from the
	/// presentation layer.
	///</summary>
    [DataObject]
    [CLSCompliant(true)]
	public class FamiliaDepartamentoServiceBase : Obvobex.Altrix.Services.ServiceBase<FamiliaDepartamento, FamiliaDepartamentoKey>, IEntityServiceModel
	{
		#region Methods

        /// <summary>
        ///  Creates a new <see cref="FamiliaDepartamento"/> instance.
        /// </summary>
        /// <param name="_idFamilia"></param>
        /// <param name="_idDepartamento"></param>
        /// <returns>A new <see cref="FamiliaDepartamento"/> instance.</returns>
        public static FamiliaDepartamento CreateFamiliaDepartamento(System.String _idFamilia, System.String _idDepartamento)
        {
		    FamiliaDepartamento _familiaDepartamento;
		    _familiaDepartamento = new FamiliaDepartamento();
		    _familiaDepartamento.IdFamilia = _idFamilia;
		    _familiaDepartamento.IdDepartamento = _idDepartamento;
		    return _familiaDepartamento;
        }

		/// <summary>
		///  Gets a <see cref="TList&lt;FamiliaDepartamento&gt;"/> instance by _idDepartamento. 
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>A <see cref="TList&lt;FamiliaDepartamento&gt;"/> instance.</returns>
        public virtual TList<Obvobex.Altrix.Model.FamiliaDepartamento> GetByIdDepartamento(System.String _idDepartamento)
        {
			TList<Obvobex.Altrix.Model.FamiliaDepartamento> list = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;

			try 
			{
			    // Read methods use the setup overload without a master-transaction flag and never
			    // commit. They only roll back on failure.
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			    // The provider result is wrapped in a new TList, so the caller gets a separate
			    // list object.
			    list = new TList<FamiliaDepartamento>(_provider.FamiliaDepartamentoProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                // When the policy swallows the error, the method returns null instead of a list.
                // Callers must be ready for null as well as an empty list.
                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			return list;
        }

		/// <summary>
		///  Gets a <see cref="TList&lt;FamiliaDepartamento&gt;"/> instance by _idFamilia. 
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>A <see cref="TList&lt;FamiliaDepartamento&gt;"/> instance.</returns>
        public virtual TList<Obvobex.Altrix.Model.FamiliaDepartamento> GetByIdFamilia(System.String _idFamilia)
        {
			TList<Obvobex.Altrix.Model.FamiliaDepartamento> list = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;

			try 
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			    // The provider result is wrapped in a new TList, so the caller gets a separate
			    // list object.
			    list = new TList<FamiliaDepartamento>(_provider.FamiliaDepartamentoProvider.GetByIdFamilia(transactionManager, _idFamilia));
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                // When the policy swallows the error, the method returns null.
                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			return list;
        }

		/// <summary>
		///  Gets a <see cref="FamiliaDepartamento"/> instance by a <see cref="FamiliaDepartamentoKey">FamiliaDepartamentoKey</see> Primary Key.
		/// </summary>
		/// <param name="key">The <see cref="FamiliaDepartamentoKey">FamiliaDepartamentoKey</see> Primary Key.</param>
		/// <returns>A <see cref="FamiliaDepartamento"/> instance.</returns>
        public override FamiliaDepartamento Get(FamiliaDepartamentoKey key)
        {
		    // The key must not be null: its two parts are read directly. Both parts are passed on
		    // in family-then-department order.
		    return GetByIdFamiliaIdDepartamento(key.IdFamilia, key.IdDepartamento);
        }
        
		/// <summary>
		///  Gets a <see cref="FamiliaDepartamento"/> instance by primary key
		///  composed of multiple columns. This assumes the primary key is composed from main line fields (i.e. not Foreign Keys).
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <param name="_idDepartamento"></param>
		/// <returns>A <see cref="FamiliaDepartamento"/> instance.</returns>
        public virtual FamiliaDepartamento GetByIdFamiliaIdDepartamento(System.String _idFamilia, System.String _idDepartamento)
        {
			FamiliaDepartamento _result = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;

			try 
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			    _result = _provider.FamiliaDepartamentoProvider.GetByIdFamiliaIdDepartamento(transactionManager, _idFamilia, _idDepartamento);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                // A null result can mean either that no row matches or that an error was swallowed
                // by the policy.
                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			return _result;
        }
        
		/// <summary>
		///  Gets all examples. 
		/// </summary>
		/// <returns>A <see cref="TList&lt;FamiliaDepartamento&gt;"/> instance.</returns>
		public IList Get()
		{
		    // This is the non-generic form of GetAll for interface callers. It returns the same
		    // list instance, or null after a swallowed error.
		    return GetAll();
		}

		/// <summary>
		///  Adds a new instance.
		/// </summary>
		/// <returns>A new <see cref="FamiliaDepartamento"/> instance.</returns>
		public virtual object Add()
		{
			return AppService.Create<FamiliaDepartamento>();
		}

		/// <summary>
		/// Saves the specified entity to the datasource.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		public void SaveEntity(object entity)
		{			
			// The cast throws InvalidCastException if the object is not a FamiliaDepartamento.
			// This happens before any transaction is started.
			Save((FamiliaDepartamento)entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>returns true if successfully deleted</returns>
		public bool DeleteEntity(object entity)
		{			
			// The cast throws InvalidCastException if the object is not a FamiliaDepartamento. The
			// result is the boolean from the typed Delete.
			return Delete((FamiliaDepartamento)entity);
		}

        /// <summary>
        /// Cancels the Save operation for the given entity.
        /// This just reloads the entity from the database so changes in the entity properties are lost.
        /// </summary>
        /// <param name="entity">the entity to cancel save</param>
        public virtual void Cancel(object entity)
        {
             AppService.CancelInstance(entity);
        }

		/// <summary>
		///  Gets an instance by the primary key(s) value.
		/// </summary>
		/// <param name="key">the Id(s) of the entity to return</param>
		/// <returns></returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null at once, without touching the data layer.
            if (key == null)
			{
                return null;
            }

			// Note: This assumes no internal object are used in the primary key
			// otherwise the 'Get' method will most likely fail.
 			try
			{        
                // The method is invoked by name through reflection. The key must be an object
                // array holding exactly two values, in the order family id, then department id. A
                // different count, order or type makes the invocation fail.
                return this.GetType().InvokeMember("GetByIdFamiliaIdDepartamento",
                                                    System.Reflection.BindingFlags.Instance |
                                                    System.Reflection.BindingFlags.InvokeMethod |
                                                    System.Reflection.BindingFlags.Public,
                                                    null, this, (object[])key);
			}
			catch (Exception)
			{
				// Every failure here returns null and nothing is rethrown. This covers a key that
				// is not an object array and a wrong argument count, since both happen inside the
				// try block. It also covers any exception raised by the lookup itself, which
				// reflection delivers wrapped in a TargetInvocationException.
				return null;
			}
        }

		#region Find Methods
	    
		/// <summary>
		/// Searches the entity based on the specified where clause
		/// </summary>
		/// <param name="whereClause">the where clause.</param>
		/// <param name="orderBy">the order by string.</param>
		/// <returns>returns list with matching entities</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();

			// The where clause is passed through unchanged as the filter expression. No paging or
			// parameters are set here.
			parameters.FilterExpression = whereClause;   

			// The result is returned as the non-generic IList so that callers of the
			// entity-service interface can handle it uniformly.
			return Find(parameters, orderBy);
		}

        /// <summary>
        /// Gets the type of the entity associated with the service.
        /// </summary>
        /// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(FamiliaDepartamento);
		}

		/// <summary>
		///  Gets All Examples. 
		/// </summary>
		/// <returns>A <see cref="TList&lt;FamiliaDepartamento&gt;"/> instance.</returns>
		public override TList<FamiliaDepartamento> GetAll()
		{
		    TList<FamiliaDepartamento> list = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;

			try 
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			    list = _provider.FamiliaDepartamentoProvider.GetAll(transactionManager);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                // When the error is swallowed, null is returned instead of the list.
                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			return list;
		}

		/// <summary>
		/// Find by WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause to find by.</param>
		/// <returns>A collection of entities</returns>
		public virtual TList<FamiliaDepartamento> Find(string whereClause)
		{
		    // Search returns the TList from Find as an IList, so this cast succeeds. The result is
		    // null only when Find itself returned null.
		    return Search(whereClause, null) as TList<FamiliaDepartamento>;
		}  
		
		/// <summary>
		/// Find by WHERE Clause and Paging
		/// </summary>
		/// <param name="parameters">the filter parameters</param>         
		/// <returns>A TList of FamiliaDepartamento objects</returns>
		public virtual TList<FamiliaDepartamento> Find(IFilterParameterCollection parameters)
		{
		    return Find(parameters, null);
		}  

		/// <summary>
		/// Find by WHERE Clause and Paging
		/// </summary>
		/// <param name="parameters">the filter parameters</param>
		/// <param name="orderBy"></param>
		/// <returns>A TList of FamiliaDepartamento objects</returns>
		public virtual TList<FamiliaDepartamento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
		    TList<FamiliaDepartamento> list = null;
            SqlNetTiersProvider _provider = null;

			try 
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			    // A null orderBy leaves the ordering to the provider.
			    list = _provider.FamiliaDepartamentoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			return list;
		}
		
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a FamiliaDepartamento object.
		/// </summary>
		/// <param name="entity">
		/// <para>
		/// You must have constructed a .Net object of type <see cref="Obvobex.Altrix.Model.FamiliaDepartamento"/>.
		/// </para> 
		/// <para>
		///  This object encapsulates the data for the table, a row will be inserted into the database.
		/// </para>
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool Insert(FamiliaDepartamento entity)
        {
            bool result = false;
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				result = _provider.FamiliaDepartamentoProvider.Insert(transactionManager, entity);
				// The sync service is optional. When none is registered, the null-conditional call
				// skips the report and the insert still commits. The report is made before the
				// commit.
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");


				// The commit runs only after both the provider call and the sync report have
				// returned without throwing.
				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                // When HandleException returns true the exception is rethrown with its stack
                // intact. Otherwise it is swallowed and the caller gets the default result. For
                // this method that default is false.
                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			return result;	
		}
		
		/// <summary>
		/// Inserts a collection of FamiliaDepartamento objects.
		/// </summary>
		/// <param name="entityCollection"></param>
        public virtual TList<FamiliaDepartamento> Insert(TList<Obvobex.Altrix.Model.FamiliaDepartamento> entityCollection)
        {
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// The entities are copied into a List<EntityBase> because the sync service takes
				// that type. The copy holds the same objects the provider writes, so it reflects
				// any state the insert sets on them.
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase ent in entityCollection){entities.Add(ent);}
				_provider.FamiliaDepartamentoProvider.Insert(transactionManager, entityCollection);
				// The whole batch is reported in one sync call with the action name Insert. An
				// empty collection still produces a call, with an empty list.
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			// The same collection that was passed in is always returned, even if the insert failed
			// and the exception was swallowed. The return value does not show success.
			return entityCollection;
        }
		#endregion 
		
		#region Update Methods

		/// <summary>
		/// Updates an existing FamiliaDepartamento object.
		/// </summary>
		/// <param name="entity">
		/// <para>
		/// You must have constructed a .Net object of type <see cref="FamiliaDepartamento"/>.
		/// </para> 
		/// <para>
		///  This object encapsulates the data for the table, a row will be updated in the database.
		/// </para>
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool Update(FamiliaDepartamento entity)
        {
            bool result = false;
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				result = _provider.FamiliaDepartamentoProvider.Update(transactionManager, entity);
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			return result;		
		}		
		
		/// <summary>
		/// Updates a collection of  FamiliaDepartamento objects.
		/// </summary>
		/// <param name="entityCollection"></param>
        public virtual TList<FamiliaDepartamento> Update(TList<Obvobex.Altrix.Model.FamiliaDepartamento> entityCollection)
        {
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// The entities are copied into a List<EntityBase> for the sync call. The copy
				// holds the same instances the provider updates.
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase ent in entityCollection){entities.Add(ent);}
				_provider.FamiliaDepartamentoProvider.Update(transactionManager, entityCollection);
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			// The input collection is returned whether or not the update succeeded. When the
			// policy swallows an error, nothing here signals the failure.
			return entityCollection;
        }
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves a FamiliaDepartamento object.
		/// </summary>
		/// <param name="entity">
		/// <para>
		/// You must have constructed a .Net object of type <see cref="FamiliaDepartamento"/> or Modified an existing instance.
		/// </para> 
		/// </param>
		/// <returns>Returns the saved entity.</returns>
        public override FamiliaDepartamento Save(FamiliaDepartamento entity)
        {
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// Save decides between insert and update inside the provider. This layer cannot
				// tell which one happened.
				_provider.FamiliaDepartamentoProvider.Save(transactionManager, entity);
				// Every saved entity is reported to the sync service with the action name Update,
				// including entities the provider inserted.
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			// The same instance that was passed in is returned. It carries whatever state the
			// provider left on it, and it is returned even after a swallowed failure.
			return entity;
        }
	    
	    /// <summary>
		/// Saves a collection of FamiliaDepartamento objects.
		/// </summary>
		/// <param name="entityCollection"></param>
        public virtual TList<FamiliaDepartamento> Save(TList<Obvobex.Altrix.Model.FamiliaDepartamento> entityCollection)
        {
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// The entities are copied into a List<EntityBase> for the sync call before the
				// provider saves the collection.
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase ent in entityCollection){entities.Add(ent);}
				_provider.FamiliaDepartamentoProvider.Save(transactionManager, entityCollection);
				// The whole collection is reported as one Update sync call, whatever mix of
				// inserts and updates the provider performed.
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			return entityCollection;
        }
	
		#endregion
	
		#region Delete Methods

		/// <summary>
		/// Deletes a FamiliaDepartamento object.
		/// </summary>
		/// <param name="entity">
		/// <para>
		/// You must have constructed a .Net object of type <see cref="FamiliaDepartamento"/>.
		/// </para> 
		/// <para>
		///  This object encapsulates the data for the table, a row will be deleted in the database.
		/// </para>
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool Delete(FamiliaDepartamento entity)
        {
            bool result = false;
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				result = _provider.FamiliaDepartamentoProvider.Delete(transactionManager, entity);
				// The deleted entity is reported with the action name Delete before the
				// transaction commits.
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			return result;
		}
		
		/// <summary>
		/// Deletes a collection of FamiliaDepartamento objects.
		/// </summary>
		/// <param name="entityCollection"></param>
        public virtual TList<FamiliaDepartamento> Delete(TList<Obvobex.Altrix.Model.FamiliaDepartamento> entityCollection)
        {
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				List<EntityBase> entities = new List<EntityBase>();
				// The entities are copied before the provider deletes them, so the sync call gets
				// the same instances.
				foreach(EntityBase ent in entityCollection){entities.Add(ent);}
				_provider.FamiliaDepartamentoProvider.Delete(transactionManager, entityCollection);
				// The batch is reported as one Delete sync call. An empty collection still
				// produces a call.
				Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");


				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			return entityCollection;
        }
		
		/// <summary>
		/// Deletes a record by a <see cref="FamiliaDepartamentoKey"/> instance containing the Primary Key(s) of the record to be deleted.
		/// </summary>
		/// <param name="key"><see cref="FamiliaDepartamentoKey">FamiliaDepartamentoKey</see></param>
		/// <returns>Returns true if operation is successful.</returns>
        public bool Delete(FamiliaDepartamentoKey key)
        {
			return Delete(key.IdFamilia, key.IdDepartamento);
        }
        
		/// <summary>
		/// Deletes a record using its Primary Key(s) values.
		/// </summary>
		/// <param name="_idFamilia">Key Field of the FamiliaDepartamento</param>
		/// <param name="_idDepartamento">Key Field of the FamiliaDepartamento</param>
		/// <returns>Returns true if operation is successful.</returns>
        public virtual bool Delete(System.String _idFamilia, System.String _idDepartamento)
        {
			bool result = false;
			bool isMasterTransaction = false;
            TransactionManager transactionManager = null;

			try 
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// This delete by key values makes no sync call. Only the entity-based Delete
				// overloads report to the sync service.
				result = _provider.FamiliaDepartamentoProvider.Delete(transactionManager, _idFamilia, _idDepartamento);
				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			
			return result;
        }
		
		#endregion	
	  				
		#region Custom Methods
	  	
		#region DeepLoad

		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// </summary>
		/// <returns>The entity. Key is automatically taken care of</returns>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        public virtual FamiliaDepartamento DeepLoadByIdFamiliaIdDepartamento(System.String _idFamilia, System.String _idDepartamento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {		
			// Reading ConnectionScope.Current requires an active connection scope at call time.
			bool wasTransactionNull = ConnectionScope.Current.HasTransaction;
			
			FamiliaDepartamento entity = GetByIdFamiliaIdDepartamento(_idFamilia, _idDepartamento);
			// When no row matches both ids, nothing is deep loaded and null is returned.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);	
			}	
			return entity;
	    }
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		public virtual void DeepLoad(FamiliaDepartamento entity)
		{
			// This uses the defaults: not recursive, include children, and no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>
		/// and the specific item types in the collection.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Recursive deep save. If true all levels deep of a hierarchy are traversed.</param>
		public virtual void DeepLoad(FamiliaDepartamento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>
		/// and the specific item types in the collection.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Recursive deep save. If true all levels deep of a hierarchy are traversed.</param>
		/// <param name="deepLoadType">
		///  <para>Type of DeepLoad. Either:</para>
		///  <para><see cref="DeepLoadType.IncludeChildren">Include Child Properties</see>, or </para>
		///  <para><see cref="DeepLoadType.ExcludeChildren">Exclude Child Properties</see></para>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type">Types</see> to Include or Exclude (based on the <paramref name="deepLoadType"/> parameter.
		/// </param>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        public virtual void DeepLoad(FamiliaDepartamento entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The deep load fills the passed entity in place. On a swallowed error the entity
				// may be only partly loaded, and the caller is not told.
				_provider.FamiliaDepartamentoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception e) 
			{ 
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
        }

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        public virtual void DeepLoad(TList<FamiliaDepartamento> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        public virtual void DeepLoad(TList<FamiliaDepartamento> entityCollection, bool deep)
        {
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        public override void DeepLoad(TList<FamiliaDepartamento> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // The collection is loaded in place, and nothing is returned. A swallowed error
                // leaves the entities possibly partly loaded.
                _provider.FamiliaDepartamentoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception e) 
			{ 
			    this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
        }	    

	    #endregion DeepLoad
	    
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the FamiliaDepartamento object with criteria based of a
		/// <see cref="DeepSaveType"/> object that determines the child properties to include/exclude.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and send an entire object graph.
		/// </remarks>
		/// <param name="entity">The Business Entity Subject.</param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool DeepSave(FamiliaDepartamento entity)
        {	
			// This is a deep save with child properties included and no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep Save the entire object graph of the FamiliaDepartamento object with criteria based of a
		/// <see cref="DeepSaveType"/> object that determines the child properties to include/exclude.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and send an entire object graph.
		/// </remarks>
		/// <param name="entity">The Business Entity Subject.</param>
		/// <param name="deepSaveType">
		///  <para>Type of DeepSaveType. Either:</para>
		///  <para><see cref="DeepSaveType.IncludeChildren">Include Child Properties</see>, or </para>
		///  <para><see cref="DeepSaveType.ExcludeChildren">Exclude Child Properties</see></para>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type">Types</see> to Include or Exclude (based on the <paramref name="deepSaveType"/> parameter.
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool DeepSave(FamiliaDepartamento entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {	
			bool result = false;
			TransactionManager transactionManager = null;
            bool isMasterTransaction = false;
			SqlNetTiersProvider _provider = null;

			try 
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// A deep save does not report to the sync service. Only the plain Insert, Update,
				// Save and Delete methods do.
				result = _provider.FamiliaDepartamentoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Changes to the entity and its children are committed together, only when this
				// call owns the master transaction.
				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			return result;
			
        }
        
		/// <summary>
		/// Deep Save the entire object graph of the FamiliaDepartamento object with criteria based of a
		/// <see cref="DeepSaveType"/> object that determines the child properties to include/exclude.
		/// </summary>
		/// <param name="entityCollection">A Collection of FamiliaDepartamentos data entities.</param>
		/// <returns>Returns true if operation is successful.</returns>
        public virtual bool DeepSave(TList<FamiliaDepartamento> entityCollection)
        {	
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
		/// <summary>
		/// Deep Save the entire object graph of the FamiliaDepartamento object with criteria based of a
		/// <see cref="DeepSaveType"/> object that determines the child properties to include/exclude.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and send an entire object graph.
		/// </remarks>
		/// <param name="entityCollection">A Collection of FamiliaDepartamentos data entities.</param>
		/// <param name="deepSaveType">
		///  <para>Type of DeepSaveType. Either:</para>
		///  <para><see cref="DeepSaveType.IncludeChildren">Include Child Properties</see>, or </para>
		///  <para><see cref="DeepSaveType.ExcludeChildren">Exclude Child Properties</see></para>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type">Types</see> to Include or Exclude (based on the <paramref name="deepSaveType"/> parameter.
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool DeepSave(TList<FamiliaDepartamento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {	
			bool result = false;
			TransactionManager transactionManager = null;
            bool isMasterTransaction = false;
			SqlNetTiersProvider _provider = null;

			try 
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out _provider);
				// The whole collection and its included children are saved in one transaction and
				// committed together.
				result = _provider.FamiliaDepartamentoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch (System.Exception e) 
			{
			    this.HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(e, ServiceBaseCore<FamiliaDepartamento, FamiliaDepartamentoKey>.layerExceptionPolicy))
                {
				throw;
                }
            }
			// False is returned either when the provider reports failure or when an error was
			// swallowed by the policy.
			return result;
        }
        
		#endregion DeepSave
		
		#endregion Custom Methods

		#endregion Methods
	}
}
