using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service implementation for the <see cref="Comunicaciones"/> entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ComunicacionesServiceBase : ServiceBase<Comunicaciones, ComunicacionesKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ComunicacionesServiceBase"/> class.
		/// </summary>
		/// <remarks>
        /// The type name of this class is used in code generated interfaces.        
		/// </remarks>
		public ComunicacionesServiceBase() {}
		#endregion

        #region Static CreateInstance
        /// <summary>
        /// Creates and returns a new instance of the 
        /// <see cref="Comunicaciones"/>
        /// class.
        /// </summary>
        /// <param name="_idTipoComunicacion">Id de Tipo de Comunicación</param>
        /// <param name="_valorComunicacion">Valor de la Comunicación</param>
        /// <param name="_descripcion">Descripción</param>
        /// <param name="_idSysRelObject">Id relación Objeto</param>
        /// <returns> A new <see cref="Comunicaciones"/> instance.</returns>
        public static Comunicaciones CreateComunicaciones(string _idTipoComunicacion, string _valorComunicacion, string _descripcion, long _idSysRelObject)
        {
            // Only these four fields are set; every other property keeps the default that the
            // Comunicaciones constructor gives it. Nothing is saved here: the caller must pass the
            // instance to Insert or Save.
            Comunicaciones newInstance = new Comunicaciones();
            newInstance.IdTipoComunicacion = _idTipoComunicacion;
            newInstance.ValorComunicacion = _valorComunicacion;
            newInstance.Descripcion = _descripcion;
            newInstance.IdSysRelObject = _idSysRelObject;
            
            return newInstance;
        }
        #endregion


        #region GetByIdTipoComunicacion

        /// <summary>
        ///		Gets a list of Comunicaciones objects with the same 'IdTipoComunicacion' value.
        /// </summary>
        /// <param name="_idTipoComunicacion">Id de Tipo de Comunicación</param>
		/// <returns> List<see cref="Comunicaciones"/></returns>
		public virtual TList<Comunicaciones> GetByIdTipoComunicacion(string _idTipoComunicacion)
		{
			// Read pattern shared by the lookups below. The setup is called without a commit flag,
			// so the read joins any ambient transaction but never commits one. If the exception
			// policy swallows an error, the method returns null instead of a list.
			TList<Comunicaciones> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            try
            {				
				// Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // The provider's result is copied into a new TList. A caller can change the
                // returned list without affecting whatever the provider returned.
                results = new TList<Comunicaciones>(Provider.ComunicacionesProvider.GetByIdTipoComunicacion(transactionManager, _idTipoComunicacion));
			}
			catch(Exception ex)
			{
				// Rollback comes before the policy check, so the transaction is already undone
				// whether the exception is rethrown or swallowed.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// This is null when an error was swallowed by the policy, so callers must tell that
			// apart from an empty list.
			return results;
		}
		#endregion

        #region Get By Primary Key Functions
        
        /// <summary>
        /// 	Gets an instance of <see cref="Obvobex.Altrix.Model.Comunicaciones"/> entity by one primary key or more.
        /// </summary>
        /// <param name="key">The <see cref="Obvobex.Altrix.Model.ComunicacionesKey"/> primary key class.</param>
        /// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> class.</returns>
		public override Comunicaciones Get(ComunicacionesKey key)
		{
		    // The key must not be null, because IdComunicacion is read straight off it. Only
		    // IdComunicacion is used, so any other key field plays no part in the lookup.
		    return GetByIdComunicacion(key.IdComunicacion);
		}
		
		
		/// <summary>
		///	Gets a <see cref="Comunicaciones"/> instance by one or more primary keys.
		/// </summary>
		/// <param name="_idSysRelObject"></param>
		/// <param name="_idComunicacion"></param>
		/// <returns>A <see cref="Comunicaciones"/> instance from the database.</returns>
		public virtual Comunicaciones GetByIdSysRelObjectIdComunicacion(long _idSysRelObject, int _idComunicacion)
		{
			Comunicaciones tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            try
            {
				// Set transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // The lookup matches on both the owning object id and the entry id. The result is
                // null when no row has that pair, or when the policy swallowed an error.
                tmp = Provider.ComunicacionesProvider.GetByIdSysRelObjectIdComunicacion(transactionManager, _idSysRelObject, _idComunicacion);
            }
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            
            return tmp;
		}
		
		/// <summary>
		///	Gets a <see cref="Comunicaciones"/> instance by one or more primary keys.
		/// </summary>
		/// <param name="_idComunicacion"></param>
		/// <returns>A <see cref="Comunicaciones"/> instance from the database.</returns>
		public virtual Comunicaciones GetByIdComunicacion(int _idComunicacion)
		{
			Comunicaciones tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            try
            {
				// Set transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // This returns null both when no row exists and when the policy swallowed an
                // error.
                tmp = Provider.ComunicacionesProvider.GetByIdComunicacion(transactionManager, _idComunicacion);
            }
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            
            return tmp;
		}
		
		#endregion

        #region IEntityServiceModel Members
        
        /// <summary>
        /// Returns all Comunicaciones objects.
	    /// </summary>
        /// <returns><see cref="System.Collections.IList"/></returns>
        public IList Get()
        {
            // This returns the same list as GetAll(), seen through the non-generic IList
            // interface. It is null if GetAll swallowed an error.
            return GetAll();
        }

		/// <summary>
		/// Create and add a new instance of type <see cref="System.Object"/>.
		/// </summary>
		/// <returns>An instance of type <see cref="System.Object"/></returns>
		public virtual object Add()
		{
		    // The new instance comes from AppService and is not written to the database until it
		    // is saved.
		    return AppService.Create<Comunicaciones>();
		}

		/// <summary>
		/// Saves the specificied entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Comunicaciones"/> instance to be saved.</param>
        public void SaveEntity(object entity)
		{
		    // A value that is not a Comunicaciones throws InvalidCastException here, before any
		    // transaction starts.
		    this.Save((Comunicaciones)entity);
		}
		
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Comunicaciones"/> instance to be deleted.</param>
		public bool DeleteEntity(object entity)
		{
		    // A value that is not a Comunicaciones throws InvalidCastException before the delete
		    // runs.
		    return this.Delete((Comunicaciones)entity);
		}
		
		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Comunicaciones"/> instance to be cancelled.</param>
		public virtual void Cancel(object entity)
		{
		    AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a single instance of type <see cref="Obvobex.Altrix.Model.Comunicaciones"/> using the specified key.
		/// </summary>
		/// <param name="key">Primary key can be of any type that can be converted to int (including string).</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> class.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the database.
            if (key != null)
            {
                // A boxed int is used directly. Any other type goes through its ToString() form,
                // so "12" and a boxed long 12 both look up id 12.
                if (key is int) 
                    return GetByIdComunicacion((int)key);
                int tmpKey;
                // Text that does not parse, or a number outside the int range such as 3000000000,
                // falls through and returns null.
                if (int.TryParse(key.ToString(), out tmpKey))
                    return GetByIdComunicacion(tmpKey);		    
            }
            return null;
        }
		
		/// <summary>
		///	Searches objects based on the whereClause
		/// </summary>
		/// <param name="whereClause">A valid ANSI SQL syntax without the WHERE keyword; for example : <c>'FirstName = 'John''</c>.</param>
		/// <param name="orderBy">A valid ANSI SQL syntax without the ORDER BY keyword; for example : <c>''FirstName' Asc, 'LastName' Desc''</c>.</param>
		/// <returns><see cref="System.Collections.IList"/></returns>
		public IList Search(string whereClause, string orderBy)
		{
		    // The where clause goes in as a raw filter expression with no separate parameter
		    // values, so the text must already be valid SQL for the provider.
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
		    // A null orderBy leaves the sort order up to the provider.
		    return Find(parameters, orderBy);
		}		
		
		/// <summary>
		/// Returns the <see cref="Type">Type</see> of underlying entity that the current repository is for.
		/// </summary>
		/// <returns>
		/// The underlying entity data type.		
		/// </returns>
		public Type GetEntityType()
		{
		    return typeof(Comunicaciones);
		}
	
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets all Comunicaciones objects.
		/// </summary>
		/// <returns>
		/// A list of <see cref="Comunicaciones"/> objects.
		/// </returns>
		public override TList<Comunicaciones> GetAll()
		{
			TList<Comunicaciones> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			try
			{
				// Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // The provider's list is returned as it is, not copied. It is null if the policy
                // swallowed an error.
                results = Provider.ComunicacionesProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return results;
		}

		#endregion GetAll

		#region Find

		/// <summary>
		///	Finds objects based on the whereClause
		/// </summary>
		/// <param name="whereClause">A valid ANSI SQL syntax without the WHERE keyword; for example : <c>'FirstName = 'John''</c>.</param>
		/// <returns>A <see cref="Comunicaciones"/> instance from the database.</returns>
		public virtual TList<Comunicaciones> Find(string whereClause)
		{
		    // The cast uses 'as', so the result is null if Search returns null or returns
		    // something that is not a TList<Comunicaciones>.
		    return Search(whereClause, null) as TList<Comunicaciones>;
		}
		
		/// <summary>
		///	Finds objects based on filter parameters
		/// </summary>
		/// <param name="parameters">A valid <see cref="SqlFilterParameterCollection"/> that is a collection of filter parameters; for example : <c><br />
		///		SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();<br />
		///		filterParams.Add(new SqlFilterParameter(SqlParameterNames.FirstName, "John", ComparisonOperators.Equals));<br />
		///	</c>.</param>
		/// <returns>A <see cref="Comunicaciones"/> instance from the database.</returns>
		public virtual TList<Comunicaciones> Find(IFilterParameterCollection parameters)
		{
		    // Same as the sorted overload below, with no ORDER BY.
		    return Find(parameters, null);
		}		
		
		/// <summary>
		///	Finds objects based on filter parameters with sorting capabilities.
		/// </summary>
		/// <param name="parameters">A valid <see cref="SqlFilterParameterCollection"/> that is a collection of filter parameters; for example : <c><br />
		///		SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();<br />
		///		filterParams.Add(new SqlFilterParameter(SqlParameterNames.FirstName, "John", ComparisonOperators.Equals));<br />
		///	</c>.</param>
		/// <param name="orderBy">A valid ANSI SQL syntax without the ORDER BY keyword; for example : <c>''FirstName' Asc, 'LastName' Desc''</c>.</param>
		/// <returns>A <see cref="Comunicaciones"/> instance from the database.</returns>
		public virtual TList<Comunicaciones> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
            TList<Comunicaciones> results = null;
            SqlNetTiersProvider Provider = null;
            try
            {
                // Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // The provider's list is returned unchanged. It is null when an error was
                // swallowed.
                results = Provider.ComunicacionesProvider.Find(transactionManager, parameters, orderBy);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }            
            return results;
		}
		#endregion
		
		#region Insert
		
        #region Insert Methods
        /// <summary>
        /// 	Inserts a Comunicaciones object.
        /// </summary>
		/// <param name="entity">Instance of Comunicaciones to Insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Comunicaciones entity)
		{
			// Write pattern shared by the methods below. The setup reports through _mustCommit
			// whether this call opened the transaction, and only in that case does it commit. When
			// the call joins an outer transaction, the outer owner commits.
			bool result = false;
			bool _mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{												
				// Set transaction
				SqlNetTiersProvider Provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                
                result = Provider.ComunicacionesProvider.Insert(transactionManager, entity);
				// Sync runs before the commit and inside the same try block. If Sync throws, the
				// insert is rolled back. When no ISyncService is registered, the ?. operator skips
				// the sync without raising an error.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last, after both the insert and its sync report have succeeded.
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			// This stays false if the policy swallowed an error, so a false result can mean a
			// failure as well as a no-op.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a collection of Comunicaciones objects.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Comunicaciones"/> instances to save to the repository.</param>
		/// <returns>The inserted collection.</returns>
        public virtual TList<Comunicaciones> Insert(TList<Comunicaciones> entityCollection)
        {
            // Collection version of the write pattern. The whole batch shares one transaction and
            // one sync call.
            bool _mustCommit = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            try
            {
                // Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                // The items are copied into a List<EntityBase> before the provider runs. Sync then
                // gets exactly the entities that were in the collection when the call began, and
                // the copy is typed the way Sync takes a batch.
                var _synced = new List<EntityBase>();
                foreach (var _entity in entityCollection) _synced.Add(_entity);
                Provider.ComunicacionesProvider.Insert(transactionManager, entityCollection);
                // One batch Sync call covers all items. A failure there rolls back the whole batch
                // insert.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_synced, "Insert");
                base.HandleTransactionCommit(transactionManager, _mustCommit);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;                
            }            
            // The same collection instance is returned even after a swallowed error, so a returned
            // collection does not prove the insert succeeded.
            return entityCollection;
        }
		#endregion
		
		#endregion Insert

		#region Update
        #region Update Methods
		/// <summary>
		/// 	Updates an existing Comunicaciones object using the primary key of the <see cref="Comunicaciones"/> instance.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Comunicaciones"/> to Update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(Comunicaciones entity)
		{
			bool result = false;
			bool _mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				// Set transaction
				SqlNetTiersProvider Provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                
                // Update follows the same order as Insert: write, then Sync, then commit. A sync
                // failure undoes the update.
                result = Provider.ComunicacionesProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			// This is false both when the provider reports no change and when an error was
			// swallowed.
			return result;
		}

		/// <summary>
		///	Updates a list of Comunicaciones objects.
		/// </summary>
		/// <param name="entityCollection">List&lt;Comunicaciones&gt; instance.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<Comunicaciones> Update(TList<Comunicaciones> entityCollection)
		{
            bool _mustCommit = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            try
            {
                // Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                // The snapshot is taken before the provider call, so Sync reports the original set
                // of items.
                var _synced = new List<EntityBase>();
                foreach (var _entity in entityCollection) _synced.Add(_entity);
                Provider.ComunicacionesProvider.Update(transactionManager, entityCollection);
                // A single Sync call for the batch. If it throws, the batch is rolled back.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_synced, "Update");
                base.HandleTransactionCommit(transactionManager, _mustCommit);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // The input collection is returned whether or not the update succeeded.
            return entityCollection;
		}
		#endregion

		#region Save Methods
		/// <summary>
		/// 	Saves the specified Comunicaciones instance.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Comunicaciones"/></param>
		/// <returns>The saved instance.</returns>
		public override  Comunicaciones Save(Comunicaciones entity)
		{
			bool _mustCommit = false;
			
            TransactionManager transactionManager = null;
            try
			{									
				// Set transaction
				SqlNetTiersProvider Provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                
                // Save may insert or update, depending on how the provider treats the entity's
                // state.
                Provider.ComunicacionesProvider.Save(transactionManager, entity);
				// Save always reports "Update" to the sync service, even when the provider
				// inserted a new row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            
            // The same instance is returned, carrying whatever changes the provider made to it. It
            // is returned even when the policy swallowed an error.
            return entity;
		}
		
		/// <summary>
		///	Save a collection of <see cref="Comunicaciones"/> instances.
		/// </summary>
		/// <param name="entityCollection"><c>List&lt;Comunicaciones&gt;</c> instance.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<Comunicaciones> Save(TList<Comunicaciones> entityCollection)
		{
			bool _mustCommit = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            try
            {
                // Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                // The snapshot of items is taken before the provider saves the collection.
                var _synced = new List<EntityBase>();
                foreach (var _entity in entityCollection) _synced.Add(_entity);
                Provider.ComunicacionesProvider.Save(transactionManager, entityCollection);
                // The whole batch is reported as "Update", whatever each item's state was.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_synced, "Update");
                base.HandleTransactionCommit(transactionManager, _mustCommit);
            }
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            // The input collection is returned whether or not the save succeeded.
            return entityCollection;
		}
		#endregion
		#endregion

		#region Delete Methods
        
		/// <summary>
		/// 	Deletes a Comunicaciones object.
		/// </summary>
		/// <param name="entity">Instance of Comunicaciones to Delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Comunicaciones entity)
		{

			bool result = false;
			bool _mustCommit = false;

            TransactionManager transactionManager = null;
			try
			{								
				// Set transaction
				SqlNetTiersProvider Provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                
                // The delete runs on the entity instance, and that same instance is what gets
                // reported to sync below.
                result = Provider.ComunicacionesProvider.Delete(transactionManager, entity);
				// Sync runs before the commit. A failing sync report keeps the row in place by
				// rolling back the delete.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            
			// False here can mean the row was not deleted, or that the policy swallowed an error.
			return result;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="Comunicaciones"/> instances.
		/// </summary>
		/// <param name="entityCollection">List&lt;Comunicaciones&gt; instance.</param>
		/// <returns>The deleted collection.</returns>	
		public virtual TList<Comunicaciones> Delete(TList<Comunicaciones> entityCollection)
		{			
		    bool _mustCommit = false;
			
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			try
			{
				// Set transaction
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                // The items are copied before the delete, so Sync receives every entity that was
                // passed in, whatever the provider does to the collection.
                var _synced = new List<EntityBase>();
                foreach (var _entity in entityCollection) _synced.Add(_entity);
                Provider.ComunicacionesProvider.Delete(transactionManager, entityCollection);
                // One "Delete" sync report for the batch. A failure rolls the batch back.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_synced, "Delete");
                base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// The input collection is returned whether or not the delete succeeded.
			return entityCollection;
		}		

		/// <summary>
		/// 	Deletes an instance of the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> class using the primary key of the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> class.
		/// </summary>
		/// <param name="key">Instance of the <see cref="Obvobex.Altrix.Model.ComunicacionesKey"/> class.</param>
		/// <returns>Returns true if operation is successful. </returns>
        public bool Delete(ComunicacionesKey key)
		{
			// The key must not be null. Only IdComunicacion is passed on to the id-based delete.
			return Delete(key.IdComunicacion);
		}

		/// <summary>
		/// 	Deletes an instance of the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> class using the primary key of the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> class.
		/// </summary>
		/// <param name="_idComunicacion">Primary key value.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idComunicacion)
		{
			bool result = false;
			bool _mustCommit = false;

			TransactionManager transactionManager = null;
			try
			{
				// Set transaction
				SqlNetTiersProvider Provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                
                // This overload deletes by id alone and makes no ISyncService call. Callers that
                // need the change reported must use the entity-based Delete.
                result = Provider.ComunicacionesProvider.Delete(transactionManager, _idComunicacion);
				// Commit happens only when this call opened the transaction.
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            
			return result;
		}
		#endregion Delete Methods
		
		#region DeepLoad methods
		
		#region DeepLoadByIdSysRelObjectIdComunicacion
		/// <summary>
		///	Gets an instance of the <see cref="Comunicaciones"/> class using with deep = true;
		/// </summary>
		/// <param name="_idSysRelObject"></param>
		/// <param name="_idComunicacion"></param>
		/// <returns><see cref="Comunicaciones"/> Instance</returns>
		/// <remarks>
		/// It loads all DeepLoad collections defined in the <see cref="DeepLoadType"/> enumeration with DeepLoadType 
		/// setting to DeepLoadType.IncludeChildren.
		/// </remarks>
        public virtual Comunicaciones DeepLoadByIdSysRelObjectIdComunicacion(long _idSysRelObject, int _idComunicacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // The HasTransaction value is read here but never used afterward.
            bool found = ConnectionScope.Current.HasTransaction;
            // This runs its own read through the shared lookup. A swallowed error shows up here as
            // null.
            Comunicaciones outObj = GetByIdSysRelObjectIdComunicacion(_idSysRelObject, _idComunicacion);
        
            // When the row is missing, null is returned without a deep load, so childTypes and the
            // other options have no effect.
            if (outObj == null)
            {
                return null;
            }
            		
            // The deep load runs as a separate service call after the lookup. Each call sets up a
            // transaction on its own.
            DeepLoad(outObj, deep, deepLoadType, childTypes);
            
            
            return outObj;
        }
        #endregion 
		#region DeepLoadByIdComunicacion
		/// <summary>
		///	Gets an instance of the <see cref="Comunicaciones"/> class using with deep = true;
		/// </summary>
		/// <param name="_idComunicacion"></param>
		/// <returns><see cref="Comunicaciones"/> Instance</returns>
		/// <remarks>
		/// It loads all DeepLoad collections defined in the <see cref="DeepLoadType"/> enumeration with DeepLoadType 
		/// setting to DeepLoadType.IncludeChildren.
		/// </remarks>
        public virtual Comunicaciones DeepLoadByIdComunicacion(int _idComunicacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // The HasTransaction value is read here but never used afterward.
            bool found = ConnectionScope.Current.HasTransaction;
            // A missing row and a swallowed error both give null here.
            Comunicaciones outObj = GetByIdComunicacion(_idComunicacion);
        
            // No deep load is attempted for a missing entity.
            if (outObj == null)
            {
                return null;
            }
            		
            // Children are loaded into the same instance that is returned below.
            DeepLoad(outObj, deep, deepLoadType, childTypes);
            
            
            return outObj;
        }
        #endregion 
        #region DeepLoad
        
        /// <summary>
		///	Deep Loads the <see cref="IComunicaciones"/> object.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Comunicaciones"/> to load.</param>
        public virtual void DeepLoad(Comunicaciones entity)
        {
            // Defaults are shallow loading (deep false), IncludeChildren, and an empty type list.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IComunicaciones"/> object.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Comunicaciones"/> to load.</param>
		/// <param name="deep">Indicates whether to do a Deep or Shallow load.</param>
        public virtual void DeepLoad(Comunicaciones entity, bool deep)
        {
		    // This keeps IncludeChildren with an empty type list and leaves only the depth up to
		    // the caller.
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IComunicaciones"/> object.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Comunicaciones"/> to load</param>
		/// <param name="deep">Indicates whether to do a Deep or Shallow load.</param>
		/// <param name="deepLoadType">Our custom <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">An array of types that are the child types to include when loading.</param>
		public virtual void DeepLoad(Comunicaciones entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// A read-style setup with no commit flag, so loading never commits. Children are
			// filled into the passed entity in place.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
		    try
		    {
				// Set transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
		        // On a swallowed error the entity may be left partly loaded, because nothing is
		        // returned to signal it.
		        Provider.ComunicacionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes); 
		    }
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);                
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
		}
        
        /// <summary>
		///	Deep Loads the <see cref="TList&lt;IComunicaciones&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Comunicaciones"/> instance.</param>
        public virtual void DeepLoad(TList<Comunicaciones> entityCollection)
        {
            // Same defaults as the single-entity overload: shallow, IncludeChildren, no types.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Loads the <see cref="TList&lt;IComunicaciones&gt;"/> object.
		/// </summary>
		/// <param name="deep">Indicates whether to do a Deep or Shallow load.</param>
		/// <param name="entityCollection">List of <see cref="Comunicaciones"/> instance.</param>
        public virtual void DeepLoad(TList<Comunicaciones> entityCollection, bool deep)
        {
		    // Only the depth differs from the defaulted overload.
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="TList&lt;IComunicaciones&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Comunicaciones"/> instance.</param>
		/// <param name="deep">Indicates whether to do a Deep or Shallow load.</param>
		/// <param name="deepLoadType">Our custom <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">An array of types that are the child types to include when loading.</param>
		public override void DeepLoad(TList<Comunicaciones> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Loads children for every item in the collection in place, within one setup and no
			// commit.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
		    try
		    {
				// Set transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
		        // One provider call covers the whole collection. A swallowed error can leave some
		        // items loaded and others not.
		        Provider.ComunicacionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		    }
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);               
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
		}
		
		#endregion
        
        #endregion
        
        #region DeepSave Methods
		/// <summary>
		/// Deep Save<br/>
		/// 
		/// </summary>
		/// <param name="entity">The <c>Comunicaciones</c> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
        /// <remarks>
        /// This method will recursively deep save all children based on the property settings in codesmith.
        /// Deep Loading is useful when you need to Save an object and all of it's relationships as part of a single unit of work.
        /// </remarks>
        public override bool DeepSave(Comunicaciones entity)
		{
		    // Defaults to IncludeChildren with an empty type list.
		    return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save<br/>
		/// 
		/// </summary>
		/// <param name="entity">The <c>Comunicaciones</c> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance that indicates the child types to include</param>
		/// <param name="childTypes">A <see cref="System.Type"/> array instance that indicates the child types to exclude</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// This method will recursively deep save all children using the supplied DeepSaveType and Child Type parameters.
		/// Deep Loading is useful when you need to Save an object and all of it's relationships as part of a single unit of work.
		/// </remarks>
        public override bool DeepSave(Comunicaciones entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// DeepSave makes no ISyncService call, so changes written this way are not reported to
			// sync.
			bool result = false;
			bool _mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				
				// Set transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
				
                // The parent and its children are written under one transaction. A failure
                // anywhere rolls back the whole graph.
                result = Provider.ComunicacionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit happens only when this call opened the transaction.
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
                this.HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// This is false when the provider reports failure or the policy swallowed an error.
			return result;
		}
		#endregion DeepSave
		
		#region DeepSave Collection Using Index Param
		/// <summary>
		/// Deep Save<br/>
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<Comunicaciones> entityCollection)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save<br/>
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance that indicates the child types to include</param>
		/// <param name="childTypes">A <see cref="System.Type"/> array instance that indicates the child types to include/exclude</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<Comunicaciones> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Every entity graph in the collection is saved in one transaction, with no sync
			// report.
			bool result = false;
			bool _mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				
				// Set transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _mustCommit, out Provider);
                
                // A single provider call saves the whole collection. Any failure rolls all of it
                // back.
                result = Provider.ComunicacionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, _mustCommit);
			}
			catch(Exception ex)
			{
                this.HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			// This is false when the provider reports failure or an error was swallowed.
			return result;
		}
		#endregion
	}
} // end namespace
