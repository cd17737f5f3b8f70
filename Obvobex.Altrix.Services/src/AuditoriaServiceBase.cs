using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any service that works on a <see cref="Obvobex.Altrix.Model.TList<Auditoria>"/> object.
	/// It exposes all the Public Non static methods of the <see cref="Obvobex.Altrix.Model.Auditoria"/> class
	/// Any custom business rules for this object should be done in the child class.
	/// </summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class AuditoriaServiceBase : ServiceBase<Auditoria,AuditoriaKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditoriaServiceBase"/> class.
		/// </summary>
		public AuditoriaServiceBase() : base() {}

		#endregion Constructors
	
			
		/// <summary>
		/// Creates a new object of type <see cref="Auditoria"/> class.
		/// </summary>
		/// <param name="_idAuditoria"></param>
		/// <param name="_nombre"></param>
		/// <param name="_fechaAuditoria"></param>
		/// <param name="_idEmpresaAuditor"></param>
		/// <param name="_idEmpleadoAuditor"></param>
		/// <param name="_idAlcanceAuditoria"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idEvaluacion"></param>
		/// <param name="_idResponsableAuditoria"></param>
		/// <param name="_idEmpresaAuditada"></param>
		/// <returns>A new instance of <see cref="Auditoria"/> class.</returns>		
		public static Auditoria CreateAuditoria(System.Int32 _idAuditoria, System.String _nombre, System.DateTime _fechaAuditoria, System.Nullable<System.Int64> _idEmpresaAuditor, System.String _idEmpleadoAuditor, System.Nullable<System.Int32> _idAlcanceAuditoria, System.String _observaciones, System.Nullable<System.Int32> _idEvaluacion, System.String _idResponsableAuditoria, System.Nullable<System.Int64> _idEmpresaAuditada)
		{
			// The entity is only built in memory; nothing is written until Insert or Save is
			// called with it.
			Auditoria entity = new Auditoria();
			entity.IdAuditoria = _idAuditoria;
			entity.Nombre = _nombre;
			entity.FechaAuditoria = _fechaAuditoria;
			entity.IdEmpresaAuditor = _idEmpresaAuditor;
			entity.IdEmpleadoAuditor = _idEmpleadoAuditor;
			entity.IdAlcanceAuditoria = _idAlcanceAuditoria;
			entity.Observaciones = _observaciones;
			entity.IdEvaluacion = _idEvaluacion;
			entity.IdResponsableAuditoria = _idResponsableAuditoria;
			entity.IdEmpresaAuditada = _idEmpresaAuditada;
			return entity;
		}
	
		#region Find By Functions
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdAlcanceAuditoria column.
		/// </summary>		
		/// <param name="_idAlcanceAuditoria"></param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> GetByIdAlcanceAuditoria(System.Nullable<System.Int32> _idAlcanceAuditoria)
		{
			// Read methods use the setup overload without the transaction flag and never call
			// commit; on a failure they roll back and return null if the exception is swallowed.
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				// The provider result is wrapped in a new TList, so the caller gets a fresh list
				// of the fetched audits rather than the provider's own collection.
				tmp = new TList<Auditoria>(Provider.AuditoriaProvider.GetByIdAlcanceAuditoria(transactionManager, _idAlcanceAuditoria));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}
		
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdEmpleadoAuditor column.
		/// </summary>		
		/// <param name="_idEmpleadoAuditor"></param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> GetByIdEmpleadoAuditor(System.String _idEmpleadoAuditor)
		{
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				tmp = new TList<Auditoria>(Provider.AuditoriaProvider.GetByIdEmpleadoAuditor(transactionManager, _idEmpleadoAuditor));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}
		
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdResponsableAuditoria column.
		/// </summary>		
		/// <param name="_idResponsableAuditoria"></param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> GetByIdResponsableAuditoria(System.String _idResponsableAuditoria)
		{
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				tmp = new TList<Auditoria>(Provider.AuditoriaProvider.GetByIdResponsableAuditoria(transactionManager, _idResponsableAuditoria));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}
		
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdEmpresaAuditor column.
		/// </summary>		
		/// <param name="_idEmpresaAuditor"></param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> GetByIdEmpresaAuditor(System.Nullable<System.Int64> _idEmpresaAuditor)
		{
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				tmp = new TList<Auditoria>(Provider.AuditoriaProvider.GetByIdEmpresaAuditor(transactionManager, _idEmpresaAuditor));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}
		
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdEmpresaAuditada column.
		/// </summary>		
		/// <param name="_idEmpresaAuditada"></param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> GetByIdEmpresaAuditada(System.Nullable<System.Int64> _idEmpresaAuditada)
		{
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				tmp = new TList<Auditoria>(Provider.AuditoriaProvider.GetByIdEmpresaAuditada(transactionManager, _idEmpresaAuditada));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}
		
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdEvaluacion column.
		/// </summary>		
		/// <param name="_idEvaluacion"></param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> GetByIdEvaluacion(System.Nullable<System.Int32> _idEvaluacion)
		{
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				tmp = new TList<Auditoria>(Provider.AuditoriaProvider.GetByIdEvaluacion(transactionManager, _idEvaluacion));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>		
		/// <param name="key">The unique identifier of the record to retrieve.</param>
		/// <returns>Returns an instance of the Entity class based on the key passed.</returns>
		public override Auditoria Get(AuditoriaKey key)
		{
			// The key must not be null; key.IdAuditoria is read before GetByIdAuditoria sets up
			// any transaction, so a null key throws here.
			return GetByIdAuditoria(key.IdAuditoria);
		}
		
		/// <summary>
		///	Gets Auditoria objects from the datasource by IdAuditoria column. 
		/// </summary>		
		/// <param name="_idAuditoria"></param>
		/// <returns>Returns an instance of Auditoria class.</returns>
		public virtual Auditoria GetByIdAuditoria(System.Int32 _idAuditoria)
		{
			// Stays null when no row has this id or when the exception policy swallows a failure,
			// so callers must check for null.
			Auditoria retval = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				retval = Provider.AuditoriaProvider.GetByIdAuditoria(transactionManager, _idAuditoria);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return retval;
		}
		
		#endregion
		#region Non static class methods
		
		/// <summary>
        /// Gets all rows from the datasource.
        /// </summary>
        /// <returns>Returns a collection containing all the rows in the datasource.</returns>		
		public System.Collections.IList  Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new instance of the Entity class.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService.Create and is not stored in the datasource.
			return AppService.Create<Auditoria>();
		}

		/// <summary>
		/// Saves a modified instance of the Entity class.
		/// </summary>		
		/// <param name="entity">The instance of the Entity class to save.</param>
		public void SaveEntity(object entity)
		{
			// The object must be an Auditoria; any other type throws InvalidCastException before
			// the save starts.
			this.Save((Auditoria) entity);
		}
		
		/// <summary>
		/// Deletes the specified item.
		/// </summary>
		/// <param name="entity">The instance of the Entity class to delete.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an Auditoria.
			return Delete((Auditoria) entity);
		}
		
		/// <summary>
		/// Cancels the changes made to the entity instance.
		/// </summary>
		/// <param name="entity">The instance of the Entity class to delete.</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling only discards pending changes on the instance and does not touch the
			// datasource.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Converts the object to an instance of the Entity class.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of throwing, which suits data-bound callers that pass
			// an empty selection.
			if(key == null)
				return null;
				
			// An Int32 key is used directly without going through string conversion.
			if(key is System.Int32)
				return GetByIdAuditoria((System.Int32)key);
			
			System.Int32 tmpKey;
			// Any other key is parsed from its text form; for example the long 42 or the string
			// "42" both load id 42, while "abc" or "3.5" return null.
			if(System.Int32.TryParse(key.ToString(), out tmpKey))
				return GetByIdAuditoria(tmpKey);
			
			return null;
		}
		
		/// <summary>
		/// Retrieves the data source based on the WHERE and ORDER BY clauses.
		/// </summary>
		/// <param name="whereClause">The search criteria of the SQL SELECT statement.</param>
		/// <param name="orderBy">The sort expression of the SQL SELECT statement.</param>
		/// <returns>Returns a data set filtered and sorted as expected.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{	
			// The where clause becomes the filter expression as given; a null orderBy leaves the
			// result unsorted.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the Type of the entity.
		/// </summary>
		/// <returns>Returns a Type instance.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Auditoria);
		}
		
		#endregion
		#region GetAll
		
		/// <summary>
		///		<para>Gets All Auditoria objects from the datasource.</para>
		/// </summary>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public override TList<Auditoria> GetAll()
		{
			// The provider's list is returned directly, and stays null if the exception policy
			// swallows a failure.
			TList<Auditoria> tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				tmp = Provider.AuditoriaProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;			
		}	
		#endregion GetAll
	
		#region Find
		#region FindByDynamicSelect

		/// <summary>
		/// Retrieves the data source based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The search criteria of the SQL SELECT statement.</param>
		/// <returns>Returns a data set filtered as expected.</returns>
		public virtual TList<Auditoria> Find(string whereClause)
		{
			// Search returns IList, so the result is cast back to TList; a null result from a
			// swallowed failure casts to null without error.
			return (TList<Auditoria>) Search(whereClause, null);
		}


		/// <summary>
		/// 	<para>Gets a collection of Auditoria objects from the datasource using a dynamic parameterized select stored procedure.</para>
		/// </summary>
		/// <param name="parameters">The parameter collection to be passed.</param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> Find(IFilterParameterCollection parameters)
		{
		    // The cast to string picks the overload taking an order expression rather than any
		    // other two-argument Find.
		    return Find(parameters, (string) null);
		}

		/// <summary>
		/// 	<para>Gets a collection of Auditoria objects from the datasource using a dynamic parameterized select stored procedure.</para>
		/// </summary>		
		/// <param name="orderBy">The sort expression of the SQL SELECT statement.</param>
		/// <param name="parameters">The parameter collection to be passed.</param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Auditoria> tmp = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				// The provider builds the select from the parameter collection and the sort
				// expression inside the current transaction.
				tmp = Provider.AuditoriaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return tmp;
		}


		#endregion FindByDynamicSelect
		
		#region FindByDynamicWhere

		#endregion FindByDynamicWhere
	
		#endregion
	
		#region Insert

		/// <summary>
		/// 	<para>Inserts a <see cref="Auditoria"/> instance into the datasource.</para>
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="Auditoria"/> instance is updated.
		/// </remarks>
		/// <param name="entity">The <see cref="Auditoria"/> instance to be inserted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DataAccessException"/>
		public override bool Insert(Auditoria entity)
		{
			// The sync call sits inside the try and before the commit, so an exception thrown by
			// the sync service rolls back the insert as well.
			bool retval = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out Provider);
				retval = Provider.AuditoriaProvider.Insert(transactionManager,entity);				
				// get the service instance
                var syncService = AltrixApp.Services.Get<ISyncService>();
				// The service lookup returns null when no ISyncService is registered; the
				// null-conditional call then skips notification and the insert still commits.
				syncService?.Sync(entity, "Insert");
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (System.Exception ex)
			{
				// When HandleException returns false the exception is swallowed and the method
				// returns false without rethrowing; when it returns true the bare throw keeps the
				// original stack trace.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return retval;
		}
		
		
		/// <summary>
		///		<para>Inserts a collection of <see cref="Auditoria"/> instances into the datasource.</para>
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="Auditoria"/> collection is updated for any automatically generated values such as an identity property for each row.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList<Auditoria>"/> instance to be inserted.</param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		/// <exception cref="DataAccessException"/>
		public virtual TList<Auditoria> Insert(TList<Auditoria> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out Provider);

				// The sync list holds the same entity instances as entityCollection, gathered
				// before the provider call, because Sync takes a List of EntityBase rather than
				// the typed TList.
				var tempList = new List<EntityBase>();
				foreach(EntityBase tmpEntity in entityCollection)
				{
					tempList.Add(tmpEntity);
				}
				
				Provider.AuditoriaProvider.Insert(transactionManager,entityCollection);				
                // get the service instance
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // A single Sync call covers the whole batch, so the sync service sees one "Insert"
                // notification for all rows.
                syncService?.Sync(tempList, "Insert");
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (System.Exception ex)
			{
				// The collection passed in is returned in every case, so a caller cannot tell from
				// the return value whether a swallowed failure happened.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
				return entityCollection;	
		}
		#endregion
		
		#region Update

		/// <summary>
		///		<para>Updates a <see cref="Auditoria"/> instance in the datasource.</para>
		/// </summary>
		/// <remarks>
		///		After the Auditoria object is updated in the datasource, the Auditoria object instance is updated.
		/// </remarks>
		/// <param name="entity">The <see cref="Auditoria"/> instance to be updated.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DataAccessException"/>
		public override bool Update(Auditoria entity)
		{
			// As with Insert, the sync call runs before the commit, so a failing sync rolls back
			// the update.
			bool retval = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out Provider);

				retval = Provider.AuditoriaProvider.Update(transactionManager,entity);				
                // get the service instance
                var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return retval;
		}
		
		/// <summary>
		///		<para>Updates <see cref="Auditoria"/> instances in the datasource.</para>
		/// </summary>
		/// <remarks>
		/// 	After the Auditoria objects are updated in the datasource, the Auditoria collection is updated for any automatically generated values such as an identity property for each row.
		/// </remarks>
		/// <param name="entityCollection">The collection to update.</param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		/// <exception cref="DataAccessException"/>
		public virtual TList<Auditoria> Update(TList<Auditoria> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out Provider);

				// The same instances are copied into a List of EntityBase for the batch Sync call,
				// built before the provider updates them.
				var tempList = new List<EntityBase>();
				foreach(EntityBase tmpEntity in entityCollection)
				{
					tempList.Add(tmpEntity);
				}
				
				Provider.AuditoriaProvider.Update(transactionManager,entityCollection);				
				// get the service instance
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(tempList, "Update");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
				return entityCollection;	
		}
		
		#endregion Update

		#region Save
		/// <summary>
		///	<para>Saves a <see cref="Auditoria"/> instance in the datasource.</para>
		/// </summary>
		/// <remarks>
		/// The primary key(s) will be used to check for the existence of the entity in the datasource.
		/// If it already exists, it will be updated with the new values in the <see cref="Auditoria"/> object; otherwise,
		/// a new row will be inserted into the datasource with the values in the entity.
		/// </remarks>
		/// <param name="entity">The <see cref="Auditoria"/> instance to be saved.</param>
		/// <returns>Returns a typed collection of Auditoria objects.</returns>
		public override Auditoria Save(Auditoria entity)
		{
			// The provider decides between insert and update by primary key, but the sync service
			// is always told "Update" for a save.
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out Provider);

				// Sync runs after the provider has written the row and before the commit, inside
				// the same transaction.
				Provider.AuditoriaProvider.Save(transactionManager, entity);					
                // get the service instance
                var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
				
			return entity;
		}

		/// <summary>
		///		<para>Saves the <see cref="Auditoria"/> instances in the datasource.</para>
		/// </summary>
		/// <remarks>
		///		The primary key(s) will be used to check for the existence of each <see cref="Auditoria"/> object. If it already exists, it will be updated with the new values; otherwise, a new row will be inserted into the datasource.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList<Auditoria>"/> instances to be saved.</param>
		/// <returns>A typed collection of Auditoria objects.</returns>
		public virtual TList<Auditoria> Save(TList<Auditoria> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out Provider);

				// The copy is taken before Save so that the batch notification covers every entity
				// that was enumerated from the collection.
				var tempList = new List<EntityBase>();
				foreach(EntityBase tmpEntity in entityCollection)
				{
					tempList.Add(tmpEntity);
				}
				
				Provider.AuditoriaProvider.Save(transactionManager, entityCollection);					                
				// get the service instance
                var syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole saved batch is reported with the single label "Update", whether the
				// rows were inserted or updated.
				syncService?.Sync(tempList, "Update");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete
        
		#region Delete - By Entity
		
		/// <summary>
		///	<para>Deletes a <see cref="Auditoria"/> instance from the datasource.</para>
		///	</summary>
		/// <param name="entity">The <see cref="Auditoria"/> instance to be deleted.</param>
		/// <returns>Returns true if the operation succeeded.</returns>
		/// <remarks>Please note that delete operation is performed using a key. This method will therefore delete the first record
		/// that satisfies the specified key filter values.</remarks>
		/// <exception cref="DataAccessException"/>
		public override bool Delete(Auditoria entity)
		{
			// Deletion matches on the entity's key, and the sync service receives the entity
			// object itself after the provider call.
			bool retval = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;										
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out Provider);

				retval = Provider.AuditoriaProvider.Delete(transactionManager,entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The notification runs before the commit, so an exception from it undoes the
                // delete.
                syncService?.Sync(entity,"Delete");
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTransaction);					
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return retval;
		}
		
		
		/// <summary>
		///	<para>Deletes a collection of <see cref="Auditoria"/> instances from the datasource.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<Auditoria>"/> instances to be deleted.</param>
		/// <returns>Returns true if the operation succeeded.</returns>
		/// <exception cref="DataAccessException"/>
		public virtual TList<Auditoria> Delete(TList<Auditoria> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out Provider);

				// Entities are collected before the provider deletes them, so the sync list still
				// holds every instance passed in.
				var tempList = new List<EntityBase>();
				foreach(EntityBase tmpEntity in entityCollection)
				{
					tempList.Add(tmpEntity);
				}
				
				Provider.AuditoriaProvider.Delete(transactionManager,entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(tempList, "Delete");
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
				return entityCollection;	
		}
