namespace Obvobex.Altrix.Services
{
	using System;
	using System.Data.SqlClient;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;	
	using System.Diagnostics.CodeAnalysis;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	
	
	
	/// <summary>
	/// Provides application services for the domain model entity type <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/>.
	/// </summary>
	/// <remarks>
	/// This class inherits from the Service class, which connects to the data layer
	/// and encapsulates access to IValidator and IDataAccessObject implementations.
	/// </remarks>
	/// <seealso cref="Obvobex.Altrix.Services.ServiceBase{Obvobex.Altrix.Model.TipoPlantillaAnalitica, Obvobex.Altrix.Model.TipoPlantillaAnaliticaKey}"/>
	/// <seealso cref="Obvobex.Altrix.Model.TipoPlantillaAnaliticaKey"/>
	[DataObjectAttribute(true)]	
	[CLSCompliant(true)]		
	public class TipoPlantillaAnaliticaServiceBase : ServiceBase<TipoPlantillaAnalitica, TipoPlantillaAnaliticaKey>, IEntityServiceModel
	{
		public TipoPlantillaAnaliticaServiceBase()
			: base()
		{
		}
	
		/// <summary>
		/// Builds an unsaved instance from the two column values only. Nothing is read from or
		/// written to the database, and no validation runs.
		/// </summary>
		public static TipoPlantillaAnalitica CreateTipoPlantillaAnalitica(System.Int32 _idTipoPlantillaAnalitica, System.String _tipoPlantillaAnalitica)
		{
			TipoPlantillaAnalitica entity = new TipoPlantillaAnalitica();
			entity.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica;
			entity.TipoPlantillaAnalitica = _tipoPlantillaAnalitica;
			return entity;
		}

		#region Get By PrimaryKey Methods

		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> object from the database using the given <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> object identifier.
		/// </summary>
		/// <param name="key">The unique identifier of the requested entity.</param>
		/// <returns>The requested <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/>.</returns>
		public override TipoPlantillaAnalitica Get(TipoPlantillaAnaliticaKey key)
		{
			// Only the integer id inside the key is used. A null key throws here, before any
			// transaction or provider setup.
			return GetByIdTipoPlantillaAnalitica(key.IdTipoPlantillaAnalitica);
		}
		
		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> object from the database using the given <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> object identifier.
		/// </summary>
		/// <param name="_idTipoPlantillaAnalitica">The unique identifier of the requested entity.</param>
		/// <returns>The requested <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/>.</returns>
		public virtual TipoPlantillaAnalitica GetByIdTipoPlantillaAnalitica(System.Int32 _idTipoPlantillaAnalitica)
		{
			TipoPlantillaAnalitica returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				// Read paths set up a transaction and provider but never commit. The rollback in
				// the catch block only runs when the provider call throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);			
				returnValue = sqlProvider.TipoPlantillaAnaliticaProvider.GetByIdTipoPlantillaAnalitica(transactionManager, _idTipoPlantillaAnalitica);
			}
			catch (Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager);

				// When the exception policy does not ask for a rethrow, the exception is swallowed
				// and the method returns null. A caller cannot tell "no row with this id" apart
				// from "the lookup failed".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null both when no row matches and when a handled exception was swallowed above.
			return returnValue;	
		}
		
		#endregion
		

		#region IEntityServiceModel implementation
		/// <summary>
		/// Gets an IList with all the items.
		/// </summary>
		/// <returns>An <see cref="IList"/> with all the entities. (It can be a strongly-typed TList).</returns>
		public System.Collections.IList Get()
		{
			// Loads every row with no paging. The result is the strongly typed list returned by
			// GetAll, exposed through the non-generic interface.
			return GetAll();
		}
		 
		/// <summary>
		/// Creates and returns a new new TipoPlantillaAnalitica instance.
		/// </summary>
		/// <returns>A new <see cref="TipoPlantillaAnalitica"/> instance.</returns>
		public virtual object Add()
		{
			// The new instance is created through the application service, not saved. It only
			// reaches the database through a later SaveEntity.
			return AppService.Create<TipoPlantillaAnalitica>();
		}  
		
