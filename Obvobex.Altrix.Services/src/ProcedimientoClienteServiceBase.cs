using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component designed to handle ProcedimientoCliente objects.
	///</summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class ProcedimientoClienteServiceBase : ServiceBase<ProcedimientoCliente, ProcedimientoClienteKey>, IEntityServiceModel
	{
	
		#region Named Methods

		/// <summary>
		/// Creates a new <see cref="ProcedimientoCliente"/> instance.
		/// </summary>
		public static ProcedimientoCliente CreateProcedimientoCliente(string _idCliente, int _idProcedimiento, DateTime _fechaProcedimiento, string _idTipoProcedimiento, string _idResponsableProcedimiento, string _descripcionProcedimiento, DateTime? _fechaVigencia, string _evento)
		{
			ProcedimientoCliente entity = new ProcedimientoCliente();
			entity.IdCliente = _idCliente;
			entity.IdProcedimiento = _idProcedimiento;
			entity.FechaProcedimiento = _fechaProcedimiento;
			entity.IdTipoProcedimiento = _idTipoProcedimiento;
			entity.IdResponsableProcedimiento = _idResponsableProcedimiento;
			entity.DescripcionProcedimiento = _descripcionProcedimiento;
			entity.FechaVigencia = _fechaVigencia;
			entity.Evento = _evento;
			return entity;
		}

		/// <summary>
		///	Gets a collection of ProcedimientoCliente objects from the datasource by _idCliente. 
        /// </summary>
		/// <returns>Returns a typed collection of ProcedimientoCliente objects.</returns>
		public virtual TList<ProcedimientoCliente> GetByIdCliente(string _idCliente)
		{
			TList<ProcedimientoCliente> ret = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
	
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				// The provider result is wrapped in a new TList, so the caller receives a distinct
				// list object from the one the provider returned.
				ret = new TList<ProcedimientoCliente>(dataProvider.ProcedimientoClienteProvider.GetByIdCliente(tm, _idCliente));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(tm);
				// When the exception policy says not to rethrow, the method returns null rather
				// than an empty list, so callers must handle both.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}

		/// <summary>
		///	Gets a collection of ProcedimientoCliente objects from the datasource by _idResponsableProcedimiento. 
        /// </summary>
		/// <returns>Returns a typed collection of ProcedimientoCliente objects.</returns>
		public virtual TList<ProcedimientoCliente> GetByIdResponsableProcedimiento(string _idResponsableProcedimiento)
		{
			TList<ProcedimientoCliente> ret = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
	
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				ret = new TList<ProcedimientoCliente>(dataProvider.ProcedimientoClienteProvider.GetByIdResponsableProcedimiento(tm, _idResponsableProcedimiento));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}

		/// <summary>
		///	Gets a collection of ProcedimientoCliente objects from the datasource by _idTipoProcedimiento. 
        /// </summary>
		/// <returns>Returns a typed collection of ProcedimientoCliente objects.</returns>
		public virtual TList<ProcedimientoCliente> GetByIdTipoProcedimiento(string _idTipoProcedimiento)
		{
			TList<ProcedimientoCliente> ret = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
	
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				ret = new TList<ProcedimientoCliente>(dataProvider.ProcedimientoClienteProvider.GetByIdTipoProcedimiento(tm, _idTipoProcedimiento));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}

		/// <summary>
		/// 	Gets a ProcedimientoCliente object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">ProcedimientoClienteKey key</param>
		/// <returns>ProcedimientoCliente Instance</returns>
		public override ProcedimientoCliente Get(ProcedimientoClienteKey key)
		{
			// The composite key is split into client id and procedure number; a null key throws
			// here rather than returning null as GetByPrimaryKey does.
			return GetByIdClienteIdProcedimiento(key.IdCliente, key.IdProcedimiento);
		}
		
		/// <summary>
		/// 	Gets a ProcedimientoCliente object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idProcedimiento"></param>
		/// <returns>ProcedimientoCliente Instance</returns>
		public virtual ProcedimientoCliente GetByIdClienteIdProcedimiento(string _idCliente, int _idProcedimiento)
		{
			ProcedimientoCliente ret = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
	
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				// Returns null when no row matches both parts of the key, and also when an error
				// is swallowed by the exception policy.
				ret = dataProvider.ProcedimientoClienteProvider.GetByIdClienteIdProcedimiento(tm, _idCliente, _idProcedimiento);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		#endregion "Named Methods"
		#region IEntityServiceModel Members

		/// <summary>
		/// Get a IList of all the ProcedimientoCliente objects.
		/// </summary>
		/// <returns>Returns a list of ProcedimientoCliente entities.</returns>
		public IList Get()
		{
			// Delegates to GetAll, so it returns null instead of an empty list when the exception
			// policy suppresses an error.
			return GetAll();
		}

		/// <summary>
		/// Add a new ProcedimientoCliente object and returns it in a IList.
		/// </summary>
		/// <returns>Returns a new ProcedimientoCliente entity.</returns>
		public virtual object Add()
		{
			// Creation goes through the application service so the new instance is registered
			// there, which Cancel later relies on to undo edits.
			return AppService.Create<ProcedimientoCliente>();
		}

		/// <summary>
		/// Adds a new <see cref="ProcedimientoCliente"/> instance to the datasource.
		/// </summary>
		/// <param name="entity">A <c>ProcedimientoCliente</c> instance.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// ProcedimientoCliente, and a null entity passes the cast unchanged.
			Save((ProcedimientoCliente)entity);
		}

		/// <summary>
		/// Deletes a <see cref="ProcedimientoCliente"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">A <c>ProcedimientoCliente</c> instance.</param>
		public bool DeleteEntity(object entity)
		{
			return Delete((ProcedimientoCliente)entity);
		}

		/// <summary>
		/// Cancels the edition of a <see cref="ProcedimientoCliente"/> instance.
		/// </summary>
		/// <param name="entity">A <c>ProcedimientoCliente</c> instance.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Find an object by primary key.
		/// </summary>
		/// <param name="key">Primary key</param>
		/// <returns>Returns a <c>ProcedimientoCliente</c> instance.</returns>
		public object GetByPrimaryKey(object key)
		{
			try
			{
				if(key == null)
					return null;
				// The key must be an object[] holding the client id string and the procedure
				// number, in that order, because it becomes the argument list of the reflected
				// call; any other shape throws and the catch below turns it into null.
				return this.GetType().InvokeMember("GetByIdClienteIdProcedimiento",
							BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public,
							null, this, (object[])key);
			}
			catch
			{
				// Every failure, including a wrong key shape or a data error inside the lookup, is
				// reported the same way as a missing row, so callers cannot tell the two apart.
				return null;
			}
		}

		/// <summary>
		/// Finds a IList of ProcedimientoCliente entities by a filter (SQL syntax)
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause.</param>
		/// <param name="orderBy">SQL ORDER BY expression.</param>
		/// <returns>Returns a list of found ProcedimientoCliente entities.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameterCollection = new SqlFilterParameterCollection();
			parameterCollection.FilterExpression = whereClause;
			// The where clause is passed as raw SQL text in the filter expression, so whatever the
			// caller builds goes into the query as written.
			return (IList)Find(parameterCollection, orderBy);
		}

		/// <summary>
		/// Gets the type of the underlying collection or entity.
		/// </summary>
		/// <returns>Type of the ProcedimientoCliente entity.</returns>
		public Type GetEntityType()
		{
			return typeof(ProcedimientoCliente);
		}
		#endregion
		#region GetAll Methods

		/// <summary>
		///	Gets All ProcedimientoCliente objects.
        /// </summary>
		/// <returns>Returns a TList of ProcedimientoCliente objects.</returns>
		public override TList<ProcedimientoCliente> GetAll()
		{
			TList<ProcedimientoCliente> ret = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				ret = dataProvider.ProcedimientoClienteProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				// Handle Exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			
			return ret;
		}
				
		/// <summary>
		/// 	Finds ProcedimientoCliente rows in the DataSource using a SQL WHERE clause (filter).
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause (filter) to apply to the query.</param>
		/// <returns>Returns a TList of entities.</returns>
		public virtual TList<ProcedimientoCliente> Find(string whereClause)
		{
			// Casting with "as" yields null if Search ever returns a list of another type, and
			// also when the search itself swallowed an error.
			return this.Search(whereClause, null) as TList<ProcedimientoCliente>;
		}

		/// <summary>
		///	Finds ProcedimientoCliente objects using a dynamic where clause.
		/// </summary>
		/// <param name="parameters">Method parameters.</param>
		/// <remarks>
		///	Only the parameters that are not null will be included in the call. Parameters in the where clause are concatenated using the AND operator.
        /// </remarks>
		/// <returns>Returns a TList of ProcedimientoCliente objects.</returns>
		public virtual TList<ProcedimientoCliente> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	Finds ProcedimientoCliente objects using a dynamic WHERE clause and get a range of rows.
		/// </summary>
		/// <param name="parameters">Method parameters.</param>
		/// <param name="orderBy">Order by expression</param>
		/// <remarks>
		///	Only the parameters that are not null will be included in the call. Parameters in the where clause are concatenated using the AND operator.
        /// </remarks>
		/// <returns>Returns a TList of ProcedimientoCliente objects.</returns>
		public virtual TList<ProcedimientoCliente> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<ProcedimientoCliente> ret = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				ret = dataProvider.ProcedimientoClienteProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// Handle Exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}

			return ret;
		}
		#endregion GetAll Methods

		#region Insert Methods

		/// <summary>
		///	Inserts a ProcedimientoCliente object.
		/// </summary>
		/// <remarks>
		/// After the <c>Insert</c> Method you can retrieve the primary key that was inserted.
		/// </remarks>
		/// <param name="entity">ProcedimientoCliente Object</param>
		/// <returns>Returns true bool.</returns>
		public override bool Insert(ProcedimientoCliente entity)
		{
			// Stays false if the exception policy suppresses an error, which is the only way a
			// caller sees a failed insert without an exception.
			bool ret = false;
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;

				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);

				ret = dataProvider.ProcedimientoClienteProvider.Insert(tm, entity);
				// The sync notice is sent before the commit; if the sync service throws, the
				// insert is rolled back, and the service is skipped entirely when none is
				// registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, 
					"Insert");
				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges);
			}
			catch (Exception ex)
			{
				// Handle Exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return ret;
		}
		
		/// <summary>
		/// 	Inserts a ProcedimientoCliente object.
		/// </summary>
		/// <remarks>
		/// 	The <see cref="Insert(ProcedimientoCliente)" /> method persists the ProcedimientoCliente object that is provided.
		/// </remarks>
		/// <param name="entityCollection">ProcedimientoCliente Collection</param>
		/// <returns></returns>
		public virtual TList<ProcedimientoCliente> Insert(TList<ProcedimientoCliente> entityCollection)
		{
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);
				
				// The entities are copied into a List<EntityBase> before the provider call so the
				// sync service receives the base-typed list it accepts, built from the same
				// instances the caller passed in.
				var modifiedEntityCollection = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
					modifiedEntityCollection.Add(entity);
				
				dataProvider.ProcedimientoClienteProvider.Insert(tm, entityCollection);
				// Sync runs after the provider insert but before commit, so a sync failure rolls
				// the whole batch back, and a later commit failure still leaves the sync
				// notification already sent.
				AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedEntityCollection, 
					"Insert");
				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges); 
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, holding whatever keys or state the
			// provider wrote back during the insert.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates a ProcedimientoCliente object.
		/// </summary>
		/// <param name="entity">ProcedimientoCliente instance of type ProcedimientoCliente to Update. </param>
        ///<remarks>
		/// This method only saves non-foreign scalar properties of the current ProcedimientoCliente object.  It DOES NOT SAVE any associated entities such as FkProcedimientoClienteClientesClientes or FkProcedimientoClienteProcedimientoTipoprocedimiento.  Use DeepSave to save the object and all of its associated entities.
        /// </remarks>
		/// <returns>Returns true if Update operation is successful; Otherwise returns false.</returns>
		public override bool Update(ProcedimientoCliente entity)
		{
			bool ret = false;
			bool hasTransactedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);

				// The update result reflects only the scalar columns of this row; related entities
				// are left untouched.
				ret = dataProvider.ProcedimientoClienteProvider.Update(tm, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, 
					"Update");

				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges);
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return ret;
		}

		/// <summary>
		/// 	Updates a ProcedimientoCliente collection.
		/// </summary>
		/// <remarks>
		/// 	The <see cref="Update(ProcedimientoCliente)" /> method persists the ProcedimientoCliente object that is provided.
		/// </remarks>
		/// <param name="entityCollection">ProcedimientoCliente Collection</param>
		/// <returns></returns>
		public virtual TList<ProcedimientoCliente> Update(TList<ProcedimientoCliente> entityCollection)
		{
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);
				
				var modifiedEntityCollection = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
					modifiedEntityCollection.Add(entity);

				dataProvider.ProcedimientoClienteProvider.Update(tm, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedEntityCollection, 
					"Update");
				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges); 
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion Update Methods
		
		#region Save methods

		/// <summary>
		/// Saves the specified ProcedimientoCliente object
		/// </summary>
		/// <param name="entity">ProcedimientoCliente object to save</param>
		/// <returns>The saved object</returns>
		public override ProcedimientoCliente Save(ProcedimientoCliente entity)
		{
			bool hasTransactedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);

				dataProvider.ProcedimientoClienteProvider.Save(tm, entity);
				// Save notifies sync with "Update" even when the provider inserts a new row, so
				// sync consumers see no separate insert event from this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, 
					"Update");

				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges);
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The passed entity is returned as is, so any state the provider changed during save
			// is visible to the caller through the same reference.
			return entity;
		}

		/// <summary>
		/// 	Saves a ProcedimientoCliente collection.
		/// </summary>
		/// <remarks>
		/// 	The <see cref="Save(ProcedimientoCliente)" /> method persists the ProcedimientoCliente object that is provided.
		/// </remarks>
		/// <param name="entityCollection">ProcedimientoCliente Collection</param>
		/// <returns>Returns a collection that contains the saved object.</returns> 
		public virtual TList<ProcedimientoCliente> Save(TList<ProcedimientoCliente> entityCollection)
		{
			bool hasTransactedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);

				// Dispatch to inner collection
				var modifiedEntityCollection = new List<EntityBase>();

				foreach (var entity in entityCollection)
					modifiedEntityCollection.Add(entity);

				dataProvider.ProcedimientoClienteProvider.Save(tm, entityCollection);
				// As with the single save, the whole collection is reported as "Update" regardless
				// of which rows were inserted or changed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedEntityCollection, 
				"Update");
				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges); 
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
	
		#region Delete Methods

		/// <summary>
		///	Deletes a ProcedimientoCliente object.
		/// </summary>
		/// <param name="entity"> ProcedimientoCliente object to delete.</param>
        ///<remarks>
		/// This method only deletes non-foreign scalar properties of the current ProcedimientoCliente object.  It DOES NOT delete any child associations such as FkProcedimientoClienteClientesClientes or FkProcedimientoClienteProcedimientoTipoprocedimiento.  Use DeepDelete to cascade delete along with the child associations.
        /// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(ProcedimientoCliente entity)
		{
			bool ret = false;
			bool hasTransactedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);
				
				ret = dataProvider.ProcedimientoClienteProvider.Delete(tm, entity);
				// The entity itself is passed to sync after deletion, so sync gets the last
				// in-memory values, not a reloaded row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, 
					"Delete");
				
				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges);
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return ret;
		}
		
		/// <summary>
		/// 	Deletes a ProcedimientoCliente collection.
		/// </summary>
		/// <remarks>
		/// 	The <see cref="Delete(ProcedimientoCliente)" /> method persists the ProcedimientoCliente object that is provided.
		/// </remarks>
		/// <param name="entityCollection">ProcedimientoCliente Collection</param>
		/// <returns></returns>
		public virtual TList<ProcedimientoCliente> Delete(TList<ProcedimientoCliente> entityCollection)
		{
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);
				
				var modifiedEntityCollection = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
					modifiedEntityCollection.Add(entity);

				dataProvider.ProcedimientoClienteProvider.Delete(tm, entityCollection);
				// The batch is reported to sync only after the provider delete succeeds and before
				// commit, so a sync error undoes all deletions in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedEntityCollection, 
					"Delete");
				
				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges); 
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a ProcedimientoCliente object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">ProcedimientoClienteKey key</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(ProcedimientoClienteKey key)
		{
			// Passes the key parts in client-then-procedure order to match the provider's delete
			// signature.
			return Delete(key.IdCliente, key.IdProcedimiento);
		}
		
		/// <summary>
		/// 	Deletes a ProcedimientoCliente object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idProcedimiento"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(string _idCliente, int _idProcedimiento)
		{
			bool ret = false;
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Set the internal data provider for this  instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);
				
				// Unlike the other writes, deleting by key sends no sync notification, so a delete
				// through this overload is invisible to the sync service.
				ret = dataProvider.ProcedimientoClienteProvider.Delete(tm,  _idCliente, _idProcedimiento);

				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges);
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return ret;
		}
		#endregion Delete Methods
	
		#region Custom DeepLoad methods

		/// <summary>
		/// 	Gets a ProcedimientoCliente object from the DataSource based on its primary key and fill child classes.
		/// </summary>
		/// <returns>ProcedimientoCliente Instance</returns>
		public virtual ProcedimientoCliente DeepLoadByIdClienteIdProcedimiento(string _idCliente, int _idProcedimiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The computed flag is never read below; the deep load runs the same way whether or
			// not a transaction is active.
			bool useRecursion = (ConnectionScope.Current.HasTransaction);
			
			// The plain lookup runs and finishes in its own setup scope before the deep load opens
			// another, so the two reads are separate data-access calls.
			ProcedimientoCliente ret = GetByIdClienteIdProcedimiento(_idCliente, _idProcedimiento);

			// A missing row returns null without attempting a deep load, so callers must check for
			// null before using children.
			if (ret != null)
				DeepLoad(ret, deep, deepLoadType, childTypes);

			return ret;
		}
		#endregion
		
		#region Deep Load Methods

		/// <summary>
		///		Deep Loads the <see cref="ProcedimientoCliente"/> object with criteria based of its Primary Key
		/// </summary>
		/// <param name="entity">ProcedimientoCliente instance</param>
		/// <remarks>Load all of the first level child properties and collections only. 
		/// This does not recurse deeply through the object graph. To do 
		/// a deep load (recursive) you can use <see cref="DeepLoad(ProcedimientoCliente, bool, DeepLoadType, params Type[])"/> 
		/// along with the <see cref="DeepLoadType.IncludeChildren"/> value
		/// </remarks>
		public virtual void DeepLoad(ProcedimientoCliente entity)
		{
			// An empty type list with ExcludeChildren excludes nothing, so every first-level child
			// is loaded, and deep false stops recursion.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="ProcedimientoCliente"/> object with criteria based of its Primary Key
		/// </summary>
		/// <param name="entity">ProcedimientoCliente instance</param>
		/// <param name="deep">Boolean. True if you want to do a deep load; otherwise, False.</param>
		public virtual void DeepLoad(ProcedimientoCliente entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="ProcedimientoCliente"/> object with criteria based of its Primary Key
		/// </summary>
		/// <param name="entity">ProcedimientoCliente instance</param>
		/// <param name="deep">Boolean. True if you want to do a deep load; otherwise, False.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. <c>IncludeChildren</c> = Deep Loads the specified <c>childTypes</c>; <c>ExcludeChildren</c> = Deep Loads all Child Types except the specified <c>childTypes</c></param>
		/// <param name="childTypes">ProcedimientoCliente Child Types that need to be loaded when performing a deep load</param>
		public virtual void DeepLoad(ProcedimientoCliente entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{

			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				dataProvider.ProcedimientoClienteProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Handle Exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref="ProcedimientoCliente"/> objects
		/// </summary>
		/// <remarks>Load all of the first level child properties and collections only. 
		/// This does not recurse deeply through the object graph. To do 
		/// a deep load (recursive) you can use <see cref="DeepLoad(ProcedimientoCliente, bool, DeepLoadType, params Type[])"/> 
		/// otherwise you can use <see cref="DeepLoadCollection(TList{ProcedimientoCliente}, bool, DeepLoadType, params Type[])"/> 
		/// along with the <see cref="DeepLoadType.IncludeChildren"/> value.
		/// </remarks>
		/// <param name="entityCollection">TList of ProcedimientoCliente instance</param>
		public virtual void DeepLoad(TList<ProcedimientoCliente> entityCollection)
		{
			// Calls the override below.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads a collection of <see cref="ProcedimientoCliente"/> objects
		/// </summary>
		/// <param name="entityCollection">TList of ProcedimientoCliente instance</param>
		/// <param name="deep">Boolean. True if you want to do a deep load; otherwise, False.</param>
		public virtual void DeepLoad(TList<ProcedimientoCliente> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads a collection of <see cref="ProcedimientoCliente"/> objects
		/// </summary>
		/// <param name="entityCollection">TList of ProcedimientoCliente instance</param>
		/// <param name="deep">Boolean. True if you want to do a deep load; otherwise, False.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. <c>IncludeChildren</c> = Deep Loads the specified <c>childTypes</c>; <c>ExcludeChildren</c> = Deep Loads all Child Types except the specified <c>childTypes</c></param>
		/// <param name="childTypes">ProcedimientoCliente Child Types that need to be loaded when performing a deep load</param>
		public override void DeepLoad(TList<ProcedimientoCliente> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{

			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				dataProvider.ProcedimientoClienteProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Handle Exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the ProcedimientoCliente object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="entity">ProcedimientoCliente instance</param>
		/// <returns>Success Flag</returns> 
		public override bool DeepSave(ProcedimientoCliente entity)
		{
			// ExcludeChildren with no types saves every related child type rather than none.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		///  Deep Save the entire object graph of the ProcedimientoCliente object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="entity">ProcedimientoCliente instance</param>
		/// <param name="deepSaveType">.</param>
		/// <param name="childTypes">ProcedimientoCliente Child Types that need to be Deep Saved</param>
		/// <returns>Success Flag</returns> 
		public override bool DeepSave(ProcedimientoCliente entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{

			bool isSuccess = false;
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			
			// Database provider
			SqlNetTiersProvider dataProvider;
			
			try
			{
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);

				// Dispatch recursive deep save operation
				isSuccess = dataProvider.ProcedimientoClienteProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges); 
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return isSuccess;
		}

		/// <summary>
		/// Deep Save the ProcedimientoCliente collection containing object graph of its object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="entityCollection">TList of ProcedimientoCliente instance</param>
		/// <returns>Success Flag</returns> 
		public virtual bool DeepSave(TList<ProcedimientoCliente> entityCollection)
		{
			// Same default as the single deep save: all child types are included because none are
			// excluded.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		///  Deep Save the entire object graph of the ProcedimientoCliente collection containing object graph of its object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="entityCollection">TList of ProcedimientoCliente instance</param>
		/// <param name="deepSaveType">.</param>
		/// <param name="childTypes">ProcedimientoCliente Child Types that need to be Deep Saved</param>
		/// <returns>Success Flag</returns> 
		public override bool DeepSave(TList<ProcedimientoCliente> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{

			bool isSuccess = false;
			bool hasTransactedChanges = false;
			TransactionManager tm = null;
			
			// Databases provider
			SqlNetTiersProvider dataProvider;
			
			try
			{
				// Set the internal data provider for this instance based on user context,
				// Open a managed connection scope to share connection within the new call stack,
				// Begin a new transaction if necessary
				tm = HandleTransactionAndProviderSetup(tm, out hasTransactedChanges, out dataProvider);

				// Dispatch recursive Deep Save operation
				isSuccess = dataProvider.ProcedimientoClienteProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				// Commit transaction
				HandleTransactionCommit(tm, hasTransactedChanges);  
			}
			catch (Exception ex)
			{
				// Handle exception
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return isSuccess;
		}
	#endregion
	}
}