#endregion Delete - By Entity

#region Delete - By Key

    /// <summary>
	///	<para>Deletes a <see cref="Auditoria"/> instance from the datasource using the key.</para>
	///	</summary>
	/// <param name="key">The <see cref="AuditoriaKey"/> instance of the <see cref="Auditoria"/> instance to be deleted.</param>
	/// <returns>Returns true if the operation succeeded.</returns>
	/// <exception cref="DataAccessException"/>
	public bool Delete(AuditoriaKey key)
	{
		// The key must not be null; reading IdAuditoria happens outside any try block, so a null
		// key throws straight to the caller.
		return Delete(key.IdAuditoria);
	}

    /// <summary>
	///	<para>Deletes a <see cref="Auditoria"/> instance from the datasource.</para>
	///	</summary>
	/// <param name="_idAuditoria">The unique identifier of the row to delete.</param>
	/// <returns>Returns true if the operation succeeded.</returns>
	/// <exception cref="DataAccessException"/>
	public virtual bool Delete(System.Int32 _idAuditoria)
	{
		// This overload deletes by id only and sends no sync notification, unlike the overloads
		// that take an entity.
		bool retval = false;
		
		bool isConsistent = false;
		TransactionManager transactionManager = null;
					
		try
		{
			SqlNetTiersProvider Provider;
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out Provider);

			// call the method
			retval = Provider.AuditoriaProvider.Delete(transactionManager,_idAuditoria);
            
			// Commit is driven by isConsistent from the setup call, the same as in the other write
			// methods.
			HandleTransactionCommit(transactionManager, isConsistent);					
		}		
		catch(Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
		}
		
		return retval;
	}