		/// <summary>
		/// Stores the entity instance in database.
		/// Tries an Insert if it's a new instance, or an Update in other case.
		/// </summary>
		/// <param name="entity">The TipoPlantillaAnalitica instance.</param>
		public void SaveEntity(Object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// TipoPlantillaAnalitica, including entities of other services. A null passes the cast
			// and goes on to Save.
			Save((TipoPlantillaAnalitica)entity);	
		}
		
		/// <summary>
		/// Deletes the entity from the database.
		/// </summary>
		/// <param name="entity">The TipoPlantillaAnalitica instance to delete.</param>
		/// <returns>true on success.</returns>
		public bool DeleteEntity(Object entity)
		{
			// Same cast rule as SaveEntity. The result is the provider's delete result, or false
			// if a handled exception was swallowed.
			return Delete((TipoPlantillaAnalitica)entity);	
		}
		
		
		/// <summary>
		/// Hands the instance back to the application service to discard pending changes. Nothing
		/// here touches the database.
		/// </summary>
		public virtual void Cancel(Object entity)
		{
			// No type check is made, so whatever object is passed goes straight to the application
			// service.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Accepts a boxed int or any value whose ToString parses as an int. For example, the
		/// string "12" and the long 12L both load id 12.
		/// </summary>
		public object GetByPrimaryKey(Object key)
		{
			// A null key yields null instead of an exception, unlike
			// Get(TipoPlantillaAnaliticaKey).
			if (key == null)
			{
				return null;
			}
			
			if (key is int)
			{
				return GetByIdTipoPlantillaAnalitica((int)key);
			}
			
			int result; 
			
			// Keys whose text does not parse as an int, such as "abc" or "12.5", fall through and
			// return null without querying.
			if (int.TryParse(key.ToString(), out result))
			{
				return GetByIdTipoPlantillaAnalitica(result);
			}

			return null;
		}
		
		/// <summary>
		/// The where clause is passed through as the filter expression text. Callers supply it
		/// already built in the form the provider expects.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// A fresh parameter collection is created on every call, so no filter state carries
			// over between searches.
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// orderBy may be null, in which case the provider's default ordering applies.
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(TipoPlantillaAnalitica);
		}
		#endregion


		#region GetAll Methods
		/// <summary>
		/// Gets all rows from the database.
		/// </summary>
		/// <returns>A <see cref="TList`TipoPlantillaAnalitica"/> with all the existing records in the database table.</returns>
		/// <remarks>Operations that return TList like this one, don't support paging. See other GetAll methods for the same operation that return
		/// a <see cref="SqlNetTiersProvider.TipoPlantillaAnaliticaProvider"/> using an open <see cref="System.Data.SqlClient.SqlDataReader"/> for better performance
		/// when you are working with a large volume of records, or use paging.</remarks>
		public override TList<TipoPlantillaAnalitica> GetAll()
		{		    
			TList<TipoPlantillaAnalitica> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				// Same setup as the single-row read. Nothing is committed, and the rollback runs
				// only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				returnValue = sqlProvider.TipoPlantillaAnaliticaProvider.GetAll(transactionManager);			
			}
			catch (Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager);

				// A swallowed exception leaves returnValue null, so callers of GetAll must handle
				// null as well as an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

