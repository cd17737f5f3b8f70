#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.AccessControl;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using DA = Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;    
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An base class object for interacting with business logic for the DocumentoOffice object.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public partial class DocumentoOfficeServiceBase 
		: ServiceBase<DocumentoOffice, DocumentoOfficeKey>, IEntityServiceModel
	{
		#region Constructors
		
		///<summary>
		/// Creates a new DocumentoOfficeServiceBase instance.
		///</summary>
		public DocumentoOfficeServiceBase() : base()
		{
		}
		
		/// <summary>
		/// 	Creates a 'DocumentoOffice' object and initializes it.
		/// </summary>
		public static DocumentoOffice CreateDocumentoOffice
		(
			System.String _idOfficeDoc,
			System.String _nombre,
			System.String _descripcion,
			System.Nullable<System.Int32> _idConsulta,
			System.Int32 _idTipoOfficeDoc,
			System.String _officeDocType,
			System.DateTime _fechaDocumento,
			System.String _idAutor,
			System.String _idRevisor
		)
		{
			// Only builds the object in memory and persists nothing; call Insert or Save to store
			// it. Every argument is copied as given, with no checks, so IdConsulta may stay null.
			DocumentoOffice newInstance = new DocumentoOffice();
			newInstance.IdOfficeDoc = _idOfficeDoc;
			newInstance.Nombre = _nombre;
			newInstance.Descripcion = _descripcion;
			newInstance.IdConsulta = _idConsulta;
			newInstance.IdTipoOfficeDoc = _idTipoOfficeDoc;
			newInstance.OfficeDocType = _officeDocType;
			newInstance.FechaDocumento = _fechaDocumento;
			newInstance.IdAutor = _idAutor;
			newInstance.IdRevisor = _idRevisor;
			return newInstance;
		}

		#endregion Constructors
		
		#region Custom Methods
		
		///	<summary>
		///	 Gets a collection of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects 
		///	 with the specified foreign key column.
		///	</summary>
		///	<remarks>
		///	Selects DocumentoOffice objects from the data store filtered 
		/// by specified foreign key column.
		///	</remarks>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		public virtual TList<DocumentoOffice> GetByIdConsulta(System.Nullable<System.Int32> _idConsulta)
		{
			// Stays null if the exception policy swallows a failure, so callers must handle a null
			// list as well as an empty one.
			TList<DocumentoOffice> entityList = null;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				// This overload gives no hasTransaction flag, and read methods never commit; they
				// only roll back when the provider call throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				entityList = new TList<DocumentoOffice>(sqlProvider.DocumentoOfficeProvider.GetByIdConsulta( transactionManager, _idConsulta));
			}
			catch(System.Exception ex)
			{
				// Rollback runs before the policy check, so the transaction is undone whether the
				// exception is rethrown or swallowed.
				HandleTransactionRollback(transactionManager);
				
				// A true result rethrows the original exception with its stack trace. A false
				// result swallows it, and the method returns whatever entityList holds, which is
				// null here.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}	
			
			return entityList;
		}
		
		///	<summary>
		///	 Gets a collection of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects 
		///	 with the specified foreign key column.
		///	</summary>
		///	<remarks>
		///	Selects DocumentoOffice objects from the data store filtered 
		/// by specified foreign key column.
		///	</remarks>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		public virtual TList<DocumentoOffice> GetByIdTipoOfficeDoc(System.Int32 _idTipoOfficeDoc)
		{
			TList<DocumentoOffice> entityList = null;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// Same pattern as GetByIdConsulta. The key is a non-nullable int, so every call
				// filters by a concrete type id.
				entityList = new TList<DocumentoOffice>(sqlProvider.DocumentoOfficeProvider.GetByIdTipoOfficeDoc( transactionManager, _idTipoOfficeDoc));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}	
			
			return entityList;
		}
		
		///	<summary>
		///	 Gets a collection of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects 
		///	 with the specified foreign key column.
		///	</summary>
		///	<remarks>
		///	Selects DocumentoOffice objects from the data store filtered 
		/// by specified foreign key column.
		///	</remarks>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		public virtual TList<DocumentoOffice> GetByIdAutor(System.String _idAutor)
		{
			TList<DocumentoOffice> entityList = null;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// The author id is passed as it is, and a null value goes to the provider
				// unchanged.
				entityList = new TList<DocumentoOffice>(sqlProvider.DocumentoOfficeProvider.GetByIdAutor( transactionManager, _idAutor));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}	
			
			return entityList;
		}
		
		///	<summary>
		///	 Gets a collection of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects 
		///	 with the specified foreign key column.
		///	</summary>
		///	<remarks>
		///	Selects DocumentoOffice objects from the data store filtered 
		/// by specified foreign key column.
		///	</remarks>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		public virtual TList<DocumentoOffice> GetByIdRevisor(System.String _idRevisor)
		{
			TList<DocumentoOffice> entityList = null;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// The reviewer id is passed as it is, and a null value goes to the provider
				// unchanged.
				entityList = new TList<DocumentoOffice>(sqlProvider.DocumentoOfficeProvider.GetByIdRevisor( transactionManager, _idRevisor));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}	
			
			return entityList;
		}

		///<summary>
		///	Returns a DocumentoOffice object from the database if it exists based on the Primary Key values passed.
		///</summary>
		///<param name="key"> it is the <see cref="DocumentoOfficeKey"/> Primary Key used to look up the DocumentoOffice object.</param>
		///<returns>Returns a <see cref="DocumentoOffice"/> object or null.</returns>
		public override DocumentoOffice Get(DocumentoOfficeKey key)
		{
			// A null key throws NullReferenceException here, outside any try block, so the layer
			// exception policy never sees it.
			return GetByIdOfficeDoc(key.IdOfficeDoc);
		}
		
		///	<summary>
		///	 Gets a row from the DataSource based on its primary key.
		///  Returns null if no rows were found.
		///	</summary>
		///	<remarks>Selects a single row from the data store based on its primary key.</remarks>
		///	<returns>A DocumentoOffice object.</returns>
		public virtual DocumentoOffice GetByIdOfficeDoc(System.String _idOfficeDoc)
		{
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			DocumentoOffice entity = null;
			
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// Returns null when no row matches. The same null is returned after a swallowed
				// failure, so the two cases cannot be told apart.
				entity = sqlProvider.DocumentoOfficeProvider.GetByIdOfficeDoc(transactionManager, _idOfficeDoc);
			}
			catch (System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) {throw;}
			}
			return entity;
		}

		/// <summary>
		/// Get all items from the entity.
		/// </summary>
		/// <returns>Returns all entries from the entity.</returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new instance from the collection item
		/// </summary>
		/// <returns>Returns a new <see cref="T:DocumentoOffice"/> object.</returns>
		public virtual object Add()
		{
			// Creates the entity through AppService and does not touch the data store.
			return AppService.Create<DocumentoOffice>();
		}

		/// <summary>
		/// Saves to the underlying data store.
		/// </summary>
		/// <param name="entity">The object that the method will save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a DocumentoOffice.
			// This happens before Save starts a transaction.
			Save((DocumentoOffice) entity);
		}
		
		/// <summary>
		/// Delete this <see cref="T:DocumentoOffice"/> object from the data store.
		/// </summary>
		/// <param name="entity">The object that the method will delete.</param>
		/// <returns>
		/// Returns <c>true</c> if success; otherwise <c>false</c> is returned.
		/// </returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the single-entity Delete result, so it
			// is false after a swallowed failure.
			return Delete((DocumentoOffice) entity);
		}

		/// <summary>
		/// Cancel current changes from the entity.
		/// </summary>
		/// <param name="entity">The object that the calling code want to return to it's original state.</param>
		public virtual void Cancel(object entity)
		{
			// Restoring the entity's previous state is left to AppService. Nothing is written to
			// the data store.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Gets an entity from a primary key string found in the entity.
		/// </summary>
		/// <param name="key">The primary key item.</param>
		/// <returns>An entity with a matching key.</returns>
		/// <remarks>This is intended to be used where little type info is known.</remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a connection.
			if(key == null)
			{
				return null;
			}

			// Any key that is not a string throws InvalidCastException here, outside the exception
			// policy.
			return GetByIdOfficeDoc((System.String) key);
		}

		/// <summary>
		/// Search for DocumentoOffice items using an expression.
		/// </summary>
		/// <param name="whereClause">Search expression.</param>
		/// <param name="orderBy">Sorting expression.</param>
		/// <returns>An <see cref="IList"/> instance or null if nothing was found.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is handed over as a filter expression. No ordering is added when
			// orderBy is null.
			SqlFilterParameterCollection whereParams = new SqlFilterParameterCollection();
			whereParams.FilterExpression = whereClause;
			// Returns the TList from Find, typed as IList. It is null if Find swallowed a failure.
			return Find(whereParams, orderBy);
		}

		/// <summary>
		/// Gets entity metadata information.
		/// </summary>
		/// <returns>Returns the entity <see cref="System.Type">Type</see>.</returns>
		public Type GetEntityType()
		{
			return typeof(DocumentoOffice);
		}
		
		
		///<summary>
		///	Gets All DocumentoOffice objects.
		///</summary>
		///<returns>Returns a typed collection of DocumentoOffice objects.</returns>
		///<remarks>The ServiceBase doesn't implement 'paging' so you will need a custom or generated method to handle start index and max rows.</remarks>
		public override TList<DocumentoOffice> GetAll()
		{
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			TList<DocumentoOffice> entities = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Get All method call.
				entities = sqlProvider.DocumentoOfficeProvider.GetAll(transactionManager); 
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entities;
		}
		
		
		///	<summary>
		///	 Finds Rows in the DataSource using a filter expression.
		///	</summary>
		///	<param name="whereClause">The filter expression.</param>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		///<remarks>The ServiceBase doesn't implement 'paging' so you will need a custom or generated method to handle start index and max rows.</remarks>
		public virtual TList<DocumentoOffice> Find(string whereClause)
		{
			// The cast holds because Search always returns the result of Find. A null result
			// passes through the cast as null.
			return (TList<DocumentoOffice>)Search(whereClause, null);
		}

		///	<summary>
		///	 Finds Rows in the DataSource.
		///	</summary>
		///	<param name="parameters">
		///	An <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance with the where clause information
		///	to build a parameterized query with.
		///	</param>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		public virtual TList<DocumentoOffice> Find(IFilterParameterCollection parameters)
		{
			// Passes a null orderBy, so rows come back in whatever order the provider gives.
			return Find(parameters, null);
		}

		///	<summary>
		///	 Finds Rows in the DataSource.
		///	</summary>
		///	<param name="parameters">
		///	An <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance with the where clause information
		///	to build a parameterized query with.</param>
		/// <param name="orderBy">Order by clause information.</param>
		///	<returns>A collection of DocumentoOffice objects.</returns>
		public virtual TList<DocumentoOffice> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			TList<DocumentoOffice> rows = null;
			
			try 
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// The filter parameters are passed through unchanged, and building the query is
				// left to the provider.
				rows = sqlProvider.DocumentoOfficeProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)){ throw;}
			}
			
			return rows;
		}

		///<summary>
		///	Inserts a DocumentoOffice object.
		///</summary>
		///<remarks>Delegates the insert execution to the underlying provider</remarks> 
		///<param name="entity">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		///	Returns <c>true</c> if success; otherwise <c>false</c> is returned.
		///</returns>
		public override bool Insert(DocumentoOffice entity)
		{
			bool result = false;
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
				
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider = null;
				// This overload also reports hasTransaction, which is later handed to
				// HandleTransactionCommit so the commit decision uses it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// The sync call below and the commit run only if this line does not throw.
				result = sqlProvider.DocumentoOfficeProvider.Insert(transactionManager, entity);		
				
				// Sync the entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
	
				// The commit comes after the sync call, so a sync service that throws makes the
				// whole insert roll back. The ?. operator skips sync when no ISyncService is
				// registered.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// False either when the provider reports failure or when the policy swallowed an
			// exception.
			return result;
		}
		
		///<summary>
		///	Inserts multiple DocumentoOffice objects from a TList instance.
		///</summary>
		///<remarks>Use transactions always any operation affects more than one rows. Delegates the save execution to the underlying provider</remarks> 
		///<param name="entityCollection">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		/// Returns the <see cref="TList{DocumentoOffice}"/> instance.
		///</returns>
		public virtual TList<DocumentoOffice> Insert(TList<DocumentoOffice> entityCollection)
		{
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
						
				// The items are copied into a List<EntityBase> because the collection form of Sync
				// takes that type. The copy is taken before the provider runs, so it holds exactly
				// the entities the caller passed.
				List<EntityBase> itemsToSync = new List<EntityBase>();
				// A null entityCollection throws here. The exception is handled by the rollback
				// and policy below.
				foreach (EntityBase eb in entityCollection)
				{
					itemsToSync.Add(eb);
				}
				// All rows are inserted under one transactionManager, so a failure on any row
				// rolls back the whole batch.
				sqlProvider.DocumentoOfficeProvider.Insert(transactionManager, entityCollection);
				
				// Sync the entity collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(itemsToSync, "Insert");
		
				// The batch is synced before the commit, so if Sync throws, the inserted rows are
				// rolled back.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// The same collection instance comes back, even after a swallowed failure. Callers
			// cannot use the return value to detect an error.
			return entityCollection;
		}

		///<summary>
		///	Updates a DocumentoOffice object
		///</summary>
		///<param name="entity">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		///	Returns <c>true</c> if success; otherwise <c>false</c> is returned.
		///</returns>
		public override bool Update(DocumentoOffice entity)
		{
			bool result = false;
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
				
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// Same order as Insert: provider call, then sync tagged "Update", then commit.
				result = sqlProvider.DocumentoOfficeProvider.Update(transactionManager, entity);		
				
				// Sync the object.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
					
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// False either when the provider reports failure or when the policy swallowed an
			// exception.
			return result;
		}
	
		///<summary>
		///	Updates multiple DocumentoOffice objects from a TList instance.
		///</summary>
		///<remarks>Use transactions always any operation affects more than one rows. Delegates the save execution to the underlying provider</remarks> 
		///<param name="entityCollection">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		/// Returns the <see cref="TList{DocumentoOffice}"/> instance.
		///</returns>
		public virtual TList<DocumentoOffice> Update(TList<DocumentoOffice> entityCollection)
		{
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				List<EntityBase> itemsToSync = new List<EntityBase>();
				// The snapshot for sync is built the same way as in the collection Insert.
				foreach (EntityBase eb in entityCollection)
				{
					itemsToSync.Add(eb);
				}
				// All rows are updated under one transactionManager, so a failure on any row rolls
				// back the whole batch.
				sqlProvider.DocumentoOfficeProvider.Update(transactionManager, entityCollection);
				
				// Sync the collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(itemsToSync, "Update");
					
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// The same collection instance comes back, even after a swallowed failure.
			return entityCollection;
		}
		
		///<summary>
		///	Saves the DocumentoOffice object
		///</summary>
		///<param name="entity">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>The <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> instance.</returns>
		public override DocumentoOffice Save(DocumentoOffice entity)
		{
			bool hasTransaction = false;
				
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
				
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// The provider decides what Save does with the entity. Sync is reported with the
				// "Update" tag.
				sqlProvider.DocumentoOfficeProvider.Save(transactionManager, entity);
			
				// Sync the entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
		
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// The same entity instance comes back, with any changes the provider made to it.
			return entity;
		}
		
		///<summary>
		///	Save multiple DocumentoOffice objects from a TList instance.
		///</summary>
		///<remarks>Use transactions always any operation affects more than one rows. Delegates the save execution to the underlying provider</remarks> 
		///<param name="entityCollection">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		/// Returns the <see cref="TList{DocumentoOffice}"/> instance.
		///</returns>
		public virtual TList<DocumentoOffice> Save(TList<DocumentoOffice> entityCollection)
		{
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				List<EntityBase> itemsToSync = new List<EntityBase>();
				foreach (EntityBase eb in entityCollection)
				{
					itemsToSync.Add(eb);
				}
				// The whole collection is saved in one transaction, then reported to sync with the
				// "Update" tag.
				sqlProvider.DocumentoOfficeProvider.Save(transactionManager, entityCollection);
				
				// Sync the collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(itemsToSync, "Update");
					
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// The same collection instance comes back, even after a swallowed failure.
			return entityCollection;
		}
		
		///<summary>
		///	Deletes a DocumentoOffice object
		///</summary>
		///<remarks>Delegates the delete execution to the underlying provider</remarks> 
		///<param name="entity">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		///	Returns <c>true</c> if success; otherwise <c>false</c> is returned.
		///</returns>
		public override bool Delete(DocumentoOffice entity)
		{
			bool result = false;
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// Sync is tagged "Delete" and runs before the commit, so a sync failure restores
				// the row.
				result = sqlProvider.DocumentoOfficeProvider.Delete(transactionManager, entity);
				
				// Sync the object.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			
			// False either when the provider reports failure or when the policy swallowed an
			// exception.
			return result;
		}
		
		///<summary>
		///	Deletes multiple DocumentoOffice objects from a TList instance.
		///</summary>
		///<remarks>Use transactions always any operation affects more than one rows. Delegates the save execution to the underlying provider</remarks> 
		///<param name="entityCollection">The <see cref="DocumentoOffice"/> object.</param>
		///<returns>
		/// Returns the <see cref="TList{DocumentoOffice}"/> instance.
		///</returns>
		public virtual TList<DocumentoOffice> Delete(TList<DocumentoOffice> entityCollection)
		{
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				List<EntityBase> itemsToSync = new List<EntityBase>();
				foreach (EntityBase eb in entityCollection)
				{
					itemsToSync.Add(eb);
				}
				// All rows are deleted under one transactionManager, so a failure on any row rolls
				// back the whole batch.
				sqlProvider.DocumentoOfficeProvider.Delete(transactionManager, entityCollection);
				
				// Sync the collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(itemsToSync, "Delete");
					
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// The same collection instance comes back, even after a swallowed failure.
			return entityCollection;
		}
		
		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>A bool indicating if the operation succeeded.</returns>
		public bool Delete(DocumentoOfficeKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is set up.
			return Delete(key.IdOfficeDoc);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<returns>A bool indicating if the operation succeeded.</returns>
		public virtual bool Delete(System.String _idOfficeDoc)
		{
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			bool result = false;
			bool hasTransaction = false;
			
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// Deletes by key alone, so no entity object is loaded first.
				result = sqlProvider.DocumentoOfficeProvider.Delete(transactionManager, _idOfficeDoc);
				
				// Commit.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) {throw;}
			}
			// False either when the provider reports failure or when the policy swallowed an
			// exception.
			return result;
		}
		
		#endregion Custom Methods
		
		#region DeepLoad Methods
	
		///<summary>
		/// 	Deep Loads the <see cref="DocumentoOffice"/> object and all of the hierarchy below this one.
		///</summary>		
		///<remarks>
		/// Deep Loaded properties will not be included in the transaction performed by the DAL.
		///</remarks>
		public virtual DocumentoOffice DeepLoadByIdOfficeDoc(System.String _idOfficeDoc, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own call, and the deep load below runs in a separate provider
			// call.
			DocumentoOffice entity = GetByIdOfficeDoc(_idOfficeDoc);	
			// When no row matches, the deep load is skipped and null is returned.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			}	
			return entity;
		}
		
		#region DeepLoadByIdOfficeDoc
		
		/// <summary>
		/// 	Deep Loads the <see cref="DocumentoOffice"/> object and all of the hierarchy below this one.
		///</summary>		
		/// <remarks>
		/// Deep Loaded properties will not be included in the transaction performed by the DAL.
		/// </remarks>
		public virtual void DeepLoad(DocumentoOffice entity)
		{
			// The defaults are deep = false, DeepLoadType.IncludeChildren and an empty child type
			// list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="DocumentoOffice"/> object.
		/// </summary>
		public virtual void DeepLoad(DocumentoOffice entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Load nested property objects with overrideable
		/// 	DeepLoad Type settings.
		/// </summary>
		public virtual void DeepLoad(DocumentoOffice entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				// Like the other read paths, loading only rolls back on error and never commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);				
				
				// Deep load now.
				sqlProvider.DocumentoOfficeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IList{DocumentoOffice}"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<DocumentoOffice> entityCollection)
		{
			// Same defaults as the single-entity overload: deep = false, IncludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList{DocumentoOffice}"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<DocumentoOffice> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Load nested property objects with overrideable
		/// 	DeepLoad Type settings.
		/// </summary>
		public override void DeepLoad(TList<DocumentoOffice> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// The whole collection is loaded in one provider call, under one
				// transactionManager.
				sqlProvider.DocumentoOfficeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
		}
		
		#endregion

		#region DeepSave Methods

#pragma warning disable 1591
		/// <summary>
		/// 	Saves a <see cref="DocumentoOffice"/> and all of it's properties in the DataSource
		///  along with all of it's child properties.
		/// </summary>
		/// <remarks>
		/// Saving is in a single transaction.
		/// </remarks>
		public override bool DeepSave(DocumentoOffice entity)
		{		
			// The defaults are DeepSaveType.IncludeChildren and an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Save nested property objects with overrideable
		/// 	DeepSave Type settings.
		/// </summary>
		public override bool DeepSave(DocumentoOffice entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool hasTransaction = false;
			
			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
				
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// The entity and the children it saves share one transactionManager, so a failure
				// in any of them rolls back all of them. No sync call is made on this path.
				result = sqlProvider.DocumentoOfficeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);		
					
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// False either when the provider reports failure or when the policy swallowed an
			// exception.
			return result;
		}

		/// <summary>
		/// 	Saves a <see cref="IList{DocumentoOffice}"/> and all of it's properties in the DataSource.
		/// </summary>
		/// <remarks>
		/// Saving is in a single transaction.
		/// </remarks>
		public virtual bool DeepSave(TList<DocumentoOffice> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Save nested property objects with overrideable
		/// 	DeepSave Type settings.
		/// </summary>
		public override bool DeepSave(TList<DocumentoOffice> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool hasTransaction = false;

			// Get a re-usable TransactionManager to use throughout this transaction
			TransactionManager transactionManager = null;
				
			try 
			{
				// Attempt to get existing TransactionManager.
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// The whole collection and its children are saved together, and one failure rolls
				// back all of it.
				result = sqlProvider.DocumentoOfficeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);		
					
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
						throw;
				}
			}
			// False either when the provider reports failure or when the policy swallowed an
			// exception.
			return result;
		}
#pragma warning restore 1591

		#endregion

		#endregion
	} // End Class
} // End Namespace
