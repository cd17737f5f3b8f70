/*
 * Gives the service layer for Consulta entities on top of the generated ConsultaProvider. Every
 * read, write, deep load and deep save follows one pattern: get a TransactionManager and
 * SqlNetTiersProvider from HandleTransactionAndProviderSetup, call the matching provider method,
 * and on any exception call HandleTransactionRollback and then DomainUtil.HandleException.
 * Single-entity and list writes also report to an optional ISyncService before committing, and
 * they commit through HandleTransactionCommit with the isProvider flag that setup returned. When
 * HandleException returns false, the exception is swallowed and the method returns its starting
 * value (null, false or the collection it was given). The IEntityServiceModel members adapt the
 * typed methods for callers that work with plain objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// provee los servicios de acceso a datos para la entidad <see cref="Consulta"/>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class ConsultaServiceBase : ServiceBase<Consulta, ConsultaKey>, IEntityServiceModel 
	{		
												
		#region CreateConsulta Methods	
		
		/// <summary>
		/// Only fills a new in-memory Consulta from the arguments. Nothing is read from or written
		/// to the data source until it is saved.
		/// </summary>
		public static Consulta CreateConsulta(int _idConsulta, string _descripcion, string _grupoConsulta, string _querySql, int _tipoConsulta, string _nombre, string _relaciones, System.Nullable<System.Int32> _idRegistroServidor)
		{
			Consulta entity = new Consulta();
						
			entity.IdConsulta = _idConsulta;					
			entity.Descripcion = _descripcion;					
			entity.GrupoConsulta = _grupoConsulta;					
			entity.QuerySql = _querySql;					
			entity.TipoConsulta = _tipoConsulta;					
			entity.Nombre = _nombre;					
			entity.Relaciones = _relaciones;					
			entity.IdRegistroServidor = _idRegistroServidor;					
			return entity;
		}
		
		#endregion
		
		#region GetByGenericMethods

		
		/// <summary>
		/// Gets rows from the datasource based on the IX_idRegistroServidor index.
		/// </summary>
		/// <param name="_idRegistroServidor">Id Registro Servidor</param>
		/// <returns>Returns a typed collection of Consulta objects.</returns>
		public virtual TList<Consulta> GetByIdRegistroServidor(System.Nullable<System.Int32> _idRegistroServidor)
		{
			TList<Consulta> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    // Reads use the setup overload without isProvider and never call
			    // HandleTransactionCommit.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				entityCollection = new TList<Consulta>(innerProvider.ConsultaProvider.GetByIdRegistroServidor(transactionManager, _idRegistroServidor));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				// HandleException decides, using layerExceptionPolicy, whether to rethrow. When it
				// returns false, execution continues to the return below.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is null when the lookup failed and the exception was swallowed. Otherwise it is
			// a new TList that wraps the provider's result.
			return entityCollection;
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Get entity using the key <see cref="Obvobex.Altrix.Model.ConsultaKey"/> parameter
		/// </summary>
		/// <param name="key">The unique identifier.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Consulta"/> class</returns>
		public override Consulta Get(ConsultaKey key)
		{
		    // Only IdConsulta is taken from the key, so the lookup is the same as calling
		    // GetByIdConsulta directly.
		    return GetByIdConsulta(key.IdConsulta);
		}
		
		/// <summary>
		/// Gets a row from the datasource using the primary key.
		/// </summary>
		/// <param name="_idConsulta">Id Consulta</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Consulta"/> class.</returns>
		public virtual Consulta GetByIdConsulta(int _idConsulta)
		{
			Consulta entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// Returns whatever the provider gives for the id; a missing row leaves entity
				// null.
				entity = innerProvider.ConsultaProvider.GetByIdConsulta(transactionManager, _idConsulta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		

		#endregion
		
		#region Get All Functions 
		
		/// <summary>
		/// 	Get All entities
		/// </summary>
		public System.Collections.IList Get()
		{
		    // Returns the typed GetAll result as a non-generic IList for IEntityServiceModel
		    // callers.
		    return GetAll();
		}

			
		#endregion
		
		#region CreateNew Functions

		/// <summary>
		/// Creates a new instance of the <see cref="Obvobex.Altrix.Model.Consulta"/> class.
		/// </summary>
		/// <returns>Returns an unsaved instance of <see cref="Obvobex.Altrix.Model.Consulta"/> class</returns>
		public virtual object Add()
		{
		    // Creation goes through AppService.Create, so the new instance comes from AppService
		    // rather than from CreateConsulta or the constructor.
		    return AppService.Create<Consulta>();
		}
		
		#endregion
		
		#region IEntityServiceModel Members
		
		/// <summary>
		/// Saves an entity.
		/// </summary>
		/// <param name="entity">Entity to save</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a Consulta.
            Save((Consulta) entity);
        }
		
		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">Entity to delete</param>
        public bool DeleteEntity(object entity)
        {
            // Returns the result of Delete(Consulta), which is false if the exception was
            // swallowed.
            return Delete((Consulta) entity);
        }
        
        /// <summary>
        /// Cancel entity's changes
        /// </summary>
        /// <param name="entity">Entity</param>
		public virtual void Cancel(object entity)
		{
		    // Only passes the object to AppService.CancelInstance; nothing here touches the data
		    // source.
		    AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity of type <see cref="Obvobex.Altrix.Model.Consulta"/> dy primary key
		/// </summary>
		/// <param name="key">Primary key.</param>
		/// <return>Returns an instance of <see cref="Obvobex.Altrix.Model.Consulta"/> class</return>
		public object GetByPrimaryKey(object key)
		{
		    // A null key returns null without any query. A boxed int is used directly. Anything
		    // else is parsed from ToString, so a long 42 or the string "42" loads id 42, while
		    // "abc" returns null.
		    if (key == null)
                return null;

			if (key is int)
				return GetByIdConsulta((int)key);
				
			int result;

			if (int.TryParse(key.ToString(), out result))
			{
				return GetByIdConsulta(result);
			}

            return null;
		}
		
		
		/// <summary>
		/// Search a entity by a SQL <paramref name="whereClause"/> and
		/// ordered by a SQL <param name="orderBy" />
		/// </summary>
		/// <param name="whereClause">WHERE clause</param>
		/// <param name="orderBy">ORDER BY clause</param>
		public IList Search(string whereClause, string orderBy)
		{
		    // The where clause is placed as raw SQL text in FilterExpression. orderBy may be null,
		    // as it is when called from Find(string).
		    var filter = new SqlFilterParameterCollection();
            filter.FilterExpression = whereClause;

            return Find(filter, orderBy);
		}


		/// <summary>
		/// Get the entity type
		/// </summary>
		/// <returns>Returns type of <see cref="Obvobex.Altrix.Model.Consulta"/> class</returns>
		public Type GetEntityType()
		{
			return typeof(Consulta);
		}
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>		
		public override TList<Consulta> GetAll()
		{
			TList<Consulta> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				entityCollection = innerProvider.ConsultaProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Find rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to select the rows to be affected</param>
		/// <returns>Returns a collection of type <see cref="Obvobex.Altrix.Model.Consulta"/> class</returns>
		public virtual TList<Consulta> Find(string whereClause)
		{
		    // The cast is valid because Search returns the TList<Consulta> produced by
		    // Find(filter, orderBy).
		    return (TList<Consulta>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Find rows from the datasource.
		/// </summary>
		/// <param name="parameters">Specifies the condition to select the rows to be affected</param>
		/// <returns>Returns a collection of type <see cref="Obvobex.Altrix.Model.Consulta"/> class</returns>
		public virtual TList<Consulta> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Find rows from the datasource.
		/// </summary>
		/// <param name="parameters">Specifies the condition to select the rows to be affected</param>
		/// <returns>Returns a collection of type <see cref="Obvobex.Altrix.Model.Consulta"/> class</returns>
		public virtual TList<Consulta> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Consulta> entityCollection = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// A null orderBy leaves the ordering to the provider.
				entityCollection = innerProvider.ConsultaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
				
        #region Insert

        /// <summary>
        /// Inserts a <ses cref="Consulta"/>.
        /// </summary>
        /// <param name="entity">Entity to insert</param>
        public override bool Insert(Consulta entity)
        {
            // Writes use the setup overload that also returns isProvider, which is then given to
            // HandleTransactionCommit.
            bool result = false;
            bool isProvider;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider innerProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);
                result = innerProvider.ConsultaProvider.Insert(transactionManager, entity);

                // The sync service is optional. When none is registered, the null-conditional call
                // skips sync and the insert is still committed.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Insert");

                // Commit happens after Sync. An exception from Sync reaches the catch first, so
                // HandleTransactionRollback runs instead of the commit.
                HandleTransactionCommit(transactionManager, isProvider);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // This is false if the provider reported failure or if an exception was swallowed.
            return result;
        }
        
		/// <summary>
		/// Insert a collection of Consulta list to the data source
		/// </summary>
		/// <param name="entityCollection">The Consulta list to insert.</param>
		public virtual TList<Consulta> Insert(TList<Consulta> entityCollection)
        {
            bool isProvider = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;

			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);

                // The entities are copied into a List<EntityBase> because Sync takes that list,
                // not the typed TList.
                var entities = new List<EntityBase>();
			    foreach (Consulta entity in entityCollection)
			    {
			        entities.Add(entity);
                }

                // The provider's return value is not used. The method returns the same collection
                // instance it received.
                innerProvider.ConsultaProvider.Insert(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Insert");

                HandleTransactionCommit(transactionManager, isProvider);
			}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			return entityCollection;
        }
		#endregion
		
		#region Update

        /// <summary>
        /// Update an existing <see cref="Obvobex.Altrix.Model.Consulta"/>
        /// </summary>
        /// <param name="entity">Entity to update</param>
        public override bool Update(Consulta entity)
        {
            bool result = false;
            bool isProvider;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider innerProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);
                // result comes from the provider's own Update and is returned unchanged after the
                // commit.
                result = innerProvider.ConsultaProvider.Update(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isProvider);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return result;
        }
        
		/// <summary>
		/// Update an existing list of Consulta List to the dataS source
		/// </summary>
		/// <param name="entityCollection">The Consulta List to insert.</param>
		public virtual TList<Consulta> Update(TList<Consulta> entityCollection)
		{
            bool isProvider = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);

                var entities = new List<EntityBase>();
                foreach (Consulta entity in entityCollection)
                {
                    entities.Add(entity);
                }

                innerProvider.ConsultaProvider.Update(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The whole list is synced in one call with the action "Update", after the
                // provider update and before the commit.
                syncService?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isProvider);
			}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			return entityCollection;
        }
		#endregion

        #region Save

        /// <summary>
        /// Save a <see cref="Obvobex.Altrix.Model.Consulta"/>
        /// </summary>
        /// <param name="entity">Entity to save</param>
        public override Consulta Save(Consulta entity)
        {
            bool isProvider = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider innerProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);

                // Save reports to sync with "Update" for every entity, whether the provider
                // inserted or updated it.
                innerProvider.ConsultaProvider.Save(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isProvider);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // Returns the instance passed in, with any changes the provider made to it during
            // Save.
            return entity;
        }
        
		/// <summary>
		/// Save a collection of Consulta List to the dataS source
		/// </summary>
		/// <param name="entityCollection">The Consulta List to insert.</param>
		public virtual TList<Consulta> Save(TList<Consulta> entityCollection)
		{
            bool isProvider = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider innerProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);

                var entities = new List<EntityBase>();
                foreach (Consulta entity in entityCollection)
                {
                    entities.Add(entity);
                }

                innerProvider.ConsultaProvider.Save(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // As in the single-entity Save, the action sent for the whole list is "Update".
                syncService?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isProvider);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }
		#endregion
        #region Delete

        /// <summary>
        /// Delete a <see cref="Obvobex.Altrix.Model.Consulta"/>
        /// </summary>
        /// <param name="entity">Entity to delete</param>
        public override bool Delete(Consulta entity)
        {
            bool result = false;
            bool isProvider;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider innerProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);
                // The entity is reported to sync as "Delete" only after the provider call returns,
                // and its result is kept in result.
                result = innerProvider.ConsultaProvider.Delete(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isProvider);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return result;
        }
        
		/// <summary>
		/// Delete a collection of Consulta List to the dataS source
		/// </summary>
		/// <param name="entityCollection">The Consulta List to Delete.</param>
		public virtual TList<Consulta> Delete(TList<Consulta> entityCollection)
		{
            bool isProvider = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);

                var entities = new List<EntityBase>();
                foreach (Consulta entity in entityCollection)
                {
                    entities.Add(entity);
                }

                // The list passed to Sync was built before this call, so it holds every entity the
                // caller asked to delete.
                innerProvider.ConsultaProvider.Delete(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entities, "Delete");

                HandleTransactionCommit(transactionManager, isProvider);
			}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			return entityCollection;
        }
		#endregion

		#region Delete Methods

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="key">Unique identifier</param>
        public bool Delete(ConsultaKey key)
        {
            // Takes the id from the key and deletes by id, so this path does no sync.
            return Delete(key.IdConsulta);
        }
        
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idConsulta">Id Consulta</param>
		/// <returns>Returns true if operation suceeded</returns>
		public virtual bool Delete(int _idConsulta)
		{
			bool result = false;
			bool isProvider;
			TransactionManager transactionManager = null;
			
			try
			 {
			    SqlNetTiersProvider innerProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isProvider, out innerProvider);
                // Only the key reaches the provider. No sync call is made here, unlike the
                // entity-based Delete overloads.
                result = innerProvider.ConsultaProvider.Delete(transactionManager, _idConsulta);
                HandleTransactionCommit(transactionManager, isProvider);
			}
			catch(Exception ex)
			{   
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
        }
		
		#endregion Delete Methods

		#region DeepLoad
		#region DeepLoadByIdConsulta
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="IDeep"/> type.
		/// </summary>
		/// <param name="_idConsulta">Id Consulta</param>
		/// <param name="deep">deep load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of child objects</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Consulta"/>.</returns>
		public virtual Consulta DeepLoadByIdConsulta(int _idConsulta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // Returns null for an unknown id and skips the deep load.
            Consulta entity = GetByIdConsulta(_idConsulta);
		
			if (entity != null)
			{
				// Child loading runs in a separate DeepLoad call, which sets up its own
				// transaction and provider.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
            return entity;			
		}
				
		#endregion DeepLoadByIdConsulta
		
		#region DeepLoad Core Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>
		/// specified using the <see cref="IDeep"/> interface.
		/// </summary>
		/// <param name="entity"> the <see cref="Obvobex.Altrix.Model.Consulta"/> instance to load</param>		
		public virtual void DeepLoad(Consulta entity)
		{
			// With deep false, IncludeChildren and no child types, the choice of which related
			// data to load is left entirely to the provider's DeepLoad.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>
		/// specified using the <see cref="IDeep"/> interface.	
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Consulta"/> instance to load</param>
		/// <param name="deep">deep load</param>
		public virtual void DeepLoad(Consulta entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}
				
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>
		/// specified using the <see cref="IDeep"/> interface.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Consulta"/> instance to load</param>
		/// <param name="deep">deep load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of child objects</param>		
		public virtual void DeepLoad(Consulta entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;		
			
			SqlNetTiersProvider innerProvider = null;			
							
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// DeepLoad only reads, so it does not commit, just like the plain Get methods.
				innerProvider.ConsultaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepLoad list Methods
				
		/// <summary>
		/// Deep Loads the IList<see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep ased on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The TList (<see cref="TList`1"/>) of <see cref="Obvobex.Altrix.Model.Consulta"/> instance to load</param>		
		public virtual void DeepLoad(TList<Consulta> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the IList<see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep ased on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The TList (<see cref="TList`1"/>) of <see cref="Obvobex.Altrix.Model.Consulta"/> instance to load</param>
		/// <param name="deep">deep load</param>
		public virtual void DeepLoad(TList<Consulta> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Deep Loads the IList<see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep ased on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The TList (<see cref="TList`1"/>) of <see cref="Obvobex.Altrix.Model.Consulta"/> instance to load</param>
		/// <param name="deep">deep load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of child objects</param>		
		public override void DeepLoad(TList<Consulta> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				innerProvider.ConsultaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.Consulta"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Consulta"/> instance to save</param>
		/// <returns>Returns true if save operation succeeded</returns>
		/// <exception cref="System.ArgumentNullException">Source is null.</exception>
		public override bool DeepSave(Consulta entity)
		{
			// The result is true only if the provider's DeepSave succeeds and no exception was
			// swallowed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.Consulta"/> object with criteria based of the child 
		/// 
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Consulta"/> instance to save</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Type of child objects</param>
		/// <returns>Returns true if save operation succeeded</returns>
		/// <exception cref="System.ArgumentNullException">Source is null.</exception>
		public override bool DeepSave(Consulta entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;					
			bool isLocalProvider = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalProvider, out innerProvider);
                // Deep saves call no sync service; only the provider saves the graph before the
                // commit.
                result = innerProvider.ConsultaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalProvider);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
				
		/// <summary>
		/// Deep Saves the <see cref="ITList{Consulta}"/> using the <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ITList{Consulta}"/> instance of <see cref="Obvobex.Altrix.Model.Consulta"/> to save</param>
		/// <returns>Returns true if save operation succeeded</returns>
		/// <exception cref="System.ArgumentNullException">Source is null.</exception>
		public virtual bool DeepSave(TList<Consulta> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Saves the <see cref="ITList{Consulta}"/> using the settings for 
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="ITList{Consulta}"/> instance of <see cref="Obvobex.Altrix.Model.Consulta"/> to save</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Type of child objects</param>
		/// <returns>Returns true if save operation succeeded</returns>
		/// <exception cref="System.ArgumentNullException">Source is null.</exception>
		public override bool DeepSave(TList<Consulta> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;					
			bool isLocalProvider = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalProvider, out innerProvider);
                result = innerProvider.ConsultaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// The commit uses isLocalProvider from setup, the same flag the other writes call
				// isProvider.
				HandleTransactionCommit(transactionManager, isLocalProvider);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion

		#endregion

	} // end class
} // end namespace
