using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the GrupoComercial object. It's used as a mechanism to manage the insert, 
	/// update, delete and load operations on the 'NetTiersProvider' component level.
	/// Inherits from ServiceBase which provides methods to manage transactions and navigation
	/// through GrupoComercial's relations to other GrupoComercial objects.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GrupoComercialServiceBase : ServiceBase<GrupoComercial, GrupoComercialKey>, IEntityServiceModel
	{	
		#region Constructors
        /// <summary>
        /// Empty constructor. Transaction and provider setup happen per call in each method, not
        /// here.
        /// </summary>
        public GrupoComercialServiceBase()
		{
		}
		
		#endregion Constructors
		
		#region Create Methods
						/// <summary>
		///  This is a convenience factory method that creates an instance of the the <see cref="GrupoComercial"/> class and initializes
		///  the data members.
		/// </summary>
		public static GrupoComercial CreateGrupoComercial(int _idGrupoComercial, string _grupoComercial, string _idRepresentante2)
		{
			// Sets only the fields passed in. Nothing is written to the datasource until Insert or
			// Save is called with the result.
			GrupoComercial entity = new GrupoComercial();
			entity.IdGrupoComercial = _idGrupoComercial;
			entity.GrupoComercial = _grupoComercial;
			entity.IdRepresentante2 = _idRepresentante2;			
			return entity;
		}
		#endregion Create Methods
		
		#region Custom Methods
				/// <summary>
		///  This function finds records by the specified in the Idx_GrupoComercial_IdRepresentante2 index.
		/// </summary>
		/// <param name="_idRepresentante2">Entity attribute: 'IdRepresentante2'.</param>
		/// <returns>Returns a typed collection of GrupoComercial objects.</returns>
		public virtual TList<GrupoComercial> GetByIdRepresentante2(string _idRepresentante2)
		{
			// Stays null if the lookup throws and the exception policy swallows it, so callers
			// must handle a null result as well as an empty list.
			TList<GrupoComercial> _gruposcomerciales = null;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider _Provider;	
			try
			{						
                // This read overload takes no existing-transaction flag, and no commit follows.
                // The transaction manager is used only to run the query and to be rolled back on
                // failure.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
                
				// The provider result is copied into a new TList through its IList form, so the
				// caller gets a separate list object rather than the provider's own.
				_gruposcomerciales = new TList<GrupoComercial>((System.Collections.IList)_Provider.GrupoComercialProvider.GetByIdRepresentante2(transactionManager, _idRepresentante2));
            }
		    catch(Exception _ex)
		    {
		        // Rollback runs before the exception policy is asked, so the transaction is closed
		        // whether or not the exception is rethrown.
		        HandleTransactionRollback(transactionManager);
		        // The exception is rethrown only when the policy returns true. Otherwise execution
		        // falls through and the method returns its initial value.
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			return _gruposcomerciales;
		}
		#endregion

        #region Standard Get Methods
			
		/// <summary>
		/// Get an entity from the datasource by its primary key
		/// </summary>
		/// <param name="key">The Primary Key.</param>		
		/// <returns>GrupoComercial Entity.</returns>
		public override GrupoComercial Get(GrupoComercialKey key)
		{
			// A composite key is reduced to its single integer column. Lookup, null-on-miss and
			// exception handling all come from GetByIdGrupoComercial.
			return GetByIdGrupoComercial(key.IdGrupoComercial);
		}
		
        /// <summary>
		///		Returns an instance of the <see cref="GrupoComercial"/> class based on the 
		///		entity attribute specified by the PK_GrupoComercial primary key.
		/// </summary>
		/// <param name="_idGrupoComercial">Entity attribute: 'IdGrupoComercial'.</param>
		/// <returns>A <see cref="GrupoComercial"/> instance.</returns>
		public virtual GrupoComercial GetByIdGrupoComercial(int _idGrupoComercial)
		{
			// Null here means either no row with that key or a swallowed exception. The caller
			// cannot tell which.
			GrupoComercial _grupocomercial = null;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider _Provider;	
			try
			{						
                // Same setup as the other read methods: no commit, rollback only on failure.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				
				_grupocomercial = _Provider.GrupoComercialProvider.GetByIdGrupoComercial(transactionManager, _idGrupoComercial);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			return _grupocomercial;
		} 
				
				#endregion Standard Get Methods
		#region IServiceModelBIMethods
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		public System.Collections.IList Get()
		{
			// Returns GetAll as a non-generic IList for callers that work through
			// IEntityServiceModel.
			return GetAll();
		}
		
		/// <summary>
		/// Create a new <see cref="GrupoComercial"/> instance.
		/// </summary>
		/// <returns><see cref="GrupoComercial"/> instance.</returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than the static factory, so no fields are
			// set beyond what that service sets.
			return AppService.Create<GrupoComercial>();
		}
		
		/// <summary>
		/// Saves a new or an existing object instance in the database.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GrupoComercial,
			// before any transaction is opened.
			Save((GrupoComercial)entity);
		}
		
		/// <summary>
		/// Delete object instance in the database.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. Routes to the entity overload of Delete, which also
			// reports to the sync service.
			return Delete((GrupoComercial)entity);
		}
		
		/// <summary>
        /// Discards the changes applied in a specified entity.
        /// </summary>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}
		
		#endregion IServiceModelBIMethods
		
		#region GetByPrimaryKey
		
		/// <summary>
		/// Gets an object from the datasource based on its primary key values.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
            // A null key gives null without touching the datasource.
            if (key == null)
                return null;
			// A boxed int is used directly, without the string round trip.
			if (key is int)
			    return GetByIdGrupoComercial((int)key);
			int idGrupoComercial;
			// Any other key goes through ToString and int parsing. For example, a long 42 becomes
			// "42" and finds id 42, while "4.2", "abc" or a value above int.MaxValue fails to
			// parse and gives null rather than an exception.
			if (int.TryParse(key.ToString(), out idGrupoComercial))
			    return GetByIdGrupoComercial(idGrupoComercial);
            return null;
		}
		
		#endregion GetByPrimaryKey
		
		#region Search
		
		/// <summary>
		/// Searches an object based on the specified WHERE clause and ORDER BY expressions.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression. A null or
			// empty clause is handed to the provider as it is.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Returns Type of Business Entity.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(GrupoComercial);
		}

		#endregion Search
		#region GetAll

        /// <summary>
        ///		Returns all rows from the GrupoComercial table.
        /// </summary>
		/// <returns>A <see cref="TList"/> of all GrupoComercial objects, or null if not found.</returns>
		/// <remarks>The DataAccess.GetAll method wraps an ADO.NET DataReader. 
		/// A DataReader provides the fastest means of reading data from a database. 
		/// Keep in mind that the connection will be open for as long as this 
		/// DataReader is traversed. The Load() method will be best accomplished
		/// by iterating over the TList collection to free up the database connection 
		/// as quickly as possible. 
		/// Call GetAll using the BorrowTransaction override if you wish to pass a
		/// pre-existing SqlTransaction when executing this method.
		/// </remarks>
		public override TList<GrupoComercial> GetAll()
		{
			TList<GrupoComercial> _grupocomercialCollection = null;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider _Provider;	
			try
			{						
                // Read-only setup with no commit, matching the other Get methods.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				
				// May return null if the exception policy swallows a failure.
				_grupocomercialCollection = _Provider.GrupoComercialProvider.GetAll(transactionManager);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			
			return _grupocomercialCollection;
		} 
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows from the datasource based on the specified WHERE clause expression.
		/// </summary>
		/// <param name="whereClause">The WHERE clause parameter.</param>
		/// <returns>Returns a typed collection of GrupoComercial objects.</returns>
		public virtual TList<GrupoComercial> Find(string whereClause)
		{
			// The cast assumes Search returns the TList produced by Find(parameters, orderBy). A
			// null from a swallowed failure casts to null without error.
			return (TList<GrupoComercial>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the specified SQL-based search criteria.
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance - a programmatic encapsulation of an SQL-based search criteria.</param>
		/// <returns>Returns a typed collection of GrupoComercial objects.</returns>
		public virtual TList<GrupoComercial> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload, so no sort order is applied.
			return Find(parameters, (string)null );
		}

		/// <summary>
		/// Finds rows from the datasource based on the specified WHERE clause expression and sorts the results by the specified SQL ORDER BY expression.
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance - a programmatic encapsulation of an SQL-based search criteria.</param>
		/// <param name="orderBy">The SQL ORDER BY clause parameter.</param>
		/// <returns>Returns a typed collection of GrupoComercial objects.</returns>
		/// <remarks>
		/// Uses the SqlFilterParameter - a programmatic encapsulation and
		/// abstraction of the SQL WHERE clause expression.
		/// </remarks>
		public virtual TList<GrupoComercial> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GrupoComercial> _grupocomercialCollection = null;
				
			SqlNetTiersProvider _Provider;	
			try
			{						
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				
				// orderBy may be null. The provider then applies no ORDER BY.
				_grupocomercialCollection = _Provider.GrupoComercialProvider.Find(transactionManager, parameters, orderBy);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			
			return _grupocomercialCollection;
		}

		#endregion Find
				#region Insert Methods
				/// <summary>
		///		Inserts a GrupoComercial record.
		/// </summary>
		/// <param name="entity">GrupoComercial Entity</param>
		/// <remarks>
		/// Insert a record into the 'GrupoComercial' table in the datasource 
		///	using the data from the specified GrupoComercial object.
		///	After the save the GrupoComercial object will contain the new primary
		/// key attribute. You may want to refresh the object depending on the
		/// data adapter used since triggers may have altered data.
		/// </remarks>
		/// <returns>Boolean true if insert succeeds.</returns>
		public override bool Insert(GrupoComercial entity)
		{
			bool retval = false;
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;			
				// The existing-transaction flag is captured here and passed to the commit below.
				// The commit call depends on that flag to tell an outer caller's transaction from
				// one opened here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// On success the provider fills the new primary key into this same entity, so the
				// sync call below sees the keyed entity.
				retval = _Provider.GrupoComercialProvider.Insert(transactionManager, entity);
                
                //Tracing the Entity action for Sync Service if is enable.
                Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The sync service is optional. When none is registered, the null-conditional
                // skips reporting and the insert still commits. Sync runs inside the try and
                // before the commit, so an exception thrown by Sync rolls back the insert.
                syncService?.Sync(entity, "Insert");

                // Commit comes last, after the write and the sync notification have both
                // succeeded.
                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			// False if the provider reported failure, or if an exception was swallowed by the
			// policy.
			return retval;
		}
		
		/// <summary>
		///		Inserts a GrupoComercial collection.
		/// </summary>
		/// <param name="entityCollection">GrupoComercialTList Entity</param>
		/// <remarks>
		/// Insert a record into the 'GrupoComercial' table in the datasource 
		///	using the data from the specified GrupoComercial object.
		///	After the save the GrupoComercial object will contain the new primary
		/// key attribute. You may want to refresh the object depending on the
		/// data adapter used since triggers may have altered data.
		/// </remarks>
		public virtual TList<GrupoComercial> Insert(TList<GrupoComercial> entityCollection)
		{
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;
				
				// Same transaction rules as the single insert. All rows share one transaction, so
				// a failure rolls back the whole batch.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// save the entity object to the database
				System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
				// References are copied into a List of EntityBase, the shape the collection
				// overload of Sync takes. Sync therefore receives the entities as they were passed
				// in.
				foreach (Model.EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				// The provider's return value is ignored. The same collection passed in is
				// returned to the caller.
				_Provider.GrupoComercialProvider.Insert(transactionManager, entityCollection);

				//Tracing the Entity action for Sync Service if is enable.
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// One Sync call for the whole batch, with "Insert". An empty collection still
				// produces a call with an empty list.
				syncService?.Sync(syncEntities, "Insert");

				HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			// Returned even after a swallowed failure, so a returned collection does not prove the
			// rows were written.
			return entityCollection;
		}

		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		///		Updates a GrupoComercial record.
		/// </summary>
		/// <param name="entity">GrupoComercial Entity</param>
		/// <remarks>Updates a record into the 'GrupoComercial' table.</remarks>
		/// <returns>Boolean true if update succeeds.</returns>
		public override bool Update(GrupoComercial entity)
		{
			bool retval = false;
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// The result is captured but not checked. Sync and commit run whether or not the
				// provider reports success.
				retval = _Provider.GrupoComercialProvider.Update(transactionManager, entity);

                //Tracing the Entity action for Sync Service if is enable.
                Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Reported as "Update". An exception from Sync rolls back the update, because the
                // commit has not yet run.
                syncService?.Sync(entity, "Update");                
                
                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }	
			return retval;
		}
		
				/// <summary>
		///		Updates a GrupoComercial collection.
		/// </summary>
		/// <param name="entityCollection">GrupoComercialTList Entity</param>
		/// <remarks>Updates a record into the 'GrupoComercial' table.</remarks>
		public virtual TList<GrupoComercial> Update(TList<GrupoComercial> entityCollection)
		{
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);

                // Same snapshot-into-EntityBase step as the batch insert, taken before the
                // provider call.
                System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
                foreach (Model.EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                // Batch update in one transaction. Any row failing rolls back every row.
                _Provider.GrupoComercialProvider.Update(transactionManager, entityCollection);

				//Tracing the Entity action for Sync Service if is enable.
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// A single "Update" notification for the whole batch.
				syncService?.Sync(syncEntities, "Update");				

                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }	
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}
		
		#endregion Update Methods
		
        #region Save Methods
        
        /// <summary>
		///		Saves a GrupoComercial record.
		/// </summary>
		/// <param name="entity">GrupoComercial Entity</param>
		/// <remarks>Saves all <c>GrupoComercial.EntityState</c> records into the 'GrupoComercial' table.</remarks>
		/// <returns>returns the entity passed on to in the argument</returns>
		public override GrupoComercial Save(GrupoComercial entity)
		{
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// The provider chooses insert, update or delete from each entity's state. The sync
				// label below is "Update" regardless of that state.
				_Provider.GrupoComercialProvider.Save(transactionManager, entity);
				//Tracing the Entity action for Sync Service if is enable.
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Sync runs before the commit, so a Sync exception rolls back whatever the save
				// did.
				syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }		
			
			// The same instance is returned. Any key filled in by the provider is visible on it.
			return entity;
		}
		
		/// <summary>
		///		Saves a GrupoComercial record.
		/// </summary>
		/// <param name="entityCollection">GrupoComercialTList Entity</param>
		/// <remarks>Saves all <c>GrupoComercial.EntityState</c> records into the 'GrupoComercial' table.</remarks>
		public virtual TList<GrupoComercial> Save(TList<GrupoComercial> entityCollection)
		{
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				
				// Snapshot taken before the save, so Sync receives the entities as they were
				// passed in.
				System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (Model.EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				// Each entity is handled by its own state within one transaction.
				_Provider.GrupoComercialProvider.Save(transactionManager, entityCollection);
				//Tracing the Entity action for Sync Service if is enable.
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The whole batch is reported once with "Update".
				syncService?.Sync(syncEntities, "Update");

                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }		
			
			return entityCollection;
		}
        
        #endregion Save Methods
    
        #region Delete Methods
	
        #region Delete By Primary Key Methods
        
		/// <summary>
		/// Deletes a row from the GrupoComercial table. 
		/// </summary>
		/// <param name="entity">GrupoComercial Entity</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(GrupoComercial entity)
		{
			bool retval = false;
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// Deletes by the entity's primary key. The result is not checked before Sync and
				// commit.
				retval =_Provider.GrupoComercialProvider.Delete(transactionManager, entity);
				//Tracing the Entity action for Sync Service if is enable.
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Reported with "Delete". A Sync exception rolls back the delete.
				syncService?.Sync(entity, "Delete");                

                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			
			return retval;
		}    
		
		/// <summary>
		/// Deletes a list of GrupoComercial.
		/// </summary>
		/// <param name="entityCollection">GrupoComercialTList Entity</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual TList<GrupoComercial> Delete(TList<GrupoComercial> entityCollection)
		{
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);

                // The snapshot is taken before the provider deletes the rows, so Sync receives the
                // same references that were passed in.
                System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
                foreach (Model.EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                // All deletions share one transaction.
                _Provider.GrupoComercialProvider.Delete(transactionManager, entityCollection);
                //Tracing the Entity action for Sync Service if is enable.
                Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                // One "Delete" notification for the batch, sent before the commit.
                syncService?.Sync(syncEntities, "Delete");

                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			
			return entityCollection;
		}
        
		/// <summary>
		/// Deletes a row from the GrupoComercial table. 
		/// </summary>
		/// <param name="key">The Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GrupoComercialKey key)
		{
			// Reduces the key to its integer column and uses the integer overload, which never
			// calls the sync service.
			return Delete(key.IdGrupoComercial);
		}
		
		/// <summary>
		/// Deletes a row from the GrupoComercial table. 
		/// </summary>
		/// <param name="_idGrupoComercial">PK attribute 'IdGrupoComercial'.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>A bool value indicating whether the delete operation succeeded.</returns>
		public virtual bool Delete(int _idGrupoComercial)
		{
			bool retval = false;
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{				
                SqlNetTiersProvider _Provider;				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// Deletes by id alone, without loading the entity. This overload has no Sync call,
				// unlike Delete(GrupoComercial).
				retval = _Provider.GrupoComercialProvider.Delete(transactionManager, _idGrupoComercial);
                // Commit follows the delete directly, governed by the existing-transaction flag.
                HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }	
			// False if no row was deleted or if an exception was swallowed.
			return retval;
		}
        
        #endregion Delete By Primary Key Methods
		
		#endregion Delete Methods

		#region Custom Methods

				/// <summary>
		///	Gets rows from the datasource based on the ForeignKey property GrupoComercialCliente_GrupoComercialCliente_GrupoComercial key.
		///	FK_GrupoComercialCliente_GrupoComercial Description: 
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of GrupoComercial objects.</returns>
		/// <remarks>The DataAccess.GetByIdClienteFromGrupoComercialCliente method wraps an ADO.NET DataReader. 
		/// A DataReader provides the fastest means of reading data from a database. 
		/// Keep in mind that the connection will be open for as long as this 
		/// DataReader is traversed. The Load() method will be best accomplished
		/// by iterating over the TList collection to free up the database connection 
		/// as quickly as possible. 
		/// Call GetByIdClienteFromGrupoComercialCliente using the BorrowTransaction override if you wish to pass a
		/// pre-existing SqlTransaction when executing this method. 
		/// </remarks>
		public virtual TList<GrupoComercial> GetByIdClienteFromGrupoComercialCliente(string _idCliente)
		{
		 	TList<GrupoComercial> _gruposcomerciales = null;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider _Provider;	
			try
			{						
                // Read-only setup: rollback on failure, no commit.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				
				// Joins through the GrupoComercialCliente relation. One client can map to several
				// groups, so a list is returned.
				_gruposcomerciales = _Provider.GrupoComercialProvider.GetByIdClienteFromGrupoComercialCliente(transactionManager, _idCliente);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			// Null when a failure was swallowed, as distinct from an empty list.
			return _gruposcomerciales;
		}

		#endregion

		#region DeepLoad Methods

		#region DeepLoad By Primary Key
		
		/// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object by primary key
        ///  with all of its children up to the 
        ///  first level. The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> parameter controls how the deep loading
        ///  operation is accomplished either by DataReaders or by Merge Load. 
        /// Only loads Child Types that are specified in the params parameter.
        /// </summary>
        /// <param name="_idGrupoComercial">Entity attribute: 'IdGrupoComercial'.</param>
        /// <param name="deep">A bool value indicating whether to recursively save child objects.</param>
		/// <param name="deepLoadType">
		///		<para>A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance indicating how the deep loading operation is 
		///		accomplished either by DataReaders or by Merge Load.</para>
		/// </param>
		/// <param name="childTypes">
		///		An array of Type objects that specify which child base collections (composite properties)
		///		on the current <see cref="Obvobex.Altrix.Data.IEntity"/> to load during the deep save. 
		///		<para>Supplying this array of Type objects works as a filter to overide the default functionality 
		///		which is to recursively save all composite properties.
		///		This gives you granular control over what is deep saved. This parameter is revelant when 
		///		the <paramref name="deep"/> parameter has been set to true.</para>
		/// </param>
		/// <returns>The <see cref="GrupoComercial"/> instance, or a null reference if not found.</returns>
		public virtual GrupoComercial DeepLoadByIdGrupoComercial(int _idGrupoComercial, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
				bool nestedTransCall = ConnectionScope.Current.HasTransaction;
				// Loads the parent through the normal Get path, which opens its own setup.
				GrupoComercial _grupocomercial = GetByIdGrupoComercial(_idGrupoComercial);
				// If the id does not exist, or the Get failure was swallowed, the deep load is
				// skipped and null is returned.
				if (_grupocomercial != null)
					DeepLoad(_grupocomercial, deep, deepLoadType, childTypes);
			
				return _grupocomercial;
		}
		#endregion DeepLoad By Primary Key

		#region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object up to the 
        /// first level.
        /// </summary>
        /// <param name="entity">Business entity.</param>
        public virtual void DeepLoad(GrupoComercial entity)
        {
            // Defaults: not recursive, IncludeChildren, and no type filter.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
        
	    /// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object up to the 
        /// first level.
        /// </summary>
        /// <param name="entity">Business entity.</param>
		/// <param name="deep">A bool value indicating whether to recursively save child objects.</param>
        public virtual void DeepLoad(GrupoComercial entity, bool deep)
        {
            // The same defaults, with recursion left to the caller.
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
	    
		/// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object up to the 
        /// first level. Only loads Child Types that are specified in the params parameter.
        /// </summary>
        /// <param name="entity">Business entity.</param>
        /// <param name="deep">A bool value indicating whether to recursively save child objects.</param>
		/// <param name="deepLoadType">
		///		<para>A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance indicating how the deep loading operation is 
		///		accomplished either by DataReaders or by Merge Load.</para>
		/// </param>
		/// <param name="childTypes">
		///		An array of Type objects that specify which child base collections (composite properties)
		///		on the current <see cref="Obvobex.Altrix.Data.IEntity"/> to load during the deep save. 
		///		<para>Supplying this array of Type objects works as a filter to overide the default functionality 
		///		which is to recursively save all composite properties.
		///		This gives you granular control over what is deep saved. This parameter is revelant when 
		///		the <paramref name="deep"/> parameter has been set to true.</para>
		/// </param>
        public virtual void DeepLoad(GrupoComercial entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;				
				// Deep loading only reads, so there is no commit. Rollback happens only on
				// failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				// Loads children into the entity passed in. Nothing is returned, so a swallowed
				// failure leaves the entity partly or wholly unloaded with no signal to the
				// caller.
				_Provider.GrupoComercialProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
        }

		/// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object up to the 
        /// first level.
        /// </summary>
        /// <param name="entityCollection">Business entity.</param>
        public virtual void DeepLoad(TList<GrupoComercial> entityCollection)
        {
            // Collection form of the default deep load.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
        
		/// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object up to the 
        /// first level.
        /// </summary>
        /// <param name="entityCollection">Business entity.</param>
		/// <param name="deep">A bool value indicating whether to recursively save child objects.</param>
        public virtual void DeepLoad(TList<GrupoComercial> entityCollection, bool deep)
        {
            // Collection form with caller-chosen recursion.
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
	    
		/// <summary>
        /// Deep Loads the <see cref="GrupoComercial"/> object up to the 
        /// first level. Only loads Child Types that are specified in the params parameter.
        /// </summary>
        /// <param name="entityCollection">Business entity.</param>
        /// <param name="deep">A bool value indicating whether to recursively save child objects.</param>
		/// <param name="deepLoadType">
		///		<para>A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance indicating how the deep loading operation is 
		///		accomplished either by DataReaders or by Merge Load.</para>
		/// </param>
		/// <param name="childTypes">
		///		An array of Type objects that specify which child base collections (composite properties)
		///		on the current <see cref="Obvobex.Altrix.Data.IEntity"/> to load during the deep save. 
		///		<para>Supplying this array of Type objects works as a filter to overide the default functionality 
		///		which is to recursively save all composite properties.
		///		This gives you granular control over what is deep saved. This parameter is revelant when 
		///		the <paramref name="deep"/> parameter has been set to true.</para>
		/// </param>
        public override void DeepLoad(TList<GrupoComercial> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _Provider;				
				// Read-only setup, the same as the single-entity deep load.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				// Fills every entity in the collection in place.
				_Provider.GrupoComercialProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
        }
		
		#endregion

		#region DeepSave Methods

		#region DeepSave
		
		/// <summary>
		/// Deep Saves the <see cref="GrupoComercial"/> Entity object increasing performance by managing all transaction and connection management in a single layer.
		/// </summary>
		/// <param name="entity">Business Entity instance.</param>
		/// <returns>true if succeeded; otherwise false.</returns>
		public override bool DeepSave(GrupoComercial entity)
        {
			// Defaults to IncludeChildren with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }
		
		/// <summary>
		/// Deep Saves the <see cref="GrupoComercial"/> Entity object increasing performance by managing all transaction and connection management in a single layer.
		/// </summary>
		/// <param name="entity">Business Entity instance.</param>
		/// <param name="deepSaveType">Type of deep save.<seealso cref="Obvobex.Altrix.Data.DeepSaveType"/></param>
		/// <param name="childTypes">Types of child objects that you would like to save.</param>
		/// <returns>true if succeeded; otherwise false</returns>
		public override bool DeepSave(GrupoComercial entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _Provider;
				// Parent and children are saved in one transaction and commit together.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// No sync notification is sent from the deep save paths.
				retval = _Provider.GrupoComercialProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only after the whole graph has been saved.
				HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			// False if the provider reported failure or a failure was swallowed.
			return retval;
		}

		/// <summary>
		/// Deep Saves a collection of the <see cref="GrupoComercial"/> Entity objects increasing performance by managing all transaction and connection management in a single layer.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GrupoComercial"/> instances.</param>
		/// <returns>true if succeeded; otherwise false.</returns>
		public virtual bool DeepSave(TList<GrupoComercial> entityCollection)
        {
			// Collection form with the default deep-save settings.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }
		
		/// <summary>
		/// Deep Saves the <see cref="GrupoComercial"/> Entity objects increasing performance by managing all transaction and connection management in a single layer.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GrupoComercial"/> instances.</param>
		/// <param name="deepSaveType">Type of deep save.<seealso cref="Obvobex.Altrix.Data.DeepSaveType"/></param>
		/// <param name="childTypes">Types of child objects that you would like to save.</param>
		/// <returns>true if succeeded; otherwise false</returns>
		public override bool DeepSave(TList<GrupoComercial> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool _isTransExist = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _Provider;
				// The whole collection and its children share one transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransExist, out _Provider);
				// Nothing is reported to the sync service here either.
				retval = _Provider.GrupoComercialProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isTransExist);
            }
		    catch(Exception _ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
			// A single flag covers the entire collection.
			return retval;
		}
		
		#endregion DeepSave

		#endregion DeepSave Methods

		#endregion DeepLoad Methods
		
	} // end class
} // end namespace
