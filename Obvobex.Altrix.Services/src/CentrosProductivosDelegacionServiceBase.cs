namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlTypes;
	using System.Collections.Generic;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data.Bases;

	/// <summary>
	///	Service Layer Base Class for CentrosProductivosDelegacion.
	/// </summary>	
	/// <remarks>
	/// This class contains all of the Service Layer methods for <see cref="CentrosProductivosDelegacion"/> as well as
	/// CentrosProductivosDelegacion entities related to it.
	/// <para>Comments related to these methods are inside of <see cref="CentrosProductivosDelegacionProviderBaseCore">here</see>.</para>
	/// </remarks>
	[DataObject, CLSCompliant(true)]
	public class CentrosProductivosDelegacionServiceBase : ServiceBase<CentrosProductivosDelegacion, CentrosProductivosDelegacionKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// This is the default constructor for the CentrosProductivosDelegacionServiceBase class.
		/// </summary>
		public CentrosProductivosDelegacionServiceBase()
		{
		}

		#endregion Constructors

		#region Static Create methods

		/// <summary>
		/// Create a new <see cref="CentrosProductivosDelegacion"/> which is not tracked, and is not persisted to 
		/// the database until you call 'Insert' on it.
		/// </summary>
        public static CentrosProductivosDelegacion CreateCentrosProductivosDelegacion(int? _idSysCentroProductivo, int? _idSysDelegacion)
		{
            // Both foreign keys are nullable and are copied as given, so a null here becomes a
            // null column once the entity is inserted. Nothing is read from or written to the
            // database in this method.
            CentrosProductivosDelegacion newParent = new CentrosProductivosDelegacion();
			newParent.IdSysCentroProductivo = _idSysCentroProductivo;
			newParent.IdSysDelegacion = _idSysDelegacion;
			return newParent;
		}
		
		#endregion Static Create methods

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentrosProductivosDelegacion_1 index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"> Identificador del centro productivo. Campo Nullable <c>true</c>. </param>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		public virtual TList<CentrosProductivosDelegacion> GetByIdSysCentroProductivo(System.Int32? _idSysCentroProductivo)
		{
			
            TList<CentrosProductivosDelegacion> entities = null;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
			try
			{
		        // The transaction manager starts as null, so the setup call decides whether to
		        // take part in an existing connection scope or open a new one. This read never
		        // commits. The rollback in the catch block only undoes work on a transaction that
		        // exists.
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // The provider result is wrapped in a new TList. If the provider throws, entities
                // stays null, and that is what the method returns when the exception policy
                // swallows the error.
                entities = new TList<CentrosProductivosDelegacion>(provider.CentrosProductivosDelegacionProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));				
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    // When HandleException returns true the original exception is rethrown with its
			    // stack trace intact. When it returns false the exception is swallowed and the
			    // method returns the initial null. Callers must therefore treat null as a possible
			    // failure as well as an empty result.
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		   
			return entities;
		}

		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentrosProductivosDelegacion_2 index.
		/// </summary>
		/// <param name="_idSysDelegacion"> Identificador de la delegacion. Campo Nullable <c>true</c>. </param>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		public virtual TList<CentrosProductivosDelegacion> GetByIdSysDelegacion(System.Int32? _idSysDelegacion)
		{
			
            TList<CentrosProductivosDelegacion> entities = null;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
			try
			{
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Same pattern as the lookup by production centre. The result is a new TList, and
                // null is returned when an exception is swallowed by the policy.
                entities = new TList<CentrosProductivosDelegacion>(provider.CentrosProductivosDelegacionProvider.GetByIdSysDelegacion(transactionManager, _idSysDelegacion));				
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		   
			return entities;
		}

		
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// Gets a row from the datasource based on its primary key
		/// </summary>
		/// <param name="key">The CentrosProductivosDelegacion key.</param>
		/// <returns>A entity instance if a row is found in the data source, otherwise null is returned.</returns>
        public override CentrosProductivosDelegacion Get(CentrosProductivosDelegacionKey key)
		{	
			// Only the identity column of the key is used. Any other values carried by the key
			// object play no part in the lookup.
			return GetByIdSysCentroProductivoDelegacion(key.IdSysCentroProductivoDelegacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__CentrosP__219AE8195649C92D index.
		/// </summary>
		/// <param name="_idSysCentroProductivoDelegacion"> Identificador de la delegacion del centro productivo. Campo Identity <c>true</c>. </param>
		/// <returns>Returns an instance of CentrosProductivosDelegacion class.</returns>
		public virtual CentrosProductivosDelegacion GetByIdSysCentroProductivoDelegacion(System.Int32 _idSysCentroProductivoDelegacion)
		{
			
            CentrosProductivosDelegacion entity = null;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
			try
			{
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// When no row matches, the provider result is returned unchanged. The method's
				// contract says this is null, and it is also null when an exception is swallowed.
				entity = provider.CentrosProductivosDelegacionProvider.GetByIdSysCentroProductivoDelegacion(transactionManager, _idSysCentroProductivoDelegacion);				
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		   
			return entity;
		}

		#endregion	

		#region Get methods

	    /// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		public System.Collections.IList Get()
		{
			// This non-generic overload exists for the IList-based service interface and for data
			// binding. It only forwards to GetAll.
			return GetAll();
		}

		

		#endregion
	    
		#region Find methods

		/// <summary>
		/// 	Creates a new tracked CentrosProductivosDelegacion instance.
		/// </summary>
		/// <returns>Returns the new CentrosProductivosDelegacion instance.</returns>
		public virtual object Add()
		{
			// The entity comes from AppService instead of the constructor, so it is tracked.
			// CreateCentrosProductivosDelegacion, by contrast, returns an untracked instance.
			return AppService.Create<CentrosProductivosDelegacion>();
		}

		#endregion Find methods
        
		#region IEntityServiceModel Members
		
		/// <summary>
		///  Persists CentrosProductivosDelegacion to database.
		/// </summary>
		/// <param name="entity">Entity instance to be saved. Must be an instance of <c>CentrosProductivosDelegacion</c>.</param>		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other entity type before a transaction
			// is opened.
			Save((CentrosProductivosDelegacion)entity);
		}

		/// <summary>
		/// Deletes CentrosProductivosDelegacion from database.
		/// </summary>
		/// <param name="entity">Entity instance to be deleted. Must be an instance of <c>CentrosProductivosDelegacion</c>.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast fails the same way as in SaveEntity, before any database work starts.
			return Delete((CentrosProductivosDelegacion)entity);
		}
		 
		/// <summary>
		/// Cancela los cambios de una entity que esta siendo rastreada.
		/// </summary>
		/// <param name="entity">Entity instance whose changes are cancelled.</param>	
		public virtual void Cancel(object entity)
		{
			// Cancelling goes through AppService, so it only affects instances that AppService
			// tracks.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key value for the row to be retrieved.</param>
		/// <returns>A entity instance if a row is found in the data source, otherwise null is returned.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception, so callers that get keys from data
			// binding can pass them on unchecked.
			if (key == null) return null;
			// A boxed int is used directly, so a key that is already an int skips the string round
			// trip. Any other type, such as a string or a long, is converted through ToString and
			// int.TryParse.
			if (key is int) return GetByIdSysCentroProductivoDelegacion((int) key);
			
			int _idSysCentroProductivoDelegacion;
			// A key whose text does not parse as an int gives null here, just as a missing row
			// would. Examples are "abc", an empty string, or a value above int.MaxValue such as
			// 3000000000. The caller cannot tell these cases apart from the result.
			if (int.TryParse(key.ToString(), out _idSysCentroProductivoDelegacion)) return GetByIdSysCentroProductivoDelegacion(_idSysCentroProductivoDelegacion);
			
			return null;
		}
		
		/// <summary>
		/// Performs custom search on the datasource.
		/// </summary>
		/// <param name="whereClause">The clause to search by.</param>
		/// <param name="orderBy">The clause to order by.</param>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // whereClause becomes the filter expression as it is, and an orderBy of null is passed
		    // through unchanged. The result is the typed TList from Find, returned through the
		    // non-generic IList interface.
		    var parameters = new SqlFilterParameterCollection {FilterExpression = whereClause};
		    return Find(parameters, orderBy);
		}
		
		///<summary>
		/// Obtiene el tipo de entidad.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(CentrosProductivosDelegacion);
		}
		
		#endregion
		
		#region Custom Methods
        
		/// <summary>
		///	Refine Fetch a TList of CentrosProductivosDelegacion objects..
		/// </summary>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		public override TList<CentrosProductivosDelegacion> GetAll()
		{
		    TList<CentrosProductivosDelegacion> entityTList = null;
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
            try
			{
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

		        // The provider's list is returned directly, without copying it into a new TList.
		        // This differs from the foreign-key lookups, so the caller gets the provider's own
		        // instance.
		        entityTList = provider.CentrosProductivosDelegacionProvider.GetAll(transactionManager);				
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		   
			return entityTList;
		}

		#endregion

		#region Find methods
		/// <summary>
		/// 	Returns all rows from the CentrosProductivosDelegacion table that match the criteria.
		/// </summary>
		/// <param name="whereClause">The criteria of the selection.</param>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		/// <remarks>The PK column is always used to sort by.</remarks>
		public virtual TList<CentrosProductivosDelegacion> Find(string whereClause)
		{
			// The cast works because Search returns the TList produced by Find(parameters,
			// orderBy). It gives null if the exception policy swallowed a failure.
			return (TList<CentrosProductivosDelegacion>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Returns all rows from the CentrosProductivosDelegacion table that match the criteria '.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection parameters.</param>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		/// <remarks>The PK column is always used to sort by.</remarks>
		public virtual TList<CentrosProductivosDelegacion> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an orderBy instead of a recursive
			// call to this same overload.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Returns all rows from the CentrosProductivosDelegacion table that match the criteria '.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection parameters.</param>
		/// <param name="orderBy">Sort expression</param>
		/// <returns>Returns a typed collection of CentrosProductivosDelegacion objects.</returns>
		public virtual TList<CentrosProductivosDelegacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TList<CentrosProductivosDelegacion> entityTList = null;
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// orderBy may be null, and the provider then applies its own default ordering. The
				// filter collection goes to the provider unchanged.
				entityTList = provider.CentrosProductivosDelegacionProvider.Find(transactionManager, parameters, orderBy);				
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityTList;
		}

		#endregion Find methods
		
		#region Insert overloads
		
		/// <summary>
		/// Inserts a CentrosProductivosDelegacion record.
		/// </summary>
		/// <param name="entity">CentrosProductivosDelegacion instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(CentrosProductivosDelegacion entity)
		{
			bool returnResult = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                           out mustCloseConnection, out provider);
				// The provider result is kept. On a swallowed exception the method returns false,
				// and the rollback has already run by then.
				returnResult = provider.CentrosProductivosDelegacionProvider.Insert(transactionManager, entity);
                // Sync runs before the commit, so an exception from the sync service rolls back
                // the insert. When no ISyncService is registered, the null-conditional operator
                // skips it and the insert still commits.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

			    // The commit comes last, after both the provider call and the sync call.
			    // mustCloseConnection comes from the setup call and tells the commit whether this
			    // method opened the connection and so must close it.
			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnResult;
		}
		
		/// <summary>
		/// Inserts a <c>CentrosProductivosDelegacion</c> record and returns the Inserted entity.
		/// Use this method if you have Defaults/Identity columns.
		/// </summary>
		public virtual TList<CentrosProductivosDelegacion> Insert(TList<CentrosProductivosDelegacion> entityCollection)
		{
			#region Persist 

			bool mustCloseConnection = false;
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;

            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
			    
                // The entities are copied into a separate EntityBase list before the provider
                // call. The sync service therefore gets a list of the base type, built from the
                // same instances the provider works on. With an empty collection the provider and
                // sync calls still run with an empty list.
                List<EntityBase> entityLog = new List<EntityBase>();
                foreach (EntityBase sessionEntity in entityCollection)
                {
                    entityLog.Add(sessionEntity);
                }
				// The whole collection is written within one transaction. Either all rows and the
				// sync are committed, or the rollback undoes them together.
				provider.CentrosProductivosDelegacionProvider.Insert(transactionManager, entityCollection);

                // Sync runs inside the transaction, before the commit. If Sync throws, the catch
                // block rolls back the insert, so a row is never committed without the sync call
                // having returned. The null-conditional operator skips the sync when no
                // ISyncService is registered.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityLog, "Insert");
			    HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (System.Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			#endregion

            // The same collection is returned even on a swallowed failure. Its entities may then
            // hold values the provider set during the rolled-back insert, such as identity keys.
            return entityCollection;
		}
				
		#endregion
			
		#region Update Methods
		
		/// <summary>
		/// Updates a CentrosProductivosDelegacion record.
		/// </summary>
		/// <param name="entity">CentrosProductivosDelegacion instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(CentrosProductivosDelegacion entity)
		{
			bool returnResult = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;

            try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                           out mustCloseConnection, out provider);
				// The update and its sync share one transaction. The commit runs only after both
				// have returned.
				returnResult = provider.CentrosProductivosDelegacionProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnResult;
		}
		
		/// <summary>
		/// Updates a <c>CentrosProductivosDelegacion</c> record and returns the Updated entity.
		/// Use this method if you have Defaults/Identity columns.
		/// </summary>
		/// <param name="entityCollection">IEntityCollection of CentrosProductivosDelegacion to Update.</param>
		public virtual TList<CentrosProductivosDelegacion> Update(TList<CentrosProductivosDelegacion> entityCollection)
		{
			#region Persist 

			bool mustCloseConnection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection,
					out provider);
			    
                List<EntityBase> entityLog = new List<EntityBase>();
                foreach (EntityBase sessionEntity in entityCollection)
                {
                    entityLog.Add(sessionEntity);
                }
				// All entities are updated within one transaction, and they share one sync call
				// made after the provider call.
				provider.CentrosProductivosDelegacionProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityLog, "Update");
			    HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (System.Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			#endregion

            // The collection instance that was passed in is returned whether the update committed
            // or was rolled back with the error swallowed.
            return entityCollection;
		}
		
		#endregion	

		#region Save Methods
		
		/// <summary>
		/// Saves a <c>CentrosProductivosDelegacion</c> record. This Service Layer method determines whether the method 
		/// should call 'Insert' or 'Update' based on the 'Is New' property of the entity, and will do a collection of entities 
		/// based on whether any one of them are new. If so, all of the entities in the collection will be saved with the 
		/// 'Insert' method. This usually is an issue with identity columns, and tables with defaults. For these tables, 
		/// each row's primary key/defaults must be carefully examined after the row has been inserted.
		/// </summary>
		public override CentrosProductivosDelegacion Save(CentrosProductivosDelegacion entity)
		{
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                           out mustCloseConnection, out provider);
				// The provider decides per entity whether to insert or update, and it does so
				// inside this method's transaction.
				provider.CentrosProductivosDelegacionProvider.Save(transactionManager, entity);

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same instance is returned, so any values the provider set, such as a new
			// identity key, are visible to the caller. They are also visible after a rollback
			// whose exception was swallowed.
			return entity;
		}
		
		/// <summary>
		/// Saves a <c>CentrosProductivosDelegacion</c> record and returns the Inserted entity.
		/// Use this method if you have Defaults/Identity columns.
		/// </summary>
		public virtual TList<CentrosProductivosDelegacion> Save(TList<CentrosProductivosDelegacion> entityCollection)
		{	
			#region Persist 
			bool mustCloseConnection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection,
					out provider);
			    
                List<EntityBase> entityLog = new List<EntityBase>();
                foreach (EntityBase sessionEntity in entityCollection)
                {
                    entityLog.Add(sessionEntity);
                }
				// The entity list for the sync call was built before this call, from the same
				// instances the provider may change.
				provider.CentrosProductivosDelegacionProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityLog, "Update");
			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
            catch (System.Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			#endregion

            return entityCollection;
		}
		
		#endregion	
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a <c>CentrosProductivosDelegacion</c> record.
		/// </summary>
		/// <param name="entity">CentrosProductivosDelegacion instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(CentrosProductivosDelegacion entity)
		{
			bool returnResult = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                           out mustCloseConnection, out provider);
				// The delete and its sync share one transaction. If the sync throws, the row is
				// restored by the rollback.
				returnResult = provider.CentrosProductivosDelegacionProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnResult;
		}
		
		/// <summary>
		/// Deletes a <c>CentrosProductivosDelegacion</c> record and returns the Deleted entity.
		/// Use this method if you have Defaults/Identity columns.
		/// </summary>
		public virtual TList<CentrosProductivosDelegacion> Delete(TList<CentrosProductivosDelegacion> entityCollection)
		{
			#region Persist 

			bool mustCloseConnection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection,
					out provider);
			    
                List<EntityBase> entityLog = new List<EntityBase>();
                foreach (EntityBase sessionEntity in entityCollection)
                {
                    entityLog.Add(sessionEntity);
                }
				// All rows are deleted within one transaction. The entity list was built first, so
				// the sync call gets every entity that was passed in.
				provider.CentrosProductivosDelegacionProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityLog, "Delete");
			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
            catch (System.Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			#endregion

            return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(CentrosProductivosDelegacionKey key)
		{
			// Only the identity value of the key is used for the delete.
			return Delete(key.IdSysCentroProductivoDelegacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the CentrosProductivosDelegacion table through an index
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int32 _idSysCentroProductivoDelegacion)
		{
			bool returnResult = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                                                           out mustCloseConnection, out provider);
				// The row is deleted by its identity value alone. No entity instance is loaded
				// first.
				returnResult = provider.CentrosProductivosDelegacionProvider.Delete(transactionManager, _idSysCentroProductivoDelegacion);

			    HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnResult;
		}

		#endregion Delete Methods

		#region DeepLoad By Primary Key Methods

		/// <summary>
		/// Deep Loads the <c>IEntity</c> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="deep">Attributo para cargar las navegaciones de la propiedad a nivel profundo. Boolean.</param>
		/// <param name="deepLoadType">DeepLoad Type Enumeration.</param>
		/// <param name="childTypes"><see cref="ChildEntityTypes"/>.</param>
		/// <returns>Returns the entity when success, otherwise a <c>null</c> value.</returns>
		public virtual CentrosProductivosDelegacion DeepLoadByIdSysCentroProductivoDelegacion(int _idSysCentroProductivoDelegacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
	        var connectionScope = ConnectionScope.Current;
	        var hasTransaction = connectionScope.HasTransaction;
            // The lookup opens and closes its own transaction handling. DeepLoad then runs as a
            // separate step, so the two reads are not guaranteed to see the same data unless the
            // caller already has a connection scope open.
            var entity = GetByIdSysCentroProductivoDelegacion(_idSysCentroProductivoDelegacion);

			// A missing row gives null without calling DeepLoad. The same is true when the lookup
			// failed and its exception was swallowed.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}

		#endregion DeepLoad By Primary Key Methods

		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based with the criteria of child 
		/// property collections only to one level deep.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance</param>
		public virtual void DeepLoad(CentrosProductivosDelegacion entity)
		{
			// With deep set to false and an empty childTypes list, only the entity's direct child
			// collections are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based with the criteria of child 
		/// property collections with N Level Deep.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance</param> 
		/// <param name="deep">Attributo para cargar las navegaciones de la propiedad a nivel profundo. Boolean.</param>
		public virtual void DeepLoad(CentrosProductivosDelegacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based with the criteria of child 
		/// property collections with N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance</param> 
		/// <param name="deep">Attributo para cargar las navegaciones de la propiedad a nivel profundo. Boolean.</param>
		/// <param name="deepLoadType">DeepLoad Type Enumeration.</param>
		/// <param name="childTypes"><see cref="ChildEntityTypes"/>.</param>
		public virtual void DeepLoad(CentrosProductivosDelegacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Only the setup overload without mustCloseConnection is used, and no commit
				// follows, because loading writes nothing. A failure rolls back whatever
				// transaction was started and then follows the exception policy.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CentrosProductivosDelegacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepLoad Collections
		/// <summary>
		/// Deep Loads the <c>IList<CentrosProductivosDelegacion></c> object with criteria based of the child 
		/// property collections only to one level deep.
		/// </summary>
		/// <param name="entityCollection">IList<CentrosProductivosDelegacion> instance</param>
		public virtual void DeepLoad(TList<CentrosProductivosDelegacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <c>IList<CentrosProductivosDelegacion></c> object with criteria based of the child 
		/// property collections with N Level Deep.
		/// </summary>
		/// <param name="entityCollection">IList<CentrosProductivosDelegacion> instance</param> 
		/// <param name="deep">Attributo para cargar las navegaciones de la propiedad a nivel profundo. Boolean.</param>
		public virtual void DeepLoad(TList<CentrosProductivosDelegacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <c>IList<CentrosProductivosDelegacion></c> object with criteria based of the child 
		/// property collections with N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><c>IList<CentrosProductivosDelegacion></c> instance</param> 
		/// <param name="deep">Attributo para cargar las navegaciones de la propiedad a nivel profundo. Boolean.</param>
		/// <param name="deepLoadType">DeepLoad Type Enumeration.</param>
		/// <param name="childTypes"><see cref="ChildEntityTypes"/>.</param>
		public override void DeepLoad(TList<CentrosProductivosDelegacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole collection is loaded in one provider call under the same transaction
				// manager.
				provider.CentrosProductivosDelegacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}


		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the CentrosProductivosDelegacion object with criteria based of the child 
		/// property collections only to one level deep.
		/// </summary>
		/// <param name="entity"><see cref="CentrosProductivosDelegacion"/> instance</param>		
		/// <returns>Returns a boolean value indicating the success or failure of the transaction.</returns>
		/// <remarks>Setting the <c>DataRepository.ConnectionStringName</c> alias with the connection string will persist any
		/// insert or updates to the underlying data store using this ConnectionStringName, otherwise the current ConnectionStringName
		/// which is in the alias collection will be used.</remarks>
		public override bool DeepSave(CentrosProductivosDelegacion entity)
		{
			// An empty childTypes list combined with IncludeChildren saves the entity and its
			// direct child collections.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		/// Deep Save the entire object graph of the CentrosProductivosDelegacion object with criteria based of the child 
		/// property collections with N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="CentrosProductivosDelegacion"/> instance</param>
		/// <param name="deepSaveType">DeepSave Type Enumeration.</param>
		/// <param name="childTypes"><see cref="ChildEntityTypes"/>.</param>
		/// <returns>Returns a boolean value indicating the success or failure of the transaction.</returns>
		/// <remarks>Setting the <c>DataRepository.ConnectionStringName</c> alias with the connection string will persist any
		/// insert or updates to the underlying data store using this ConnectionStringName, otherwise the current ConnectionStringName
		/// which is in the alias collection will be used.</remarks>
		public override bool DeepSave(CentrosProductivosDelegacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection,
					out provider);
				// The whole graph is saved within one transaction. A failure anywhere in it rolls
				// back every part, and then returns false if the exception policy swallows the
				// error. Unlike Save, DeepSave makes no sync call.
				returnResult = provider.CentrosProductivosDelegacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		
		/// <summary>
		/// Deep Save the entire object graph of the CentrosProductivosDelegacion object with criteria based of the child 
		/// property collections only to one level deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<CentrosProductivosDelegacion>"/> instance</param>
		/// <remarks>Setting the <c>DataRepository.ConnectionStringName</c> alias with the connection string will persist any
		/// insert or updates to the underlying data store using this ConnectionStringName, otherwise the current ConnectionStringName
		/// which is in the alias collection will be used.</remarks>
		/// <returns>Returns a boolean value indicating the success or failure of the transaction.</returns>
		public virtual bool DeepSave(TList<CentrosProductivosDelegacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the CentrosProductivosDelegacion object with criteria based of the child 
		/// property collections with N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<CentrosProductivosDelegacion>"/> instance</param>
		/// <param name="deepSaveType">DeepSave Type Enumeration.</param>
		/// <param name="childTypes"><see cref="ChildEntityTypes"/>.</param>
		/// <remarks>Setting the <c>DataRepository.ConnectionStringName</c> alias with the connection string will persist any
		/// insert or updates to the underlying data store using this ConnectionStringName, otherwise the current ConnectionStringName
		/// which is in the alias collection will be used.</remarks>
		/// <returns>Returns a boolean value indicating the success or failure of the transaction.</returns>
		public override bool DeepSave(TList<CentrosProductivosDelegacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection,
					out provider);
				// Every graph in the collection is committed together or rolled back together. The
				// result is false both when the provider reports a failure and when an exception
				// is swallowed.
				returnResult = provider.CentrosProductivosDelegacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		#endregion
	}//end class
} // end namespace