            return returnValue;
		}
		#endregion GetAll Methods
		
		#region Find Methods

		/// <summary>
		/// Finds entities that matches the specified <see cref="IFilterParameterCollection"/> with sorting parameters.
		/// </summary>		
		/// <remarks>This method executes a SELECT query in the database.  		
		/// </remarks>
		/// <returns>A list with the requested <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> entities.</returns>
		public virtual TList<TipoPlantillaAnalitica> Find(String whereClause)
		{
			// Goes through Search, which wraps the text in a filter collection. The cast relies on
			// Search returning the TList produced by Find.
			return (TList<TipoPlantillaAnalitica>)Search(whereClause, null);
		}

		/// <summary>
		/// Finds entities that matches the specified <see cref="IFilterParameterCollection"/> with sorting parameters.
		/// </summary>		
		/// <remarks>This method executes a SELECT query in the database.</remarks>
		/// <returns>A list with the requested <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> entities.</returns>
		public virtual TList<TipoPlantillaAnalitica> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string to pick the overload taking an order-by string, not the
			// one taking a filter collection.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// Finds entities that matches the specified <see cref="IFilterParameterCollection"/> with sorting parameters.
		/// </summary>		
		/// <remarks>This method executes a SELECT query in the database.</remarks>
		/// <param name="parameters">The IFilterParameterCollection that contains the Where Clause.</param>
		/// <param name="orderBy">The IFilterParameterCollection that contains the Order By Clause.</param>
		/// <returns>A list with the requested <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> entities.</returns>
		public virtual TList<TipoPlantillaAnalitica> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
		    TList<TipoPlantillaAnalitica> returnValue = null;
		
            SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// parameters and orderBy are passed unchanged. Null or empty values are
				// interpreted by the provider.
				returnValue = sqlProvider.TipoPlantillaAnaliticaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
                // roll back the transaction
                this.HandleTransactionRollback(transactionManager);

                // As with the other reads, a swallowed exception returns null instead of a list.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			return returnValue;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Saves a record to the underlying data source.
		/// </summary>
		/// <remarks>Insert a record into the <c>TipoPlantillaAnalitica</c> table, and returns
		/// a TipoPlantillaAnalitica instance that represents the recently saved entity, with credenttials (such as Primary Keys) loaded.
		/// Attempts to save any changes to the instance.  Call this method when you have made changes 
		/// to an instance of this class, such as setting one or more public properties, and wish to save it back to 
		/// the underlying data store.
		///
		/// Consider using truly strong-typed methods instead such as <c>void Insert (TipoPlantillaAnalitica entity)</c> instead, because it will avoid
		/// setting unnecessary fields to NULL in the database.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</param>
		public override bool Insert(TipoPlantillaAnalitica entity)
		{
			bool result = false;
			bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;

			try
			{				
				// The three-argument setup also reports whether a transaction is already open on
				// the connection scope. Commit uses that flag so a transaction owned by an outer
				// caller is not committed here.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
				result = sqlProvider.TipoPlantillaAnaliticaProvider.Insert(transactionManager, entity);

				// The sync service is optional. When none is registered, the null-conditional call
				// below does nothing and the insert still commits.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

				// Sync runs before the commit and inside the same try block. If it throws, the
				// insert is rolled back along with the transaction.
				syncService?.Sync(entity, "Insert");
			  
				// commit the transaction
                this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
                // roll back the transaction
                this.HandleTransactionRollback(transactionManager);


                // If the policy swallows the exception, the method returns false after the
                // rollback.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return result;
		}
		
					/// <summary>
		/// Saves several records to the underlying data source.
		/// </summary>
		/// <param name="entityCollection">List of <c>TipoPlantillaAnalitica</c> instances.</param>
        public virtual TList<TipoPlantillaAnalitica> Insert(TList<TipoPlantillaAnalitica> entityCollection)
		{
			bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;

			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
                
                // Collects the entities as EntityBase so the sync service receives one untyped
                // list. A null collection throws here, inside the try block, and is handled by the
                // policy.
                List<EntityBase> entityStack = new List<EntityBase>();
                foreach(Obvobex.Altrix.Model.TipoPlantillaAnalitica entity in entityCollection)
                {
                    entityStack.Add(entity);
                }

				// The whole collection is inserted under one transaction, so one failing row rolls
				// back every row inserted so far.
				sqlProvider.TipoPlantillaAnaliticaProvider.Insert(transactionManager, entityCollection );

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

                // One sync call covers the whole batch, made after all rows are inserted and
                // before the commit.
                syncService?.Sync(entityStack, "Insert");

				// commit the transaction
                this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
                // roll back the transaction
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}

			// The same list is returned even when a handled exception rolled everything back. The
			// return value does not show success.
			return entityCollection; 
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Saves a record to the underlying data source.
		/// </summary>
		/// <remarks>
		/// This method updates all the properties.
		/// Use this method when you are sure that you have all database values loaded in the instance, specially the BLOBs.
		/// Consider using <c>Save</c> method instead.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance to update.</param>
		/// <returns>true on success.</returns>
		/// <seealso href="http://www.nettiers.com" />
		public override bool Update(TipoPlantillaAnalitica entity)
		{
			bool result = false;
			bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;

			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
				// Writes every property. A field left unloaded, such as a BLOB, is written over
				// with whatever the instance holds.
				result = sqlProvider.TipoPlantillaAnaliticaProvider.Update(transactionManager, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

				// As with insert, a failing sync rolls back the update.
				syncService?.Sync(entity, "Update");

				// commit the transaction
                this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
                // roll back the transaction
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			return result;
		}		
		
					/// <summary>
		/// Saves several records to the underlying data source.
		/// </summary>
		/// <param name="entityCollection">List of <c>TipoPlantillaAnalitica</c> instances.</param>
        public virtual TList<TipoPlantillaAnalitica> Update(TList<TipoPlantillaAnalitica> entityCollection)
		{
            bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;
			
			try
			{				
				// One transaction spans the batch update and the sync call. A failure in either
				// rolls back all rows.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
                
                List<EntityBase> entityStack = new List<EntityBase>();
                foreach(Obvobex.Altrix.Model.TipoPlantillaAnalitica entity in entityCollection)
                {
                    entityStack.Add(entity);
                }
                
				// Runs after entityStack is filled, so the sync list holds every entity that was
				// passed in.
				sqlProvider.TipoPlantillaAnaliticaProvider.Update(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

				syncService?.Sync(entityStack, "Update");

				// commit the transaction
                this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
                // roll back the transaction
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			// The input list is returned whether or not the update succeeded.
			return entityCollection; 			
		}
		
		#endregion UpdateMethods
		
		#region Save Methods
	
		/// <summary>
		/// Saves a record to the underlying data source.
		/// </summary>
		/// <remarks>
		/// This method creates a new record if it's a new instance of the TipoPlantillaAnalitica class (if the <c>IsNew</c> property is <c>true</c>),
		/// otherwise it updates the record that is associated with the current instance of this class.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance to save.</param>
		/// <returns>The saved <c>TipoPlantillaAnalitica</c> instance.</returns>
		public override TipoPlantillaAnalitica Save(TipoPlantillaAnalitica entity)
		{
			bool isConnectionScope;
			TransactionManager transactionManager = null;
            
            SqlNetTiersProvider sqlProvider;

			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
				// The provider picks insert or update from the entity's IsNew state. The sync call
				// below reports "Update" even when this save inserted the row.
				sqlProvider.TipoPlantillaAnaliticaProvider.Save(transactionManager, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

				// The sync operation name is always "Update" here, whatever the provider actually
				// did.
				syncService?.Sync(entity, "Update");

				// commit the transaction
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance is returned even if a handled exception rolled the save back.
			return entity; 
		}
		
				
		/// <summary>
		/// Saves a list of records to the underlying data source.
		/// </summary>
		/// <remarks>
		/// This method creates a new record if it's a new instance of the TipoPlantillaAnalitica class (if the <c>IsNew</c> property is <c>true</c>),
		/// otherwise it updates the record that is associated with the current instance of this class.
		/// </remarks>
		/// <param name="entityCollection">An instance of <c>TList&lt;TipoPlantillaAnalitica&gt;</c>.</param>
		/// <returns>The list of saved <c>TipoPlantillaAnalitica</c> instances.</returns>
		public virtual TList<TipoPlantillaAnalitica> Save(TList<TipoPlantillaAnalitica> entityCollection)
		{
            bool isConnectionScope;
			
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;

			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
                
                List<EntityBase> entityStack = new List<EntityBase>();
                foreach(Obvobex.Altrix.Model.TipoPlantillaAnalitica entity in entityCollection)
                {
                    entityStack.Add(entity);
                }
                
                // The provider inserts or updates each item by its own IsNew state. The sync still
                // reports the whole batch as "Update".
                sqlProvider.TipoPlantillaAnaliticaProvider.Save(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

                syncService?.Sync(entityStack, "Update");

				// commit the transaction
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input list is returned on both success and swallowed failure.
			return entityCollection; 
		}
		
		#endregion Save Methods
		
		#region Delete Methods

		/// <summary>
		/// Deletes a record from the underlying data source.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance to delete.</param>
		/// <returns>true on success.</returns>
		public override bool Delete(TipoPlantillaAnalitica entity)
		{
			bool result = false;
			bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;

			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
                // Only the overloads taking an entity or a list notify the sync service about
                // deletes.
                result = sqlProvider.TipoPlantillaAnaliticaProvider.Delete(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

                // Sync runs before the commit, so a sync failure also undoes the delete.
                syncService?.Sync(entity, "Delete");

				// commit the transaction
                HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deletes the whole list in one transaction and sends one "Delete" sync for the batch
		/// before committing.
		/// </summary>
		public virtual TList<TipoPlantillaAnalitica> Delete(TList<TipoPlantillaAnalitica> entityCollection)
		{
            bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;
			
			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
                
                List<EntityBase> entityStack = new List<EntityBase>();
                foreach(Obvobex.Altrix.Model.TipoPlantillaAnalitica entity in entityCollection)
                {
                    entityStack.Add(entity);
                }
                
				// Every item is deleted through the same transaction, so a failure on any row
				// rolls back the rows deleted before it.
				sqlProvider.TipoPlantillaAnaliticaProvider.Delete(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();

				syncService?.Sync(entityStack, "Delete");

				// commit the transaction
                this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
                // roll back the transaction
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			// The input list is returned even when the delete was rolled back.
			return entityCollection; 			
		}

		/// <summary>
		/// Deletes a record from the database by Id Tipo Plantilla Analitica.
		/// </summary>
		/// <param name="key">The unique identifier of the necessary <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> row to delete.</param>
		/// <returns>true on success.</returns>
		public bool Delete(TipoPlantillaAnaliticaKey key)
		{
			// Only the integer id is used. A null key throws before any transaction is set up.
			return Delete(key.IdTipoPlantillaAnalitica);
		}
		
		/// <summary>
		/// Deletes a record from the database by Id Tipo Plantilla Analitica.
		/// </summary>
		/// <param name="_idTipoPlantillaAnalitica">The unique identifier of the necessary <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> row to delete.</param>
		/// <returns>true on success.</returns>
		public virtual bool Delete(System.Int32 _idTipoPlantillaAnalitica)
		{
			bool result = false;
			bool isConnectionScope;
			TransactionManager transactionManager = null;
			
            SqlNetTiersProvider sqlProvider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
				// Deletes by id alone, and no sync notification is sent from this overload.
				result = sqlProvider.TipoPlantillaAnaliticaProvider.Delete(transactionManager, _idTipoPlantillaAnalitica);
				// commit the transaction
                this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// False when the provider deleted nothing, and also when a handled exception was
			// swallowed.
			return result;
		}
		
		#endregion

				
		
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object with criteria based of its primary key.
		/// </summary>
		/// <param name="_idTipoPlantillaAnalitica">The unique identifier of the requested entity.</param>
		/// <param name="deep">If true, deep loads all composite properties.</param>
		/// <param name="deepLoadType">Identifies the method used for deep loading.</param>
		/// <param name="childTypes">Types of Business Object composites (properties) we want to load while DeepLoading.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</returns>
		public virtual TipoPlantillaAnalitica DeepLoadByIdTipoPlantillaAnalitica(System.Int32 _idTipoPlantillaAnalitica, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionScope = ConnectionScope.Current.HasTransaction;
			
            // The row is read in its own service call before deep loading, so the two steps are
            // separate unless an outer transaction is open.
            TipoPlantillaAnalitica entity = GetByIdTipoPlantillaAnalitica(_idTipoPlantillaAnalitica);
            // A missing row returns null without trying to deep load.
            if(entity != null)
            {
                this.DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</param>
		/// <remarks>Load all the first level child properties.</remarks>
		public virtual void DeepLoad(TipoPlantillaAnalitica entity)
		{
			// Loads first-level children only: deep is false and no child types are given.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</param>
		/// <param name="deep">If true, deep loads all composite properties one level deep only.</param>
		public virtual void DeepLoad(TipoPlantillaAnalitica entity, bool deep)
		{
			// The child type list is empty, so which children load depends on deep and the
			// IncludeChildren mode.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</param>
		/// <param name="deep">If true, deep loads all composite properties.</param>
		/// <param name="deepLoadType">Identifies the method used for deep loading.</param>
		/// <param name="childTypes">Types of Business Object composites (properties) we want to load while DeepLoading.</param>
		public virtual void DeepLoad(TipoPlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);							
				// Deep loading fills the instance passed in. Nothing is returned and nothing is
				// committed.
				sqlProvider.TipoPlantillaAnaliticaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager);

				// On a swallowed exception the entity may be left partly loaded.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;TipoPlantillaAnalitica&gt; instance.</param>
		public virtual void DeepLoad(TList<TipoPlantillaAnalitica> entityCollection)
		{
			// Same defaults as the single-entity overload: not deep, including children, with no
			// child type filter.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;TipoPlantillaAnalitica&gt; instance.</param>
		/// <param name="deep">If true, deep loads all composite properties one level deep only.</param>
		public virtual void DeepLoad(TList<TipoPlantillaAnalitica> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads / Save the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TList&lt;TipoPlantillaAnalitica&gt;</c> instance.</param>
		/// <param name="deep">If true, deep loads/save all composite properties one level deep only.</param>
		/// <param name="deepLoadType">Identifies the method used for deep loading.</param>
		/// <param name="childTypes">Types of Business Object composites (properties) we want to load while DeepLoading.</param>
		public override void DeepLoad(TList<TipoPlantillaAnalitica> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// All entities in the list are loaded through the same provider call and
				// transaction.
				sqlProvider.TipoPlantillaAnaliticaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager);

				// A swallowed exception may leave some entities loaded and others not.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}		
			
		#endregion
					
		#region Deep Save Methods

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</param>
		/// <returns>true on success.</returns>
		public override bool DeepSave(TipoPlantillaAnalitica entity)
		{
			// Saves with children included and no child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> instance.</param>
		/// <param name="deepSaveType">Identifies the method used for deep save.</param>
		/// <param name="childTypes">Types of Business Object composites (properties) we want to save while DeepSaving.</param>
		public override bool DeepSave(TipoPlantillaAnalitica entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isConnectionScope;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;
			try
			{
				// The commit below only commits a transaction this call started itself, as
				// reported by isConnectionScope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);								
				// No sync notification is sent for deep saves, unlike Insert, Update, Save and
				// Delete.
				result = sqlProvider.TipoPlantillaAnaliticaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// commit the transaction
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				// roll back the transaction
                HandleTransactionRollback(transactionManager);

                // A swallowed exception rolls back the whole deep save and returns false.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return result;
		}
		
		/// <summary>
		/// Deep saves the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TList&lt;TipoPlantillaAnalitica&gt;</c> instance.</param>
		/// <returns>true on success.</returns>
		public virtual bool DeepSave(TList<TipoPlantillaAnalitica> entityCollection)
		{
			// Uses the same defaults as the single-entity deep save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TList&lt;TipoPlantillaAnalitica&gt;</c> instance.</param>
		/// <param name="deepSaveType">Identifies the method used for deep save.</param>
		/// <param name="childTypes">Types of Business Object composites (properties) we want to save while DeepSaving.</param>
		public override bool DeepSave(TList<TipoPlantillaAnalitica> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isConnectionScope;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out sqlProvider);
				// The list and its children are saved under one transaction, so any failure rolls
				// all of them back.
				result = sqlProvider.TipoPlantillaAnaliticaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// commit the transaction
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				// roll back the transaction
                HandleTransactionRollback(transactionManager);

                // On a swallowed exception the result stays false after the rollback.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return result;
		}	
		#endregion			
	} // end class
} // end namespace
