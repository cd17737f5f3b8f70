using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Data.Common;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	#region ScriptServiceBase

	/// <summary>
	///	The base service implementation of the <see cref="Script"/> entity.
	///	This class must be inherited.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class ScriptServiceBase : ServiceBase<Script, ScriptKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScriptServiceBase"/> class.
		/// </summary>
		public ScriptServiceBase()
		{
		}

		#region Convenience Create method

		/// <summary>
		/// A convenience method to help you set the properties that cannot be null.
		/// </summary>
		/// <remarks>
		/// The returned entity is not saved; use the <see cref="Save"/> method to add it into the db.
		/// </remarks>
		///<param name="_idScript"></param>
		///<param name="_nombre"></param>
		///<param name="_descripcion"></param>
		///<param name="_codeData"></param>
		///<param name="_typeName"></param>
		///<param name="_idSysInternal"></param>
		public static Script CreateScript(System.Int64 _idScript, System.String _nombre, System.String _descripcion, System.String _codeData, System.String _typeName, System.Boolean _idSysInternal)
		{
            // Only fills the listed properties; nothing is validated or persisted here. The caller
            // must pass the result to Save to store it.
            Script _script = new Script();

			// The id is set directly, so the value supplied here is what the entity carries into
			// Save.
			_script.IdScript = _idScript;


			_script.Nombre = _nombre;


			_script.Descripcion = _descripcion;


			_script.CodeData = _codeData;


			_script.TypeName = _typeName;


			_script.IdSysInternal = _idSysInternal;

			
			// The entity is returned new and unsaved, so Cancel can still discard it.
			return _script;
		}
		
		#endregion
	

		#region Get By Index Methods

		/// <summary>
		///		Gets an instance of the <see cref="Script"/> class
		///		using a key of type <see cref="ScriptKey"/>.
		/// </summary>
		/// <remarks>
		///		The <see cref="ScriptKey"/> class is a strongly-type primary key structure of the <see cref="Script"/> class.
		///		This method internally calls the <see cref="GetByIdScript"/> method.
		/// </remarks>
		/// <param name="key">The <see cref="ScriptKey"/> instance of this <see cref="Script"/> class.</param>
		/// <returns>An instance of the <see cref="Script"/> class.</returns>
		public override Script Get(ScriptKey key)
		{
			// The key's single field is used, so Get and GetByIdScript always return the same
			// result for the same id.
			return GetByIdScript(key.IdScript);
		}
	
		/// <summary>
		/// 	Gets a record from the Altrix.Script table through a Script key
		/// </summary>
		/// <returns>A single instance of <see cref="Script"/>.</returns>		
		public virtual Script GetByIdScript(System.Int64 _idScript)
		{
			// Stays null when there is no row and when a swallowed exception occurs, so callers
			// cannot tell the two cases apart.
			Script entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				// Reads use the setup overload without the commit flag, and no commit call
				// follows, so a read never commits. A transaction that is already open is passed
				// on to the provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				entity = provider.ScriptProvider.GetByIdScript(transactionManager, _idScript);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether to rethrow. When it returns false, the exception
				// is swallowed and the method returns null, exactly as if no row with that id
				// existed.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		#endregion 
		
		#region IEntityServiceModel Interface implementation

		/// <summary>
		/// This method wraps the 'GetAll' method.
		/// </summary>
		/// <remarks>
		/// Returns all rows from the Altrix.Script table.
		/// </remarks>
		/// <returns>A list of <see cref="Script"/>.</returns>
		public IList Get()
		{
			// Returns all rows from GetAll unfiltered. On a swallowed exception that is null.
			return GetAll();
		}

			/// <summary>
		/// A method to create a new instance of the <see cref="Script"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="Script"/> class.</returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than the constructor, so any setup
			// AppService applies to new instances is included.
			return AppService.Create<Script>();
		}

		/// <summary>
		/// This method wraps the 'Save' method.
		/// </summary>
		/// <remarks>
		/// Saves an entity object into the datasource using a transaction.
		/// </remarks>
		/// <param name="entity">The <see cref="Script"/> instance to be saved.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a Script.
			Save((Script)entity);
		}
		
		/// <summary>
		/// This method wraps the 'Delete' method.
		/// </summary>
		/// <remarks>
		/// Deletes an entity object from the datasource using a transaction.
		/// </remarks>
		/// <param name="entity">The <see cref="Script"/> instance to be deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for a non-Script object, before any transaction
			// is opened.
			return Delete((Script)entity);
		}
			
		/// <summary>
		/// Cancels changes made to the instance.
		/// </summary>
		/// <remarks>
		/// This method only applies if the instance is a new one.
		/// </remarks>
		/// <param name="entity">The <see cref="Script"/> instance to be canceled.</param>
		public virtual void Cancel(object entity)
		{
			// Delegates entirely to AppService. This service keeps no state of its own to undo.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// A late bound implementation of <c>GetByPrimaryKey</c> (using the Primary Key fields) which returns back a Entity.
		/// </summary>
		/// <param name="key">The primary key of the object you want to load.</param>
		/// <returns>The object of interest. Null if key is null or cannot be read as a primary key.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if(key == null)
			{
				return null;
			}
			
			// Try to cast key to entity's primary key type
			if(key is System.Int64)
			{
				// Only a boxed Int64 matches this test. A boxed int such as 42 fails it and falls
				// through to the string parse below.
				return GetByIdScript((System.Int64)key);
			}

			// Then, try to parse key as a string
			long p;
			// Parses the key's text form. For example, int 42 becomes "42" and then 42L.
			// Non-numeric text, or a number outside the Int64 range such as "9999999999999999999",
			// fails to parse and yields null.
			if(long.TryParse(key.ToString(), out p))
			{
				return GetByIdScript(p);
			}
			
			return null;
			
		}

		/// <summary>
		/// A search method that returns a sequence entities given a where clause in a serialized object notation.
		/// </summary>
		/// <param name="whereClause">The <c>e.key1 = value1 AND e.key2 = value2 OR e.name like '%val%'</c> clause to apply.</param>
		/// <param name="orderBy">The <c>name DESC, lastname</c> expression.</param>
		/// <returns>The object collection of interest.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression, with no
			// parameters bound. The orderBy value goes straight to Find.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// Find returns a TList of Script, which is cast to IList to fit the late-bound
			// interface.
			return (IList) Find(parameters, orderBy);			
		}

		/// <summary>
		/// Gets the strong type of entity type.
		/// </summary>
		/// <remarks>Useful for the Lite Service Model.</remarks>
		/// <returns>The strong type of the entity type.</returns>
		public Type GetEntityType() 
		{ 
			// Lets late-bound callers discover the entity type without holding an instance.
			return typeof(Script); 
		}		
		#endregion		
        
        #region Get All Methods

		/// <summary>
		/// 	Gets all rows from the Script table.
		/// </summary>
		/// <returns>A collection containing all the Script objects.</returns>
		public override TList<Script> GetAll() 
		{
			TList<Script> records = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				records = provider.ScriptProvider.GetAll(transactionManager);
			}
			catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			

			return records;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified criteria.
		/// </summary>
		/// <returns>A collection containing the query results.</returns>
		public virtual TList<Script> Find(string whereClause)
		{
			// Goes through Search with no ordering, so results come back in whatever order the
			// provider returns them.
			return (TList<Script>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified criteria.
		/// </summary>
		/// <param name="parameters">The parameters object instance that contains the where clause and order by definitions.</param>
		/// <returns>A collection containing the query results.</returns>
		public virtual TList<Script> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy means no sort is requested from the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified criteria.
		/// </summary>
		/// <param name="parameters">The parameters object instance that contains the where clause and order by definitions.</param>
		/// <param name="orderBy">The table columns to sort the results with.</param>
		/// <returns>A collection containing the query results.</returns>
		public virtual TList<Script> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Script> records = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				records = provider.ScriptProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return records;
		}

		#endregion
	
		
		#region Insert Methods
	
		/// <summary>
		///	Inserts a Script object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <c>Script</c> object to insert into the datasource.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Script entity)
		{
			bool result = false;
			bool isTransCommit = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider provider;
				// The isTransCommit flag from setup is handed to HandleTransactionCommit, so
				// whether this call commits depends on what setup reported. A caller that already
				// holds a transaction keeps control of its own commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);	
                                                
				// Use the current provider to save the entity
				result = provider.ScriptProvider.Insert(transactionManager, entity);
				// Sync runs inside the try and before the commit. If the sync service throws, the
				// insert is rolled back through the catch block. If no ISyncService is registered,
				// the null-conditional call skips syncing and the insert still commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit comes after both the provider call and the sync notification. A
				// failure in either one goes to the rollback in the catch block instead.
				HandleTransactionCommit(transactionManager, isTransCommit);
                 
			}
			catch (Exception ex) 
			{
				// The rollback runs before the exception policy is consulted, so the transaction
				// is undone even when the exception is then swallowed. In that case the method
				// returns false.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			

			return result;
		}
		
		/// <summary>
		///	Inserts a Script object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <c>Script</c> collection object to insert into the datasource.</param>
		public virtual TList<Script> Insert(TList<Script> entityCollection)
		{
			bool isTransCommit = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);	
                
                                // before
                  List<EntityBase> _previous = new List<EntityBase>();
                  // Copies the caller's items into a List of EntityBase because Sync is called
                  // with that list type. The copy is made before the provider call, so Sync
                  // receives the members the caller passed, in the same order. An empty collection
                  // yields an empty list that is still passed to Sync.
                  foreach(EntityBase e in entityCollection)
                  {
                     _previous.Add(e);
                  }
                  
                                                       
                                                
				// Use the current provider to save the entity
				provider.ScriptProvider.Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch, tagged "Insert". It runs only if the batch
				// insert did not throw, and before the commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_previous, "Insert");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
            
			// The same collection instance the caller passed is returned. If an exception is
			// swallowed, it is still returned without any indication of failure.
			return entityCollection;
		}	
				
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates changes made to an existing <see cref="Script"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="Script"/> instance to be updated.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(Script entity)
		{
			bool result = false;
			bool isTransCommit = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);	

				// Use the current provider to save the entity
				result = provider.ScriptProvider.Update(transactionManager, entity);
				// Sync runs only after the provider update returned without throwing. If it
				// throws, the update is rolled back with the rest of the transaction.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			

			return result;
		}
		
		/// <summary>
		///	Updates changes made to an existing TList<Script> object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<Script>"/> instance to be updated.</param>
		public virtual TList<Script> Update(TList<Script> entityCollection)
		{
			bool isTransCommit = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
                                
                  // before
                  List<EntityBase> _previous = new List<EntityBase>();
                  // Same membership snapshot as in the batch insert. It is taken before the
                  // provider update so Sync sees exactly the items the caller supplied.
                  foreach(EntityBase e in entityCollection)
                  {
                     _previous.Add(e);
                  }
                  
                  


				// Use the current provider to save the entity
				provider.ScriptProvider.Update(transactionManager, entityCollection);
				// The batch is reported with the "Update" tag in a single call after the provider
				// update succeeds and before the commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_previous, "Update");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			

			return entityCollection;
		}			
		#endregion
		
		#region Save Methods		
		/// <summary>
		/// Saves an entity object into the datasource using a transaction.
		/// </summary>
		/// <remarks>It will be inserted or updated depending on the state of the given entity.</remarks>
		/// <param name="entity">The <see cref="Script"/> instance to be saved or updated.</param>
		/// <returns>The updated <see cref="Script"/>.</returns>
		public override Script Save(Script entity)
		{
			bool isTransCommit = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
                                
				// Use the current provider to save the entity
				provider.ScriptProvider.Save(transactionManager, entity);

				// This is tagged "Update" whichever path the provider took. Consumers of the sync
				// service receive that tag for saves.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
            
			return entity;
		}
		
		/// <summary>
		/// Saves a <see cref="Script"/> collection into the datasource using a transaction.
		/// <remarks>It will be inserted or updated depending on the state of the given entity.</remarks>
		/// </summary>
		/// <param name="entityCollection">The <see cref="Script"/> collection to be saved.</param>
		public virtual TList<Script> Save(TList<Script> entityCollection)
		{
			bool isTransCommit = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);				
                
                  // before
                  List<EntityBase> _previous = new List<EntityBase>();
                  // Captures the collection's members before the provider save, so the list sent
                  // to Sync matches what the caller passed.
                  foreach(EntityBase e in entityCollection)
                  {
                     _previous.Add(e);
                  }
                  
                                                       
                
                                
				// Use the current provider to save the entity
				provider.ScriptProvider.Save(transactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_previous, "Update");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
            
			return entityCollection;
		}		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="Script"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Script"/> object to be deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Script entity)
		{		
			bool result = false;
			bool isTransCommit = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
	
				// Use the given provider to delete the entity				
				result = provider.ScriptProvider.Delete(transactionManager, entity);
				// The entity object itself is passed to Sync after the delete, so Sync receives
				// the in-memory instance rather than a reloaded row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return result;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="Script"/> object from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Script"/> objects to be deleted.</param>
		public virtual TList<Script> Delete(TList<Script> entityCollection)
		{
			bool isTransCommit = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
                
                                        // before
                  List<EntityBase> _previous = new List<EntityBase>();
                  // Snapshot taken before the batch delete, so Sync gets the same items in their
                  // original order.
                  foreach(EntityBase e in entityCollection)
                  {
                     _previous.Add(e);
                  }
                  
                  


	
				// Use the given provider to delete the entity
				provider.ScriptProvider.Delete(transactionManager, entityCollection);
				// One Sync call with the "Delete" tag covers all deleted items and precedes the
				// commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(_previous, "Delete");

				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}


		/// <summary>
		///	Deletes a <see cref="Script"/> object from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the <see cref="Script"/> object to be deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ScriptKey key)
		{
			// Delegates using only IdScript, since that is the single field of the key.
			return Delete(key.IdScript);
		}

		/// <summary>
		/// 	Deletes a row from the Altrix.Script table through a Script key
		/// </summary>
		/// <remarks>
		///		The values of the arguments will be used to find match and delete the row in the database.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idScript)
		{
			bool result = false;
			bool isTransCommit = false;
			TransactionManager transactionManager = null;

			try 
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
                // This overload deletes by id alone and makes no Sync call. Only the transaction
                // is committed or rolled back here.
                result = provider.ScriptProvider.Delete(transactionManager, _idScript);
				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return result;
		}
		#endregion
		
		#region DeepLoad methods

		/// <summary>
		/// Deep Loads a <see cref="Script"/> entity given its key with the specified nested types.
		/// </summary>
		/// <param name="_idScript">Specifies an identifier. </param>
		/// <returns>An instance of the <see cref="Script"/> object with its sub-entities </returns>		
		public virtual Script DeepLoadByIdScript(System.Int64 _idScript, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool childrenPreloaded = ConnectionScope.Current.HasTransaction;
			// The entity is fetched first in its own call. Deep loading happens only when a row
			// exists; otherwise null is returned and no child load is attempted.
			Script entity = GetByIdScript(_idScript);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="Script"/> object using the <see cref="DeepLoadType.IncludeChildren"/> option with nested types.
		/// </summary>
		/// <remarks>
		/// This method will preload related sub-entities within the entity collection. 
		/// These sub-entities will then be accessed through the proper property in the <see cref="Script"/> object.
		/// </remarks>
		/// <param name="entity">The <see cref="Script"/> instance to deep load.</param>
		public virtual void DeepLoad(Script entity)
		{
			// deep is false and no child types are given. IncludeChildren with an empty type list
			// is what the provider receives.
			DeepLoad(entity, false , DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Script"/> object using the <see cref="DeepLoadType.IncludeChildren"/> option with nested types.
		/// </summary>
		/// <remarks>
		/// This method will preload related sub-entities within the entity collection. 
		/// These sub-entities will then be accessed through the proper property in the <see cref="Script"/> object.
		/// </remarks>
		/// <param name="entity">The <see cref="Script"/> instance to deep load.</param>
		public virtual void DeepLoad(Script entity, bool deep)
		{
			// Same as the single-argument overload, except the caller chooses deep.
			DeepLoad(entity, deep , DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
										
		/// <summary>
		/// Deep Loads the <see cref="Script"/> object with the specified nested types. 
		/// </summary>
		/// <remarks>
		/// This method will deep load the properties specified.
		/// If <paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.IncludeChildren"/>, then the property types will be included in the load. 
		/// If <paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.ExcludeChildren"/>, the properties types will be excluded from the load. 
		/// </remarks>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type array of child types to be loaded.</param>
		/// <param name="entity">The <see cref="Script"/> instance to deep load.</param>
		public virtual void DeepLoad(Script entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Deep loading uses the read setup, so nothing is committed here even though
				// related records are fetched.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ScriptProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// On a swallowed exception the entity is left partially loaded or unchanged, with
				// no signal to the caller.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Script"/> object using the <see cref="DeepLoadType.IncludeChildren"/> option with nested types.
		/// </summary>
		/// <param name="entity">The <see cref="TList<Script>"/> instance to deep load.</param>
		public virtual void DeepLoad(TList<Script> entityCollection)
		{
			// Collection form of the default deep load: shallow, with IncludeChildren and an empty
			// child type list.
			DeepLoad(entityCollection, false ,DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Script"/> object using the <see cref="DeepLoadType.IncludeChildren"/> option with nested types.
		/// </summary>
		/// <param name="entity">The <see cref="TList<Script>"/> instance to deep load.</param>
		public virtual void DeepLoad(TList<Script> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep ,DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
							
		/// <summary>
		/// Deep Loads the <see cref="Script"/> object with the specified nested types. 
		/// </summary>
		/// <remarks>
		/// This method will deep load the properties specified.
		/// If <paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.IncludeChildren"/>, then the property types will be included in the load. 
		/// If <paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.ExcludeChildren"/>, the properties types will be excluded from the load. 
		/// </remarks>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type array of child types to be loaded.</param>
		/// <param name="entity">The <see cref="TList<Script>"/> instance to deep load.</param>
		public override void DeepLoad(TList<Script> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole collection is handed to the provider in one call inside the same
				// transaction.
				provider.ScriptProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save all <see cref="Script"/> object using the <see cref="DeepSaveType.IncludeChildren"/> option with nested types.
		/// </summary>
		/// <param name="entity">The <see cref="Script"/> object to deep save.</param>
		public override bool DeepSave(Script entity)
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);					
		}

		/// <summary>
		/// Deep Save all <see cref="Script"/> object with the specified nested types.
		/// </summary>
		/// <remarks>
		/// This method will deep save the properties specified.
		/// If <paramref name="deepSaveType"/> is set to <see cref="DeepSaveType.IncludeChildren"/>, then the property types will be included in the save. 
		/// If <paramref name="deepSaveType"/> is set to <see cref="DeepSaveType.ExcludeChildren"/>, the properties types will be excluded from the save. 
		/// </remarks>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Type array of child types to be saved.</param>
		/// <param name="entity">The <see cref="Script"/> instance to deep save.</param>
		public override bool DeepSave(Script entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTransCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
				// The provider saves the entity and its related records together. Unlike Insert,
				// Update, Save and Delete, this path makes no Sync call.
				result = provider.ScriptProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only after the provider's deep save returned. A throw anywhere rolls
				// back both parent and children.
				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			// False either when the provider reports failure or when an exception was swallowed by
			// the policy.
			return result;
		}
		
		/// <summary>
		/// Deep Save all <see cref="Script"/> object using the <see cref="DeepSaveType.IncludeChildren"/> option with nested types.
		/// </summary>
		/// <param name="entity">The <see cref="TList<Script>"/> instance to deep save.</param>
		public virtual bool DeepSave(TList<Script> entityCollection)
		{
			// Collection form, with the same IncludeChildren default and empty child type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);					
		}
		
		/// <summary>
		/// Deep Save all <see cref="Script"/> object with the specified nested types.
		/// </summary>
		/// <remarks>
		/// This method will deep save the properties specified.
		/// If <paramref name="deepSaveType"/> is set to <see cref="DeepSaveType.IncludeChildren"/>, then the property types will be included in the save. 
		/// If <paramref name="deepSaveType"/> is set to <see cref="DeepSaveType.ExcludeChildren"/>, the properties types will be excluded from the save. 
		/// </remarks>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Type array of child types to be saved.</param>
		/// <param name="entity">The <see cref="TList<Script>"/> instance to deep save.</param>
		public override bool DeepSave(TList<Script> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTransCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCommit, out provider);
				// All items and their related records are saved in one provider call inside a
				// single transaction.
				result = provider.ScriptProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return result;
		}	
		#endregion
	}	
	#endregion
}
