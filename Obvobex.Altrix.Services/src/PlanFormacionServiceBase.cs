#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Core;

#endregion


namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The base service implementation class for the <see cref="PlanFormacion"/> domain. It is not intended that developers use this class; instead, use the "far less complex programming model", the derived service implementation class, <see cref="PlanFormacionService"/>.
	///</summary>
	[DataObject, 
	CLSCompliant(true)]
	public partial class PlanFormacionServiceBase : ServiceBase<PlanFormacion, PlanFormacionKey>, IEntityServiceModel
	{		
		#region Factories

		/// <summary>
        /// Creates a new instance of the <see cref="PlanFormacion"/> class.
        /// </summary>
        public static PlanFormacion CreatePlanFormacion(System.Int32 _idPlanFormacion, String _idCargo, String _idEmpleado, System.Int32? _idAccionFormativa, String _periodicidadFormacion, Boolean _esObligatorio, String _observaciones, System.DateTime? _fechaPrevistaRenovacion)
        {
			// The arguments are copied onto the new entity one for one and nothing is checked. A
			// null _idCargo or _idEmpleado is stored as given, and nothing is read from or written
			// to the database here.
			PlanFormacion entity = new PlanFormacion();
		
			entity.IdPlanFormacion = _idPlanFormacion;
			entity.IdCargo = _idCargo;
			entity.IdEmpleado = _idEmpleado;
			entity.IdAccionFormativa = _idAccionFormativa;
			entity.PeriodicidadFormacion = _periodicidadFormacion;
			entity.EsObligatorio = _esObligatorio;
			entity.Observaciones = _observaciones;
			entity.FechaPrevistaRenovacion = _fechaPrevistaRenovacion;
			return entity;
		}
		#endregion Factories
		
		#region Service Methods

	    
        #region GetByIdAccionFormativa

        /// <summary>
        /// 	Gets a list of PlanFormacion objects by idAccionFormativa index.
        /// </summary>
        /// <param name="_idAccionFormativa">. May be null.</param>
        /// <returns>A <see cref="PlanFormacion"/> class instance that contains the search results if <c>succeeded</c> or <c>null</c> if <c>failed.</c></returns>
        public virtual TList<PlanFormacion> GetByIdAccionFormativa(Nullable<System.Int32> _idAccionFormativa)
        {
			TList<PlanFormacion> list = null;
						
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// Lookups only read, so the ownership flag from the setup call is not requested
				// and no commit follows. Only a failure touches the transaction, through the
				// rollback below.
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
				// The provider result is wrapped in a new TList. If the provider returns null,
				// this constructor call decides what happens, and any exception it throws goes to
				// the catch block below.
				list = new TList<PlanFormacion>(provider.PlanFormacionProvider.GetByIdAccionFormativa(transactionManager, _idAccionFormativa));
				
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
            // When the exception policy swallows an error, list is still null here. Callers must
            // be ready for null as well as for an empty list.
            return list;
		}

        #endregion

        #region GetByIdCargo

        /// <summary>
        /// 	Gets a list of PlanFormacion objects by idCargo index.
        /// </summary>
        /// <param name="_idCargo">. May be null.</param>
        /// <returns>A <see cref="PlanFormacion"/> class instance that contains the search results if <c>succeeded</c> or <c>null</c> if <c>failed.</c></returns>
        public virtual TList<PlanFormacion> GetByIdCargo(System.String _idCargo)
        {
			TList<PlanFormacion> list = null;
						
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
				// A null _idCargo is passed to the provider as it stands, so the provider decides
				// whether null matches rows or matches nothing.
				list = new TList<PlanFormacion>(provider.PlanFormacionProvider.GetByIdCargo(transactionManager, _idCargo));
				
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
            // When the exception policy swallows an error, list is still null here, so callers
            // should test for null before reading it.
            return list;
		}

        #endregion

        #region GetByIdEmpleado

        /// <summary>
        /// 	Gets a list of PlanFormacion objects by idEmpleado index.
        /// </summary>
        /// <param name="_idEmpleado">. May be null.</param>
        /// <returns>A <see cref="PlanFormacion"/> class instance that contains the search results if <c>succeeded</c> or <c>null</c> if <c>failed.</c></returns>
        public virtual TList<PlanFormacion> GetByIdEmpleado(System.String _idEmpleado)
        {
			TList<PlanFormacion> list = null;
						
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
				// A null _idEmpleado is passed to the provider unchanged, in the same way as the
				// position lookup.
				list = new TList<PlanFormacion>(provider.PlanFormacionProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
				
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
            return list;
		}

        #endregion

	
		/// <summary>
		/// 	Returns an instance of the <see cref="PlanFormacion"/> class.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>An instance of the <see cref="PlanFormacion"/> class.</returns>
		public override PlanFormacion Get(PlanFormacionKey key)
		{
			// This reads only IdPlanFormacion from the key. A null key throws
			// NullReferenceException here, before any provider or transaction is set up.
			return GetByIdPlanFormacion(key.IdPlanFormacion);
		}
		
        #region GetByIdPlanFormacion

        /// <summary>
        /// 	Gets a PlanFormacion object by its primary key.
        /// </summary>
        /// <param name="_idPlanFormacion">.</param>
        /// <returns>An instance of the <see cref="PlanFormacion"/> class.</returns>
        public virtual PlanFormacion GetByIdPlanFormacion(System.Int32 _idPlanFormacion)
        {
	        PlanFormacion _planFormacion = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);
				// No match and a swallowed failure both leave _planFormacion null, so a null
				// result does not tell the two cases apart.
				_planFormacion = provider.PlanFormacionProvider.GetByIdPlanFormacion(transactionManager, _idPlanFormacion);			
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return _planFormacion;
		}

        #endregion

		
		/// <summary>
		/// 	Returns all <see cref="PlanFormacion"/> objects.
		/// </summary>
		/// <returns>An <see cref="IList"/> of <see cref="PlanFormacion"/> objects.</returns>
        public IList Get()
        {
			return GetAll();
		}

        #region IEntityServiceModel

        /// <summary>
        /// 	Create an instance of <see cref="PlanFormacion"/>.
        /// </summary>
        /// <returns>The created <see cref="PlanFormacion"/>.</returns>
        public virtual object Add()
        {
            // This only creates the object in memory. Nothing reaches the database until
            // SaveEntity or Save is called.
            return AppService.Create<PlanFormacion>();
        }

        /// <summary>
        /// 	Save an instance of <see cref="PlanFormacion"/>.
        /// </summary>
        /// <param name="entity">The entity to save.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a PlanFormacion. A
            // null entity passes the cast as null and goes on to Save.
            Save((PlanFormacion)entity);
        }

        /// <summary>
        /// 	Delete an instance of <see cref="PlanFormacion"/>.
        /// </summary> 
        /// <param name="entity">The entity to delete.</param>
        /// <returns>True on succesful delete, false otherwise.</returns>
        public bool DeleteEntity(object entity)
        {
            // The cast follows the same rule as SaveEntity. This overload also passes the entity
            // on to the sync service, unlike deleting by id.
            return Delete((PlanFormacion)entity);
        }
        
        /// <summary>
        /// 	Cancels the current unmodified entity set.
        /// </summary>
        /// <param name="entity">The entity to cancel</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

        /// <summary>
        /// 	Find an instance of <see cref="PlanFormacion"/> entity based on its primary key values.
        /// </summary>
        /// <param name="key">The primary key of the entity to retrieve.</param>
        /// <returns>The <see cref="PlanFormacion"/> entity.</returns>
        public object GetByPrimaryKey(object key)
        {
			// A null key gives null rather than an exception. This matches the not-found result.
			if (key == null)
				return null;

			// A boxed int is used directly. Any other value is turned into text and parsed, so the
			// string "42" and a boxed long 42 both look up id 42.
			if (key is int)
				return GetByIdPlanFormacion((int)key);
			else
			{
			    int tempKey;
			    // Text that is not an integer, or that lies outside the Int32 range, fails to
			    // parse. In that case the method falls through and returns null.
			    if(int.TryParse(key.ToString(), out tempKey))
				    return GetByIdPlanFormacion(tempKey);
			}
			return null;
        }

        /// <summary>
        /// 	Search method with naming convention for GridQueryAttribute.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by clause.</param>
        /// <returns>An <see cref="IList"/> of <see cref="PlanFormacion"/> objects.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            // whereClause goes in as the filter expression exactly as given. A null or empty
            // clause is passed to Find unchanged.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }
        #endregion

        #region GetEntityType
        /// <summary>
        /// Gets the type of the entity.
        /// </summary>
        /// <returns></returns>
        public Type GetEntityType()
        {
            return typeof(PlanFormacion);
        }
        #endregion

		#endregion

		#region Strongly Typed GetAll Methods and Find Overloaded Methods

		
		/// <summary>
		/// 	Returns all <c>PlanFormacion</c> objects.
		/// </summary>
		/// <returns>An <c>IList</c> of <c>PlanFormacion</c> objects.</returns>
        public override TList<PlanFormacion> GetAll()
        {
			TList<PlanFormacion> list = null;
						
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);				
				// The provider's TList is returned as it is, with no copy. A swallowed failure
				// returns null instead of a list.
				list = provider.PlanFormacionProvider.GetAll(transactionManager);
				
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
            return list;
		}
		
		/// <summary>
		/// 	Returns a collection of <c>PlanFormacion</c> objects by a specified filter.
		/// </summary>
		/// <param name="whereClause">An SQL-like WHERE Clause to filter results.</param>
		/// <returns>An instance of the <c>TList</c> class that contains the search results.</returns>
		public virtual TList<PlanFormacion> Find(string whereClause)
        {
			// The cast always succeeds, because Search returns the TList built by Find(parameters,
			// orderBy). A null result from a swallowed failure also passes the cast as null.
			return (TList<PlanFormacion>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Returns a collection of <c>PlanFormacion</c> objects by a specified filter.
		/// </summary>
		/// <param name="parameters">An <see cref="SqlFilterParameterCollection"/> to store the parameters.</param>
		/// <returns>An instance of the <c>TList</c> class that contains the search results.</returns>
		public virtual TList<PlanFormacion> Find(IFilterParameterCollection parameters)
        {
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Returns a collection of <c>PlanFormacion</c> objects by a specified filter.
		/// </summary>
		/// <param name="parameters">An <see cref="SqlFilterParameterCollection"/> to store the parameters.</param>
		/// <param name="orderBy">An SQL-like ORDER BY Clause to sort results.</param>
		/// <returns>An instance of the <c>TList</c> class that contains the search results.</returns>
		public virtual TList<PlanFormacion> Find(IFilterParameterCollection parameters, string orderBy)
        {
			TransactionManager transactionManager = null;
			TList<PlanFormacion> list = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// Passing a null transaction here means the helper chooses whether to join a
				// current transaction or work without one. Reads never commit.
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);				
				list = provider.PlanFormacionProvider.Find(transactionManager, parameters, orderBy);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return list;
        }
		
		#endregion

		#region Strongly Typed Insert Methods

		/// <summary>
		/// 	Inserts an <see cref="PlanFormacion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/> object to insert.</param>
		/// <returns>Returns true if the object is succesfully inserted; otherwise, false.</returns>
		public override bool Insert(PlanFormacion entity)
		{
			bool returnResult = false;
			bool isTransactionOwner;
			TransactionManager transactionManager = null;			
						
			try 
			{
				SqlNetTiersProvider provider;
				// Write methods ask for isTransactionOwner so that the commit below only ends a
				// transaction this call began. When an outer caller owns it, the outer caller
				// commits.
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);						
				returnResult = provider.PlanFormacionProvider.Insert(transactionManager, entity);
                // Sync runs before the commit. A sync failure therefore rolls the insert back. A
                // rollback after this point leaves the sync call already made for a row that is
                // not kept. When no ISyncService is registered, the ?. skips the call and the
                // insert still commits.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");				
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			// This stays false when the exception policy swallows an error, so false can mean
			// either a failed insert or a caught exception.
			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts multiples <see cref="PlanFormacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="PlanFormacion"/> objects to insert.</param>
		public virtual TList<PlanFormacion> Insert(TList<PlanFormacion> entityCollection)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;			
						
			try 
			{
                SqlNetTiersProvider provider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);                                
                // The rows are copied into a List<EntityBase> because the sync call takes
                // base-typed items. The copy is made before the insert, so later changes made by
                // the provider to these same objects can still be seen through the list.
                var entityBaseList = new List<EntityBase>();
                foreach (var e in entityCollection)
                {
                    entityBaseList.Add(e);
                }
				// The provider's result is ignored. The method returns the same collection it
				// received, whether or not each row was inserted.
				provider.PlanFormacionProvider.Insert(transactionManager, entityCollection);
                // The whole batch is sent to sync in one call, before the commit, so the rollback
                // rule of the single insert applies to the batch too.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityBaseList, "Insert");
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			// The input collection is returned even when a swallowed failure rolled the batch
			// back, so a non-null return does not prove the rows were stored.
			return entityCollection;
		}
		
		#endregion

		#region Strongly Typed Update Methods

		/// <summary>
		/// 	Updates a <see cref="PlanFormacion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/> object to update.</param>
		/// <returns>Returns true if the <see cref="PlanFormacion"/> object is succesfully updated; otherwise, false.</returns>
		public override bool Update(PlanFormacion entity)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;			
						
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);						
                // The result is kept in a local so it can be returned only after sync and commit
                // both succeed.
                bool returnResult = provider.PlanFormacionProvider.Update(transactionManager, entity);
                // Sync comes before the commit here too, so a sync failure undoes the update.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");				
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
                return returnResult;
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			// This is reached only when the exception policy swallows an error.
			return false;
		}
		
		/// <summary>
		/// 	Updates multiples <see cref="PlanFormacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="PlanFormacion"/> objects to update.</param>
		public virtual TList<PlanFormacion> Update(TList<PlanFormacion> entityCollection)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;			
						
			try 
			{
                SqlNetTiersProvider provider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);                                
                var entityBaseList = new List<EntityBase>();
                foreach (var e in entityCollection)
                {
                    entityBaseList.Add(e);
                }
				// The provider's return value is dropped, so callers cannot see which rows were
				// updated.
				provider.PlanFormacionProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityBaseList, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Delete

		#region Strongly Typed Save Methods

		/// <summary>
		/// 	Saves a <see cref="PlanFormacion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/> object to save.</param>
		/// <returns>Returns the saved <see cref="PlanFormacion"/> object</returns>
		public override PlanFormacion Save(PlanFormacion entity)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;						
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);						
				// Save can insert as well as update, yet the sync action sent below is always
				// "Update", even for a new row.
				provider.PlanFormacionProvider.Save(transactionManager, entity);
                // As with Insert, the sync call comes before the commit and is skipped when no
                // ISyncService is registered.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");				
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			// The entity is returned even after a swallowed failure, so it does not show that the
			// save succeeded.
			return entity;
		}
		
		/// <summary>
		/// 	Saves multiples <see cref="PlanFormacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="PlanFormacion"/> objects to save.</param>	
		public virtual TList<PlanFormacion> Save(TList<PlanFormacion> entityCollection)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;			
						
			try 
			{
                SqlNetTiersProvider provider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);                                
                var entityBaseList = new List<EntityBase>();
                foreach (var e in entityCollection)
                {
                    entityBaseList.Add(e);
                }
				// Every row in the batch is sent to sync as "Update", whatever the provider did
				// with each one.
				provider.PlanFormacionProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityBaseList, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}
		
		#endregion Strongly Typed Save Methods

		#region Strongly Typed Delete Methods

		/// <summary>
		///	Deletes a <see cref="PlanFormacion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/> object to delete.</param>
		/// <returns>Returns true if the <see cref="PlanFormacion"/> object is succesfully deleted; otherwise, false.</returns>
		public override bool Delete(PlanFormacion entity)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;						
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);						
                // The provider deletes by the entity and the sync call follows. A sync failure
                // rolls the delete back.
                var returnResult = provider.PlanFormacionProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");				
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			    return returnResult;
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}			
			return false;
		}

        /// <summary>
        /// 	Deletes a <see cref="PlanFormacion"/> object by its primary key.
        /// </summary>
        /// <param name="key">The <see cref="PlanFormacion"/> object key.</param>
        /// <returns></returns>
		public bool Delete(PlanFormacionKey key)
		{
			// A null key throws NullReferenceException before any transaction is opened.
			return Delete(key.IdPlanFormacion);
		}

		/// <summary>
		///	Deletes a <see cref="PlanFormacion"/> object by its primary key.
		/// </summary>
		/// <param name="_idPlanFormacion">The unique identifier of the <see cref="PlanFormacion"/> object.</param>
		/// <returns>Returns true if the <see cref="PlanFormacion"/> object is succesfully deleted; otherwise, false.</returns>
		public virtual bool Delete(System.Int32 _idPlanFormacion)
		{						
			bool isTransactionOwner;
			TransactionManager transactionManager = null;						
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);						
                // Deleting by id never calls the sync service. Only the overloads that take an
                // entity or a collection pass deletes on.
                var returnResult = provider.PlanFormacionProvider.Delete(transactionManager, _idPlanFormacion);
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
                return returnResult;
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return false;
		}
			
		/// <summary>
		/// 	Deletes a list of <see cref="PlanFormacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="PlanFormacion"/> objects to delete.</param>	
		public virtual TList<PlanFormacion> Delete(TList<PlanFormacion> entityCollection)
		{
			bool isTransactionOwner;
			TransactionManager transactionManager = null;			
						
			try 
			{
                SqlNetTiersProvider provider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);                                
                var entityBaseList = new List<EntityBase>();
                foreach (var e in entityCollection)
                {
                    entityBaseList.Add(e);
                }
				// The provider's result is dropped, and the input list is returned whether or not
				// its rows were removed.
				provider.PlanFormacionProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityBaseList, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}
		
		#endregion Strongly Typed Delete Methods

		#endregion

		#region DeepLoad

		#region DeepLoadByIdPlanFormacion

		/// <summary>
		/// 	Deep Loads a <see cref="PlanFormacion"/> object by its primary key.
		/// </summary>
		/// <param name="_idPlanFormacion">The unique identifier of the <see cref="PlanFormacion"/> object.</param>
		/// <param name="deep">If true, all child and many-to-many properties will be explicitly loaded. If false, only properties shallow loaded in Get() will be available.</param>
		/// <param name="deepLoadType">Specifies whether to recursively load all properties on this type, exclude certain properties, or only include certain properties.</param>
		/// <param name="childTypes">Type of the child property in the object graph to include or exclude. Only applicable if deepLoadType is specified as Include or Exclude</param>
		/// <returns>Returns the loaded <see cref="PlanFormacion"/> object.</returns>		
		public virtual PlanFormacion DeepLoadByIdPlanFormacion(System.Int32 _idPlanFormacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    // _fromTransaction is never read after this assignment.
		    bool _fromTransaction = ConnectionScope.Current.HasTransaction;
            // The record is fetched through the public lookup, so a swallowed failure gives null
            // and the deep load is skipped.
            PlanFormacion entity = GetByIdPlanFormacion(_idPlanFormacion);

            // An id that matches nothing gives null back without an exception.
            if(entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlanFormacion"/> object with criteria based on the child 
		///		Property collections and foreign key properties.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/>:<see cref="PlanFormacion"/> object.</param>
		/// <remarks>Use this method to load a particular syncronization of child objects on demand.</remarks>
		public virtual void DeepLoad(PlanFormacion entity)
		{
			// deep is false and IncludeChildren is used with no child types. Only what the
			// provider loads for that setting is filled in.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlanFormacion"/> object with criteria based on the child 
		///		Property collections and foreign key properties.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/>:<see cref="PlanFormacion"/> object.</param>
		/// <param name="deep">If true, all child and many-to-many properties will be explicitly loaded. If false, only properties shallow loaded in Get() will be available.</param>
		/// <remarks>Use this method to load a particular syncronization of child objects on demand.</remarks>
		public virtual void DeepLoad(PlanFormacion entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlanFormacion"/> object with criteria based on the child 
		///		Property collections and foreign key properties.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/>:<see cref="PlanFormacion"/> object.</param>
		/// <param name="deep">If true, all child and many-to-many properties will be explicitly loaded. If false, only properties shallow loaded in Get() will be available.</param>
		/// <param name="deepLoadType">Specifies whether to recursively load all properties on this type, exclude certain properties, or only include certain properties.</param>
		/// <param name="childTypes">Type of the child property in the object graph to include or exclude. Only applicable if deepLoadType is specified as Include or Exclude</param>
		/// <remarks>Use this method to load a particular syncronization of child objects.</remarks>
		public virtual void DeepLoad(PlanFormacion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
						
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);				
				// The deep load runs inside whatever transaction the setup call gives. It never
				// commits.
				provider.PlanFormacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <c>TList<PlanFormacion></c> object with criteria based on the child 
		///		Property collections and foreign key properties.
		/// </summary>
		/// <param name="entityCollection">The <c>TList<PlanFormacion></c> object.</param>
		/// <remarks>Use this method to load a particular syncronization of child objects on demand.</remarks>
		public virtual void DeepLoad(TList<PlanFormacion> entityCollection)
		{
			// This uses the same defaults as the single entity overload: deep is false and no
			// child types are given.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <c>TList<PlanFormacion></c> object with criteria based on the child 
		///		Property collections and foreign key properties.
		/// </summary>
		/// <param name="entityCollection">The <c>TList<PlanFormacion></c> object.</param>
		/// <param name="deep">If true, all child and many-to-many properties will be explicitly loaded. If false, only properties shallow loaded in Get() will be available.</param>
		/// <remarks>Use this method to load a particular syncronization of child objects on demand.</remarks>
		public virtual void DeepLoad(TList<PlanFormacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <c>TList<PlanFormacion></c> object with criteria based on the child 
		///		Property collections and foreign key properties.
		/// </summary>
		/// <param name="entityCollection">The <c>TList<PlanFormacion></c> object.</param>
		/// <param name="deep">If true, all child and many-to-many properties will be explicitly loaded. If false, only properties shallow loaded in Get() will be available.</param>
		/// <param name="deepLoadType">Specifies whether to recursively load all properties on this type, exclude certain properties, or only include certain properties.</param>
		/// <param name="childTypes">Type of the child property in the object graph to include or exclude. Only applicable if deepLoadType is specified as Include or Exclude</param>
		/// <remarks>Use this method to load a particular syncronization of child objects.</remarks>
		public override void DeepLoad(TList<PlanFormacion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
						
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out provider);				
				// The collection is filled in place. There is no return value, so a swallowed
				// failure leaves the items as they were.
				provider.PlanFormacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
		}
		
		#endregion

		#endregion

		#region DeepSave

		/// <summary>
		/// 	Deep Save <see cref="PlanFormacion"/> object using the <see cref="DeepSaveType.IncludeChildren"/> option.
		///		That is, Save this entity, all it's many-to-many, and child properties. 
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/> object to save.</param>
		/// <remarks>Use this method to load a particular syncronization of child objects on demand.</remarks>
		public override bool DeepSave(PlanFormacion entity)
		{
			// IncludeChildren with no child types means the provider's default graph for that
			// option is saved.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save <see cref="PlanFormacion"/> object and it's related properties.
		/// </summary>
		/// <param name="entity">The <see cref="PlanFormacion"/> object to save.</param>
		/// <param name="deepSaveType">Specifies whether to recursively save child properties on this type, exclude certain properties, or only include certain properties.</param>
		/// <param name="childTypes">Type of the child property in the object graph to include or exclude. Only applicable if deepSaveType is specified as Include or Exclude</param>
		public override bool DeepSave(PlanFormacion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{							
			bool isTransactionOwner;
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider = null;
						
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);
				// Deep saves never call the sync service, so changes saved this way are not passed
				// on to it.
				bool returnResult = provider.PlanFormacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit happens only when this call owns the transaction. Inside an outer
				// transaction the rows become permanent only when the outer caller commits.
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
                return returnResult;
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			// This is reached only when the exception policy swallows an error, so false can also
			// mean an exception was caught.
			return false;
		}
		
		/// <summary>
		/// 	Deep Save <c>TList<Entity></c> object using the <see cref="DeepSaveType.IncludeChildren">DeepSaveType.IncludeChildren</see> option.
		///		That is, Save all items in this collection, all many-to-many, and child properties related to this Entity. 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<PlanFormacion>"/> object to save.</param>
		/// <remarks>Use this method to load a particular syncronization of child objects on demand.</remarks>
		public virtual bool DeepSave(TList<PlanFormacion> entityCollection)
		{
			// This uses the same defaults as the single entity DeepSave.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save <c>TList<PlanFormacion></c> object and it's related properties.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<PlanFormacion>"/> object to save.</param>
		/// <param name="deepSaveType">Specifies whether to recursively save child properties on this type, exclude certain properties, or only include certain properties.</param>
		/// <param name="childTypes">Type of the child property in the object graph to include or exclude. Only applicable if deepSaveType is specified as Include or Exclude</param>
		public override bool DeepSave(TList<PlanFormacion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{							
			bool isTransactionOwner;
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider = null;
						
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out provider);
				// The whole collection graph is saved in one transaction, so a failure rolls back
				// every item together, not one at a time.
				bool returnResult = provider.PlanFormacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
                return returnResult;
			}			
			catch(Exception ex)
			{
				// handle transaction rollback
				this.HandleTransactionRollback(transactionManager);

				// handle exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return false;
		}
		#endregion
	} // End class.
	
} // End namespace
