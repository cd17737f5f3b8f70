using System;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Represents the Service class for the <see cref="AuditCommand"/> object
	///</summary>
	///<remarks>
	/// This class utilizes the <see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore"/> class to call into the underlying 
	/// provider.
	/// Developers can modify this method to add caching and other capabilities. 
	///</remarks>
	[DataObject]
    [System.CLSCompliant(true)]
	public class AuditCommandServiceBase : ServiceBase<Obvobex.Altrix.Model.AuditCommand, AuditCommandKey>, IEntityServiceModel
	{	
		#region Constructor

		/// <summary>
		/// Ctor
		/// </summary>
		public AuditCommandServiceBase() 
		{		
		}
		
		#endregion
		
		#region Factory Methods
		
		#endregion Factory Methods
		
		#region Methods

		
		/// <summary>
		/// Utility method that constructs instances of AuditCommand objects
		/// This method may be modified to set additional properties or to change object logic.
		/// Property change events and rule checks are not handled with this method - any changes to those concepts
		/// must be coded separately.
		/// </summary>
		/// <param name="_fecha">System.DateTime</param>
		/// <param name="_idSesion">System.Int64</param>
		/// <param name="_idUsuario">System.String</param>
		/// <param name="_commandName">System.String</param>
		/// <param name="_commandLabel">System.String</param>
		/// <returns>AuditCommand Object</returns>
		public static AuditCommand CreateAuditCommand(DateTime _fecha, System.Int64 _idSesion, System.String _idUsuario, System.String _commandName, System.String _commandLabel)
		{	
			// Builds the entity in memory only. Nothing is written to the datasource here, and
			// IdAuditCommand is left unset. Call Insert or Save to persist it.
			AuditCommand item = new AuditCommand();
			
			item.Fecha = _fecha;
			item.IdSesion = _idSesion;
			item.IdUsuario = _idUsuario;
			item.CommandName = _commandName;
			item.CommandLabel = _commandLabel;		
				
			return item;
		}
		
		 
		#endregion
		
		#region Custom Methods
		
			
		/// <summary>
		///  Gets rows from the datasource based on the content of the _IdSesion in the database.
		/// </summary>
		/// <param name="_idSesion"></param>
		public virtual TList<AuditCommand> GetByIdSesion(System.Int64 _idSesion)
		{
			// Stays null if the provider call throws and the exception policy swallows the error.
			// Callers can then get null here rather than an empty list.
			TList<AuditCommand> _result = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// A read-only path. It uses the setup overload without rePushDown and never
				// commits, so it starts no unit of work that needs closing on success.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Wraps the provider result in a new TList. The list handed back is not the
				// provider's own collection object.
				_result = new TList<AuditCommand>(provider.AuditCommandProvider.GetByIdSesion(transactionManager, _idSesion));
			}
			catch (Exception ex) 
			{
				// The transaction is rolled back before the exception policy runs. This happens
				// whether or not the error is then rethrown.
				HandleTransactionRollback(transactionManager);
                // The shared layer policy decides the outcome. If it returns true, the original
                // exception is rethrown with its stack. If it returns false, the error is
                // swallowed and the method falls through to return its default result.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}
			
		/// <summary>
		///  Gets rows from the datasource based on the content of the _IdUsuario in the database.
		/// </summary>
		/// <param name="_idUsuario"></param>
		public virtual TList<AuditCommand> GetByIdUsuario(System.String _idUsuario)
		{
			TList<AuditCommand> _result = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Same pattern as GetByIdSesion, keyed on the user string. On a swallowed error
				// the result is null rather than an empty list.
				_result = new TList<AuditCommand>(provider.AuditCommandProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}


		#endregion
		
		#region Data Methods

		/// <summary>
		///  Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>A AuditCommand object.</returns>
		public override AuditCommand Get(AuditCommandKey key)
		{
			// Only IdAuditCommand is read from the key. Any other state on the key object is
			// ignored.
			return GetByIdAuditCommand(key.IdAuditCommand);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the primary key PK_AuditCommand index.
		/// </summary>
		/// <param name="_idAuditCommand"></param>
		/// <returns>Returns an instance of the <see cref="AuditCommand"/> class.</returns>
		public virtual AuditCommand GetByIdAuditCommand(System.Int32 _idAuditCommand)
		{
			AuditCommand _result = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Null is returned both when no row matches and when an error is swallowed by the
				// policy. Callers cannot tell these two cases apart from the result alone.
				_result = provider.AuditCommandProvider.GetByIdAuditCommand(transactionManager, _idAuditCommand);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}
		
		
		#endregion Data Methods

		#region IEntityServiceModel

		/// <summary>
		/// Gets all entities of this service.
		/// </summary>
		/// <returns>A list of all entities.</returns>
        public System.Collections.IList Get()
        {
            // Returns the TList from GetAll through the non-generic IList interface. If an error
            // is swallowed, this can be null.
            return GetAll();
        }

        /// <summary>
        /// Adds a new instance of this service's entity type.
        /// </summary>
        /// <returns>The new entity instance.</returns>
        public virtual object Add()
        {
            return AppService.Create<AuditCommand>();
        }

        /// <summary>
        /// Saves an object to the service's persistent repository. 
        /// </summary>
        /// <param name="entity">The entity to save.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for anything that is not an AuditCommand. This
            // happens before any transaction is opened.
            this.Save((AuditCommand)entity);
        }

        /// <summary>
        /// Deletes an object from the service's persistent repository. 
        /// </summary>
        /// <param name="entity">The entity to delete.</param>
        /// <returns><c>True</c> if the deletion succeeded; otherwise <c>false</c>.</returns>
        public bool DeleteEntity(object entity)
        {
            // The same cast rule applies as in SaveEntity. A wrong type fails before Delete is
            // reached.
            return this.Delete((AuditCommand)entity);
        }

        /// <summary>
        /// Cancels any changes made to an entity and resets it to its original state.
        /// </summary>
        /// <param name="entity">The entity to cancel.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Gets an entity by its primary key value(s).
        /// </summary>
        /// <param name="key">An object representing the primary key value(s). It is acceptable to pass an integer
        /// or a value whose string form is an integer.</param>
        /// <returns>An instance of the service's entity type. If no entity is found with the corresponding key value, return <c>null</c>.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null without touching the datasource.
            if (key == null)
                return null;
            // A boxed int is used directly. Any other type goes through its string form, so 42L
            // gives "42" and loads row 42. The value "4.2" or "abc" fails to parse and gives null.
            if (key is int)
                return this.GetByIdAuditCommand((int)key);
            else
            {
                int primaryKey;
                if (Int32.TryParse(key.ToString(), out primaryKey))
                    return this.GetByIdAuditCommand(primaryKey);
            }
            return null;
        }

		/// <summary>
		/// Perform a search using the specified ADO.NET search condition and order by clauses.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>A collection of entities matching the search criteria. Run the query inside a transaction 
        /// if the isolation level required is stricter that Read Committed.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
            // The where clause is passed through unchanged as the filter expression. The same is
            // true of orderBy, including null.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
		}

		/// <summary>
		/// Returns the System.Type of the service's primary entity.
		/// </summary>
		/// <returns>The entity type.</returns>
		public Type GetEntityType()
		{
			return typeof(AuditCommand);
		}

		#endregion		
	
		#region Get from Many To Many Relationship Methods
		
		#endregion


		#region GetAll

        /// <summary>
        /// 	Gets All rows from the datasource.
        ///    Use of the System.Transactions classes for inplict transaction support is recommended.
        ///    
        /// </summary>
        /// <returns>TList of AuditCommand objects.</returns>
		public override TList<AuditCommand> GetAll()
		{
			TList<AuditCommand> _result = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				_result = provider.AuditCommandProvider.GetAll(transactionManager);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}

		#endregion
		#region Find By Methods

		/// <summary>
		///	Gets rows from the datasource using the supplied WHERE clause and SQL string.
		///   Operations performed in the search condition MUST be valid according to the parameter values supplied.
		///   Use @paramName syntax to compare with parameter values.
		/// </summary>
		/// <param name="whereClause">An SQL WHERE clause (do not include the WHERE keyword).</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.AuditCommand"/> objects.</returns>
		public virtual TList<AuditCommand> Find(string whereClause)
		{
			// Search returns the TList from Find typed as IList, and this cast turns it back into
			// a TList. A swallowed error gives null.
			return Search(whereClause, null) as TList<AuditCommand>;
		}
		
		/// <summary>
		///	Gets rows from the datasource using the supplied filter expression and search expression.
		///   Operations performed in the search condition MUST be valid according to the parameter values supplied.
		/// </summary>
		/// <param name="parameters">Filter Expression with parameters( Name=Value,Name2=Value2)</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.AuditCommand"/> objects.</returns>
		public virtual TList<AuditCommand> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves row order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using the supplied filter parameters.
		/// </summary>
		/// <param name="parameters">A list of filter parameters.</param>
		/// <param name="orderBy">A string representing the sort order for the objects returned.</param>
		/// <returns>A strongly typed collection containing the objects returned</returns>
		public virtual TList<AuditCommand> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AuditCommand> _result = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				_result = provider.AuditCommandProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
			
		}
		
		#endregion Find By Methods
		
		#region Insert

        /// <summary>
        ///  This method wraps the 'Insert' procedure.
        /// </summary>
        /// <param name="entity">Identifies the entity to insert.</param>
        /// <returns>Returns <c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
        public override bool Insert(AuditCommand entity)
		{			
			// Stays false if the error policy swallows an exception. Callers then see the same
			// result as a rejected insert.
			bool validInsert = false;
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);

				// The provider's result is not checked before Sync runs. Sync is told "Insert"
				// even when this returns false.
				validInsert = provider.AuditCommandProvider.Insert(transactionManager, entity);
                // Sync runs inside the transaction, before the commit. If Sync throws, the catch
                // block rolls back the insert. Sync is skipped when no ISyncService is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// rePushDown comes from setup and is handed on, so the commit can take account of
				// a transaction that the caller already held.
				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return validInsert;
		}
		
		/// <summary>
		/// This method wraps the 'Insert' stored procedure.
		/// </summary>
        /// <param name="entityCollection">The collection of entities to insert.</param>
        /// <returns>The collection of entities that was inserted.</returns>
		public virtual TList<AuditCommand> Insert(TList<AuditCommand> entityCollection)
		{
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
                // The entities are copied into a list of the base type before the provider call.
                // Sync takes EntityBase items, so it receives the same objects that were just
                // inserted.
                List<EntityBase> events = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    events.Add(entity);
                }
                
				// The provider's outcome is not returned. The method always hands back the
				// caller's collection, even after a swallowed error.
				provider.AuditCommandProvider.Insert(transactionManager, entityCollection);
                // A single Sync call covers the whole batch, again before the commit. A failing
                // Sync rolls back every row in the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(events, "Insert");

				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is the same instance that was passed in, not a reloaded copy.
			return entityCollection;
		}
					
		#endregion		
		#region Update

		/// <summary>
		/// Updates an existing entity.
		/// </summary>
		/// <param name="entity">Identifies the entity to modify.</param>
		/// <returns>Returns <c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
        public override bool Update(AuditCommand entity)
		{			
			bool validUpdate = false;
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
            
				// As with Insert, Sync follows regardless of whether this returns true or false.
				validUpdate = provider.AuditCommandProvider.Update(transactionManager, entity);
                // Runs before the commit, so if Sync throws, the update is rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
            
				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			
			return validUpdate;
		}
		
		/// <summary>
		/// Updates existing entities.
		/// </summary>
        /// <param name="entityCollection">The collection of entities to update.</param>
        /// <returns>The collection of entities that was updated.</returns>
		public virtual TList<AuditCommand> Update(TList<AuditCommand> entityCollection)
		{
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
                // The copy is made for Sync, which expects EntityBase items.
                List<EntityBase> events = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    events.Add(entity);
                }
                
				// The result is not inspected, and the input collection is always returned.
				provider.AuditCommandProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(events, "Update");

				HandleTransactionCommit(transactionManager, rePushDown);
			}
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
		
		#endregion Update
		
		#region Save

        /// <summary>
        ///  Save an instance of the <c>AuditCommand</c> using its ADO.NET table persistence provider.
        /// </summary>
        /// <param name="entity">The entity to save.</param>
        /// <returns>The saved entity.</returns>
        public override AuditCommand Save(AuditCommand entity)
        {
            bool rePushDown = false;
            TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);

                // Save may insert or update depending on the entity's state. The Sync label below
                // is always "Update".
                provider.AuditCommandProvider.Save(transactionManager, entity);
                // A single entity is sent to Sync with the label "Update", even when Save inserted
                // a new row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, rePushDown);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The passed-in instance is returned even when an error was swallowed. A non-null
            // result therefore does not prove the save succeeded.
            return entity;
        }

		/// <summary>
		/// Saves a collection of entities.
		/// </summary>
        /// <param name="entityCollection">The collection of entities to save.</param>
        /// <returns>The collection of entities that was saved.</returns>
		public virtual TList<AuditCommand> Save(TList<AuditCommand> entityCollection)
		{
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
                List<EntityBase> events = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    events.Add(entity);
                }
                
				// Sync for the batch is labelled "Update", whatever mix of inserts and updates
				// Save performed.
				provider.AuditCommandProvider.Save(transactionManager, entityCollection);
                // Runs before the commit, so a throw here rolls back the whole batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(events, "Update");

				HandleTransactionCommit(transactionManager, rePushDown);
			}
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
		
		#endregion Save

		#region Delete Methods

    	/// <summary>
		/// Deletes an existing entity.
		/// </summary>
        /// <param name="entity">The entity to delete.</param>
        /// <returns>Returns <c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
        public override bool Delete(AuditCommand entity)
		{
			bool validUpdate = false;
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);

				// The entity is handed to Sync after deletion, while it is still inside the open
				// transaction.
				validUpdate = provider.AuditCommandProvider.Delete(transactionManager, entity);
                // Runs before the commit, so if Sync throws, the delete is rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return validUpdate;			
		}

		/// <summary>
		/// Deletes existing entities.
		/// </summary>
        /// <param name="entityCollection">The collection of entities to delete.</param>
        /// <returns>The collection of entities that was deleted.</returns>
		public virtual TList<AuditCommand> Delete(TList<AuditCommand> entityCollection)
		{
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
                List<EntityBase> events = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    events.Add(entity);
                }
                
				// The events list was filled before this call. Sync therefore receives every
				// entity that was passed in for deletion.
				provider.AuditCommandProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(events, "Delete");

				HandleTransactionCommit(transactionManager, rePushDown);
			}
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
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">An instance of <see cref="AuditCommandKey"/> class.</param>
		/// <returns> An instance of <c>System.Boolean</c> class where <c>true</c> means that the deletion succeded; otherwise <c>false</c>.</returns>
		
		public bool Delete(AuditCommandKey key)
		{
			// Only IdAuditCommand is used from the key.
			return Delete(key.IdAuditCommand);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) in the database.
		/// </remarks>
		/// <param name="_idAuditCommand">. Primary Key.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public virtual bool Delete(System.Int32 _idAuditCommand)
		{
			bool _result = false;
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
			
				// This overload deletes by id alone and calls no ISyncService.
				_result = provider.AuditCommandProvider.Delete(transactionManager, _idAuditCommand);
				
				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}
				
		#endregion Delete Methods
		
		#region Audit
		/// <summary>
		/// 	Inserts a row from the DataSource.
		/// </summary>
		public virtual void Audit(System.Nullable<System.Int64> idSesion, System.String idUsuario, System.String commandName, System.String commandLabel)
		{
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// Must be read before the next line. ValidateOrCreateTransaction may open a
				// transaction, after which HasTransaction would no longer show whether the caller
				// already had one.
				rePushDown = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
			    // Inserts through the provider's Audit call. The session id may be null, and no
			    // date is passed here.
			    provider.AuditCommandProvider.Audit(transactionManager, idSesion, idUsuario, commandName, commandLabel); 
				
				// Commits using the flag captured before the transaction was created.
				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				
                // The rollback above has already run. A swallowed error leaves no trace to the
                // caller, because this method returns nothing.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		///  Gets rows from the datasource based on the primary key PK_AuditCommand index.
		///   Populates the hierarchy of Child objects based on the provided DeepLoadProperty string and Type[] list.
		/// </summary>
		/// <param name="_idAuditCommand"></param>
		/// <param name="deep">If true, recursively populates the each of the child collection and their child collection objects.</param>
		/// <param name="deepLoadType">Indicates if the properties and collections should be excluded or not.</param>
		/// <param name="childTypes">A 'Type' array of Child objects to match properties and collections to include or exclude.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.AuditCommand"/> class.</returns>
		public virtual AuditCommand DeepLoadByIdAuditCommand(System.Int32 _idAuditCommand, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool rePushDown = ConnectionScope.Current.HasTransaction; //re-push down
			
			// Loading the children is attempted only when the row exists. A missing id returns
			// null without calling DeepLoad.
			AuditCommand _result = GetByIdAuditCommand(_idAuditCommand);
			if (_result != null)
			{	
				DeepLoad(_result, deep, deepLoadType, childTypes);
			}
			
			return _result;
		}

		/// <summary>
		/// Initializes the specified instance of AuditCommand object.
		/// </summary>
		/// <param name="entity">The <see ref="AuditCommand"/> object to fill.</param>
		public virtual void DeepLoad(AuditCommand entity)
		{
			// Default settings: not recursive, IncludeChildren, and no child types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see ref="IEntity"/> object using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration.
		/// </summary>
		/// <param name="entity">The <see ref="AuditCommand"/> object to load.</param>
		/// <param name="deep">Recursively loads all child collection discovered in the object heirarchy.</param>
		public virtual void DeepLoad(AuditCommand entity, bool deep)
		{
			// Keeps the given depth and uses the same defaults as above for the type and child
			// list.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see ref="IEntity"/> object using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration.
		/// </summary>
		/// <param name="entity">The <see ref="AuditCommand"/> object to load.</param>
		/// <param name="deep">Recursively loads all child collection discovered in the object heirarchy.</param>
		/// <param name="deepLoadType">Indicates which properties and child collection to include or exclude in the load</param>
		/// <param name="childTypes">An array of Types to exclude or include when loading the object heirarchy.</param>
		public virtual void DeepLoad(AuditCommand entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Uses the read setup without rePushDown and never commits. Only the rollback path
				// touches the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.AuditCommandProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see ref="TList{AuditCommand}"/> object using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration.
		/// </summary>
		/// <param name="entityCollection">The collection of entity to load.</param>
		public virtual void DeepLoad(TList<AuditCommand> entityCollection)
		{
			// Default settings: not recursive, IncludeChildren, and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// Initializes the specified collection.
        /// </summary>
        /// <param name="entityCollection">The collection of AuditCommand objects to initialize.</param>
        /// <param name="deep">If <c>true</c> recusively initialize the child objects of each AuditCommand objects in the collection.</param>
		public virtual void DeepLoad(TList<AuditCommand> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see ref="TList{AuditCommand}"/> object with criteria based of the type of <see ref="Obvobex.Altrix.Data.DeepLoadType"/> using the operation specified.
		/// </summary>
		/// <param name="entityCollection">The collection of entity to load.</param>
		/// <param name="deep">Recursively loads all Child collection discovered in the object heirarchy.</param>
		/// <param name="deepLoadType">The <see ref="Obvobex.Altrix.Data.DeepLoadType"/> for the load; Whether to include or exclude the listed Child Types during the load.</param>
		/// <param name="childTypes">A list of child types to Include or Exclude from the load.</param>
		public override void DeepLoad(TList<AuditCommand> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Same read-only setup as the single-entity DeepLoad.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.AuditCommandProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);				
			}
			catch (Exception ex)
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
        /// Deep Save the entire object graph of the AuditCommand object with criteria based of the properties selected in the DeepSaveType object being passed in.
		/// </summary>
		/// <param name="entity">The <see ref="Obvobex.Altrix.Model.AuditCommand"/> instance.</param>
		public override bool DeepSave(AuditCommand entity)
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
        
        /// <summary>
        /// Deep Save the entire object graph of the AuditCommand object with criteria based of the properties selected in the DeepSaveType object being passed in.
        /// </summary>
        /// <param name="entity">The <c>AuditCommand</c> instance.</param>
        /// <param name="deepSaveType">Loads the DeepSaveType that was passed in.</param>
        /// <param name="childTypes">An array of Type objects. Initializes only specific child DataKeyMember property types.</param>
		public override bool DeepSave(AuditCommand entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// DeepSave calls no ISyncService, unlike Insert, Update, Save and Delete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);

				_result = provider.AuditCommandProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Stays false if an error is swallowed by the policy.
			return _result;
		}
		

		/// <summary>
		/// Deep save the collection of <see cref="TList{AuditCommand}" /> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{AuditCommand}" /> instance.</param>
		public virtual bool DeepSave(TList<AuditCommand> entityCollection)
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
        
        /// <summary>
        /// Deep save the collection of <see cref="TList{AuditCommand}" /> instance.
        /// </summary>
        /// <param name="entityCollection">A <c>TList&lt;AuditCommand&gt;</c> instance.</param>
        /// <param name="deepSaveType">Loads the DeepSaveType that was passed in.</param>
        /// <param name="childTypes">An array of Type objects. Initializes only specific child DataKeyMember property types.</param>
		public override bool DeepSave(TList<AuditCommand> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool rePushDown = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rePushDown, out provider);
                
				// The batch deep save commits as one unit and, like the single-entity version,
				// does no Sync.
				_result = provider.AuditCommandProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, rePushDown);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		#endregion
	} // end class
} // end namespace
