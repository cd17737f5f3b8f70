using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base service implementation of the <see cref="ArchivosActivos"/> business entity.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class ArchivosActivosServiceBase : ServiceBase<ArchivosActivos, ArchivosActivosKey>, IEntityServiceModel
	{	
		public ArchivosActivosServiceBase()
		{
		}
		
		/// <summary>
		/// Only the two key fields are set; the entity is not persisted until Insert or Save is
		/// called.
		/// </summary>
		public static ArchivosActivos CreateArchivosActivos(System.Int32 _idActivo,System.Int64 _idArchivo)
		{
			return new ArchivosActivos()
			{
				IdActivo = _idActivo,
				IdArchivo = _idArchivo
			};
		}

	#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdActivo column.
		/// </summary>
		/// <param name="_idActivo">-.</param>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>	
		public virtual TList<ArchivosActivos> GetByIdActivo(System.Int32 _idActivo)
		{
			TList<ArchivosActivos> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				// Reads use the overload without acquiredConnection and never commit; they join an
				// ambient transaction when one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				///<summary>
				/// Execute provider method
				///</summary>
				ret = new TList<ArchivosActivos>(_provider.ArchivosActivosProvider.GetByIdActivo(transactionManager, _idActivo));
			}
			catch(System.Exception ex)
			{
				// Rollback runs before the policy is asked. If HandleException returns false, the
				// exception is swallowed and the method returns null, so callers cannot tell an
				// error from an empty result.
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		} // End Method
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IdArchivo column.
		/// </summary>
		/// <param name="_idArchivo">-.</param>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>
		public virtual TList<ArchivosActivos> GetByIdArchivo(System.Int64 _idArchivo)
		{
			TList<ArchivosActivos> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				///<summary>
				/// Setup - transactionManager should be passed if we are in a transaction.
				///</summary>
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				///<summary>
				/// Execute provider method.
				///</summary>
				ret = new TList<ArchivosActivos>(_provider.ArchivosActivosProvider.GetByIdArchivo(transactionManager, _idArchivo));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			///<summary>
			/// Return Typed Collection
			///</summary>
			return ret;
		} // End Method
				
		#endregion (GetByIndex Methods)
		
		//The following methods will overload Get
		/// <summary>
		///   Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns></returns>
		public override ArchivosActivos Get(ArchivosActivosKey key)
		{
			// The key must not be null, because its fields are read without a check. A missing row
			// gives null, not an exception.
			return GetByIdActivoIdArchivo(key.IdActivo, key.IdArchivo);
		}
		
	#region GetByIdActivoIdArchivo
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///		If a primary key field is null, then this method will return a null value.
		/// </summary>
		/// <remarks>
		/// Gets a row from the DataSource based on its primary key.
		/// If a primary key field is null, then this method will return a null value.
		/// </remarks>
		/// <param name="_idActivo">-.</param>
		/// <param name="_idArchivo">-.</param>
		/// <returns>Returns an instance of the Entity class.</returns>	
		public virtual ArchivosActivos GetByIdActivoIdArchivo(System.Int32 _idActivo, System.Int64 _idArchivo)
		{
			ArchivosActivos ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				///<summary>
				/// Execute provider method
				///</summary>
				ret = _provider.ArchivosActivosProvider.GetByIdActivoIdArchivo(transactionManager, _idActivo, _idArchivo);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		} // End Method
		
		#endregion GetByIdActivoIdArchivo
		
		#region IEntityServiceModel Members

		/// <summary>
		/// 	Gets all records as a list detached business entities.
		/// </summary>
		/// <returns>
		/// Returns a list that contains all existing instances of the entities accessible by this service.
		/// </returns>
		public IList Get()
		{
			// Returns the typed list from GetAll, which is null when a handled error is swallowed.
			return this.GetAll();
		}

		/// <summary>
		/// 	Add a new <see cref="ArchivosActivos"/> instance
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creates a new unsaved instance through AppService; nothing is written to the store.
			return AppService.Create<ArchivosActivos>();
		}
		
		/// <summary>
		/// 	Save the entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity)
		{
			// A non-ArchivosActivos argument throws InvalidCastException before any transaction
			// starts.
			this.Save((ArchivosActivos) entity);
		}
		
		/// <summary>
		/// 	Delete the entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails before any transaction is opened if the object has the wrong type.
			return this.Delete((ArchivosActivos) entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancellation is left to AppService; this service does no database work here.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///   Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null at once and never reaches the reflection call.
			if (key == null) return null;
			try
			{
				// The key must be an object[] holding the Int32 asset id and then the Int64 file
				// id, in that order, because reflection binds it to GetByIdActivoIdArchivo by
				// position. A key that is not an object[], has the wrong count or has the wrong
				// types throws inside the try. That, and any error from the lookup itself, comes
				// back as null, the same result as a missing row.
				return this.GetType().InvokeMember("GetByIdActivoIdArchivo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[]) key);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		///   Gets a list of rows from the DataSource based on
		///   the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">
		///   An SQL WHERE clause (without the WHERE keyword).
		/// </param>
		/// <param name="orderBy">An SQL ORDER BY expression (without the ORDER BY keywords).</param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the raw filter expression, without the WHERE
			// keyword.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(ArchivosActivos);		
		}
		#endregion

		#region Custom Find Functions
		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>
		public override TList<ArchivosActivos> GetAll()
		{
			TList<ArchivosActivos> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				///<summary>
				/// Setup - transactionManager should be passed if we are in a transaction.
				///</summary>
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				///<summary>
				/// Execute provider method.
				///</summary>
				ret = _provider.ArchivosActivosProvider.GetAll(transactionManager);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			///<summary>
			/// Return Typed Collection
			///</summary>
			return ret;
		} // End Method
		
		#endregion GetAll
		#endregion Custom Find Functions
		
		#region Find by Parameters/Criteria Functions
		
		/// <summary>
		///   Gets a list of rows from the datasource based on the
		///   specified criteria.
		/// </summary>
		/// <param name="whereClause">WHERE clause of sql sentence to ejecute.</param>
		/// <returns></returns>
		public virtual TList<ArchivosActivos>Find(string whereClause)
		{
			// Search returns the result of Find as IList, so the cast back to TList holds; a null
			// orderBy leaves ordering to the provider.
			return (TList<ArchivosActivos>)Search(whereClause, null);
		}

		/// <summary>
		///   Gets a list of rows from the datasource based on the
		///   specified criteria.
		/// </summary>
		/// <param name="parameters">Object that implements the IFilterParameterCollection interface.</param>
		/// <returns></returns>
		public virtual TList<ArchivosActivos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);	
		}

		/// <summary>
		///   Gets a list of rows from the datasource based on the
		///   specified criteria, ordered by the specified item.
		/// </summary>
		/// <param name="parameters">Object that implements the IFilterParameterCollection interface.</param>
		/// <param name="orderBy">Item some rows will be sorted</param>
		/// <returns></returns>
		public virtual TList<ArchivosActivos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ArchivosActivos> ret = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Filter and order come from the caller; errors roll back any joined transaction.
				ret = _provider.ArchivosActivosProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}

			return ret;
		}

		#endregion
						
		#region Insert Methods

		/// <summary>
		///	Inserts a ArchivosActivos instance.
		/// </summary>
		/// <param name="entity">ArchivosActivos instance to be inserted.</param>
		/// <returns>Returns true if succeeds.</returns>
		public override bool Insert(ArchivosActivos entity)
		{
			bool ret = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				ret = _provider.ArchivosActivosProvider.Insert(transactionManager, entity);
				// The sync notice is sent before the commit, while the transaction is still open.
				// If Sync throws, the catch rolls back and the inserted row is undone. When no
				// ISyncService is registered, the null-conditional call skips the notice and the
				// insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
					 throw;
			}
			
			return ret;
		} // End Method

		/// <summary>
		///	Inserts a <see cref="ArchivosActivos"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList"/> instance to be inserted.</param>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>
		public virtual TList<ArchivosActivos> Insert(TList<ArchivosActivos> entityCollection)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				List<EntityBase> changedEntities = new List<EntityBase>( );
				// The entities are copied into a separate List<EntityBase> before the provider
				// runs, so Sync gets its own list of the same instances. An empty collection still
				// runs the provider call and sends Sync an empty list.
				foreach(EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				_provider.ArchivosActivosProvider.Insert(transactionManager, entityCollection);
				// As with the single insert, the notice goes out inside the transaction, so a
				// failing Sync rolls back the whole batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Insert");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			// The caller's collection is returned as it is. It is also returned when a handled
			// exception is not rethrown, so a returned list does not prove the insert succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates the <see cref="ArchivosActivos"/> instance.
		/// </summary>
		/// <param name="entity">ArchivosActivos instance to be updated.</param>
		/// <returns>True if operation suceeds.</returns>		
		public override bool Update(ArchivosActivos entity)
		{
			bool ret = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider _provider;
				// Single updates use the overload that reports whether this call acquired the
				// connection, so the commit happens only at the owning level.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				ret = _provider.ArchivosActivosProvider.Update(transactionManager, entity);
				// Sync runs before the commit, so a throwing sync service undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return ret;
		}

		/// <summary>
		///	Updates a list of ArchivosActivos instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList"/> instance to be updated.</param>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>
		public virtual TList<ArchivosActivos> Update(TList<ArchivosActivos> entityCollection)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				List<EntityBase> changedEntities = new List<EntityBase>( );
				foreach(EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				_provider.ArchivosActivosProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods

		/// <summary>
		///	Save an existing <see cref="ArchivosActivos"/> instance.
		/// </summary>
		/// <param name="entity">ArchivosActivos instance to be saved.</param>
		/// <returns>Returns the saved entity.</returns>		
		public override ArchivosActivos Save(ArchivosActivos entity)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				_provider.ArchivosActivosProvider.Save(transactionManager, entity);
				// Save reports to the sync service with the "Update" action, whether the provider
				// inserted or updated. It does so before the commit, so a Sync failure rolls the
				// save back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return entity;
		}

		/// <summary>
		///	Save an existing <see cref="ArchivosActivos"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList"/> instance to be saved.</param>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>
		public virtual TList<ArchivosActivos> Save(TList<ArchivosActivos> entityCollection)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				List<EntityBase> changedEntities = new List<EntityBase>( );
				foreach(EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				_provider.ArchivosActivosProvider.Save(transactionManager, entityCollection);
				// Every entity in the batch is reported as "Update", and the notice precedes the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a <see cref="ArchivosActivos"/> instance.
		/// </summary>
		/// <param name="entity">ArchivosActivos instance to be deleted.</param>
		/// <returns>Returns true if operation suceeds.</returns>
		public override bool Delete(ArchivosActivos entity)
		{
			bool ret = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				ret = _provider.ArchivosActivosProvider.Delete(transactionManager, entity);
				// The delete notice goes out before the commit; a Sync failure restores the row
				// through rollback.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return ret;
		}
		
		/// <summary>
		///	Delete a <see cref="ArchivosActivos"/> instance from the list.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList"/> instance to be deleted.</param>
		/// <returns>Returns a typed collection of ArchivosActivos objects.</returns>
		public virtual TList<ArchivosActivos> Delete(TList<ArchivosActivos> entityCollection)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				///	Execute provider method.
				///</summary>
				List<EntityBase> changedEntities = new List<EntityBase>( );
				foreach(EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				_provider.ArchivosActivosProvider.Delete(transactionManager, entityCollection);
				// The whole batch is reported as deleted before the commit, and one Sync failure
				// rolls all of them back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Delete");
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Delete a <see cref="ArchivosActivos"/> instance from the list.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns></returns>
		public bool Delete(ArchivosActivosKey key)
		{
			// The key must not be null; key.IdActivo is read without a check.
			return Delete(key.IdActivo, key.IdArchivo);
		}

		/// <summary>
		///	Deletes based on primary key(s).
		/// </summary>
		/// <param name="_idActivo">-.</param>
		/// <param name="_idArchivo">-.</param>
		/// <returns>Returns true if operation suceeds.</returns>
		public virtual bool Delete(System.Int32 _idActivo, System.Int64 _idArchivo)
		{
			bool ret = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider _provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);

				///<summary>
				/// Execute provider method
				///</summary>
				ret = _provider.ArchivosActivosProvider.Delete(transactionManager, _idActivo, _idArchivo);
				// Deleting by key values sends no sync notice, unlike Delete(entity).
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return ret;
		}

		#endregion Delete Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key and deep loads it.
		/// </summary>
		///<remarks>
		/// Gets a row from the DataSource based on its primary key.
		/// 
		/// Deep load overloaded method.
		/// </remarks>
		/// <param name="_idActivo">-.</param>
		/// <param name="_idArchivo">-.</param>
		/// <returns>Returns the deep loaded entity, or null if it was not found.</returns>
		public virtual ArchivosActivos DeepLoadByIdActivoIdArchivo(System.Int32 _idActivo, System.Int64 _idArchivo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool acquiredConnection = ConnectionScope.Current.HasTransaction;
			// When no row matches, null is returned and no deep load is attempted.
			ArchivosActivos retValue = GetByIdActivoIdArchivo(_idActivo, _idArchivo);
			if  (retValue != null)
			{
				// The deep load runs in its own setup, separate from the lookup call above.
				DeepLoad(retValue, deep, deepLoadType, childTypes);
			}
			return retValue;
		}
		
		/// <summary>
		/// 	Deep load entity.
		/// </summary>
		/// <param name="entity">The target of the deep load operation.</param>
		/// <remarks>
		/// Deep load entity.
		/// </remarks>
		public virtual void DeepLoad(ArchivosActivos entity)
		{
			// Defaults are a shallow load (deep = false), IncludeChildren, and no child types
			// listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load entity.
		/// </summary>
		/// <param name="entity">The target of the deep load operation.</param>
		/// <param name="deep">Standard DeepLoad Argument</param>
		/// <remarks>
		/// Deep load entity.
		/// </remarks>
		public virtual void DeepLoad(ArchivosActivos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load entity.
		/// </summary>
		/// <param name="entity">The target of the deep load operation.</param>
		/// <param name="deep">Standard DeepLoad Argument</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type array of child types to deepload</param>
		/// <remarks>
		/// Deep load entity.
		/// </remarks>
		public virtual void DeepLoad(ArchivosActivos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			///<summary>
			/// Setup - transactionManager should be passed if we are in a transaction.
			///</summary>
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
				// Deep loads only read, so no commit follows. Errors roll back any transaction
				// this call joined.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				///<summary>
				///	Execute provider method.
				///</summary>
				_provider.ArchivosActivosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
		}

		/// <summary>
		/// 	Deep load a collection of entities.
		/// </summary>
		/// <param name="entityCollection">The target of the deep load operation.</param>
		/// <remarks>
		/// Deep load a collection of entities.
		/// </remarks>
		public virtual void DeepLoad(TList<ArchivosActivos> entityCollection)
		{
			// Same defaults as the single-entity overload: shallow, IncludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load a collection of entities.
		/// </summary>
		/// <param name="entityCollection">The target of the deep load operation.</param>
		/// <param name="deep">Standard DeepLoad Argument</param>
		/// <remarks>
		/// Deep load a collection of entities.
		/// </remarks>
		public virtual void DeepLoad(TList<ArchivosActivos> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load a collection of entities.
		/// </summary>
		/// <param name="entityCollection">The target of the deep load operation.</param>
		/// <param name="deep">Standard DeepLoad Argument</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type array of child types to deepload</param>
		public override void DeepLoad(TList<ArchivosActivos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			///<summary>
			/// Setup - transactionManager should be passed if we are in a transaction.
			///</summary>
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				///<summary>
				///	Execute provider method.
				///</summary>
				_provider.ArchivosActivosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
		}
		#endregion DeepLoad Methods
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the ArchivosActivos object 
		/// with the ArchivosActivosKey key.
		/// </summary>
		/// <param name="entity">ArchivosActivos instance.</param>
		/// <remarks>
		/// As with the Save() method, concurrency is taken 
		/// into account for all the child collections in the object-graph.
		/// </remarks>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool DeepSave(ArchivosActivos entity)
		{
            // Defaults are IncludeChildren with no child types listed; the provider decides what
            // that covers.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the entire object graph of the ArchivosActivos object with the ArchivosActivosKey key.
		/// </summary>
		/// <param name="entity">ArchivosActivos instance.</param>
		/// <param name="deepSaveType">Type of the deep save method.</param>
		/// <param name="childTypes">Type array of child types to be deep saved.</param>
		/// <remarks>
		/// As with the Save() method, concurrency is taken 
		/// into account for all the child collections in the object-graph.
		/// </remarks>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool DeepSave(ArchivosActivos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			bool retVal = false;
			SqlNetTiersProvider _provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);
			
				///<summary>
				///	Execute provider method.
				///</summary>
				retVal = _provider.ArchivosActivosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// DeepSave commits without any sync notice, so changes made through it are not
				// reported to ISyncService.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// Deep Save the entire object graph of the ArchivosActivos object with a collection of ArchivosActivosKey keys.
		/// </summary>
		/// <param name="entityCollection">A collection of ArchivosActivos instances.</param>
		/// <remarks>
		/// As with the Save() method, concurrency is taken 
		/// into account for all the child collections in the object-graph.
		/// </remarks>
		/// <returns>Returns true if operation succeeds.</returns>
		public virtual bool DeepSave(TList<ArchivosActivos> entityCollection)
		{
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the ArchivosActivos object with a collection of ArchivosActivosKey keys.
		/// </summary>
		/// <param name="entityCollection">A collection of ArchivosActivos instances.</param>
		/// <param name="deepSaveType">Type of the deep save method.</param>
		/// <param name="childTypes">Type array of child types to be deep saved.</param>
		/// <remarks>
		/// As with the Save() method, concurrency is taken 
		/// into account for all the child collections in the object-graph.
		/// </remarks>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool DeepSave(TList<ArchivosActivos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			bool retVal = false;
			SqlNetTiersProvider _provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out _provider);
			
				///<summary>
				///	Execute provider method.
				///</summary>
				retVal = _provider.ArchivosActivosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// As with the single deep save, the collection deep save sends no sync notice.
				// retVal stays false when a handled exception is swallowed.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager); // No need to handle exception, looses stacktrace information
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					 throw;
			}
			
			return retVal;
		}

		#endregion DeepSave Methods
	} // end class
} // end namespace
