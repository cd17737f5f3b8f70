#pragma warning disable 1591

namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.ComponentModel;  
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	
	/// <summary>
	///		Provides the base service implementation for the <see cref="System.Object"/> object
	///		and caching implementation with the EPICargoService class.
	/// </summary>
	/// <remarks>
	///  <para>While the current <see cref="IPrincipal"/> has been authenticated and
	///  authorized, this class allows you to invoke operations on an entity for a given method call.</para>
	/// <para>The service is not tied to an entity, it can be used to look up any EPICargoService qualified data, 
	/// such insert, update, delete and select operations that aren't bound by Entity.</para>
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class EPICargoServiceBase : ServiceBase<EPICargo, EPICargoKey>, IEntityServiceModel 
	{	
	
		#region IEntityService Convenience
		
		/// <summary>
		///  Factory method used to add a new <see cref="EPICargo"/>.
		/// </summary>
		/// <param name="_idCargo"></param>
		/// <param name="_idEPI"></param>
		/// <param name="_esObligatorio"></param>
		/// <param name="_frecuenciaRenovacion"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idEPICargo"></param>
		/// <returns>An instance of EPICargo</returns>
		public static EPICargo CreateEPICargo(System.String _idCargo, System.Int32 _idEPI, System.Boolean _esObligatorio, System.String _frecuenciaRenovacion, System.String _observaciones, System.Int64 _idEPICargo)
		{
			// Each argument is copied onto a new entity with no validation and nothing is written
			// to the database; the caller persists the result through Insert or Save.
			EPICargo _entEPICargo = new EPICargo();
			
					_entEPICargo.IdCargo = _idCargo;
			
					_entEPICargo.IdEPI = _idEPI;
			
					_entEPICargo.EsObligatorio = _esObligatorio;
			
					_entEPICargo.FrecuenciaRenovacion = _frecuenciaRenovacion;
			
					_entEPICargo.Observaciones = _observaciones;
			
					_entEPICargo.IdEPICargo = _idEPICargo;
			return _entEPICargo;
		}
		#endregion	
	    
    	#region Custom Methods
		
		/// <summary>
		///	Gets a Collection of EPICargo objects from the database using a paged set.
		/// </summary>
		/// <param name="_idCargo"> A <c cref="System.String"/> instance.</param>
		/// <returns>Returns a Collection of EPICargo objects.</returns>
		public virtual TList<EPICargo> GetByIdCargo(System.String _idCargo)
		{
		
			// Stays null if the provider call throws and the exception policy chooses not to
			// rethrow, so callers can get null instead of an empty list.
			TList<EPICargo> _entEPICargoList = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;
		
			try
			{
			
				// Read operations only set up the transaction and provider; no commit follows,
				// unlike the write methods further down.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
		    	
					// The provider result is copied into a fresh TList, so callers get a list that
					// is separate from the one the provider returned.
					_entEPICargoList = new TList<EPICargo>(_Provider.EPICargoProvider.GetByIdCargo(transactionManager, _idCargo));
				
			}
			catch(Exception _ex)
			{
				// Rollback comes before policy handling so any open transaction is released
				// whether the exception is rethrown or swallowed.
				HandleTransactionRollback(transactionManager);
				
				// A true result from the layer policy means rethrow with the original stack; a
				// false result swallows the error and the method returns its default value.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// Null when the query failed and the policy swallowed the error.
			return _entEPICargoList;
		}
		
		/// <summary>
		///	Gets a Collection of EPICargo objects from the database using a paged set.
		/// </summary>
		/// <param name="_idEPI"> A <c cref="System.Int32"/> instance.</param>
		/// <returns>Returns a Collection of EPICargo objects.</returns>
		public virtual TList<EPICargo> GetByIdEPI(System.Int32 _idEPI)
		{
		
			// Same null-on-swallowed-error contract as GetByIdCargo.
			TList<EPICargo> _entEPICargoList = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;
		
			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
		    	
					// The result is wrapped in a new TList, as in GetByIdCargo.
					_entEPICargoList = new TList<EPICargo>(_Provider.EPICargoProvider.GetByIdEPI(transactionManager, _idEPI));
				
			}
			catch(Exception _ex)
			{
				// Rollback runs first so no transaction is left open whatever the policy decides.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// Null only on a swallowed error.
			return _entEPICargoList;
		}
		
		#endregion
		
		#region IEntityService members

		/// <summary>
		/// 	Returns the entity as strong type.
		/// </summary>
		/// <remarks>
		/// Overrides the ServiceBase so that our GetByPrimaryKeys() returns an instance of the entity as strong
		/// type instead of reflection.		/// </remarks>
		/// <param name="key">A <see cref="EPICargoKey"/> instance that encapsulates a primary key.</param>
		/// <returns>Returns an instance of the <see cref="EPICargo"/> class.</returns>
		public override EPICargo Get(EPICargoKey key)
		{
			// The composite key carries a single Int64 column, so lookup by key is the same as
			// lookup by IdEPICargo.
			return GetByIdEPICargo(key.IdEPICargo);		
		}
		/// <summary>
		///	Gets a EPICargo object from the database by its primary key.
		/// </summary>
		/// <param name="_idEPICargo"> A <c cref="System.Int64"/> instance.</param>
		/// <returns>Returns a EPICargo object.</returns>
		public virtual EPICargo GetByIdEPICargo(System.Int64 _idEPICargo)
		{
			
			// Null if no row matches, and also null when an error is swallowed, so callers cannot
			// tell the two apart from the return value.
			EPICargo _entEPICargo = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;
		
			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
		    	
					// The provider call gets the transaction manager from setup, so an ambient
					// transaction, if any, takes part in the read.
					_entEPICargo = _Provider.EPICargoProvider.GetByIdEPICargo(transactionManager, _idEPICargo);			
				
			}
			catch(Exception _ex)
			{
				// Rollback comes before the policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return _entEPICargo;
		}
		
		/// <summary>
		///		Gets a IList object from the database.
		/// </summary>
		/// <remarks>
		/// Returns a IList that is an implementation of an array.
		/// </remarks>
		/// <remarks>
		/// When overridden in a derived class, returns all rows from the dataset as a array.
		/// </remarks> 
		/// <returns>
		/// An array of type <see cref="System.Object"/>
		/// </returns>
		public IList Get()
		{
			// Returns the typed TList through the non-generic IList interface for callers that
			// only know IEntityServiceModel.
			return  GetAll();
		}

		/// <summary>
		///		Cancels changes made to the current instance of the entity stored in the aggregate root.
		///		Restart from current values in storage or return newly instantiated entity if new.
		/// </summary>
		/// <returns>
		/// A new <see cref="System.Object"/> instance of the actual entity stored
		/// in the loaded assembly.		/// </returns>
		public virtual object Add()
		{
			// Creation goes through the application service factory rather than the constructor,
			// so whatever that factory sets up on new entities applies here.
			return	AppService.Create<EPICargo>();
		}
		
		/// <summary>
		///	Save an existing row in the database by applying a <see cref="EPICargo"/> instance.
		/// </summary>
		/// <remarks>
		/// This is a strong type method that internally calls the <see cref="IEntityServiceModel"/> members.
		/// </remarks>		
		public void SaveEntity(object entity)
		{ 
			// The cast throws InvalidCastException for any object that is not an EPICargo, before
			// any database work starts.
			this.Save((EPICargo) entity); 
		} 

		/// <summary>
		/// Deletes an existing row from the database from the primary key defined in the entity instance.
		/// </summary>
		/// <param name="entity">A entity that should be deleted.</param>
		/// <remarks>Call <see cref="AcceptChanges"/> when the entity has been deleted to 
		/// reject changes to all rows and columns that contain changes.</remarks>
		/// <returns>
		/// <c>True</c> if operation suceeded, otherwise <c>false</c>.
		/// </returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails fast for a non-EPICargo argument; the delete and its sync
			// notification then run through Delete(EPICargo).
			return Delete((EPICargo)entity);
		}	
		
		/// <summary>
		///		Cancels changes made to the current instance of the entity stored in the aggregate root.
		///		Restart from current values in storage or return newly instantiated entity if new.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Cancellation is handed off entirely to AppService; this method does no database
			// work.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Returns a block of rows from the database based on the specified primary key. Implementation from <see cref="IEntityServiceModel"/>
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>
		/// A entity that will be cast to a business entity.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key is treated as "not found" rather than as an error.
			if(key == null)
			{
				return null;
			}
			
			// A boxed Int64 takes the direct path; a boxed Int32 such as 42 is not Int64 and falls
			// through to the string parse below.
			if(key is Int64)
			{
				return this.GetByIdEPICargo((System.Int64)key);
			}

			System.Int64 idEPICargo;
			// Any key whose text form parses as Int64 is accepted, e.g. the string "42" or a boxed
			// int 42 both load IdEPICargo 42; text outside the Int64 range or non-numeric text
			// fails the parse.
			if(Int64.TryParse(key.ToString(), out idEPICargo))
			{
				return this.GetByIdEPICargo(idEPICargo);
			}

			// Unparseable keys give null, the same result as a missing row.
			return null;
		}
		
		
		/// <summary>
		/// Performs a full text search across the fields.
		/// </summary>
		/// <remarks>
		/// Only use this service method of the application is deployed on full trust.
		/// </remarks>
		/// <param name="orderBy">An SqlFilter to be applied to the service component WhereClause - grouping parameters are encapsulated in parenthesis.</param>
		/// <param name="whereClause">An SqlSort to be applied to the service component sort expression.</param>
		/// <returns>
		/// Returns a collection of entities that encapsulate the data retrieved.
		/// </returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause text becomes the filter expression as given, with no parameters
			// added to the collection.
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			_params.FilterExpression = whereClause;

			// A null orderBy leaves ordering to the provider.
			return this.Find(_params, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity used.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			// Lets generic callers learn the entity type without holding an instance.
			return typeof(EPICargo);
		}
		
		/// <summary>
		/// Retrieve all <see cref="EPICargo"/> objects.
		/// </summary>
		/// <returns>Returns a typed collection of EPICargo objects.</returns>
		public override TList<EPICargo> GetAll()
		{
			// Null when the read fails and the policy swallows the exception.
			TList<EPICargo> _entEPICargoList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;
		
			try
			{
			
				// As with the other reads, setup happens without a commit afterwards.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);
		    	
					// Unlike GetByIdCargo, the provider's list is returned as is, without copying
					// it into a new TList.
					_entEPICargoList = _Provider.EPICargoProvider.GetAll(transactionManager);			
				
			}
			catch(Exception _ex)
			{
				// Rollback precedes the policy decision.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// Null only on a swallowed error.
			return _entEPICargoList;
		}
			
		/// <summary>
		/// 	Gets EPICargo objects using a where clause and simple wrapper
		///    	to the entity provider call.
		/// </summary>
		/// <param name="whereClause">A <see cref="String"/> typed query for the object.</param>
		/// <returns>Returns a <see cref="EPICargo"/> instance.</returns>
		public virtual TList<EPICargo> Find(string whereClause)
		{
			// Search returns IList, so this cast depends on Find producing a TList<EPICargo>; a
			// null result from a swallowed error passes through the cast as null.
			return (TList<EPICargo>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets EPICargo objects using a where clause and a <see cref="IFilterParameterCollection"/>
		///    	to the entity provider call.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> for criteria.</param>
		/// <returns>Returns a redefined <see cref="EPICargo"/> instance.</returns>
		public virtual TList<EPICargo> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the Find(parameters, orderBy) overload and passes no ordering.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// 	Gets EPICargo objects using a where clause and a <see cref="IFilterParameterCollection"/>,
		///    	with the specified <paramref name="orderBy"/> clause and simple wrapper
		///    	to the entity provider call.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> for criteria.</param>
		/// <param name="orderBy">A Sql <c>OrderBy</c> clause.</param>
		/// <returns>Returns a typed collection of EPICargo objects.</returns>
		public virtual TList<EPICargo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// All read and write paths share this setup, rollback and policy pattern; changing one
			// copy does not change the others.
			TransactionManager transactionManager = null;
			TList<EPICargo> _entEPICargoList = null;
			SqlNetTiersProvider _Provider = null;
		
			try
			{
				// Setup comes first so the provider is available for the query.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _Provider);				
			
				// Filtering and ordering are passed to the provider unchanged.
				_entEPICargoList = _Provider.EPICargoProvider.Find(transactionManager,  parameters, orderBy);
				
			}
			catch(Exception _ex)
			{
				// Rollback runs before the policy is consulted.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// Null when the query failed and the error was swallowed.
			return _entEPICargoList;
		}
		
		/// <summary>
		///	Inserts a EPICargo object to the database.
		/// </summary>
		/// <param name="entity">A <see cref="EPICargo"/> instance.</param>
		/// <remarks>This method is overridden to provide notifications that a <see cref="EPICargo"/> was modified.</remarks>
		/// <returns>A boolean indicating the result of the insert method.</returns>
		public override bool Insert(EPICargo entity)
		{	
			// Stays false if the insert throws and the policy swallows the exception.
			bool result = false;
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// This overload also reports whether this call opened the connection, which
				// HandleTransactionCommit uses after the work is done.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// The provider insert runs inside the transaction, so nothing is visible to other
				// connections yet.
				result = _Provider.EPICargoProvider.Insert(transactionManager, entity);
				// Sync runs after the row is written but before the commit. If sync throws, the
				// catch rolls the insert back, so the database and the sync target stay
				// consistent. If no ISyncService is registered, the null-conditional skips sync
				// and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				// Commit comes last, so either both the insert and the sync notification succeed
				// or the insert is rolled back.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Undoes the insert when either the provider or the sync step failed.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides whether the caller sees the exception; if it is swallowed,
				// false is returned.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// False either when the provider reported failure or when an error was swallowed.
			return result;
		}
		

		/// <summary>
		///	Inserts multiple rows into the database
		/// </summary>
		/// <param name="entityCollection">Array of <see cref="EPICargo"/> instances.</param>
		/// <returns><see cref="EPICargo"/>.</returns>
		/// <remarks>This method is overridden to provide notifications that a <see cref="EPICargo"/> was modified.</remarks>
		public virtual TList<EPICargo> Insert(TList<EPICargo> entityCollection)
		{
			// Set by setup to show whether this call opened the connection and must close it on
			// commit.
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{ 
				// One transaction covers the whole batch, so a failure on any row rolls back every
				// row.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// The sync service takes EntityBase items, so the typed collection is copied into
				// a list of the same references.
				var entities = new List<EntityBase>();
				// An empty collection still reaches the provider and sync, with an empty list.
				foreach( EPICargo entity in entityCollection)
				{
					entities.Add(entity);
				}
				
				// The provider's return value is ignored; success is judged only by whether an
				// exception was raised.
				_Provider.EPICargoProvider.Insert(transactionManager, entityCollection);
				// One sync call reports the whole batch, after the rows are written and before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				// Commit comes after sync so that a sync failure rolls back the batch.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Rolls back every row of the batch together.
				HandleTransactionRollback(transactionManager);
				
				// If the error is swallowed, the same collection is still returned, even though
				// nothing was committed.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// Returns the caller's own collection instance, not a reloaded copy.
			return entityCollection;
		}

		/// <summary>
		///	Updates an existing EPICargo object to the database.
		/// </summary>
		/// <param name="entity">Updates a<see cref="EPICargo"/> instance.</param>
		/// <returns>A boolean indicating the result of the update method.</returns>
		public override bool Update(EPICargo entity)
		{
			// Stays false when the update throws and the error is swallowed.
			bool result = false;
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// Opens or joins the transaction and reports whether the connection must be closed
				// on commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// The provider's boolean is kept as the result, but sync and commit run whatever
				// that value is.
				result = _Provider.EPICargoProvider.Update(transactionManager, entity);
				// The update is reported to sync before commit, so a sync failure rolls the update
				// back.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				// Commit only after both the write and the sync notification have succeeded.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Undoes the update on a provider or sync failure.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides between rethrowing and returning false.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// False on provider failure or on a swallowed error.
			return result;
		}
						
		/// <summary>
		///	Updates multiple rows into the database
		/// </summary>
		/// <param name="entityCollection">Array of <see cref="EPICargo"/> instances.</param>
		/// <returns><see cref="EPICargo"/>.</returns>
		public virtual TList<EPICargo> Update(TList<EPICargo> entityCollection)
		{
			// Tracks whether this call must close the connection it opened.
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{ 
				// The whole batch shares one transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// Copies the references into an EntityBase list for the sync service.
				var entities = new List<EntityBase>();
				foreach( EPICargo entity in entityCollection)
				{
					entities.Add(entity);
				}
				
				// The provider's return value is discarded; only an exception marks failure.
				_Provider.EPICargoProvider.Update(transactionManager, entityCollection);
				// The batch is reported as "Update" in one call, before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				// Commit comes after sync so the two succeed or fail together.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Rolls back the whole batch.
				HandleTransactionRollback(transactionManager);
				
				// On a swallowed error the unchanged collection is still returned.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// The caller's own collection is returned.
			return entityCollection;
		}
						
		/// <summary>
		///	Saves a row, trying an update first, and falling back to insert.
		/// </summary>
		/// <param name="entity">The instance of <see cref="EPICargo"/> to save.</param>
		/// <returns>Returns the saved instance of <see cref="EPICargo"/>.</returns>
		public override EPICargo Save(EPICargo entity)
		{
			// Tracks whether this call must close the connection it opened.
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				// Save may insert or update, both inside this transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// The provider decides between insert and update; its return value is not used
				// here.
				_Provider.EPICargoProvider.Save(transactionManager, entity);
				// Sync is always told "Update", even when the provider inserted a new row.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				// Commit comes after sync so a sync failure rolls back the save.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Undoes whatever the provider wrote.
				HandleTransactionRollback(transactionManager);
				
				// If the policy swallows the error, the entity is returned as if saved.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// Returns the same instance that was passed in.
			return entity;
		}
		

		/// <summary>
		///	Saves a collection of EPICargo objects from the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="EPICargo"/> collection to save.</param>
		public virtual TList<EPICargo> Save(TList<EPICargo> entityCollection)
		{
			// Tracks whether this call must close the connection it opened.
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
						
			try
			{ 
				// A single transaction covers every row in the collection.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// Copies the references into an EntityBase list for sync.
				var entities = new List<EntityBase>();
				foreach( EPICargo entity in entityCollection)
				{
					entities.Add(entity);
				}
				
				// Each row may be inserted or updated by the provider.
				_Provider.EPICargoProvider.Save(transactionManager, entityCollection);
				// The whole batch is reported to sync as "Update", whatever the provider did per
				// row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				// Commit comes after sync so both succeed or fail together.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Rolls back every row of the batch.
				HandleTransactionRollback(transactionManager);
				
				// If the error is swallowed, the collection is returned although nothing was
				// committed.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// The caller's collection instance is returned.
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The instance of <see cref="EPICargo"/> to delete.</param>
		/// <remarks>The row is only deleted if the row in the database does not differ from the instance, indicating concurrent data changes.</remarks>
		/// <returns>Returns a flag that indicated if the delete succeeded.</returns>		
		public override bool Delete(EPICargo entity)
		{
			// Stays false when the delete throws and the error is swallowed.
			bool result = false;
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
						
			try
			{ 
				// Opens or joins the transaction for the delete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// The provider's result is kept, but sync and commit run even when it is false.
				result = _Provider.EPICargoProvider.Delete(transactionManager, entity);
				// The entity instance is still in memory after the row is removed, so it can be
				// passed to sync before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				// Commit comes after sync, so a sync failure restores the row.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Restores the row on a provider or sync failure.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides between rethrowing and returning false.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// False on provider failure or on a swallowed error.
			return result;
		}		

		/// <summary>
		///	Deletes a collection of EPICargo objects from the DataSource.
		/// </summary>	
		/// <param name="entityCollection">The collection to delete.</param>
		/// <remarks>The collection will only be deleted if each rows did not change in the data source.</remarks>
		/// <returns>Returns a flag that indicated if the delete succeeded.</returns>
		public virtual TList<EPICargo> Delete(TList<EPICargo> entityCollection)
		{
			// Tracks whether this call must close the connection it opened.
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{ 
				// One transaction covers every delete in the batch.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// References are captured for sync before the provider deletes the rows.
				var entities = new List<EntityBase>();
				foreach( EPICargo entity in entityCollection)
				{
					entities.Add(entity);
				}
				
				// The provider's return value is ignored; only exceptions count as failure.
				_Provider.EPICargoProvider.Delete(transactionManager, entityCollection);
				// The batch is reported as "Delete" in one call, before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				// Commit comes after sync so both succeed or fail together.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Restores every row of the batch.
				HandleTransactionRollback(transactionManager);
				
				// If the error is swallowed, the collection is returned although the rows still
				// exist.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// The caller's collection is returned unchanged.
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the DataSource by its primary key.
		/// </summary>
		/// <param name="key">A <see cref="EPICargoKey"/> instance that encapsulates a primary key.</param>
		/// <returns>Returns a flag that indicated if the delete succeeded.</returns>
		public bool Delete(EPICargoKey key)
		{
			// Delegates to the Int64 overload using the single key column.
			return Delete(key.IdEPICargo);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEPICargo">. PK, FK to EPICargo.Query.IdEPICargo.Fk_EPICargo_IdEPICargo_EPI.Value. </param>
		/// <remarks>The row is only deleted if the row in the database does not differ from the instance, indicating concurrent data changes.</remarks>
		/// <returns>Returns a flag that indicated if the delete succeeded.</returns> 
		public virtual bool Delete(System.Int64 _idEPICargo)
		{
			// Stays false when the delete throws and the error is swallowed.
			bool result = false;
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// Opens or joins the transaction for the delete by id.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// Only the id is available here, so there is no entity instance at hand; no sync
				// call is made in this overload.
				result = _Provider.EPICargoProvider.Delete(transactionManager, _idEPICargo);
				// The commit follows the delete directly.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Rolls back before the policy decides.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides between rethrowing and returning false.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// False on provider failure or on a swallowed error.
			return result;
		}
		
		#region DeepLoad Methods

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idEPICargo"> A <c cref="System.Int64"/> instance.</param>
		/// <param name="deep">
		/// Composite Properties will be filled if <c>true</c>.
		///	Otherwise a lazy load is performed.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types to include in the deep loading.</param>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		/// <returns>Returns an instance of <see cref="EPICargo"/>.</returns>
		public virtual EPICargo DeepLoadByIdEPICargo(System.Int64 _idEPICargo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool needToCloseConnection = ConnectionScope.Current.HasTransaction;
			// Loads in its own call and transaction setup, separate from the deep load that
			// follows.
			EPICargo _entEPICargo = GetByIdEPICargo(_idEPICargo);
			// A missing row, or a swallowed load error, skips the deep load and returns null.
			if (_entEPICargo != null)
			{
				// Fills related properties on the entity just loaded, following the deep, type and
				// child-type arguments.
				DeepLoad(_entEPICargo, deep, deepLoadType, childTypes);
			}
			return _entEPICargo;
		}
		
		/// <summary>
		///		Deep loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <remarks>
		/// Only persisted entities may be deep loaded.
		/// </remarks>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		public virtual void DeepLoad(EPICargo entity)
		{
			// Defaults to a shallow load with the ExcludeChildren type and no child types listed.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep loads the specified entity.
		/// </summary>
		/// <param name="deep">
		/// Composite Properties will be filled if <c>true</c>.
		///	Otherwise a lazy load is performed.
		/// </param>
		/// <param name="entity">The entity.</param>
		/// <remarks>
		/// Only persisted entities may be deep loaded.
		/// </remarks>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		public virtual void DeepLoad(EPICargo entity, bool deep)
		{
			// Keeps the ExcludeChildren type with no child types, but passes the caller's deep
			// flag.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep loads the specified entity.
		/// </summary>
		/// <param name="deep">
		/// Composite Properties will be filled if <c>true</c>.
		///	Otherwise a lazy load is performed.
		/// </param>
		/// <param name="entity">The entity.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types to include in the deep loading.</param>
		/// <remarks>
		/// Only persisted entities may be deep loaded.
		/// </remarks>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		public virtual void DeepLoad(EPICargo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// Deep loads only read, so there is no commit on this path.
			TransactionManager transactionManager = null;
			
			try
			{
				// This setup overload does not report connection ownership, since nothing is
				// committed afterwards.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider _Provider);
				// The provider fills related data on the passed entity in place; nothing is
				// returned.
				_Provider.EPICargoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// Rolls back before the policy decides.
				HandleTransactionRollback(transactionManager);
				
				// If the error is swallowed, the entity may be left partly loaded with no sign to
				// the caller.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
		}

		/// <summary>
		///		Deep loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <remarks>
		/// Only persisted entities may be deep loaded.
		/// </remarks>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		public virtual void DeepLoad(TList<EPICargo> entityCollection)
		{
			// Defaults to a shallow load with ExcludeChildren and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep loads the specified collection.
		/// </summary>
		/// <param name="deep">
		/// Composite Properties will be filled if <c>true</c>.
		///	Otherwise a lazy load is performed.
		/// </param>
		/// <param name="entityCollection">The collection.</param>
		/// <remarks>
		/// Only persisted entities may be deep loaded.
		/// </remarks>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		public virtual void DeepLoad(TList<EPICargo> entityCollection, bool deep)
		{
			// Passes the caller's deep flag with ExcludeChildren and no child types.
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep loads the specified collection.
		/// </summary>
		/// <param name="deep">
		/// Composite Properties will be filled if <c>true</c>.
		///	Otherwise a lazy load is performed.
		/// </param>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		/// <remarks>
		/// Only persisted entities may be deep loaded.
		/// </remarks>
		/// <remarks>Deep loads are not allowed if the current <see cref="ConnectionScope"/> had a transaction scope.</remarks>
		public override void DeepLoad(TList<EPICargo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Read only, so there is no commit.
			TransactionManager transactionManager = null;
					
			try
			{ 
				// Uses the setup overload that does not report connection ownership.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider _Provider);
				// Every entity in the collection is filled in place by the provider.
				_Provider.EPICargoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// Rolls back before the policy decides.
				HandleTransactionRollback(transactionManager);
				// A swallowed error can leave some entities loaded and others not.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="EPICargo"/> children.
		/// </summary>
		/// <param name="entity"><see cref="EPICargo"/> instance</param>
		/// <remarks>Deep Save <see cref="EPICargo"/> children.</remarks>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(EPICargo entity)
		{
			// Defaults to ExcludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="EPICargo"/> children.
		/// </summary>
		/// <param name="entity"><see cref="EPICargo"/> instance</param>
		/// <param name="deepSaveType">
		/// <para>A <see cref="DeepSaveType"/> instance indicating if <c>Exclude</c> or <c>Include</c>
		/// the listed types when performing the deep save.</para>
		/// <para>When the deepSaveType is set to <c>Include</c> and the <paramref name="childTypes"/> is null, then
		/// the <see cref="DeepSave(EPICargo, DeepSaveType, Type[])"/> will behave as though the
		///  <see cref="DeepSaveType"/> was set to <c>DeepSaveType.ExcludeChildren</c> with a childTypes equal to:
		///  <c>new Type[]{typeof(IEnumerable), typeof(EntityBase)}</c>.</para>		/// </param>
		/// <param name="childTypes">
		/// <para>An array of <see cref="Type"/> objects to include with a deep save.</para>
		/// <para>If the <paramref name="deepSaveType"/> is <c>Include</c> and the array is null,
		/// the deep save behaves <c>ExcludeChildren</c> with a filter of <c>new Type[]{typeof(IEnumerable), typeof(EntityBase)}</c></para>
		/// </param>
		/// <remarks>Deep Save <see cref="EPICargo"/> children.</remarks>
		/// <returns>Success Flag</returns>
		/// <returns></returns>
		public override bool DeepSave(EPICargo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Stays false when the deep save throws and the error is swallowed.
			bool result = false;
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Opens or joins one transaction that covers the root entity and every child the
				// provider saves.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				// Save Root Entity through Provider, All Tables in DB are checked.
				result = _Provider.EPICargoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Deep saves are not passed to the sync service; only the commit follows.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Rolls back the root entity and all children together.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides between rethrowing and returning false.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's result, or false on a swallowed error.
			return result;
		}

		/// <summary>
		/// Deep Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <remarks>
		/// Only persisted entities may be deep saved. 
		/// </remarks>
		/// <returns>Whether operation was Successful or not.</returns>
		public virtual bool DeepSave(TList<EPICargo> entityCollection)
		{
			// Defaults to ExcludeChildren with no child types listed.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="EPICargo"/> children.
		/// </summary>
		/// <param name="entityCollection">The <see cref="EPICargo"/> entity collection.</param>
		/// <param name="deepSaveType">
		/// <para>A <see cref="DeepSaveType"/> instance indicating if <c>Exclude</c> or <c>Include</c>
		/// the listed types when performing the deep save.</para>
		/// <para>When the deepSaveType is set to <c>Include</c> and the <paramref name="childTypes"/> is null, then
		/// the <see cref="DeepSave(EPICargo, DeepSaveType, Type[])"/> will behave as though the
		///  <see cref="DeepSaveType"/> was set to <c>DeepSaveType.ExcludeChildren</c> with a childTypes equal to:
		///  <c>new Type[]{typeof(IEnumerable), typeof(EntityBase)}</c>.</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>An array of <see cref="Type"/> objects to include with a deep save.</para>
		/// <para>If the <paramref name="deepSaveType"/> is <c>Include</c> and the array is null,
		/// the deep save behaves <c>ExcludeChildren</c> with a filter of <c>new Type[]{typeof(IEnumerable), typeof(EntityBase)}</c></para>
		/// </param>
		/// <returns>Whether operation was Successful or not.</returns>
		/// <remarks>Deep Save <see cref="EPICargo"/> children.</remarks>
		public override bool DeepSave(TList<EPICargo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Stays false when the deep save throws and the error is swallowed.
			bool result = false;
			bool needToCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// One transaction covers every entity in the collection and their children.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCloseConnection, out SqlNetTiersProvider _Provider);
				//Save Root Entity through Provider, All Tables in DB are checked.
				result = _Provider.EPICargoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// The commit is not preceded by a sync call on this path.
				HandleTransactionCommit(transactionManager, needToCloseConnection);
			}
			catch(Exception _ex)
			{
				// Rolls back the whole graph of the collection.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides between rethrowing and returning false.
				if (DomainUtil.HandleException(_ex, ServiceBaseCore<EPICargo, EPICargoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's result, or false on a swallowed error.
			return result;
		}
		#endregion
		
		#endregion	
	}
} // end class
#pragma warning restore 1591
