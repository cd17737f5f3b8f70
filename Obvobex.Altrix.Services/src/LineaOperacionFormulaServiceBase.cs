using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data; 
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Base class for any <see cref="LineaOperacionFormulaService"/> class.
	/// </summary>
	[CLSCompliant(true), DataObject(true)]
	public class LineaOperacionFormulaServiceBase : ServiceBase<LineaOperacionFormula, LineaOperacionFormulaKey>, IEntityServiceModel
	{     	

		#region Construtors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LineaOperacionFormulaServiceBase()
		{
		}

		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="LineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_tiempoPreparacion"></param>
		/// <param name="_tiempoOperacion"></param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_observacionesOperacion"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadTiempo"></param>
		/// <param name="_predecesoras"></param>
		/// <param name="_idFormula"></param>
		/// <param name="_generaProducto"></param>
		/// <returns></returns>
		public static LineaOperacionFormula CreateLineaOperacionFormula(long _idLineaOperacionFormula, long _idSysFormula, int _idOperacion, decimal _tiempoPreparacion, decimal _tiempoOperacion, int? _idCentroTrabajo, string _observacionesOperacion, decimal _unidades, string _idUnidadTiempo, string _predecesoras, string _idFormula, bool _generaProducto)
		{				
			// Only builds the object in memory; nothing is validated or written to the datasource
			// until Insert or Save is called.
			LineaOperacionFormula entity = new LineaOperacionFormula();
			entity.IdLineaOperacionFormula = _idLineaOperacionFormula;
			entity.IdSysFormula = _idSysFormula;
			entity.IdOperacion = _idOperacion;
			entity.TiempoPreparacion = _tiempoPreparacion;
			entity.TiempoOperacion = _tiempoOperacion;
			entity.IdCentroTrabajo = _idCentroTrabajo;
			entity.ObservacionesOperacion = _observacionesOperacion;
			entity.Unidades = _unidades;
			entity.IdUnidadTiempo = _idUnidadTiempo;
			entity.Predecesoras = _predecesoras;
			entity.IdFormula = _idFormula;
			entity.GeneraProducto = _generaProducto;
			return entity;
		}

		#endregion Factory Methods

		#region Find By Methods
		
		/// <summary>
		///		Retrieves rows from the datasource by IdCentroTrabajo foreign key.
		/// </summary>
		/// <param name="_idCentroTrabajo">Foreign key of type <c>int</c>.</param>
		/// <returns>Returns a typed collection of <c>LineaOperacionFormula</c> instances.</returns>
		public virtual TList<LineaOperacionFormula> GetByIdCentroTrabajo(int? _idCentroTrabajo)
		{
			TList<LineaOperacionFormula> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList, so the caller owns a list that
				// is separate from the one the provider returned.
				returnValue = new TList<LineaOperacionFormula>(provider.LineaOperacionFormulaProvider.GetByIdCentroTrabajo(transactionManager,  _idCentroTrabajo));
			}
			catch(Exception ex)
			{
				// Read-only calls use the setup overload without a view-status flag and never
				// commit; on error they still roll back whatever transaction the setup returned.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it; otherwise it
				// is swallowed and the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}		
		
		/// <summary>
		///		Retrieves rows from the datasource by IdSysFormula foreign key.
		/// </summary>
		/// <param name="_idSysFormula">Foreign key of type <c>long</c>.</param>
		/// <returns>Returns a typed collection of <c>LineaOperacionFormula</c> instances.</returns>
		public virtual TList<LineaOperacionFormula> GetByIdSysFormula(long _idSysFormula)
		{
			TList<LineaOperacionFormula> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<LineaOperacionFormula>(provider.LineaOperacionFormulaProvider.GetByIdSysFormula(transactionManager,  _idSysFormula));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}		
		
		/// <summary>
		///		Retrieves rows from the datasource by IdOperacion foreign key.
		/// </summary>
		/// <param name="_idOperacion">Foreign key of type <c>int</c>.</param>
		/// <returns>Returns a typed collection of <c>LineaOperacionFormula</c> instances.</returns>
		public virtual TList<LineaOperacionFormula> GetByIdOperacion(int _idOperacion)
		{
			TList<LineaOperacionFormula> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<LineaOperacionFormula>(provider.LineaOperacionFormulaProvider.GetByIdOperacion(transactionManager,  _idOperacion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}		
		
		/// <summary>
		///		Retrieves rows from the datasource by IdUnidadTiempo foreign key.
		/// </summary>
		/// <param name="_idUnidadTiempo">Foreign key of type <c>string</c>.</param>
		/// <returns>Returns a typed collection of <c>LineaOperacionFormula</c> instances.</returns>
		public virtual TList<LineaOperacionFormula> GetByIdUnidadTiempo(string _idUnidadTiempo)
		{
			TList<LineaOperacionFormula> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<LineaOperacionFormula>(provider.LineaOperacionFormulaProvider.GetByIdUnidadTiempo(transactionManager,  _idUnidadTiempo));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}		

		#endregion
		
		#region Get By Index Methods

		/// <summary>
		///	Gets a record from the datasource using the specified primary key values.
		/// </summary>
		/// <param name="key">The primary key values of the record.</param>
		/// <returns>A instance of the <see cref="LineaOperacionFormula"/> object if found; otherwise <c>null</c>.</returns>
		public override LineaOperacionFormula Get(LineaOperacionFormulaKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return GetByIdLineaOperacionFormula(key.IdLineaOperacionFormula);
		}

		/// <summary>
		/// 	Gets a row from the datasource using the IdSysFormula and IdOperacion index.
		/// </summary>
		/// <param name="_idSysFormula">Index value of type <c>long</c>.</param>
		/// <param name="_idOperacion">Index value of type <c>int</c>.</param>
		/// <returns>A record matching the filter specified, or <c>null</c> if not found.</returns>
		/// <remarks>
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual LineaOperacionFormula GetByIdSysFormulaIdOperacion(long _idSysFormula, int _idOperacion)
		{
			LineaOperacionFormula entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entity = provider.LineaOperacionFormulaProvider.GetByIdSysFormulaIdOperacion(transactionManager, _idSysFormula, _idOperacion);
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
		
		/// <summary>
		/// 	Gets rows from the datasource using as filter the primary key(s) specified.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">Primary Key.</param>
		/// <returns>.A record matching the filter specified, or <c>null</c> if not found.</returns>
		/// <remarks>
		///	Using the primary key as a filtered member, this method gets gets a row from the underlying datasource.
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual LineaOperacionFormula GetByIdLineaOperacionFormula(long _idLineaOperacionFormula)
		{
			LineaOperacionFormula entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.LineaOperacionFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, _idLineaOperacionFormula);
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
			
		
		#region IEntityServiceModel interface

		

		public IList Get()
		{
			return GetAll();
		}	
		
		/// <summary>
		///		Adds a new instance of the <see cref="LineaOperacionFormula"/> class.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The new instance is created through AppService and is not persisted here.
			return AppService.Create<LineaOperacionFormula>();
		}

		public void SaveEntity(object entity)
		{
			// An object of another type throws InvalidCastException; a null reference passes the
			// cast and reaches Save as null.
			Save(((LineaOperacionFormula) (entity)));
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rules apply as in SaveEntity: another type throws, and null is passed
			// through.
			return Delete(((LineaOperacionFormula) (entity)));
		}
		
		/// <summary>
		/// Cancel current modification
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// A null key yields null. A boxed long is used directly. Any other value goes through its
		/// string form, so a boxed int 42 becomes "42" and then the long 42, while "abc" gives null
		/// rather than an exception.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if(key == null) 
				return null;
			// Only an exact long matches here; int, short and decimal keys fall through to the
			// string parse below.
			if(key is long) 
				return GetByIdLineaOperacionFormula((long)key);			
				
			long num;
			// The parse uses the current culture; values outside the range of a long fail the
			// parse and give null.
			if (Int64.TryParse(key.ToString(), out num))
				return GetByIdLineaOperacionFormula(num);
			return null;
		}
		

		/// <summary>
		/// Search
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a filter expression and not checked here; a
			// null or empty clause returns every row.
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection() ;	
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity handled by this service.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(LineaOperacionFormula);
		}
		
		#endregion IEntityServiceModel interface

		#region GetAll Methods

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>		
		/// <returns>Returns all <see cref="LineaOperacionFormula"/> instances using the specified parameters.</returns>
		public override TList<LineaOperacionFormula> GetAll()
		{
			TList<LineaOperacionFormula> entities = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entities = provider.LineaOperacionFormulaProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Finds rows from the datasource using the specified filters and sorting options.
		/// </summary>
		/// <param name="whereClause">An Sql-92 compliant WHERE clause, without the 'WHERE' keyword.</param>
		/// <returns>Returns a list of <c>LineaOperacionFormula</c> instances.</returns>
		/// <remarks>
		///	To get all <c>LineaOperacionFormula</c> instances, specify <c>null</c> or empty string for the <c>whereClause</c> parameter. 
		/// </remarks>
		/// <seealso cref="SqlFilterParameterCollection"/>	
		public virtual TList<LineaOperacionFormula> Find(string whereClause)
		{
            // The cast relies on Search returning the TList built by Find; if the error policy
            // swallows an exception, Find returns null, and the cast passes that null through.
            return (TList<LineaOperacionFormula>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds the rows using the specified parameters.
		/// </summary>
		/// <param name="parameters"></param>
		/// <remarks>
		///	To get all <c>LineaOperacionFormula</c> instances, specify <c>null</c> for the <c>parameters</c> parameter.
		/// </remarks>
		/// <returns>Returns a list of <c>LineaOperacionFormula</c> instances.</returns>
		public virtual TList<LineaOperacionFormula> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}	
		
		/// <summary>
		/// 	Finds the rows using the specified parameters.
		/// </summary>
		/// <param name="orderBy">The SQL Order By clause (without 'ORDER BY').</param>
		/// <param name="parameters"></param>
		/// <remarks>
		///	To get all <c>LineaOperacionFormula</c> instances, specify <c>null</c> for the <c>parameters</c> parameter.
		/// </remarks>
		/// <returns>Returns a list of <c>LineaOperacionFormula</c> instances.</returns>
		public virtual TList<LineaOperacionFormula> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaOperacionFormula> entities = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entities = provider.LineaOperacionFormulaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			// If an exception is swallowed by the policy, the result is null, not an empty list.
			return entities;
		}
				
		#endregion

		#region Insert Methods
		/// <summary>
		///	Inserts a <c>LineaOperacionFormula</c> instance into the datasource.
		/// </summary>
		/// <param name="entity"><c>LineaOperacionFormula</c> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		/// <remarks>
		///	After insertion has succeeded, the entity is updated in order to reflect any modification made.		
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public override bool Insert(LineaOperacionFormula entity)
		{
			bool result = false;
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// The sync notification is sent inside the transaction, before the commit, so an
				// exception thrown by the sync service rolls back the insert as well.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);			
				result = provider.LineaOperacionFormulaProvider.Insert(transactionManager, entity);

				// The null-conditional call skips the notification when no ISyncService is
				// registered; the insert still commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit runs only after both the insert and the sync notification succeed;
				// switchViewStatus from the setup decides how the commit is handled.
				HandleTransactionCommit(transactionManager, switchViewStatus);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// This stays false when the provider reports failure or when an exception was
			// swallowed by the policy.
			return result;
		}
		
		/// <summary>
		///	Inserts a collection of <c>LineaOperacionFormula</c> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to insert into the datasource.</param>
		/// <returns>Returns the inserted collection.</returns>
		/// <remarks>
		///	The entities are updated to reflect any modification as a result of the operation.
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual TList<LineaOperacionFormula> Insert(TList<LineaOperacionFormula> entityCollection)
		{
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);

				// The items are copied into a separate list before the provider runs, so the sync
				// service gets exactly the items held in the collection at this point, whatever
				// the provider later does to the collection itself.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entityCollectionItem in entityCollection)
				{
					syncEntities.Add(entityCollectionItem);
				}
				provider.LineaOperacionFormulaProvider.Insert(transactionManager, entityCollection);

				// Notified inside the transaction, before the commit, so a failure in the sync
				// service rolls back the whole batch.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Insert");

				HandleTransactionCommit(transactionManager, switchViewStatus);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is returned even when an error was swallowed, so the
			// caller cannot tell success from failure by the return value alone.
			return entityCollection;
		}		

		#endregion
				
		#region Update Methods

		/// <summary>
		///		Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="LineaOperacionFormula"/> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		/// <remarks>
		///	After insertion has succeeded, the entity is updated in order to reflect any modification made.		
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public override bool Update(LineaOperacionFormula entity)
		{
			bool result = false;
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				result = provider.LineaOperacionFormulaProvider.Update(transactionManager, entity);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, switchViewStatus);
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
		///		Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="LineaOperacionFormula"/> instances to update.</param>
		/// <returns>Returns the updated collection.</returns>
		/// <remarks>
		///	After insertion has succeeded, the collection is updated in order to reflect any modifications made.		
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual TList<LineaOperacionFormula> Update(TList<LineaOperacionFormula> entityCollection)
		{
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				// The snapshot is taken before the provider call, so sync sees the items as they
				// were in the collection when the update began.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entityCollectionItem in entityCollection)
				{
					syncEntities.Add(entityCollectionItem);
				}
				provider.LineaOperacionFormulaProvider.Update(transactionManager, entityCollection);

				// Sent before the commit, so a failing sync service rolls back every update in the
				// batch.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");

				HandleTransactionCommit(transactionManager, switchViewStatus);
			}
			catch(Exception ex)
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

		#region Save Methods

		/// <summary>
		///	<c>Save</c> an instance of <c>LineaOperacionFormula</c> depending if it is New or Edited.
		/// </summary>
		/// <param name="entity">A <c>LineaOperacionFormula</c> instance.</param>
		/// <returns></returns>		
		/// <remarks>
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public override LineaOperacionFormula Save(LineaOperacionFormula entity)
		{
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				
				// Save is used for both new and edited entities, and the notification below always
				// passes "Update" whichever of the two happened.
				provider.LineaOperacionFormulaProvider.Save(transactionManager, entity);

				// Sent before the commit, so a sync failure also undoes the save.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, switchViewStatus);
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
		
		/// <summary>
		///	Save a collection of <c>LineaOperacionFormula</c> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to save into the datasource.</param>
		/// <returns>Returns the saved collection.</returns>
		/// <remarks>
		///	After insertion has succeeded, the entity is updated in order to reflect any modification made.
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual TList<LineaOperacionFormula> Save(TList<LineaOperacionFormula> entityCollection)
		{
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				
				// The snapshot is built before the provider call, so sync receives the items the
				// collection held when the save began.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entityCollectionItem in entityCollection)
				{
					syncEntities.Add(entityCollectionItem);
				}

				provider.LineaOperacionFormulaProvider.Save(transactionManager, entityCollection);

				// Every item is reported with "Update", whether the provider inserted or updated
				// it, and the notification goes out before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");

				HandleTransactionCommit(transactionManager, switchViewStatus);
			}
			catch(Exception ex)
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
		///	Deletes a row in the datasource using the primary key specified.
		/// </summary>
		/// <param name="entity"><see cref="LineaOperacionFormula"/> to delete.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		/// <remarks>
		///	Deleted the corresponding row in table using the primary key specified. 
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public override bool Delete(LineaOperacionFormula entity)
		{
			bool result = false;
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				// The sync notification below runs only after the provider call returns, so if the
				// delete throws, nothing is reported.
				result = provider.LineaOperacionFormulaProvider.Delete(transactionManager, entity);

				// Sent inside the transaction, so an exception from the sync service rolls back
				// the delete.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, switchViewStatus);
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
		///	Deletes a collection of <c>LineaOperacionFormula</c> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineaOperacionFormula"/> to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		/// <remarks>
		///	The entities are updated to reflect any modification as a result of the operation.
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual TList<LineaOperacionFormula> Delete(TList<LineaOperacionFormula> entityCollection)
		{
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);

				// The items are copied before the delete runs, so the sync service still gets
				// every item that was in the collection at that point.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entityCollectionItem in entityCollection)
				{
					syncEntities.Add(entityCollectionItem);
				}

				provider.LineaOperacionFormulaProvider.Delete(transactionManager, entityCollection);

				// Notified before the commit, so a sync failure rolls back all the deletes.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Delete");

				HandleTransactionCommit(transactionManager, switchViewStatus);
			}
			catch(Exception ex)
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
		/// 	Deletes a row in the datasource using the primary key specified.
		/// </summary>
		/// <param name="key"><see cref="LineaOperacionFormula"/> primary key stored in a <see cref="LineaOperacionFormulaKey"/> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		/// <remarks>
		///	Deletes the corresponding row in table using the primary key specified. 
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public bool Delete(LineaOperacionFormulaKey key)
		{
			// A null key throws NullReferenceException before the delete begins.
			return Delete(key.IdLineaOperacionFormula);
		}

		/// <summary>
		///	Deletes a row in the datasource using the primary key specified.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">Primary Key.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		/// <remarks>
		///	Deleted the corresponding row in table using the primary key specified. 
		///	<para>
		///		In a case of an error exception, the current datasource transaction is rollbacked.
		/// </para>
		/// </remarks>
		public virtual bool Delete(long _idLineaOperacionFormula)
		{
			bool result = false;
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				// This overload works from the key alone and makes no sync call; the row is
				// removed without a notification.
				result = provider.LineaOperacionFormulaProvider.Delete(transactionManager, _idLineaOperacionFormula);
				HandleTransactionCommit(transactionManager, switchViewStatus);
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

		#region Helper Methods


		/// <summary>
		/// 	Gets the rows linked to the specified node.
		/// </summary>
		/// <param name="_idNode"></param>
		public virtual TList<LineaOperacionFormula> GetByIdNodeFromLineaOperacionFormulaNodo(int _idNode)
		{
			TList<LineaOperacionFormula> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is returned directly, without being copied into a new TList.
				returnValue = provider.LineaOperacionFormulaProvider.GetByIdNodeFromLineaOperacionFormulaNodo(transactionManager, _idNode);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}		
			
			return returnValue;
		}
		
		#endregion Helper Methods
		
		#region DeepLoad Methods

		/// <summary>
		///		Deep Loads the <see cref="LineaOperacionFormula"/> object and returns it from the datasource using the IdSysFormula and IdOperacion index.
		/// </summary>
		/// <param name="_idSysFormula">Index value.</param>
		/// <param name="_idOperacion">Index value.</param>
		/// <param name="deep">Specifies if the object is recursively loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object</param>
		/// <param name="childTypes">Child Types that can be ignored while deep loading. This is useful to specify the exact object types to load.</param>
		/// <returns>An instance of the <see cref="LineaOperacionFormula"/> object if found; otherwise <c>null</c>.</returns>
		public virtual LineaOperacionFormula DeepLoadByIdSysFormulaIdOperacion(long _idSysFormula, int _idOperacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but not used afterwards.
			bool currentViewStatus = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load below each run their own setup, so they are not
			// guaranteed to share one transaction.
			LineaOperacionFormula entity = GetByIdSysFormulaIdOperacion(_idSysFormula, _idOperacion);
			if (entity != null)
			{
				// Deep load runs only for a found entity; when none is found, null is returned
				// without touching related records.
				this.DeepLoad(entity, deep , deepLoadType, childTypes);
			}
			return entity;
		}
		/// <summary>
		///		Deep Loads the <see cref="LineaOperacionFormula"/> object and returns it from the datasource using the primary keys.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">Primary Key.</param>
		/// <param name="deep">Specifies if the object is recursively loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object</param>
		/// <param name="childTypes">Child Types that can be ignored while deep loading. This is useful to specify the exact object types to load.</param>
		/// <returns>An instance of the <see cref="LineaOperacionFormula"/> object if found; otherwise <c>null</c>.</returns>
		public virtual LineaOperacionFormula DeepLoadByIdLineaOperacionFormula(long _idLineaOperacionFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool currentViewStatus = ConnectionScope.Current.HasTransaction;
			LineaOperacionFormula entity = GetByIdLineaOperacionFormula(_idLineaOperacionFormula);
			if (entity != null)
			{
				this.DeepLoad(entity, deep , deepLoadType, childTypes);
			}
			return entity;
		}


		/// <summary>
		///		Deep Load the properties collections in <see cref="LineaOperacionFormula"/> object loaded from datasource with their Parents and Children.
		/// </summary>
		public virtual void DeepLoad(LineaOperacionFormula entity)
		{
			// The empty Type array means no child types are ignored while loading.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});			
		}

		/// <summary>
		///		Deep Load the properties collections in <see cref="LineaOperacionFormula"/> object loaded from datasource with their Parents, and optionally their Children.
		/// </summary>
		/// <param name="deep">Specifies if the object is recursively saved.</param>
		public virtual void DeepLoad(LineaOperacionFormula entity,  bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});			
		}

		/// <summary>
		///		Deep Loads the properties collections in <see cref="LineaOperacionFormula"/> object loaded from datasource with their Parents, and optionally their Children.
		/// </summary>
		/// <param name="entity"><see cref="LineaOperacionFormula"/> instance</param>
		/// <param name="deep">Specifies if the object is recursively loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object</param>
		/// <param name="childTypes">Child Types that can be ignored while deep loading. This is useful to specify the exact object types to load.</param>
		public virtual void DeepLoad(LineaOperacionFormula entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity is filled in place; nothing is returned, and a swallowed error leaves
				// it partly loaded or unchanged.
				provider.LineaOperacionFormulaProvider.DeepLoad(transactionManager, entity, deep , deepLoadType, childTypes);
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
		
		#region DeepLoad Multiple Methods

		/// <summary>
		///		Deep Load the properties collections in <see cref="LineaOperacionFormula"/> object loaded from datasource with their Parents and Children.
		/// </summary>
		public virtual void DeepLoad(TList<LineaOperacionFormula> entityCollection)
		{
			 DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		///		Deep Load the properties collections in <see cref="LineaOperacionFormula"/> object loaded from datasource with their Parents, and optionally their Children.
		/// </summary>
		/// <param name="deep">Specifies if the object is recursively saved.</param>
		public virtual void DeepLoad(TList<LineaOperacionFormula> entityCollection, bool deep)
		{
			 DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		///		Deep Loads the properties collections in <see cref="LineaOperacionFormula"/> object loaded from datasource with their Parents, and optionally their Children.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaOperacionFormula"/> collection instance</param>
		/// <param name="deep">Specifies if the object is recursively loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object</param>
		/// <param name="childTypes">Child Types that can be ignored while deep loading. This is useful to specify the exact object types to load.</param>
		public override void DeepLoad(TList<LineaOperacionFormula> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.LineaOperacionFormulaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType , childTypes);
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


		#endregion DeepLoad Methods
		
		#region DeepSave Methods
		
		/// <summary>
		///		Deep Save the <see cref="LineaOperacionFormula"/> object to the underlying datasource. Tables are inserted, updated and deleted following
		///     the defined Graph.
		///     All tables involved in the update of the <see cref="LineaOperacionFormula"/> Type are defined as in the Graph. No Child Types.
		/// </summary>
		/// <param name="entity">The <see cref="LineaOperacionFormula"/> instance.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded or not.</returns>
		public override bool DeepSave(LineaOperacionFormula entity)
		{
			// The empty Type array means no child types are ignored, so the full graph is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});			
		}

		/// <summary>
		///		Deep Save the <see cref="LineaOperacionFormula"/> object to the underlying datasource. Tables are inserted, updated and deleted following
		///     the defined Graph.
		/// </summary>
		/// <param name="entity">The <see cref="LineaOperacionFormula"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to load the object</param>
		/// <param name="childTypes">Child Types that can be ignored while deep saving. This is useful to specify the exact object types to save.</param>
		public override bool DeepSave(LineaOperacionFormula entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool result = false;
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				// Deep save makes no sync call, so changes written this way are not reported to
				// the sync service.
				result = provider.LineaOperacionFormulaProvider.DeepSave(transactionManager, entity, deepSaveType , childTypes);
				// The commit covers every table written by the deep save, so they are committed or
				// rolled back together.
				HandleTransactionCommit(transactionManager, switchViewStatus);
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
		/// 	Deep Save the <see cref="LineaOperacionFormula"/> object to the underlying datasource. Tables are inserted, updated and deleted following
		///     the defined Graph.
		///     All tables involved in the update of the <see cref="LineaOperacionFormula"/> Type are defined as in the Graph.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaOperacionFormula&gt;"/> collection instance.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded or not.</returns>
		public virtual bool DeepSave(TList<LineaOperacionFormula> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		///		Deep Save the <see cref="LineaOperacionFormula"/> object to the underlying datasource. Tables are inserted, updated and deleted following
		///     the defined Graph.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaOperacionFormula&gt;"/> collection instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to load the object</param>
		/// <param name="childTypes">Child Types that can be ignored while deep saving. This is useful to specify the exact object types to save.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded or not.</returns>
		public override bool DeepSave(TList<LineaOperacionFormula> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool result = false;
			bool switchViewStatus;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out switchViewStatus, out provider);
				// The whole collection is saved in one transaction; an error rolls back every
				// item.
				result = provider.LineaOperacionFormulaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, switchViewStatus);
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
	} // End LineaOperacionFormulaServiceBase class	
} // End data namespace
