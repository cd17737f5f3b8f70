using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	#region SeguimientoTareaServiceBase
	/// <summary>
	/// Base Service class for SeguimientoTarea.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SeguimientoTareaServiceBase : ServiceBase<SeguimientoTarea, SeguimientoTareaKey>, IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="SeguimientoTareaServiceBase"/> instance.
		///</summary>
		public SeguimientoTareaServiceBase()
		{
		}
		
		#region Convenience Methods
		
		/// <summary>
		/// Creates an return a new <see cref="SeguimientoTarea"/> instance.
		/// </summary>
		/// <returns>A <see cref="SeguimientoTarea"/> instance.</returns>
		public static SeguimientoTarea CreateSeguimientoTarea(System.DateTime _fechaRegistro, System.String _idUsuario, System.Nullable<System.Int64> _idOTM, System.Nullable<System.Int64> _idIncidencia, System.String _notas, System.Nullable<System.Int32> _idDocumento)
		{
			// This only builds the object in memory. There is no database or sync call, and the
			// nullable ids may all be left null.
			SeguimientoTarea newSeguimientoTarea = new SeguimientoTarea();
			newSeguimientoTarea.FechaRegistro = _fechaRegistro;
			newSeguimientoTarea.IdUsuario = _idUsuario;
			newSeguimientoTarea.IdOTM = _idOTM;
			newSeguimientoTarea.IdIncidencia = _idIncidencia;
			newSeguimientoTarea.Notas = _notas;
			newSeguimientoTarea.IdDocumento = _idDocumento;
			return newSeguimientoTarea;
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a list of SeguimientoTareaDTO objects matching the search criteria.
		/// </summary>
		/// <param name="_idDocumento"></param>
		/// <returns>A list of SeguimientoTarea objects.</returns>
		public virtual TList<SeguimientoTarea> GetByIdDocumento(System.Nullable<System.Int32> _idDocumento)
		{
			TList<SeguimientoTarea> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		       
 			try
 			{
 				// Read paths use the setup overload without hasCustomTransaction and never commit.
 				// Only the write paths call HandleTransactionCommit.
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object.
				entityList = new TList<SeguimientoTarea>(provider.SeguimientoTareaProvider.GetByIdDocumento(transactionManager, _idDocumento));
			}
			catch(Exception _ex)
			{
				// The rollback runs before the exception policy, so the transaction is cleared
				// even when the exception is then swallowed.
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, entityList stays null and null is
				// returned instead of an empty list. Callers must handle null.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityList;
		}
				
		/// <summary>
		/// 	Gets a list of SeguimientoTareaDTO objects matching the search criteria.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <returns>A list of SeguimientoTarea objects.</returns>
		public virtual TList<SeguimientoTarea> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			TList<SeguimientoTarea> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		       
 			try
 			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entityList = new TList<SeguimientoTarea>(provider.SeguimientoTareaProvider.GetByIdIncidencia(transactionManager, _idIncidencia));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityList;
		}
				
		/// <summary>
		/// 	Gets a list of SeguimientoTareaDTO objects matching the search criteria.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <returns>A list of SeguimientoTarea objects.</returns>
		public virtual TList<SeguimientoTarea> GetByIdOTM(System.Nullable<System.Int64> _idOTM)
		{
			TList<SeguimientoTarea> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		       
 			try
 			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entityList = new TList<SeguimientoTarea>(provider.SeguimientoTareaProvider.GetByIdOTM(transactionManager, _idOTM));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityList;
		}
				
		/// <summary>
		/// 	Gets a list of SeguimientoTareaDTO objects matching the search criteria.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>A list of SeguimientoTarea objects.</returns>
		public virtual TList<SeguimientoTarea> GetByIdUsuario(System.String _idUsuario)
		{
			TList<SeguimientoTarea> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		       
 			try
 			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entityList = new TList<SeguimientoTarea>(provider.SeguimientoTareaProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityList;
		}
				
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
		#region Fill By Functions
		
		#endregion Fill By Functions
		
		#region Delete By Functions
		
		#endregion Delete By Functions
				
		#region Get Methods
		
		/// <summary>
		/// 	Gets an instance of <see cref="SeguimientoTarea"/>'s
		///		class having a <see cref="SeguimientoTareaKey"/> 
		///		instance as the primary key.
		/// </summary>
		/// <param name="key"> 
		/// 	An unique instance of <see cref="SeguimientoTareaKey"/> used as the primary key 
		/// </param>
		/// <remarks>
		/// 	Select records from the 'dbo.SeguimientoTarea' table through the "Get By Primary Key" pattern.
		///		This method is just a simple wrapper for the <see cref="GetById(System.Int32)"/> method.
		/// </remarks>
		/// <seealso cref="SeguimientoTareaKey"/> 
		/// <seealso cref="Obvobex.Altrix.Model.SeguimientoTarea"/>
		public override SeguimientoTarea Get(SeguimientoTareaKey key)
		{
			// A null key throws here before any transaction starts.
			return GetById(key.Id);
		}		
			
			
		#endregion
	
		#region GetById
		
		/// <summary>
        /// 	Gets an instance of <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>'s
        ///		class having the specified field values.
        /// </summary>
        /// <param name="_id"> 
        /// 	A <see cref="System.Int32"/>
        /// 	instance that is the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> field</param>
        /// <remarks>
		/// 	Select records from the 'dbo.SeguimientoTarea' table through an
        /// 	index.
        /// </remarks>
		public virtual SeguimientoTarea GetById(System.Int32 _id)
		{
			SeguimientoTarea entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		       
 			try
 			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Returns null when no row has this id, and also when an error is swallowed.
				entity = provider.SeguimientoTareaProvider.GetById(transactionManager, _id);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entity;
		}
		
		#endregion
	
		#region Static IEntityServiceModel implementations
	
		/// <summary>
		/// 	Gets all instances of <see cref="SeguimientoTarea"/>
		///		class.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}		
		
		/// <summary>
		/// 	Creates a new instance of the class model, with its values initialized.
		/// </summary>
		public virtual object Add()
		{
			// The new entity comes from AppService.Create and is not saved until Save or Insert is
			// called.
			return AppService.Create<SeguimientoTarea>();
		}
		
		/// <summary>
		/// 	Saves a instance of the class model.
		/// </summary>
		public void SaveEntity(object entity)
		{
            Save((SeguimientoTarea)entity);
		}
		
		/// <summary>
		/// 	Deletes a instance of the class model.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
            return Delete((SeguimientoTarea)entity);
		}
		
		/// <summary>
		/// 	Discards changes.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
        
        /// <summary>
        /// 	Gets an instance of <see cref="SeguimientoTarea"/>'s
        ///		class having as primary key, the passed object.
        /// </summary>
        /// <seealso cref="Obvobex.Altrix.Model.SeguimientoTarea"/>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null without reaching the database.
            if(key == null)
				return null;
            else if (key is System.Int32)
                return GetById((System.Int32)key);            
            else
       		{
       			System.Int32 keyParsed;
				// Any other key type is parsed from its ToString text. For example, a long 42 or
				// the string "42" loads id 42, while "4.2" or "abc" returns null.
				if (int.TryParse(key.ToString(), out keyParsed))
				{
					return GetById(keyParsed);
				}
				else
				{
					return null;
				}
			}
        }
        
        /// <summary>
        /// 	Gets all instances of the <see cref="SeguimientoTarea"/> class
        ///     having whereClause.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
        	// whereClause becomes the filter expression as it is given, with no change here. A
        	// null orderBy leaves the provider's default order.
        	SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
        	parameters.FilterExpression = whereClause;
        	
            return Find(parameters, orderBy);
        }

		/// <summary>
		/// 	Gets the type of the <see cref="SeguimientoTarea"/>
		///		class.
		/// </summary>
        public Type GetEntityType()
        {
        	return typeof(SeguimientoTarea);
        }
 
 		#endregion
		#region Get Methods
 
        #region GetAll Methods
		#region GetAll
				
		/// <summary>
        ///		Returns a TList of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.
        /// </summary>
        public override TList<SeguimientoTarea> GetAll()
        {
        	TList<SeguimientoTarea> entityCollection = null;
 			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
 			try
 			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityCollection = provider.SeguimientoTareaProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			return entityCollection;
        }
        #endregion
		#region Find
		////<summary>
		/// Gets all rows from the datasource that match the filter.
		///</summary>
		///<param name="whereClause">Filter to match.</param>
		///<returns>TList of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.</returns>
		public virtual TList<SeguimientoTarea> Find(string whereClause)
		{
			// The cast holds because the Find overload called by Search returns a TList. A
			// swallowed error gives null, and null casts without error.
			return (TList<SeguimientoTarea>)Search(whereClause, null);
		}
		
		////<summary>
		/// Gets all rows from the datasource that match the parameter.
		///</summary>
		///<param name="parameters">Parameters to match.</param>
		///<returns>TList of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.</returns>
		public virtual TList<SeguimientoTarea> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string picks the (parameters, orderBy) overload and not a recursive
			// call.
			return Find(parameters, (string)null);
		}
		
		////<summary>
		/// Gets all rows from the datasource that match the filter, sorted by the specified sort expression.
		///</summary>
		///<param name="parameters">Parameters to match.</param>
		///<param name="orderBy">Sort expression</param>
		///<returns>TList of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.</returns>
		public virtual TList<SeguimientoTarea> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<SeguimientoTarea> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
 			try
 			{
 				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);	
				entityCollection = provider.SeguimientoTareaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityCollection;
		}
		#endregion

		#endregion
		#endregion
		#region Insert Methods
		
		#region Insert
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object to insert.</param>
		/// <remarks>If the entity's identity column is set, the value is ignored during insert.</remarks>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(SeguimientoTarea entity)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;	
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				returnResult = provider.SeguimientoTareaProvider.Insert(transactionManager, entity);
				
				// If no ISyncService is registered, the null-conditional call skips the sync and
				// the commit still happens.
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The sync call runs inside the transaction and before the commit. If Sync throws,
				// the catch block rolls back the insert, so the database and the sync service
				// never disagree about whether the row exists. Sync also sees the entity after the
				// provider has filled in its identity.
				service?.Sync(entity, "Insert");
				
				// The commit is left to HandleTransactionCommit together with
				// hasCustomTransaction. A transaction that was already open before this call is
				// not committed here; the outer owner commits it.
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				// After a rollback, HandleException decides whether the exception propagates. When
				// it returns false, the error is swallowed and this method returns false, so
				// callers must check the result rather than rely on an exception.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return returnResult;
		}
		
		#endregion
		#region Insert
		/// <summary>
		///		Inserts multiple <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects to insert.</param>
		/// <remarks> If an <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object's identity column is set, that value is ignored during insert operation.
		/// </remarks>
		public virtual TList<SeguimientoTarea> Insert(TList<SeguimientoTarea> entityCollection)
		{
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
 				
				// The entities are copied into an EntityBase list before the provider call. The
				// sync therefore receives exactly the entities that were in the collection at the
				// start, whatever the provider does to the collection afterwards.
				List<EntityBase> syncedEntities = new List<EntityBase>();
 				foreach(var entity in entityCollection)
 				{
					syncedEntities.Add(entity);
 				}
 				
				provider.SeguimientoTareaProvider.Insert(transactionManager, entityCollection);
				
				// Sync DataService
				ISyncService dataService = AltrixApp.Services.Get<ISyncService>();
				// Sync gets the whole batch in one call and in the same transaction, so one sync
				// failure rolls back every insert in the batch.
				dataService?.Sync(syncedEntities, "Insert");
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				// When the error is swallowed, the same collection is still returned, so a
				// returned list does not prove that the rows were written.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
			    	throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		#endregion
		
		#region Update Methods
		/// <summary>
		///		Updates an existing <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object to update.</param>
		public override bool Update(SeguimientoTarea entity)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				returnResult = provider.SeguimientoTareaProvider.Update(transactionManager, entity);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return returnResult;
		}

		#region Update
		/// <summary>
		///		Updates multiple <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects to update.</param>
		public virtual TList<SeguimientoTarea> Update(TList<SeguimientoTarea> entityCollection)
		{
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
 				
				// As with Insert, the snapshot is taken before the provider touches the
				// collection.
				List<EntityBase> syncedEntities = new List<EntityBase>();
 				foreach(var entity in entityCollection)
 				{
					syncedEntities.Add(entity);
 				}
 				
				provider.SeguimientoTareaProvider.Update(transactionManager, entityCollection);

				// Sync DataService
				ISyncService dataService = AltrixApp.Services.Get<ISyncService>();
				dataService?.Sync(syncedEntities, "Update");
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
			    	throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		#endregion

		#region Save Methods
		/// <summary>
		///		Save an existing <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object.
		/// </summary>
		/// <param name="entity">An existing <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object to update.</param>
		/// <returns></returns>
		public override SeguimientoTarea Save(SeguimientoTarea entity)
		{
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
	 			SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				provider.SeguimientoTareaProvider.Save(transactionManager, entity);
				
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The action passed to the sync service is always "Update" here, including for an
				// entity the provider inserts.
				service?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			return entity;
		}

		#region Save
		/// <summary>
		///		Save an multiple existing <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of existing <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects to update.</param>
		public virtual TList<SeguimientoTarea> Save(TList<SeguimientoTarea> entityCollection)
		{
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
 				
				// The snapshot is taken before Save, so the sync list keeps the original
				// membership of the collection.
				List<EntityBase> syncedEntities = new List<EntityBase>();
 				foreach(var entity in entityCollection)
 				{
					syncedEntities.Add(entity);
 				}
 				
				provider.SeguimientoTareaProvider.Save(transactionManager, entityCollection);

				// Sync DataService
				ISyncService dataService = AltrixApp.Services.Get<ISyncService>();
				// Every entity in the batch is reported as "Update", whichever way the provider
				// persisted it.
				dataService?.Sync(syncedEntities, "Update");
				
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityCollection;
		}

		#endregion
		#endregion

		#region Delete Methods

		#region Delete
		/// <summary>
		///		Deletes an existing <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object to delete.</param>
		public override bool Delete(SeguimientoTarea entity)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
 				// returnResult reflects the provider result. A false result still goes on to sync
 				// and commit.
 				returnResult = provider.SeguimientoTareaProvider.Delete(transactionManager, entity);

				// Sync DataService
				ISyncService dataService = AltrixApp.Services.Get<ISyncService>();
				// The entity is reported as deleted only after the provider call has succeeded,
				// and inside the same transaction.
				dataService?.Sync(entity, "Delete");
				
 				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
	                throw;
				}
			}
			
			return returnResult;
		}
		#endregion
		#region Delete
		/// <summary>
		///		Deletes multiple <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> objects to delete.</param>
		public virtual TList<SeguimientoTarea> Delete(TList<SeguimientoTarea> entityCollection)
		{
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
 				
				// The snapshot is taken before the provider delete, so the sync still gets every
				// entity that was asked to be deleted.
				List<EntityBase> syncedEntities = new List<EntityBase>();
 				foreach(var entity in entityCollection)
 				{
					syncedEntities.Add(entity);
 				}
 				
				provider.SeguimientoTareaProvider.Delete(transactionManager, entityCollection);
				
				// Sync DataService
				ISyncService dataService = AltrixApp.Services.Get<ISyncService>();
				// The delete sync runs before the commit, so a failed sync keeps the rows.
				dataService?.Sync(syncedEntities, "Delete");
				
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return entityCollection;
		}
		#endregion

		#region DeleteByKey
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes a row from the 'dbo.SeguimientoTarea' table.
		/// </remarks>
		public bool Delete(SeguimientoTareaKey key)
		{
			return Delete(key.Id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <remarks>
		/// 	Deletes a row from the 'dbo.SeguimientoTarea' table.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _id)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
 			try
 			{
 				SqlNetTiersProvider provider;
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				returnResult = provider.SeguimientoTareaProvider.Delete(transactionManager, _id);
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			return returnResult;
		}		
		#endregion

		#endregion
		
		#region Persistence
		#region Deep Load

		#region DeepLoadById

		/// <summary>
		/// Deep load the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object specified by the pk with the specified child property names.
		/// </summary>
		/// <param name="_id"></param>
		/// <remarks> Deep Loads the specified child property names. </remarks>
		/// <returns><see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.</returns>
		public virtual SeguimientoTarea DeepLoadById(int _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetById runs in its own setup before DeepLoad runs in another. A missing row returns
			// null and skips the deep load.
			SeguimientoTarea entity = GetById(_id);

			//if found, deep load, otherwise return null
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

		#endregion

		#region DeepLoad Property

		/// <summary>
		/// Deep Loads the specified instance by loading the entire object grpah with a DeepLoadType of "EnableDeepLoad".
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SeguimientoTarea"/></param>
		public virtual void DeepLoad(SeguimientoTarea entity)
		{
			// deep false with no child types limits the load to top-level properties.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the specific instance based on the setting of the properties in the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SeguimientoTarea"/></param>
		/// <param name="deep">true if should do an entity deep load of child objects based on the setting of the properties in the entity, false for only top level properties.</param>
		public virtual void DeepLoad(SeguimientoTarea entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specific instance with the property names of type Type in the params.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SeguimientoTarea"/></param>
		/// <param name="deep">true if should do an entity deep load of child objects based on the setting of the properties in the entity, false for only top level properties.</param>
		/// <param name="childTypes"></param>
		public virtual void DeepLoad(SeguimientoTarea entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider fills the child properties of the entity passed in; nothing new is
				// returned.
				provider.SeguimientoTareaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
		}
		#endregion
		
		#region DeepLoad Collection

		/// <summary>
		/// Deep loads all the Entities of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList`SeguimientoTarea"/></param>
		public virtual void DeepLoad(TList<SeguimientoTarea> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the entire TList with the specified property in the list for all the items in the list of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList`SeguimientoTarea"/></param>
		/// <param name="deep">true if all members of the entites should be loaded, false if only the top level properties on the members should be loaded.</param>
		public virtual void DeepLoad(TList<SeguimientoTarea> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep loads the entire TList with the specified property in the list for all the items in the list of type <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList`SeguimientoTarea"/></param>
		/// <param name="deep">true if all members of the entites should be loaded, false if only the top level properties on the members should be loaded.</param>
		public override void DeepLoad(TList<SeguimientoTarea> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.SeguimientoTareaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
		}
		
		#endregion

		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep saves a <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/>
		/// </summary>
		/// <remarks>If the entity's identity column is set, the value is ignored during insert.</remarks>
		public override bool DeepSave(SeguimientoTarea entity)
		{
			// IncludeChildren with no explicit types leaves the choice of children to the
			// provider's default for that mode.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep save the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> with the specific option.
		/// </summary>
		/// <remarks>
		///		<para>The current <paramref name="entity"/> is saved, as well as all the child types as specified.</para>
		///  	<para>The table that corresponds to the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object and all the child objects as specified is also updated as records in the database.</para>
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SeguimientoTarea"/></param>
		public override bool DeepSave(SeguimientoTarea entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				// The whole object graph is saved in one transaction, so a failure anywhere in it
				// rolls back all of it.
				returnResult = provider.SeguimientoTareaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return returnResult;
		}

		/// <summary>
		/// Deep saves a <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> collection
		/// </summary>
		public virtual bool DeepSave(TList<SeguimientoTarea> entityCollection)
		{
			 return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep save the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> with the specific option.
		/// </summary>
		/// <remarks>
		///		<para>The current <paramref name="entityCollection"/> is saved, as well as all the child types as specified.</para>
		///  	<para>The table that corresponds to the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object and all the child objects as specified is also updated as records in the database.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList`SeguimientoTarea"/></param>
		public override bool DeepSave(TList<SeguimientoTarea> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
 				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				// The whole collection and its children share one transaction and one success
				// flag.
				returnResult = provider.SeguimientoTareaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                throw;
				}
			}
			
			return returnResult;
		}

		#endregion
		#endregion
	}	
	
	#endregion
} // end namespace