#endregion Delete - By Key

#endregion

#region DeepLoad

		#region DeepLoadByIdAuditoria

		/// <summary>
		///		<para>Gets an instance of <see cref="Auditoria"/> from the datasource.</para>
		/// </summary>
		/// <remarks>
		///		The <see cref="DeepLoad(Auditoria)"/> method is like GetByPrimaryKey, except that it
		///     also loads the child collections within the instance, one level deep.
		/// </remarks>
		/// <param name="_idAuditoria"></param>
		/// <param name="deep">
		/// 	If true, collection properties one level deep are loaded.  If false, no collections are loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<para>Enumeration parameter for either <see cref="DeepLoadType.IncludeChildren"/>
		///		or <see cref="DeepLoadType.ExcludeChildren"/>.</para>
		/// </param>
		/// <param name="childTypes">
		///		<code>
		///		A compatible Type[] array with list of child types to Include or Exclude.
		///		</code>
		/// </param>
		/// <returns>Returns an instance of Auditoria class.</returns>
		public virtual Auditoria DeepLoadByIdAuditoria(System.Int32 _idAuditoria, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useDeepLoad = ConnectionScope.Current.HasTransaction;
			
			// The entity is fetched first, and the deep load only runs when a row was found, so a
			// missing id returns null without touching child data.
			Auditoria retVal = GetByIdAuditoria(_idAuditoria);
			
			if ( retVal != null )
			{
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			}
			
			return retVal;
		}
		#endregion DeepLoadByIdAuditoria
		
		#region DeepLoad
		
		/// <summary>
		///		<para>Deep Loads the <see cref="Auditoria"/> object.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Auditoria"/> instance to load.</param>
		/// <exception cref="DataAccessException"/>
		public virtual void DeepLoad(Auditoria entity)
		{
			// With deep false and ExcludeChildren over an empty type list, no child types are
			// named for exclusion and no collections are loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);	
		}
		
		/// <summary>
		///		<para>Deep Loads the <see cref="Auditoria"/> object.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Auditoria"/> instance to load.</param>
		/// <param name="deep">If true, collection properties one level deep are loaded. If false, no collections are loaded.</param>
		/// <exception cref="DataAccessException"/>
		public virtual void DeepLoad(Auditoria entity, bool deep)
		{
			// ExcludeChildren with no child types means none are excluded, so whether collections
			// load is decided by the deep flag alone.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);	
		}
		
		/// <summary>
		///		<para>Deep Loads the <see cref="Auditoria"/> object.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Auditoria"/> instance to load.</param>
		/// <param name="deep">If true, collection properties one level deep are loaded. If false, no collections are loaded.</param>
		/// <param name="deepLoadType">
		/// 	<para>Enumeration parameter for either <see cref="DeepLoadType.IncludeChildren"/>
		///		or <see cref="DeepLoadType.ExcludeChildren"/>.</para>
		/// </param>
		/// <param name="childTypes">
		///		<code>A compatible Type[] array with list of child types to Include or Exclude.</code>
		/// </param>
		/// <exception cref="DataAccessException"/>
		public virtual void DeepLoad(Auditoria entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				// The entity is filled in place; the method returns nothing and any swallowed
				// failure leaves it partly loaded.
				Provider.AuditoriaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);	
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
		}
		
		/// <summary>
		///		<para>Deep Loads the <see cref="Auditoria"/> object.</para>
		/// </summary>
		/// <param name="entityCollection">The collection</param>
		/// <exception cref="DataAccessException"/>
		public virtual void DeepLoad(TList<Auditoria> entityCollection)
		{
			// Defaults match the single-entity overload: no collections and no child types listed.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		<para>Deep Loads the <see cref="Auditoria"/> object.</para>
		/// </summary>
		/// <param name="entityCollection">The collection</param>
		/// <param name="deep">If true, collection properties one level deep are loaded. If false, no collections are loaded.</param>
		/// <exception cref="DataAccessException"/>
		public virtual void DeepLoad(TList<Auditoria> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		<para>Deep Loads the <see cref="Auditoria"/> object.</para>
		/// </summary>
		/// <param name="entityCollection">The collection</param>
		/// <param name="deep">If true, collection properties one level deep are loaded. If false, no collections are loaded.</param>
		/// <param name="deepLoadType">
		/// 	<para>Enumeration parameter for either <see cref="DeepLoadType.IncludeChildren"/>
		///		or <see cref="DeepLoadType.ExcludeChildren"/>.</para>
		/// </param>
		/// <param name="childTypes">
		///		<code>A compatible Type[] array with list of child types to Include or Exclude.</code>
		/// </param>
		/// <exception cref="DataAccessException"/>
		public override void DeepLoad(TList<Auditoria> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);

				// Each entity in the collection is loaded in place within the same transaction.
				Provider.AuditoriaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);	
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
		}
		
		#endregion
		
		#region DeepSave
		/// <summary>
		/// This method performs a deep save of the supplied entity and its underlying sub-graph.
		/// </summary>
		/// <remarks>
		///		Direction of traversal is determined by the given <see cref="DeepSaveType"/>.
		///		This method can also be used to DeepSave an auto-generated outer class which does not have a main entity file defined.
		/// </remarks>
		/// <param name="entity"><see cref="Auditoria"/> instance</param>
		/// <returns>Success</returns>
		/// <exception cref="DataAccessException"/>
		public override bool DeepSave(Auditoria entity)
		{
			// ExcludeChildren with an empty type list is the default traversal for a deep save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// This method performs a deep save of the supplied entity and its underlying sub-graph
		/// using explicit transaction.
		/// </summary>
		/// <remarks>
		///		Direction of traversal is determined by the given <see cref="DeepSaveType"/>.
		///		This method can also be used to DeepSave an auto-generated outer class which does not have a main entity file defined.
		/// </remarks>
		/// <param name="entity"><see cref="Auditoria"/> instance</param>
		/// <param name="deepSaveType">Enumeration parameter for <see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		/// <param name="childTypes">A compatible Type[] array with list of child types to Include or Exclude.</param>
		/// <returns>Success</returns>
		/// <exception cref="DataAccessException"/>
		public override bool DeepSave(Auditoria entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out Provider);

				// Deep saves commit the whole sub-graph in one transaction and, unlike the plain
				// writes, send no sync notification.
				retval = Provider.AuditoriaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTransaction);					
			}
			catch (Exception ex)
			{
				// A failure anywhere in the sub-graph rolls back every part of the save; false is
				// returned if the policy swallows the exception.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return retval;
		}

		/// <summary>
		/// This method performs a deep save of the supplied entity and its underlying sub-graph.
		/// </summary>
		/// <remarks>
		///		Direction of traversal is determined by the given <see cref="DeepSaveType"/>.
		///		This method can also be used to DeepSave an auto-generated outer class which does not have a main entity file defined.
		/// </remarks>
		/// <param name="entityCollection">The collection</param>
		/// <returns>Success</returns>
		/// <exception cref="DataAccessException"/>
		public virtual bool DeepSave(TList<Auditoria> entityCollection)
		{
			// The collection is saved with the same default traversal as the single-entity
			// overload.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// This method performs a deep save of the supplied entity and its underlying sub-graph.
		/// </summary>
		/// <remarks>
		///		Direction of traversal is determined by the given <see cref="DeepSaveType"/>.
		///		This method can also be used to DeepSave an auto-generated outer class which does not have a main entity file defined.
		/// </remarks>
		/// <param name="entityCollection">The collection</param>
		/// <param name="deepSaveType">Enumeration parameter for <see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		/// <param name="childTypes">A compatible Type[] array with list of child types to Include or Exclude.</param>
		/// <returns>Success</returns>
		/// <exception cref="DataAccessException"/>
		public override bool DeepSave(TList<Auditoria> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out Provider);

				// All entities in the collection and their sub-graphs are written under one
				// transaction, so a single failure undoes the whole batch.
				retval = Provider.AuditoriaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTransaction);					
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw ;
			}
			
			return retval;
		}	

		#endregion
		
#endregion DeepLoad
	}
}
