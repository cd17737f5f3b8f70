using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An instance of this class exposes services related to PropuestaMejora
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class PropuestaMejoraServiceBase : ServiceBase<PropuestaMejora, PropuestaMejoraKey>, IEntityServiceModel
	{
		/// <summary>
		/// The constructor does nothing; transaction and provider setup happen anew inside each
		/// call through HandleTransactionAndProviderSetup.
		/// </summary>
		public PropuestaMejoraServiceBase()
		{
		}
	
		/// <summary>
		/// Creates a new object of type <see cref="PropuestaMejora"/>
		/// </summary>
		/// <param name="_idPropuestaMejora">Id PropuestaMejora.</param>
		/// <param name="_fechaAlta">Alta Fecha.</param>
		/// <param name="_idUsuario">Id Usuario.</param>
		/// <param name="_descripcionPropuestaMejora">Descripcion PropuestaMejora.</param>
		/// <param name="_idIncidencia">Id incidência.</param>
		/// <param name="_estadoPropuestaMejora">Id estado.</param>
		/// <param name="_motivoEstado">Id motivo estado.</param>
		/// <param name="_tipoPropuestaMejora">Tipo Propuesta de Mejora.</param>
		/// <param name="_resumenPropuestaMejora">Descripción resumida.</param>
		/// <param name="_idResponsableSeguimiento">Id Responsable Seguimiento.</param>
		/// <param name="_idSysCentroProductivo">Centro Productivo.</param>
		/// <returns>A new object of type <see cref="PropuestaMejora"/></returns>
		public static PropuestaMejora CreatePropuestaMejora(
			long _idPropuestaMejora,
			DateTime _fechaAlta,
			string _idUsuario,
			string _descripcionPropuestaMejora,
			long? _idIncidencia,
			int _estadoPropuestaMejora,
			string _motivoEstado,
			int _tipoPropuestaMejora,
			string _resumenPropuestaMejora,
			string _idResponsableSeguimiento,
			int? _idSysCentroProductivo
		)
		{
			// This only builds the object in memory. Nothing is written until it is passed to
			// Insert or Save.
			return new PropuestaMejora
				       {
					IdPropuestaMejora = _idPropuestaMejora,
					FechaAlta = _fechaAlta,
					IdUsuario = _idUsuario,
					DescripcionPropuestaMejora = _descripcionPropuestaMejora,
					IdIncidencia = _idIncidencia,
					EstadoPropuestaMejora = _estadoPropuestaMejora,
					MotivoEstado = _motivoEstado,
					TipoPropuestaMejora = _tipoPropuestaMejora,
					ResumenPropuestaMejora = _resumenPropuestaMejora,
					IdResponsableSeguimiento = _idResponsableSeguimiento,
					IdSysCentroProductivo = _idSysCentroProductivo
				};
		}
		
		#region Query methods
		#region GetByIdSysCentroProductivo

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropuestaMejora_01 index.
		/// </summary>
		/// <param name="_idSysCentroProductivo">Productivo system center id. Nullable.</param>
		/// <returns>Returns a typed collection of PropuestaMejora objects.</returns>
		public virtual TList<PropuestaMejora> GetByIdSysCentroProductivo(int? _idSysCentroProductivo)
		{
			// Every reader follows the same pattern. If HandleException returns false, the
			// exception is swallowed and the caller gets this initial null, so a null result can
			// mean either a failure or no row.
			TList<PropuestaMejora> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
				try
				{
					// Readers use the overload without hasConnectionScope and never call
					// HandleTransactionCommit. Only the rollback in the catch block touches the
					// transaction.
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
		
					// The provider result is wrapped in a new TList, so the caller receives a
					// separate list object from the one the provider returned.
					returnValue = new TList<PropuestaMejora>(SqlProvider.PropuestaMejoraProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
				}
				catch(Exception ex)
				{
					// Rollback comes before HandleException so the transaction is undone even when
					// the exception is rethrown.
					HandleTransactionRollback(transactionManager);
					// The bare throw keeps the original stack trace. Whether to rethrow is left
					// entirely to layerExceptionPolicy.
					if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				}
	
			return returnValue;
		}
		#endregion
		
		#region GetByIdResponsableSeguimiento

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropuestaMejora_03 index.
		/// </summary>
		/// <param name="_idResponsableSeguimiento">Id Responsable Seguimiento. Not Nullable.</param>
		/// <returns>Returns a typed collection of PropuestaMejora objects.</returns>
		public virtual TList<PropuestaMejora> GetByIdResponsableSeguimiento(string _idResponsableSeguimiento)
		{
			TList<PropuestaMejora> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
		
					// The same pattern as GetByIdSysCentroProductivo, with a string key. On a
					// swallowed failure the result is null rather than an empty list.
					returnValue = new TList<PropuestaMejora>(SqlProvider.PropuestaMejoraProvider.GetByIdResponsableSeguimiento(transactionManager, _idResponsableSeguimiento));
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				}
	
			return returnValue;
		}
		#endregion
		
		#region GetByIdIncidencia

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropuestaMejora_04 index.
		/// </summary>
		/// <param name="_idIncidencia">Id Incidencia. Nullable.</param>
		/// <returns>Returns a typed collection of PropuestaMejora objects.</returns>
		public virtual TList<PropuestaMejora> GetByIdIncidencia(long? _idIncidencia)
		{
			TList<PropuestaMejora> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
		
					// A null _idIncidencia is passed straight to the provider. How null is matched
					// is decided there.
					returnValue = new TList<PropuestaMejora>(SqlProvider.PropuestaMejoraProvider.GetByIdIncidencia(transactionManager, _idIncidencia));
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				}
	
			return returnValue;
		}
		#endregion
		
		#region GetByIdUsuario

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropuestaMejora_08 index.
		/// </summary>
		/// <param name="_idUsuario">Id Usuario. Not Nullable.</param>
		/// <returns>Returns a typed collection of PropuestaMejora objects.</returns>
		public virtual TList<PropuestaMejora> GetByIdUsuario(string _idUsuario)
		{
			TList<PropuestaMejora> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
		
					// On a swallowed failure this returns null, not an empty list.
					returnValue = new TList<PropuestaMejora>(SqlProvider.PropuestaMejoraProvider.GetByIdUsuario(transactionManager, _idUsuario));
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				}
	
			return returnValue;
		}
		#endregion
			
		#region GetByIdPropuestaMejora
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PropuestaMejora index.
		/// </summary>
		/// <param name="key">The primary key of the PropuestaMejora.</param>
		/// <returns>Returns an instance of <see cref="PropuestaMejora"/></returns>
		public override PropuestaMejora Get(PropuestaMejoraKey key)
		{
			// The key object must not be null; it is dereferenced before any exception handling
			// runs.
			return GetByIdPropuestaMejora(key.IdPropuestaMejora);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PropuestaMejora index.
		/// </summary>
		/// <param name="_idPropuestaMejora">Id PropuestaMejora. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="PropuestaMejora"/></returns>
		public virtual PropuestaMejora GetByIdPropuestaMejora(long _idPropuestaMejora)
		{
			PropuestaMejora returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);

					// This is not wrapped in a TList. Null means either no row with this id or a
					// failure swallowed by the policy.
					returnValue = SqlProvider.PropuestaMejoraProvider.GetByIdPropuestaMejora(transactionManager, _idPropuestaMejora);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				}

			return returnValue;
		}
		#endregion
		
		#endregion

        #region IEntityService members

        /// <summary>
        /// Gets all rows from the datasource.
        /// </summary>
        /// <seealso cref="PropuestaMejora"/>
        /// <returns>Returns a Ilist of 'PropuestaMejora' objects</returns>
        public System.Collections.IList Get()
        {
            // The non-generic IList here is the same TList that GetAll returns. It is null when
            // GetAll swallowed a failure.
            return GetAll();
        }

        /// <summary>
        /// Creates a new instance of PropuestaMejora
        /// </summary>
        public virtual object Add()
        {
            return AppService.Create<PropuestaMejora>();
        }

        /// <summary>
        /// Persists changes in to the PropuestaMejora database.
        /// </summary>
        /// <param name="entity">'The object with the changes made. </param>
        /// <remarks>
        /// A call to this method will Insert or Update a row from the PropuestaMejora database table
        /// depending on the associated LifeCycleState.
        ///</remarks>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any other type, before any transaction is
            // opened.
            this.Save((PropuestaMejora)entity);
        }

        /// <summary>
        /// 	Deletes a row from the PropuestaMejora database table..
        /// </summary> 
        /// <param name="entity">The the 'active' instance of PropuestaMejora that will be used as the delete criteria.</param>
        /// <returns>True if operation suceeded, false otherwise</returns>
        public bool DeleteEntity(object entity)
        {
            // As with SaveEntity, a wrong entity type fails at the cast, outside the exception
            // policy.
            return this.Delete((PropuestaMejora)entity);
        }

        /// <summary>
        /// Deletes any pending changes to the object with the specified identity.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// This accepts loosely typed keys. A boxed long is used directly, and anything else goes
        /// through its string form. For example, a boxed int 7 is not Int64, so it becomes "7" and
        /// is parsed to 7; "abc" gives null.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data source.
            if (key == null)    return null;
            if (key is Int64)   return this.GetByIdPropuestaMejora((Int64)key);
            
            long val;
            if (long.TryParse(key.ToString(), out val))
                return this.GetByIdPropuestaMejora(val);
            
            // Keys that are not numeric produce null rather than an exception.
            return null;
        }

        /// <summary>
        /// Returns a list of objects that fits the search criteria.
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // whereClause is placed verbatim as the filter expression; Find passes it on to the
            // provider.
            var filter = new SqlFilterParameterCollection {FilterExpression = whereClause};
            // Find returns a TList, which is what lets Find(string) cast this result back safely.
            return this.Find(filter, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof (PropuestaMejora);
        }

        #endregion

        #region GetAll methods

		/// <summary>
		///  Retrieve all rows, use with caution
		/// </summary>
        public override TList<PropuestaMejora> GetAll()
		{	
		    TransactionManager transactionManager = null;
		    TList<PropuestaMejora> returnValue = null;
		    SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);

				returnValue = SqlProvider.PropuestaMejoraProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Find methods
		
        /// <summary>
		///  Gets rows from the datasource using a where clause.
		/// </summary>
        public virtual TList<PropuestaMejora> Find(string whereClause)
        {
             // A null sort order is passed, so row order is whatever the provider gives without an
             // orderBy.
             return (TList<PropuestaMejora>)Search(whereClause, null);
        }

        /// <summary>
        /// Gets rows from the datasource using custom sql criteria.
        /// </summary>
        /// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects</param>
		public virtual TList<PropuestaMejora> Find(IFilterParameterCollection parameters)
		{
		    // The cast to string picks the (parameters, orderBy) overload instead of recursing
		    // into this one.
		    return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using custom sql criteria.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects for filtering.</param>
        /// <param name="orderBy">Sort expression.</param>
		/// <returns>Returns a typed collection of PropuestaMejora objects.</returns>
		public virtual TList<PropuestaMejora> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<PropuestaMejora> returnValue = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				returnValue = SqlProvider.PropuestaMejoraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
        #endregion
        
		#region Insert methods
		
		/// <summary>
		/// Inserts a <see cref="PropuestaMejora"/> object into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PropuestaMejora"/> object to Insert.</param>
		public override bool Insert(PropuestaMejora entity)
		{
			bool returnValue = false;
			bool hasConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				// Writers use the overload that reports hasConnectionScope, and pass it to
				// HandleTransactionCommit afterwards.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
		
				returnValue = SqlProvider.PropuestaMejoraProvider.Insert(transactionManager, entity);
				
				// Sync runs inside the open transaction and before the commit. If Sync throws, the
				// catch rolls back the insert as well. When no ISyncService is registered, the ?.
				// skips the call.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// Commit is the last step, so a failure in either the provider or Sync leaves
				// nothing committed through this path.
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False is returned both when the provider reports no insert and when a failure was
			// swallowed by the policy.
			return returnValue;
		}
		
		/// <summary>
		/// Inserts a <see cref="PropuestaMejora"/> object into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="PropuestaMejora"/> object to Insert.</param>
		public virtual TList<PropuestaMejora> Insert(TList<PropuestaMejora> entityCollection)
		{
			bool hasConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				// Sync takes a List of EntityBase, so the entities are copied into one. The copy
				// holds the same references as entityCollection, taken before the provider call.
				var entitiesToSync = new List<EntityBase>();
				foreach(PropuestaMejora entity in entityCollection)
				{
				    entitiesToSync.Add(entity);
				}
				// The whole batch goes in one provider call under one transaction, and is then
				// reported to Sync as a single batch.
				SqlProvider.PropuestaMejoraProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitiesToSync, "Insert");
				
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The input collection is returned even when the insert failed and the exception was
			// swallowed, so the return value does not show success.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="PropuestaMejora"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(PropuestaMejora entity)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			bool hasConnectionScope = false;
			
			try
	        {
	            SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				returnValue = SqlProvider.PropuestaMejoraProvider.Update(transactionManager, entity);
				// As with Insert, Sync precedes commit, so a Sync failure undoes the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
	    
	    /// <summary>
		/// Updates the specified <see cref="PropuestaMejora"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="PropuestaMejora"/> object to Update.</param>
		public virtual TList<PropuestaMejora> Update(TList<PropuestaMejora> entityCollection)
		{
			bool hasConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				// This builds the same EntityBase list of shared references as the batch insert,
				// for the Sync signature.
				var entitiesToSync = new List<EntityBase>();
				foreach(PropuestaMejora entity in entityCollection)
				{
				    entitiesToSync.Add(entity);
				}
				SqlProvider.PropuestaMejoraProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitiesToSync, "Update");
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// This returns the caller's collection whatever the outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="PropuestaMejora"/> object to save.</param>
		/// <returns>An object of <see cref="PropuestaMejora"/>.</returns>
		public override PropuestaMejora Save(PropuestaMejora entity)
		{
			bool hasConnectionScope = false;
			TransactionManager transactionManager = null;
			try
	        {
	            SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
			   	// The provider Save is given the entity and, according to the SaveEntity remarks,
			   	// picks insert or update from its LifeCycleState.
			   	SqlProvider.PropuestaMejoraProvider.Save(transactionManager, entity);
				// The label sent to Sync here is always "Update", whichever way the provider
				// handled the entity.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// This returns the same instance that was passed in. Any keys or state the provider
			// set on it are visible to the caller.
			return entity;
		}
		
		
	    /// <summary>
		/// Saves the specified <see cref="PropuestaMejora"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="PropuestaMejora"/> object to Save.</param>
		public virtual TList<PropuestaMejora> Save(TList<PropuestaMejora> entityCollection)
		{
			bool hasConnectionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				var entitiesToSync = new List<EntityBase>();
				foreach(PropuestaMejora entity in entityCollection)
				{
				    entitiesToSync.Add(entity);
				}
				// One provider call saves the batch; Sync then receives the whole list labelled
				// "Update".
				SqlProvider.PropuestaMejoraProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitiesToSync, "Update");
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="PropuestaMejora"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PropuestaMejora"/> object to delete.</param>
		public override bool Delete(PropuestaMejora entity)
		{
			bool returnValue = false;
			bool hasConnectionScope = false;
			TransactionManager transactionManager = null;
			try
	        {
	            SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				// The entity is reported to Sync only after the provider delete, and both happen
				// before the commit.
				returnValue = SqlProvider.PropuestaMejoraProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False is returned when nothing was deleted or when a failure was swallowed.
			return returnValue;
		}
		
		
        /// <summary>
		/// Deletes the specified <see cref="PropuestaMejora"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="PropuestaMejora"/> object to Delete.</param>
		public virtual TList<PropuestaMejora> Delete(TList<PropuestaMejora> entityCollection)
		{
			bool hasConnectionScope = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				var entitiesToSync = new List<EntityBase>();
				foreach(PropuestaMejora entity in entityCollection)
				{
				    entitiesToSync.Add(entity);
				}
				// The batch delete and its Sync report share one transaction; a failure in either
				// rolls back both.
				SqlProvider.PropuestaMejoraProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitiesToSync, "Delete");
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// This returns the input collection regardless of success.
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="IService.GetTransactionManager"/> method to create a <see cref="TransactionManager"/>  
		/// for use in a transaction for both this and any child entities using an overload of Update().
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(PropuestaMejoraKey key)
		{
			// This goes through the long overload, not Delete(PropuestaMejora), so no entity
			// instance is needed.
			return Delete(key.IdPropuestaMejora);
		}

		/// <summary>
		/// 	Deletes rows from the datasource based on the PK_PropuestaMejora index.
		/// </summary>
		/// <param name="_idPropuestaMejora">Id PropuestaMejora. Primary Key.</param>
		/// <returns>Returns true if delete suceedded.</returns>
		public virtual bool Delete(long _idPropuestaMejora)
		{
			bool returnValue = false;
			bool hasConnectionScope = false;
			TransactionManager transactionManager = null;
				
			try
			{
			    SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
			
				// This deletes by id alone. Unlike the entity overloads, no call to the sync
				// service follows in this method.
				returnValue = SqlProvider.PropuestaMejoraProvider.Delete(transactionManager, _idPropuestaMejora);
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False is returned when no row matched or when a failure was swallowed.
			return returnValue;
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="PropuestaMejora"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
		///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
		///		deep load which keeps loading until it runs out of relationships.
		///	</remarks>
		public virtual PropuestaMejora DeepLoadByIdPropuestaMejora(long _idPropuestaMejora, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasConnectionScope = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load run as two separate calls, each with its own setup
			// through HandleTransactionAndProviderSetup.
			PropuestaMejora entity = GetByIdPropuestaMejora(_idPropuestaMejora);
			// A missing row, or a swallowed read failure, skips the deep load and returns null.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PropuestaMejora"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
		///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
		///		deep load which keeps loading until it runs out of relationships.
		///	</remarks>
		public virtual void DeepLoad(PropuestaMejora entity)
		{
			// The defaults are non-recursive, include children, and no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PropuestaMejora"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
		///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
		///		deep load which keeps loading until it runs out of relationships.
		///	</remarks>
		public virtual void DeepLoad(PropuestaMejora entity, bool deep)
		{
			// This keeps IncludeChildren and the empty type list, and only varies the deep flag.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// 	Deep Loads the <see cref="PropuestaMejora"/> object with criteria based on the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>
        /// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
        ///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
        ///		deep load which keeps loading until it runs out of relationships.
        ///	</remarks>
        public virtual void DeepLoad(PropuestaMejora entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);

			    // The entity is filled in place; the method returns nothing, so callers read the
			    // loaded children from the same instance.
			    SqlProvider.PropuestaMejoraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// A swallowed failure leaves the entity partly or wholly unloaded, with no sign of
				// this to the caller.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{PropuestaMejora}"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
		///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
		///		deep load which keeps loading until it runs out of relationships.
		///	</remarks>
		public virtual void DeepLoad(TList<PropuestaMejora> entityCollection)
		{
			// These are the same defaults as the single-entity DeepLoad.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{PropuestaMejora}"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
		///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
		///		deep load which keeps loading until it runs out of relationships.
		///	</remarks>
		public virtual void DeepLoad(TList<PropuestaMejora> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// 	Deep Loads the <see cref="TList{PropuestaMejora}"/> object with criteria based on the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>
        /// 	Use this method to load the child Property collections in this <see cref="IServiceBase"/> that are in a 1 to N relationship, 
        ///		or are many to many.  This method loads N levels down from this <see cref="IServiceBase"/>, unlike
        ///		deep load which keeps loading until it runs out of relationships.
        ///	</remarks>
        public override void DeepLoad(TList<PropuestaMejora> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);

			    // Every entity in the collection is filled in place in one provider call.
			    SqlProvider.PropuestaMejoraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion 
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="PropuestaMejora"/> object including any the child Property collection N Levels down 
		/// based on the <see cref="DeepSaveType"/>.
		/// </summary>
	    /// <remarks>
		/// Use this method to save the child  Property collections in  this <see cref="PropuestaMejora"/>,
		/// This method saves N levels down from this <see cref="PropuestaMejora"/>. This is different
		/// from deep save which keeps saving until it runs out of relationships. 
		/// </remarks>		
		/// <param name="entity">The <see cref="PropuestaMejora"/> instance to save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(PropuestaMejora entity)
		{
			// The defaults are IncludeChildren with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
	
	    /// <summary>
		/// Deep Saves the <see cref="PropuestaMejora"/> object including any the child Property collection N Levels down 
		/// based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
		/// Use this method to save the child  Property collections in  this <see cref="PropuestaMejora"/>,
		/// This method saves N levels down from this <see cref="PropuestaMejora"/>. This is different
		/// from deep save which keeps saving until it runs out of relationships. 
		/// </remarks>		
		/// <param name="entity">The <see cref="PropuestaMejora"/> instance to save</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(PropuestaMejora entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool hasConnectionScope = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				// Deep saves commit without calling the sync service in this method.
				returnValue = SqlProvider.PropuestaMejoraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="PropuestaMejora"/> object including any the child Property collection N Levels down 
		/// based on the <see cref="DeepSaveType"/>.
		/// </summary>
	    /// <remarks>
		/// Use this method to save the child  Property collections in  this <see cref="PropuestaMejora"/>,
		/// This method saves N levels down from this <see cref="PropuestaMejora"/>. This is different
		/// from deep save which keeps saving until it runs out of relationships. 
		/// </remarks>		
		/// <param name="entityCollection">The <see cref="PropuestaMejora"/> instance to save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<PropuestaMejora> entityCollection)
		{
			// This uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
	
	    /// <summary>
		/// Deep Saves the <see cref="PropuestaMejora"/> object including any the child Property collection N Levels down 
		/// based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
		/// Use this method to save the child  Property collections in  this <see cref="PropuestaMejora"/>,
		/// This method saves N levels down from this <see cref="PropuestaMejora"/>. This is different
		/// from deep save which keeps saving until it runs out of relationships. 
		/// </remarks>		
		/// <param name="entityCollection">The <see cref="PropuestaMejora"/> instance to save</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(TList<PropuestaMejora> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool hasConnectionScope = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnectionScope, out SqlProvider);
				// The whole collection and its children are saved in one provider call under one
				// transaction.
				returnValue = SqlProvider.PropuestaMejoraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False covers both a provider result of false and a failure swallowed by the policy.
			return returnValue;
		}
		#endregion

	}
}
//end class
