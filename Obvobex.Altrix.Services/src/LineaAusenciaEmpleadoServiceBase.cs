#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Principal;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	A business logic component that is intented to be used when managing LineaAusenciaEmpleado objects.
	/// </summary>
	[DataObject,CLSCompliant(true)]
	public class LineaAusenciaEmpleadoServiceBase : ServiceBase<LineaAusenciaEmpleado, LineaAusenciaEmpleadoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Static CreateLineaAusenciaEmpleado uninitialized Methods

		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> object
		///	that is intended to be used as a parameter in calls to database methods
		///	requiring a LineaAusenciaEmpleado object that has not been saved before.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <param name="_fechaInicioAusencia"></param>
		/// <param name="_fechaFinAusencia"></param>
		/// <param name="_observacionesAusencia"></param>
		/// <param name="_idTipoAusencia"></param>
		public static LineaAusenciaEmpleado CreateLineaAusenciaEmpleado(string _idEmpleado, DateTime _fechaInicioAusencia, System.DateTime? _fechaFinAusencia, string _observacionesAusencia, string _idTipoAusencia)
		{
			// Only sets fields; nothing is saved, and the pair (IdEmpleado, FechaInicioAusencia)
			// that forms the primary key is not checked here. FechaFinAusencia may be null.
			LineaAusenciaEmpleado entity = new LineaAusenciaEmpleado();
			entity.IdEmpleado = _idEmpleado;
			entity.FechaInicioAusencia = _fechaInicioAusencia;
			entity.FechaFinAusencia = _fechaFinAusencia;
			entity.ObservacionesAusencia = _observacionesAusencia;
			entity.IdTipoAusencia = _idTipoAusencia;
			return entity;
		}

		#endregion Static CreateLineaAusenciaEmpleado uninitialized Methods

		#region Finder Methods

        #region GetByIdEmpleado

		/// <summary>
		///		Retrieves rows from the 'LineaAusenciaEmpleado' table using 
        ///		the 'IdEmpleado' column
		/// </summary>
        /// <param name="_idEmpleado">Identificador Empleado. Primary Key.</param>
        /// <returns>A <see cref="TList&lt;LineaAusenciaEmpleado&gt;"/> instance</returns>
        public virtual TList<LineaAusenciaEmpleado> GetByIdEmpleado(string _idEmpleado)
        {
			// Stays null if the provider call fails and the exception policy swallows the error,
			// so callers must handle a null list as well as an empty one.
			TList<LineaAusenciaEmpleado> entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Read-only lookups use the overload without startedTransaction, so they never
				// commit. An enclosing transaction, if any, is reused.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList, so the caller gets a TList even
				// though the provider returns its own collection type.
				entityTList = new TList<LineaAusenciaEmpleado>(provider.LineaAusenciaEmpleadoProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
			}
			catch(Exception ex)
			{
				// Rolls back before the exception policy decides, so the connection scope is
				// cleaned up whether or not the error is rethrown.
				HandleTransactionRollback(transactionManager);

				// Rethrow happens only when the policy returns true. Otherwise execution falls
				// through and the method returns its default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityTList;			
        }
		
		#endregion
		
		#region GetByIdTipoAusencia

		/// <summary>
		///		Retrieves rows from the 'LineaAusenciaEmpleado' table using 
        ///		the 'IdTipoAusencia' column
		/// </summary>
        /// <param name="_idTipoAusencia">Masters. Clave foranea.</param>
        /// <returns>A <see cref="TList&lt;LineaAusenciaEmpleado&gt;"/> instance</returns>
        public virtual TList<LineaAusenciaEmpleado> GetByIdTipoAusencia(string _idTipoAusencia)
        {
			TList<LineaAusenciaEmpleado> entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Same null-on-swallowed-error rule as GetByIdEmpleado applies to this foreign-key
				// lookup.
				entityTList = new TList<LineaAusenciaEmpleado>(provider.LineaAusenciaEmpleadoProvider.GetByIdTipoAusencia(transactionManager, _idTipoAusencia));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityTList;			
        }
		
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">
		/// The unique identifier of the row to retrieve.
		/// </param>
		/// <returns>
		/// Returns an instance of LineaAusenciaEmpleado class.
		/// </returns>
		public override LineaAusenciaEmpleado Get(LineaAusenciaEmpleadoKey key)
		{
			// Delegates to the composite primary-key lookup, taking both key parts from the key
			// object in the order IdEmpleado, FechaInicioAusencia.
			return GetByIdEmpleadoFechaInicioAusencia(key.IdEmpleado, key.FechaInicioAusencia);
		}
		
		/// <summary>
		///		Retrieves a row from the 'LineaAusenciaEmpleado' table using the primary key.
        ///		The table is indexed by the following primary key: 
        ///			'LineaAusenciaEmpleado' : (IdEmpleado, FechaInicioAusencia) 
		/// </summary>
        /// <param name="_idEmpleado">Identificador Empleado. Primary Key.</param>
        /// <param name="_fechaInicioAusencia">Fecha Inicio de la Ausencia. Primary Key.</param>
        /// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> class.</returns>
        public virtual LineaAusenciaEmpleado GetByIdEmpleadoFechaInicioAusencia(string _idEmpleado, System.DateTime _fechaInicioAusencia)
        {
			LineaAusenciaEmpleado entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row matches the (IdEmpleado, FechaInicioAusencia) pair, and
				// also when an error is swallowed by the policy.
				entity = provider.LineaAusenciaEmpleadoProvider.GetByIdEmpleadoFechaInicioAusencia(transactionManager, _idEmpleado, _fechaInicioAusencia);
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
		
		#endregion

		#region IEntityServiceModel Members

		public IList Get()
		{
			// Exposes GetAll through the untyped IList contract, so the same
			// null-on-swallowed-error rule applies.
			return GetAll();
		}

		public virtual object Add()
		{
			// Creation goes through AppService rather than the static factory above, so any setup
			// AppService applies to new instances is kept.
			return AppService.Create<LineaAusenciaEmpleado>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// LineaAusenciaEmpleado. That happens before any transaction is opened.
			this.Save((Obvobex.Altrix.Model.LineaAusenciaEmpleado)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is whatever Delete(entity) returns,
			// including false when an error is swallowed.
			return this.Delete((Obvobex.Altrix.Model.LineaAusenciaEmpleado)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without touching the data source.
			if (key == null) return null;
			
			try
			{
			    // The key must be an object[] holding a string and then a DateTime, matching
			    // GetByIdEmpleadoFechaInicioAusencia. For example, new object[] { "E01", new
			    // DateTime(2020, 1, 6) }.
			    return this.GetType().InvokeMember("GetByIdEmpleadoFechaInicioAusencia",
    			    BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public,
					null, this, (object[])key );
			}
			catch { return null; }
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// The where clause is passed as the raw filter expression, not as parameters. Its text
			// reaches the provider as written.
			filters.FilterExpression = whereClause;
			// A null orderBy leaves the ordering to the provider.
			return Find(filters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof( Obvobex.Altrix.Model.LineaAusenciaEmpleado );
		}

		#endregion

		#region Overriden AbstractService Methods

		/// <summary>
		/// 	Returns all rows from the LineaAusenciaEmpleado table.
		/// </summary>
		/// <returns>
		/// Returns a <see cref="TList&lt;LineaAusenciaEmpleado&gt;"/> instance.
		/// </returns>
		public override TList<LineaAusenciaEmpleado> GetAll()
		{				
			TList<LineaAusenciaEmpleado> entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the finders, the provider's list is returned as is, without being copied
				// into a new TList.
				entityTList = provider.LineaAusenciaEmpleadoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityTList;
		}
		
		/// <summary>
		///		Finds rows in the datasource that satisfies the specified criteria.
		/// </summary>
		/// <param name="whereClause">The SQL SELECT expression (excluding the WHERE keyword) used to filter which rows are fetched.</param>
		/// <returns></returns>
		public virtual TList<LineaAusenciaEmpleado> Find(string whereClause)
		{
			// The cast relies on Search returning the TList produced by Find(filters, orderBy). A
			// null result passes through the cast as null.
			return (TList<LineaAusenciaEmpleado>)Search(whereClause, null);
		}

		/// <summary>
		///		Finds rows in the datasource that satisfies the specified criteria.
		///     The search is based on a parameterized expression (incorporating parameters) 
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates modular filter parameters that are used when searching.</param>
		/// <returns></returns>
		public virtual TList<LineaAusenciaEmpleado> Find(IFilterParameterCollection parameters)
		{
			// Passing a null orderBy leaves the ordering to the provider.
			return Find(parameters, null );
		}
		
		/// <summary>
		///		Finds rows in the datasource that satisfies the specified criteria.
		///     The search is based on a parameterized expression (incorporating parameters) 
		///		sorted using the custom filter expression specified.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates modular filter parameters that are used when searching.</param>
		/// <param name="orderBy">The SQL ORDER BY expression (excluding the ORDER BY keywords) used to sort columns.</param>
		/// <returns></returns>
		public virtual TList<LineaAusenciaEmpleado> Find(IFilterParameterCollection parameters, string orderBy )
		{				
			TList<LineaAusenciaEmpleado> entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityTList = provider.LineaAusenciaEmpleadoProvider.Find(transactionManager, parameters, orderBy );
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityTList;
		}

		/// <summary>
		/// 	Inserts a LineaAusenciaEmpleado object into the datasource using a transaction
		/// </summary>
		/// <param name="entity">
		/// LineaAusenciaEmpleado object to insert.
		/// </param>
		/// <returns>
		/// True if operation is successful; false if not.
		/// </returns>
		public override bool Insert(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			bool result = false;
			bool startedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{			
				SqlNetTiersProvider provider;
				// startedTransaction is true only when this call opened the transaction. It
				// decides whether the commit below really commits or leaves it to the outer owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				result = provider.LineaAusenciaEmpleadoProvider.Insert(transactionManager, entity);
				// The sync service is looked up on each call and may be absent. In that case the
				// change is saved without any sync signal.
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit and inside the transaction. If it throws, the catch
				// rolls back and the inserted row is undone.
				if (svc != null) svc.Sync(entity, "Insert");
				// Commit comes last so that both the provider insert and the sync call must
				// succeed for the row to persist.
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// When the policy swallows an error, the result is false from its initial value and
			// the row is not kept.
			return result;
		}

		/// <summary>
		/// Inserts several <c>LineaAusenciaEmpleado</c> objects into the datasource using a transaction.
		/// As a transaction, either all entities are inserted successfully, or if an error occurs none of them are inserted.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <returns>
		/// Returns the collection.
		/// </returns>
		public virtual TList<LineaAusenciaEmpleado> Insert(TList<LineaAusenciaEmpleado> entityCollection)
		{
			bool startedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
		    try
			{
				// Open Transaction if not already opened
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				// The entities are copied into a List<EntityBase> before the insert, so Sync gets
				// one batch call with the same entity references instead of one call per entity.
				List<EntityBase> syncList = new List<EntityBase>();
                foreach (LineaAusenciaEmpleado entity in entityCollection) { syncList.Add(entity); }
				// All rows go through a single provider call under one transaction, so a failure
				// on any row rolls back the whole batch.
				provider.LineaAusenciaEmpleadoProvider.Insert(transactionManager, entityCollection);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				// One Sync call covers the whole batch. An empty collection still produces a Sync
				// call with an empty list when the service is present.
				if (svc != null) svc.Sync(syncList, "Insert");
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			// Roll back if any exception occurred.
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when an error is swallowed, so the return
			// value does not indicate success.
			return entityCollection;
		}

		/// <summary>
		/// Updates an LineaAusenciaEmpleado object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object to update.</param>
		/// <returns>
		/// Returns true if operation is successful.
		/// </returns>
		public override bool Update(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			bool result = false;
			bool startedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{			
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				// The result reflects the provider update. The sync signal below is sent whatever
				// that result is.
				result = provider.LineaAusenciaEmpleadoProvider.Update(transactionManager, entity);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				// As with Insert, a Sync exception rolls the update back because the commit has
				// not happened yet.
				if (svc != null) svc.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, startedTransaction);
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
		/// Updates several <c>LineaAusenciaEmpleado</c> objects into the datasource using a transaction.
		/// As a transaction, either all entities are updated successfully, or if an error occurs none of them are updated.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <returns>
		/// Returns the collection.
		/// </returns>
		public virtual TList<LineaAusenciaEmpleado> Update(TList<LineaAusenciaEmpleado> entityCollection)
		{
			bool startedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
		    try
		    {
				// Open Transaction if not already opened
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				// The batch is copied for Sync before the provider update runs, keeping one Sync
				// call per batch.
				List<EntityBase> syncList = new List<EntityBase>();
                foreach (LineaAusenciaEmpleado entity in entityCollection) { syncList.Add(entity); }
				provider.LineaAusenciaEmpleadoProvider.Update(transactionManager, entityCollection);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();	
				if (svc != null) svc.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			// Roll back if any exception occurred.
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The collection is returned whether or not the update succeeded.
			return entityCollection;
		}

		/// <summary>
		/// Saves a LineaAusenciaEmpleado object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object to Save.</param>
		/// <returns>
		/// Returns the saved entity.
		/// </returns>
		public override LineaAusenciaEmpleado Save(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			bool startedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				// The provider decides per entity whether to insert or update.
				provider.LineaAusenciaEmpleadoProvider.Save(transactionManager, entity);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				// Sync always receives "Update" here, even when the provider inserted a new row.
				if (svc != null) svc.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			// Roll back if any exception occurred.
			catch( Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The same entity instance is returned, including after a swallowed error, so it is
			// not proof of success.
			return entity;
		}		
		
		/// <summary>
		/// Saves several <c>LineaAusenciaEmpleado</c> objects into the datasource using a transaction.
		/// As a transaction, either all entities are saved successfully, or if an error occurs none of them are saved.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <returns>
		/// Returns the collection.
		/// </returns>
		public virtual TList<LineaAusenciaEmpleado> Save(TList<LineaAusenciaEmpleado> entityCollection)
		{
			bool startedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
		    try
			{
				// Open Transaction if not already opened
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				List<EntityBase> syncList = new List<EntityBase>();
                foreach (LineaAusenciaEmpleado entity in entityCollection) { syncList.Add(entity); }
				// A mixed batch of new and changed entities is saved in one provider call and one
				// transaction.
				provider.LineaAusenciaEmpleadoProvider.Save(transactionManager, entityCollection);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is signalled as "Update", whatever mix of inserts and updates
				// the provider performed.
				if (svc != null) svc.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			// Roll back if any exception occurred.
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
		
		/// <summary>
		///	Deletes a LineaAusenciaEmpleado object from the datasource.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object to Delete.</param>
		/// <returns>
		/// Returns true if operation is successful.
		/// </returns>
		public override bool Delete(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			bool result = false;
			bool startedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{			
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				// The result is taken from the provider. Sync is signalled with "Delete" right
				// after, before the commit.
				result = provider.LineaAusenciaEmpleadoProvider.Delete(transactionManager, entity);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				// A Sync failure here rolls back the delete, so the row stays.
				if (svc != null) svc.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, startedTransaction);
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
		/// Deletes several <c>LineaAusenciaEmpleado</c> objects from the datasource using a transaction.
		/// As a transaction, either all entities are deleted successfully, or if an error occurs none of them are deleted.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <returns>
		/// Returns the collection.
		/// </returns>
		public virtual TList<LineaAusenciaEmpleado> Delete(TList<LineaAusenciaEmpleado> entityCollection)
		{
			bool startedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
		    try
			{
				// Open Transaction if not already opened
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				List<EntityBase> syncList = new List<EntityBase>();
                foreach (LineaAusenciaEmpleado entity in entityCollection) { syncList.Add(entity); }
				// All deletes share one transaction, so either the whole batch is removed or, on
				// an error, the rollback keeps every row.
				provider.LineaAusenciaEmpleadoProvider.Delete(transactionManager, entityCollection);
				ISyncService svc = AltrixApp.Services.Get<ISyncService>();
				if (svc != null) svc.Sync(syncList, "Delete");
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			// Roll back if any exception occurred.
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
		#endregion "Methods - CRUD Select"
		
		#region DeleteByIdEmpleadoFechaInicioAusencia

		/// <summary>
		/// 	Deletes a row from the 'LineaAusenciaEmpleado' table 
		///		using the primary key.
        ///		The table is indexed by the following primary key:
        ///			'LineaAusenciaEmpleado' : (IdEmpleado, FechaInicioAusencia) 
		/// </summary>
		/// <param name="key">
		/// The unique identifier of the row to delete. 
		/// </param>
		/// <returns>
		/// Returns true if operation is successful.
		/// </returns>
		public  bool Delete(LineaAusenciaEmpleadoKey key)
		{
			// Only the key parts are used. This path goes through the two-argument overload.
			return Delete(key.IdEmpleado, key.FechaInicioAusencia);
		}

		/// <summary>
		///		Deletes a row from the 'LineaAusenciaEmpleado' table using the primary key.
        ///		The table is indexed by the following primary key:
        ///			'LineaAusenciaEmpleado' : (IdEmpleado, FechaInicioAusencia) 
		/// </summary>
        /// <param name="_idEmpleado">Identificador Empleado. Primary Key.</param>
        /// <param name="_fechaInicioAusencia">Fecha Inicio de la Ausencia. Primary Key.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public virtual bool Delete(string _idEmpleado, System.DateTime _fechaInicioAusencia)
        {
			bool result = false;
			bool startedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				// Deletes by key values alone, without loading the entity first.
				result = provider.LineaAusenciaEmpleadoProvider.Delete(transactionManager, _idEmpleado, _fechaInicioAusencia);
				// No sync signal is sent on this path; only the entity-based Delete overloads call
				// Sync.
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// False when the provider reports no deletion or when an error is swallowed.
			return result;			
        }

		#endregion
		

		#region DeepLoad Methods
		
		#region DeepLoadByIdEmpleadoFechaInicioAusencia

		/// <summary>
		///		Deep Loads a row from the 'LineaAusenciaEmpleado' table using 
        ///		the primary key
		/// </summary>
		/// <param name="_idEmpleado">Identificador Empleado. Primary Key.</param>
        /// <param name="_fechaInicioAusencia">Fecha Inicio de la Ausencia. Primary Key.</param>
		/// <param name="deep">
		/// Boolean. 
		/// True if we want all related objects/collections to be retrieved in the deep structure - otherwise false.
		/// </param>
		/// <param name="deepLoadType">Type of load operation to perform.</param>
		/// <param name="childTypes">Property Types to include in the load.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> instance.</returns>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public virtual Obvobex.Altrix.Model.LineaAusenciaEmpleado DeepLoadByIdEmpleadoFechaInicioAusencia(string _idEmpleado, System.DateTime _fechaInicioAusencia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool startedTransaction = ConnectionScope.Current.HasTransaction; // only get this before a call to HandleTransactionAndSetup
							
			// The plain lookup runs first. When no row matches it returns null and no deep load is
			// attempted.
			Obvobex.Altrix.Model.LineaAusenciaEmpleado entity = this.GetByIdEmpleadoFechaInicioAusencia(_idEmpleado, _fechaInicioAusencia);
			
			if ( entity != null)
			{
				// Related objects are loaded onto the same instance that is returned.
				DeepLoad( entity, deep, deepLoadType, childTypes);
			}
				
			return entity;
		}

		#endregion

        #region DeepLoad by Entity
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object.</param>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			// deep is false and no child types are given, which limits loading to what the
			// provider does for IncludeChildren with an empty type list.
			DeepLoad(entity, false,DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object.</param>
		/// <param name="deep">
		/// Boolean. 
		/// True if we want all related objects/collections to be retrieved in the deep structure - otherwise false.
		/// </param>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity, bool deep)
		{
			DeepLoad(entity, deep,DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object.</param>
		/// <param name="deep">
		/// Boolean. 
		/// True if we want all related objects/collections to be retrieved in the deep structure - otherwise false.
		/// </param>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Loading is read-only, so no commit is issued here. An outer transaction, if any,
				// is reused.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Call Deep Load
				provider.LineaAusenciaEmpleadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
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
		
		/// <summary>
		/// Deep Load the entities.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public virtual void DeepLoad(TList<LineaAusenciaEmpleado> entityCollection)
		{
			// Same defaults as the single-entity overload: deep false and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entities.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <param name="deep">
		/// Boolean. 
		/// True if we want all related objects/collections to be retrieved in the deep structure - otherwise false.
		/// </param>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public virtual void DeepLoad(TList<LineaAusenciaEmpleado> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entities.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <param name="deep">
		/// Boolean. 
		/// True if we want all related objects/collections to be retrieved in the deep structure - otherwise false.
		/// </param>
		/// <remarks>Hierarchical Data pattern invoked.</remarks>
		public override void DeepLoad(TList<LineaAusenciaEmpleado> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Call Deep Load
				provider.LineaAusenciaEmpleadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		/// Deep Save the entire object graph of the LineaAusenciaEmpleado object.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object</param>
		/// <remarks>Deep Hierarchical Save.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			// Defaults to IncludeChildren with no child types, so which related objects are saved
			// is left to the provider's handling of an empty type list.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaAusenciaEmpleado object.
		/// </summary>
		/// <param name="entity">LineaAusenciaEmpleado object</param>
		/// <param name="deepSaveType">Type of save operation to perform.</param>
		/// <param name="childTypes">LineaAusenciaEmpleado Property Types to include in the Save. Only valid when <see cref="DeepSaveType.IncludeChildren"/> is passed as the <paramref name="deepSaveType"/> parameter.</param>
		/// <remarks>Deep Hierarchical Save.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaAusenciaEmpleado entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool startedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				
				// Invoke DeepSave
				result = provider.LineaAusenciaEmpleadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit happens only if this call opened the transaction. Otherwise the outer
				// owner commits or rolls back.
				HandleTransactionCommit(transactionManager, startedTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False when the provider reports failure or when an error is swallowed after the
			// rollback.
			return result;
		}
		
		/// <summary>
		/// Saves several LineaAusenciaEmpleado objects into the datasource using a transaction.
		/// As a transaction, either all entities are saved successfully, or if an error occurs none of them are saved.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		public virtual bool DeepSave(TList<LineaAusenciaEmpleado> entityCollection)
		{	
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves several LineaAusenciaEmpleado objects into the datasource using a transaction.
		/// As a transaction, either all entities are saved successfully, or if an error occurs none of them are saved.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaAusenciaEmpleado&gt; instance.</param>
		/// <param name="deepSaveType">Type of save operation to perform.</param>
		/// <param name="childTypes">LineaAusenciaEmpleado Property Types to include in the Save.  Only valid when <see cref="DeepSaveType.IncludeChildren"/> is passed as the <paramref name="deepSaveType"/> parameter.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<LineaAusenciaEmpleado> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool startedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out startedTransaction, out provider);
				
				// Invoke DeepSave
				result = provider.LineaAusenciaEmpleadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, startedTransaction);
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
	} // End LineaAusenciaEmpleadoServiceBase Class

} // End Namespace
