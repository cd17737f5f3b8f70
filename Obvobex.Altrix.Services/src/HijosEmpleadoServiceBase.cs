using System;
using System.Net.Mail;
using System.Collections;
using System.Collections.Generic;
using System.Transactions;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;
using System.Linq;
using System.Security.Cryptography;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is intended to encapsulate the insert/update/save/select/delete business logic for the HijosEmpleado object.
	///</summary>
	#region Class Declaration
	[CLSCompliant(true)]
	[DataObject]
	public class HijosEmpleadoServiceBase : ServiceBase<HijosEmpleado, HijosEmpleadoKey>, IEntityServiceModel
	{		
		#region Construct HijosEmpleado
		///<summary>
		/// Construct a new HijosEmpleado object.
		///</summary>
		public static HijosEmpleado CreateHijosEmpleado(int _idHijoEmpleado, string _idEmpleado, string _nombre, DateTime? _fechaNacimiento)
		{
			// Only the key, the employee, the name and the birth date are set. All other
			// properties keep the defaults the entity's constructor gives them.
			HijosEmpleado entity = new HijosEmpleado();
			entity.IdHijoEmpleado = _idHijoEmpleado;
			entity.IdEmpleado = _idEmpleado;
			entity.Nombre = _nombre;
			entity.FechaNacimiento = _fechaNacimiento;
			return entity;
		}
		#endregion Construct HijosEmpleado
		
		#region Get By Index Functions

		#region GetByIdEmpleado
        /// <summary>
        /// Obtiene registros mediante la llave IdEmpleado
        ///</summary>
        public virtual TList<HijosEmpleado> GetByIdEmpleado(string _idEmpleado)
        {
            TList<HijosEmpleado> tmp = null;
            
            TransactionManager transactionManager = null;

            SqlNetTiersProvider currentProvider = null;
        
            try
            {
                // This overload returns no bFromAddCollection and there is no commit call, so
                // reads never commit. They only roll back on failure.
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                tmp = new TList<HijosEmpleado>(currentProvider.HijosEmpleadoProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);
            
                // If the exception policy says not to rethrow, the method returns the null it
                // started with. Callers cannot tell "not found" from "failed".
                if ( DomainUtil.HandleException( exception, layerExceptionPolicy ) )
                {
                    throw;
                }
            }
            return tmp;
        }
		#endregion

        /// <summary>
        /// Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="key">HijosEmpleado key.</param>		
		///<remarks>
		/// Call GetByIdHijoEmpleado with the key.
		///</remarks>		
        public override HijosEmpleado Get(HijosEmpleadoKey key)
        {
            // The key must not be null, because its IdHijoEmpleado is read without a check.
            return GetByIdHijoEmpleado(key.IdHijoEmpleado);
        }
		
		#region GetByIdHijoEmpleado Functions

        /// <summary>
        /// Gets rows from the DataSource based on the IdHijoEmpleado index.
        /// </summary>
        /// <param name="_idHijoEmpleado">The idHijoEmpleado.</param>
        public virtual HijosEmpleado GetByIdHijoEmpleado(int _idHijoEmpleado)
        {
            HijosEmpleado retValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                retValue = currentProvider.HijosEmpleadoProvider.GetByIdHijoEmpleado(transactionManager, _idHijoEmpleado);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return retValue;
        }
		#endregion		
		
		#endregion

		#region Get All Functions
		/// <summary>
		/// Returns all HijosEmpleado objects as an IList.
		///</summary>
		public System.Collections.IList Get()
		{
			// This returns the same TList as GetAll, typed as a non-generic IList for callers that
			// only know IEntityServiceModel.
			return this.GetAll();
		}
		#endregion

		#region Create Functions

        /// <summary>
        /// Create an entity that is not yet persisted.
        /// </summary>
        public virtual object Add()
        {
            // AppService builds the instance, and nothing is written to the data source until it
            // is saved.
            return AppService.Create<HijosEmpleado>();
        }

        #endregion

        #region Save Functions
        /// <summary>
        /// Saves the specified entity.
        /// <remarks>Could be inserted or updated depending on it PrimaryKey.</remarks>
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException when the object is not a HijosEmpleado.
            Save((HijosEmpleado)entity);
        }

        #endregion

        #region Delete Functions
        /// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public bool DeleteEntity(object entity)
        {
            return Delete((HijosEmpleado)entity);
        }

        /// <summary>
        /// Allows to get rid of a not yet persisted, or changed entity.
        /// </summary>
        /// <param name="entity">Entity to cancel.</param>
        public virtual void Cancel(object entity)
        {
            // AppService decides what cancelling means. This class does not touch the data source
            // here.
            AppService.CancelInstance(entity);
        }
        #endregion

        /// <summary>
        /// 	Gets an entity by its primary key.
        /// </summary>
        /// <param name="key">Key for entity used in the query.</param>
        /// <returns>Entity if found, otherwise null.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null rather than an exception, the same result as a key that names
            // no row.
            if (key == null)
                return null;
                
            int idHijoEmpleado;
            // An int key is used as it is. Any other type goes through its ToString text, so a
            // string "42" or a long 42 both resolve to record 42.
            if (key is int)
                idHijoEmpleado = (int)key;
            else
            {
                // Text that does not parse as an int, such as "abc" or a value above int.MaxValue,
                // gives null and never reaches the data layer.
                if (int.TryParse(key.ToString(), out idHijoEmpleado) == false)
                {
                    return null;
                }
            }

            return GetByIdHijoEmpleado(idHijoEmpleado);
        }

        /// <summary>
        /// Searches the EntityService for the records based on some query string.
        /// </summary>
        /// <remarks>
        /// Querystring is used to pass a fully configured sql-where clause. 
        /// You will have to handle escaping manually.
        /// </remarks>
        /// <param name="whereClause">Where clause.</param>
        /// <returns>IList with resulting records.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed on as raw SQL text. Callers must build and escape it
            // themselves, as the remarks above say.
            SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
            filter.FilterExpression = whereClause;
            return Find(filter, orderBy);
        }

        /// <summary>
        /// Gets the type of the Business Rule.
        /// </summary>
        /// <returns>Type of the Entity.</returns>
        public Type GetEntityType()
        {
            return typeof(HijosEmpleado);
        }
		
		#region GetAll

        /// <summary>
        ///		Retrieves all <see cref="HijosEmpleado"/> objects from the datasource.
        /// </summary>
        /// <remarks>
        /// Records are ordered according to the primary key of the database table.
        /// If the Stored Procedure does not include an Order By clause then the order may not be consistent between calls.
        /// </remarks>
        public override TList<HijosEmpleado> GetAll()
        {
			TList<HijosEmpleado> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				tmp = currentProvider.HijosEmpleadoProvider.GetAll(transactionManager);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                  throw;
                }
            }
            
			return tmp;
        }
			
		#endregion	
					 	
		#region Find		

		///<summary>
		///  Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="whereClause">Contains the WHERE clause of the sql statement.</param>
		///<returns>A <see cref="TList&lt;HijosEmpleado&gt;"/> class with all business entities meeting the search criteria.</returns>
		///<remarks>Operators must be capitalized (OR, AND)</remarks>
        public virtual TList<HijosEmpleado> Find(string whereClause)
        {
            // The cast assumes Find with an order returns a TList, which the overload below always
            // does. A null orderBy leaves the order to the provider.
            return (TList<HijosEmpleado>)Search(whereClause, null);
        }
		
		#region Find With Parameters
		///<summary>
		/// Gets rows from the DataSource meeting the given filter parameters.
		///</summary>
        /// <param name="parameters"></param>
		///<returns>Returns a typed collection of HijosEmpleado objects.</returns>
		public virtual TList<HijosEmpleado> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		#endregion
		
		#region Find By DynamicParameter With Parameters

        /// <summary>
        /// Gets the HijosEmpleado object using dynamic SQL.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns>Returns a typed collection of HijosEmpleado objects.</returns>
        public virtual TList<HijosEmpleado> Find(IFilterParameterCollection parameters, string orderBy)
        {
			TList<HijosEmpleado> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				tmp = currentProvider.HijosEmpleadoProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);
            
                if ( DomainUtil.HandleException( exception, layerExceptionPolicy ) )
                {
                    throw;
                }
            }
            
			return tmp;
        }
		#endregion

		#endregion 
		
		#region Insert Methods

		/// <summary>
		///		Insert a row in the DataSource.
		///</summary>
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Insert Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entity">Inserted <see cref="HijosEmpleado"/> instance</param>
		public override bool Insert(HijosEmpleado entity)
		{
			bool retVal = false;
			bool bFromAddCollection = false;
			TransactionManager transactionManager = null; 
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// This overload also returns bFromAddCollection. The commit step below uses it to
				// decide whether this call owns the transaction it commits.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);
				retVal = currentProvider.HijosEmpleadoProvider.Insert(transactionManager, entity);
                // Sync runs inside the transaction and before commit. If Sync throws, the insert
                // is rolled back. If the commit fails later, Sync has already been told of a
                // change that was never kept. The "?." skips Sync when no ISyncService is
                // registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				base.HandleTransactionCommit(transactionManager, bFromAddCollection);
			}
			catch(Exception exception)
			{
				// Rollback transaction				
				base.HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, the method returns false, the same value
				// as an insert that did not happen.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			
			return retVal;
		}		
		
		/// <summary>
		///		Insert a collection of rows in the DataSource.
		///</summary>
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Insert Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entityCollection">Collection of <code>HijosEmpleado</code> instances to insert.</param>
        public virtual TList<HijosEmpleado> Insert(TList<HijosEmpleado> entityCollection)
        {
            bool bFromAddCollection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // Copy the entities into a list of the base type (EntityBase).
                List<EntityBase> entities = new List<EntityBase>();

                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }

				// The provider's result is not kept. Success is shown only by the absence of an
				// exception, and the collection passed in is returned either way.
				currentProvider.HijosEmpleadoProvider.Insert(transactionManager, entityCollection);
                // The whole batch is reported in one Sync call under the same transaction. A Sync
                // failure rolls back every row in the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return entityCollection;
        }
		#endregion
		
		#region Update Methods
	
		/// <summary>
		///		Update an existing row in the DataSource.
		/// </summary>
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Update Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entity">The <code>HijosEmpleado</code> to update.</param>		
		/// <returns>Returns True or False depending on success of operation</returns>
		public override bool Update(HijosEmpleado entity)
		{
			bool retVal = false;
			
			bool bFromAddCollection = false;
			
			TransactionManager transactionManager = null; 
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

				retVal = currentProvider.HijosEmpleadoProvider.Update(transactionManager, entity);
                // Same order as Insert: the change is reported before commit, so a failed commit
                // still leaves a reported update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
			}
			catch(Exception exception)
			{
				// Rollback transaction
				base.HandleTransactionRollback(transactionManager);
				
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		
		/// <summary>
		///		Update a collection of existing rows in the DataSource
		/// </summary>
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Update Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entityCollection">Collection of <code>HijosEmpleado</code> instances to update.</param>
		/// <returns>Returns the updated collection.</returns>
        public virtual TList<HijosEmpleado> Update(TList<HijosEmpleado> entityCollection)
        {
            bool bFromAddCollection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // Copy the entities into a list of the base type (EntityBase).
                List<EntityBase> entities = new List<EntityBase>();

                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }

				currentProvider.HijosEmpleadoProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return entityCollection;
        }
		#endregion

        #region Save Methods
	
		/// <summary>
		///		Save an existing row in the DataSource.
		/// </summary>
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Save Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entity">The <code>HijosEmpleado</code> to Save.</param>		
		/// <returns>Returns the entity from the Save method.</returns>
		public override HijosEmpleado Save(HijosEmpleado entity)
		{               
			bool bFromAddCollection = false;			
			TransactionManager transactionManager = null; 
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);
				// Save may insert or update depending on the key, yet Sync is always told
				// "Update". A newly inserted row is therefore reported as an update.
				currentProvider.HijosEmpleadoProvider.Save(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				base.HandleTransactionCommit(transactionManager, bFromAddCollection);
			}
			catch(Exception exception)
			{
				// Rollback transaction
				base.HandleTransactionRollback(transactionManager);
				
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		///		Insert or Update a collection of rows in the DataSource.
		/// </summary>
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Save Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entityCollection">Collection of <code>HijosEmpleado</code> instances to Save.</param>
		/// <returns>Returns the saved collection.</returns>
        public virtual TList<HijosEmpleado> Save(TList<HijosEmpleado> entityCollection)
        {
            bool bFromAddCollection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // Copy the entities into a list of the base type (EntityBase).
                List<EntityBase> entities = new List<EntityBase>();

                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }

				currentProvider.HijosEmpleadoProvider.Save(transactionManager, entityCollection);
                // Every item is reported as "Update", including any rows the provider inserted.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }       
			
			return entityCollection;
        }
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>        
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Delete Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entity">The HijosEmpleado to delete.</param>
		public override bool Delete(HijosEmpleado entity)
		{
			bool retVal = false;
			bool bFromAddCollection = false;
			TransactionManager transactionManager = null; 
			
			try
			{				
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);
				retVal = currentProvider.HijosEmpleadoProvider.Delete(transactionManager, entity);
                // The entity is reported as deleted even when the provider returns false because
                // no row matched.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
			}
			catch(Exception exception)
			{
				// Rollback transaction
				base.HandleTransactionRollback(transactionManager);
			
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy ) )
				{
					throw;
				}                            
			}
			
			return retVal;
		}
		
		/// <summary>
		///	Deletes a collection of rows from the DataSource.
		/// </summary> 
		/// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the Delete Method have 
		///		to override this method.
		///   <code>
		///   using (TransactionScope myTransScope = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
        public virtual TList<HijosEmpleado> Delete(TList<HijosEmpleado> entityCollection)
        {
            bool bFromAddCollection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // Copy the entities into a list of the base type (EntityBase).
                List<EntityBase> entities = new List<EntityBase>();

                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }

				currentProvider.HijosEmpleadoProvider.Delete(transactionManager, entityCollection);
                // Sync is called before the commit, as in the other collection operations.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
			return entityCollection;
        }
		
        /// <summary>
		///	Deletes a row from the DataSource.
		/// </summary> 
		/// <returns>Returns a bool indicating if the delete was successful or not.</returns>		
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="key">HijosEmpleadoKey Key.</param>
		public bool Delete(HijosEmpleadoKey key)
		{
			// This goes through the id overload, so it also skips Sync.
			return Delete(key.IdHijoEmpleado);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idHijoEmpleado">. The primary key attributes of the HijosEmpleado.</param>
		/// <returns>Returns true or false depending on the success of the operation.</returns>
        public virtual bool Delete(int _idHijoEmpleado)
        {
            bool retVal = false;
            // The initial true is overwritten by the out parameter below, so it has no effect.
            bool bFromAddCollection = true;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // A delete by id never calls Sync. The synchronisation service does not hear of
                // rows removed this way, unlike Delete of an entity.
                retVal = currentProvider.HijosEmpleadoProvider.Delete(transactionManager, _idHijoEmpleado);
                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return retVal;
        }
		#endregion		
        #region DeepLoad Methods

        #region GetByIdHijoEmpleed Methods

        ///<summary>
        /// Deep Loads the selected Unique.
        ///</summary>
        /// <remarks>
		///		All derived from <see cref="ServiceBase{TEntity,TEntityKey}"/> classes that need to customize the DeepLoad Method have 
		///		to override this method.
		///</remarks>
		///<param name="_idHijoEmpleado">HijosEmpleado key.</param>
        /// <param name="deep">If true, deep loads all nested complex properties. This may result in large amounts of database queries.</param>
		/// <param name="deepLoadType">Value from <see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes">Array of <see cref="Type">Type</see> that is a child-type of HijosEmpleado Type that will be loaded.</param>
        public virtual HijosEmpleado DeepLoadByIdHijoEmpleado(int _idHijoEmpleado, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // The value read here is never used. The read only touches ConnectionScope.Current.
            bool tmpBool = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load each set up their own transaction handling. The two
			// steps are not atomic.
			HijosEmpleado tmp = this.GetByIdHijoEmpleado(_idHijoEmpleado);
            
            // When no row has this id, the method returns null and loads no children.
            if (tmp != null)
            {
                this.DeepLoad(tmp, deep, deepLoadType, childTypes);
            }
            
            return tmp;
        }
        #endregion


        public virtual void DeepLoad(HijosEmpleado entity)
        {
            // An empty childTypes together with IncludeChildren is passed to the provider. Which
            // child types that loads is decided there.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        public virtual void DeepLoad(HijosEmpleado entity, bool deep)
        {
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load Entire HijosEmpleado object.
        /// </summary>
        /// <remarks>
		///		All derived from <see cref="ServiceBase"/> classes that need to customize the DeepLoad Method have 
		///		to override this method.
		///</remarks>
        /// <param name="entity">HijosEmpleado object.</param>
        /// <param name="deep">If true, deep loads all nested complex properties. This may result in large amounts of database queries.</param>
		/// <param name="deepLoadType">Value from <see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes">Array of <see cref="Type">Type</see> that is a child-type of HijosEmpleado Type that will be loaded.</param>
        public virtual void DeepLoad(HijosEmpleado entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                // Loading uses the read pattern: there is no commit, and it rolls back only on
                // failure.
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				currentProvider.HijosEmpleadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }            
        }


        public virtual void DeepLoad(TList<HijosEmpleado> entityCollection)
        {
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
        
        public virtual void DeepLoad(TList<HijosEmpleado> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the collection of HijosEmpleado object.
        /// </summary>
        /// <param name="entityCollection">TList of HijosEmpleado object to load.</param>
        /// <param name="deep">If true, deep loads all nested complex properties. This may result in large amounts of database queries.</param>
		/// <param name="deepLoadType">Value from <see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes">Array of <see cref="Type">Type</see> that is a child-type of HijosEmpleado Type that will be loaded.</param>
        public override void DeepLoad(TList<HijosEmpleado> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				currentProvider.HijosEmpleadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }			
            
        }
        #endregion
        
        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the HijosEmpleado object with criteria based of a HijosEmpleado key 
		/// as well as updating all of it's Children object References.
		/// </summary>
		/// <remarks>
		///		<code>
		///   using (TransactionScope myTransaction = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entity">The <code>HijosEmpleado</code> object to save.</param>
		/// <returns>A boolean indicating if the operation was successful.</returns>
        public override bool DeepSave(HijosEmpleado entity)
        {
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Save the entire object graph of the HijosEmpleado object with criteria based of a HijosEmpleado key 
		/// as well as updating all of it's Children object References.
		/// </summary>
        /// <param name="entity">The <code>HijosEmpleado</code> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <returns>A boolean indicating if the operation was successful.</returns>
        public override bool DeepSave(HijosEmpleado entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool retVal = false;
            
            // The initial true is overwritten by the out parameter, as in Delete by id.
            bool bFromAddCollection = true;
            
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
	    
            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // A deep save writes the entity and its children but never calls Sync, unlike
                // Save.
                retVal = currentProvider.HijosEmpleadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                // Commit happens only after the provider has finished with the whole object graph.
                // A failure anywhere in the graph rolls back all of it.
                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return retVal;
        }

		/// <summary>
		/// Deep Save the entire object graph of the HijosEmpleado collection 
		/// as well as updating all of it's Children object References.
		/// </summary>
		/// <remarks>
		///		<code>
		///   using (TransactionScope myTransaction = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entityCollection">The <code>HijosEmpleado</code> objects to save.</param>
		/// <returns>A boolean indicating if the operation was successful.</returns>
		public virtual bool DeepSave(TList<HijosEmpleado> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the HijosEmpleado collection 
		/// as well as updating all of it's Children object References.
		/// </summary>
		/// <remarks>
		///		<code>
		///   using (TransactionScope myTransaction = new TransactionScope())
		///   {
		///   }
		///   </code>
		/// </remarks>
		/// <param name="entityCollection">The <code>HijosEmpleado</code> objects to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <returns>A boolean indicating if the operation was successful.</returns>
		public override bool DeepSave(TList<HijosEmpleado> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
            
            bool bFromAddCollection = true;
            
            TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
	    
            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out bFromAddCollection, out currentProvider);

                // One transaction covers the whole collection and its graphs. The result is false
                // if the provider reports failure or if the exception policy swallows an error.
                retVal = currentProvider.HijosEmpleadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                base.HandleTransactionCommit(transactionManager, bFromAddCollection);
            }
            catch (Exception exception)
            {
                // Rollback transaction
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return retVal;
		}

        #endregion
		#endregion		
	}
}
