#region Namespaces
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component with supporting service methods for <see cref="FormatoTexto"/> entities.
	///</summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class FormatoTextoServiceBase : ServiceBase<FormatoTexto, FormatoTextoKey>, IEntityServiceModel
	{
		#region Service Factory
		public FormatoTextoServiceBase()
		{}
			
		///<summary>
		/// Create a non persisted <see cref="Obvobex.Altrix.Model.FormatoTexto"/> entity. NOTE: This method is not persisted to the database.
		///</summary>		
		public static Obvobex.Altrix.Model.FormatoTexto CreateFormatoTexto(int _idFormatoTexto, string _nombre, string _observaciones)
		{
			// The entity exists only in memory; nothing reaches the datasource until Save, Insert
			// or Update is called with it.
			Obvobex.Altrix.Model.FormatoTexto _formatoTexto = new Obvobex.Altrix.Model.FormatoTexto();

			_formatoTexto.IdFormatoTexto = _idFormatoTexto;
			_formatoTexto.Nombre = _nombre;
			_formatoTexto.Observaciones = _observaciones;
			return _formatoTexto;
		}
		#endregion	

		#region Common Methods
		/// <summary>
		///		Gets a single data item by a primary key composed of 1 fields.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> class.</returns>
		/// <remarks>
		///		This method wraps the GetByIdFormatoTexto method.  The method name is generated based on the columns that are included
		///		in the primary key of the table you are connecting to.  Auto-generated methods appends each primary key
		///		column name with "And" then the name of the next column.
		///		You can rename this method as long as you do no remove or modify the XML comment tags. If you need to change the 
		///		parameter values that are passed to this method, you should do so in the wrapper method - <see cref="Get(FormatoTextoKey)"/>.
		///	</remarks>
		public override FormatoTexto Get(FormatoTextoKey key)
		{
			// Only the single id column of the key is used, so a key whose IdFormatoTexto is unset
			// looks up the entity with that int's default value.
			return GetByIdFormatoTexto(key.IdFormatoTexto);
		}
		
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList`1"/>.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		///<summary>
		/// Add and return a non persisted <see cref="Obvobex.Altrix.Model.FormatoTexto"/> entity instance. NOTE: This method is not persisted to the database until the .Save() method is explicitly called.
		///</summary>
		public virtual System.Object Add()
		{
			// The instance comes from AppService rather than from new, so whatever AppService does
			// on creation applies to it; it is not persisted until Save is called.
			return AppService.Create<FormatoTexto>();
		}	
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormatoTexto"/> item to save.</param>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for anything that is not a FormatoTexto, and a
			// null entity passes the cast and reaches Save as null.
			Save((FormatoTexto) entity);
		}
		
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormatoTexto"/> item to delete.</param>
		public bool DeleteEntity(System.Object entity)
		{
			// The cast throws for any object that is not a FormatoTexto; a null entity is passed
			// on to Delete unchanged.
			return Delete((FormatoTexto) entity);
		}
		
		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormatoTexto"/> item to cancel.</param>
		public virtual void Cancel(System.Object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		
		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.FormatoTexto"/> data object by its primary key value.
		/// </summary>
		/// <param name="key">A primary key value that contains the PK values you want to filter by.</param>
		/// <returns>If a match is found then a reference to a <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object, otherwise null. Returns null if the key is null.</returns>
		public System.Object GetByPrimaryKey(System.Object key)
		{
			//Check if the key is null
			if( key == null )
				return null;

			// first check to see if the key is actually an int
			if (key is int) 
				return GetByIdFormatoTexto((int)key);
			// Non-int keys fall back to their text form, so a string such as "42" or a boxed long
			// of 42 finds id 42, while "abc" or a value outside the int range returns null instead
			// of throwing.
			int keyValue;
			if (int.TryParse(key.ToString(), out keyValue))
				return GetByIdFormatoTexto(keyValue);
			return null;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on a where clause.
		/// </summary>
		/// <param name="whereClause">The filter expression to be used.</param>
		/// <param name="orderBy">The order by clause to be used.</param>
		/// <returns>A <see cref="FormatoTexto"/>.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into FilterExpression exactly as given, and a null orderBy
			// leaves the result order to the provider.
			SqlFilterParameterCollection searchFilter = new SqlFilterParameterCollection();
			searchFilter.FilterExpression = whereClause;
			return Find(searchFilter, orderBy);
		}
		
		/// <summary>
		/// Returns the type of Model.Entity the service class has been built for.
		/// </summary>
		/// <returns>A <see cref="System.Type"/> value.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.FormatoTexto);
		}
		#endregion
		
		#region Find By Paged Methods
		
		#region GetByAll
			
		///<summary>
		///	Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> filled with all <see cref="Obvobex.Altrix.Model.FormatoTexto"/> entities.
		///</summary>
		///<remarks>
		///	GetAll is not paginated and returns the complete dataset better use GetAllPaged method.
		///</remarks>
		///<returns><see cref="Obvobex.Altrix.Model.TList`1"/></returns>
		public override TList<FormatoTexto> GetAll()
		{
			// Stays null when the lookup fails and the exception policy swallows the error, so
			// callers must handle a null list as well as an empty one.
			TList<FormatoTexto> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// This overload gives no isTxCreator flag and the read path never commits, so
				// reads only take part in whatever transaction the setup returns.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// get all entities from entity provider
				rows = provider.FormatoTextoProvider.GetAll(transactionManager);
			}			
			catch(Exception ex)
			{
				// Rollback runs before the exception policy decides, so the transaction is already
				// undone even when the error is swallowed.
				HandleTransactionRollback(transactionManager);

				// A true result means the policy wants the error to propagate, and the bare throw
				// keeps the original stack trace; on false the method returns its default value.
				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return rows;
		}
		
		///<summary>
		///	Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> filled with the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> entities matching the where clause.
		///</summary>
		///<remarks>
		///	Find is not paginated and returns the complete dataset.
		///</remarks>
		///<returns><see cref="Obvobex.Altrix.Model.TList`1"/></returns>
		public virtual TList<FormatoTexto> Find(string whereClause)
		{
			// The cast assumes Search always returns a TList of FormatoTexto, which holds because
			// Search returns Find's result; a null result from a swallowed error stays null.
			return ( TList<FormatoTexto>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Gets the FormatoTexto objects from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> to be used.</param>
		///<remarks>
		///	Find is not paginated and returns the complete dataset better use FindPaged method.
		///</remarks>
		///<returns><see cref="Obvobex.Altrix.Model.TList`1"/></returns>
		public virtual TList<FormatoTexto> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument overload instead of calling this one
			// again.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Gets the FormatoTexto objects from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> to be used.</param>
		/// <param name="orderBy">order by clause.</param>
		///<returns><see cref="Obvobex.Altrix.Model.TList`1"/></returns>
		public virtual TList<FormatoTexto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<FormatoTexto> rows = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// get entities from entity provider
				rows = provider.FormatoTextoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return rows;
		}
		
		
		#endregion
		
		#endregion
		#region Insert Methods
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.FormatoTexto object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.FormatoTexto object to be insert.</param>
		/// <returns>Query result will return True if insert operation succeeds.</returns>
		/// <remarks>
		/// The Insert methods are automatically generated by the CodeSmith .netTiers template.
		/// Insert methods are very powerful because they perform the action inside a transaction
		/// that also processes all child objects and collections nested at any level within this
		/// single Entity type.  So for example if you were saving a Order object, this would be
		/// a single operation that atomically inserted the Order and each OrderLineItem with one
		/// call to the database. The query and commit are fully protected within a transaction.
		/// </remarks>
		public override bool Insert(FormatoTexto entity)
		{
			// Stays false when the error is swallowed, so false can mean a failed insert as well
			// as a suppressed exception.
			bool insertResult = false;
			bool isTxCreator = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				// isTxCreator is true only when this call opened the transaction, so the commit
				// below happens only then and an outer caller's transaction is left for it to
				// commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				
				insertResult = 
					provider.FormatoTextoProvider.Insert(transactionManager, entity);
								
				// Sync runs after the provider insert and before the commit, so an exception
				// thrown by the sync service rolls the insert back; when no ISyncService is
				// registered, the null-conditional call skips sync.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Commit comes last, so the insert and the sync request succeed or fail together
				// inside this transaction.
				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return insertResult;
		}
		
		/// <summary>
		/// 	Saves a list of Obvobex.Altrix.Model.FormatoTexto objects into the datasource using a transaction.
		/// </summary>
		/// <param name="entities">List of Obvobex.Altrix.Model.FormatoTexto objects to be insert.</param>
		/// <returns>Query result will return True if each insert operation succeeds.</returns>
		/// <remarks>
		/// The Insert methods are automatically generated by the CodeSmith .netTiers template.
		/// Insert methods are very powerful because they perform the action inside a transaction
		/// that also processes all child objects and collections nested at any level within this
		/// single Entity type.  So for example if you were saving a Order object, this would be
		/// a single operation that atomically inserted the Order and each OrderLineItem with one
		/// call to the database. Each row inserted in the list has its own independent call to the database.
		/// The query and commit are fully protected within a transaction.
		/// </remarks>
		public virtual TList<FormatoTexto> Insert(TList<FormatoTexto> entityCollection)
		{
			bool isTxCreator = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				// The entities are copied into a List of EntityBase because Sync takes that list
				// type and not the TList; the copy keeps the same order as the collection.
				var syncList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}

				// The whole collection goes in one provider call under the same transaction, so a
				// failure on any row rolls back every row inserted before it.
				provider.FormatoTextoProvider.Insert(transactionManager, entityCollection);
				
				
				// Sync gets every entity in the collection, whatever the provider did with each
				// one, and an empty collection sends an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Insert");
				
				HandleTransactionCommit(transactionManager, isTxCreator);			
			}			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			// The same collection is returned even after a swallowed failure, so callers cannot
			// tell success from the return value alone.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing Obvobex.Altrix.Model.FormatoTexto object into the database.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.FormatoTexto object to be updated.</param>
		/// <returns>Query result will return True if update operation succeeds.</returns>
		/// <remarks>
		/// The Update methods are automatically generated by the CodeSmith .netTiers template.
		/// Update methods are very generic and simply persist the single entity object into the database.
		/// Each column in the database mapped lazy-load property is managed as a unique database field.  When a property
		/// value is changed from it's original value it is marked as dirty, and will be saved during the execution
		/// of this method.  A call to Update will persist all changes made to the entity.
		/// The query and commit are fully protected within a transaction.
		///
		/// To roll a set of operations into a composite ACID transaction, create your own transaction 
		/// using one of the supported database providers and use the .netTiers API to manage a transactional
		/// operation into a single atomic action on the database. 
		/// 
		/// For more information please view the "Examples.cs" included in the .netTiers library source or
		/// this same class in the generated .netTiers library
		/// 
		/// To persist an entire object graph to the database recursively, use one of the 'Save' methods.
		/// </remarks>
		public override bool Update(FormatoTexto entity)
		{
			bool isTxCreator = false;
			bool updateResult = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				// The provider result is kept as the return value, but sync and commit still run
				// when it is false.
				updateResult = provider.FormatoTextoProvider.Update(transactionManager, entity);
				
				
				// Sync runs before the commit, so a failure in the sync service also rolls back
				// the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return updateResult;
		}
				
		
		/// <summary>
		/// 	Update an existing List of Obvobex.Altrix.Model.FormatoTexto objects into the datasource using a transaction.
		/// </summary>
		/// <param name="entities">List of Obvobex.Altrix.Model.FormatoTexto objects to be updated.</param>
		/// <returns>Query result will return True if each update operation succeeds.</returns>
		/// <remarks>
		/// The Update methods are automatically generated by the CodeSmith .netTiers template.
		/// Update methods are very powerful because they perform the action inside a transaction
		/// that also processes all child objects and collections nested at any level within this
		/// single Entity type.  So for example if you were saving a Order object, this would be
		/// a single operation that atomically updated the Order and each OrderLineItem with one
		/// call to the database. Each row updated in the list has its own independent call to the database.
		/// The query and commit are fully protected within a transaction.
		/// </remarks>
		public virtual TList<FormatoTexto> Update(TList<FormatoTexto> entityCollection)
		{
			bool isTxCreator = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				var syncList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}

				provider.FormatoTextoProvider.Update(transactionManager, entityCollection);
				
				
				// The sync happens inside the transaction; an exception from it undoes the whole
				// batch update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Update");
				
				HandleTransactionCommit(transactionManager, isTxCreator);			
			}			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
		
				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return entityCollection;
		}
			
		
		#endregion
		
		#region Save Methods
		/// <summary>
		/// Saves a Obvobex.Altrix.Model.FormatoTexto into the datasource using a transaction and dynamically chooses insert or update.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.FormatoTexto to be saved.</param>
		/// <returns>Query result will return True if save operation succeeds.</returns>
		/// <remarks>
		/// 	Save methods are provided as a convenience to the developer to automate common Create, Read, Update and Delete
		/// 	operations performed from .netTiers generated applications. The Save methods dynamically analyze the current 
		/// 	state of the entity's primary key values to see if they are null.  Calling save with a null primary key will
		/// 	result in performing an insert operation.  Calling save with a non null primary key triggers an update operation.
		/// 	
		/// 	The Save method is also overloaded to contain various parameterizations to control how deep the save operation
		/// 	is performed on nested child objects and collections.  By default no child objects are persisted, just the root
		/// 	entity object. You can override this default behavior by using one of the other overloads with the 
		/// 	DeepSaveType parameter.
		/// 
		/// 	If it is important for you that the operation managed by each save method is executed within a 
		/// 	transactional context, you should create a transaction that covers the execution of save.
		/// </remarks>
		public override FormatoTexto Save(FormatoTexto entity)
		{
			bool isTxCreator = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				// The provider result is ignored here, and the entity is returned as it stands
				// after the provider call.
				provider.FormatoTextoProvider.Save(transactionManager, entity);
										
				// Save reports "Update" to sync even when the provider ends up inserting, so sync
				// listeners are not told which of the two happened.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		/// Saves a list of FormatoTexto into the datasource using a transaction.
		/// </summary>
		/// <param name="entities">List of FormatoTexto to be inserted/updated.</param>
		/// <remarks>
		/// 	Save methods are provided as a convenience to the developer to automate common Create, Read, Update and Delete
		/// 	operations performed from .netTiers generated applications. The Save methods dynamically analyze the current 
		/// 	state of the entity's primary key values to see if they are null.  Calling save with a null primary key will
		/// 	result in performing an insert operation.  Calling save with a non null primary key triggers an update operation.
		/// 	
		/// 	The Save method is also overloaded to contain various parameterizations to control how deep the save operation
		/// 	is performed on nested child objects and collections.  By default no child objects are persisted, just the root
		/// 	entity object. You can override this default behavior by using one of the other overloads with the 
		/// 	DeepSaveType parameter.
		/// 
		/// 	If it is important for you that the operation managed by each save method is executed within a 
		/// 	transactional context, you should create a transaction that covers the execution of save.
		/// </remarks>
		public virtual TList<FormatoTexto> Save(TList<FormatoTexto> entityCollection)
		{
			bool isTxCreator = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				var syncList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}

				// Insert or update is chosen per entity by the provider, but every entity is
				// synced below as "Update".
				provider.FormatoTextoProvider.Save(transactionManager, entityCollection);
				
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Update");
				
				HandleTransactionCommit(transactionManager, isTxCreator);			
			}			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.FormatoTexto object from the datasource..
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.FormatoTexto object to be deleted.</param>
		/// <returns>Query result will return True if delete operation succeeds.</returns>
		/// <remarks>
		/// The Delete methods are automatically generated by the CodeSmith .netTiers template.
		/// Delete methods are very powerful because they perform the action inside a transaction
		/// that also processes all child objects and collections nested at any level within this
		/// single Entity type.  So for example if you were removing a Customer object, this would be
		/// a single operation that atomically deleted the Customer and all Order or Order objects with
		/// a single call to the database. The query and commit are fully protected within a transaction.
		/// </remarks>
		public override bool Delete(FormatoTexto entity)
		{
			bool isTxCreator = false;
			bool deleteResult = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				// The entity is synced as deleted even when the provider returns false.
				deleteResult =  provider.FormatoTextoProvider.Delete(transactionManager, entity);
								
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return deleteResult;
		}
		
		/// <summary>
		/// 	Deletes a list of Obvobex.Altrix.Model.FormatoTexto objects from the datasource.
		/// </summary>
		/// <param name="entities">List of Obvobex.Altrix.Model.FormatoTexto to be deleted.</param>
		/// <returns>Query result will return True if each delete operation succeeds.</returns>
		/// <remarks>
		/// The Delete methods are automatically generated by the CodeSmith .netTiers template.
		/// Delete methods are very powerful because they perform the action inside a transaction
		/// that also processes all child objects and collections nested at any level within this
		/// single Entity type.  So for example if you were removing a Customer object, this would be
		/// a single operation that atomically deleted the Customer and all Order or Order objects with
		/// a single call to the database for each customer. The query and commit are fully protected within a transaction.
		/// </remarks>
		public virtual TList<FormatoTexto> Delete(TList<FormatoTexto> entityCollection)
		{
			bool isTxCreator = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				var syncList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}

				// All rows are deleted in one transaction, so one failure restores every row.
				provider.FormatoTextoProvider.Delete(transactionManager, entityCollection);

				
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Delete");

				HandleTransactionCommit(transactionManager, isTxCreator);			
			}			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.FormatoTexto object from the datasource.
		/// </summary>
		/// <param name="key">Obvobex.Altrix.Model.FormatoTextoKey.</param>
		/// <returns>Query result will return True if delete operation succeeds.</returns>
		/// <remarks>
		/// The Delete methods are automatically generated by the CodeSmith .netTiers template.
		/// Delete methods are very powerful because they perform the action inside a transaction
		/// that also processes all child objects and collections nested at any level within this
		/// single Entity type.  So for example if you were removing a Customer object, this would be
		/// a single operation that atomically deleted the Customer and all Order or Order objects with
		/// a single call to the database. The query and commit are fully protected within a transaction.
		/// </remarks>
		public bool Delete(FormatoTextoKey key)
		{
			// Only the id column of the key is used, which fits a one-column primary key.
			return Delete(key.IdFormatoTexto);
		}
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.FormatoTexto object from the datasource.
		/// </summary>
		/// <param name="_idFormatoTexto"></param>
		/// <returns>Returns True if operation suceeds.</returns>
		public virtual bool Delete(int _idFormatoTexto)
		{
			bool deleteResult = false;
			bool isTxCreator = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				// This id-only delete calls no sync service, unlike the entity overloads, so sync
				// listeners never hear about deletes made by id.
				deleteResult = ((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).Delete(transactionManager, _idFormatoTexto);

				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return deleteResult;
		}
		#endregion
				
		#region GetByIdParametroCCFromFormatoTextoParametro
		
		/// <summary>
		///		Returns a <see cref="TList`1"/> instance filled with the <see cref="FormatoTexto"/> class.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns the instance inside a <see cref="TList`1"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTexto> GetByIdParametroCCFromFormatoTextoParametro(System.String _idParametroCC)
		{		
			TransactionManager transactionManager = null;
			TList<FormatoTexto> rows = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The id is passed on as given; a null or unknown id leads to whatever the
				// provider returns, which may be an empty list or null.
				rows = ((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).GetByIdParametroCCFromFormatoTextoParametro(transactionManager, _idParametroCC);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			
			return rows;
		}
		#endregion
		
			
		
		#region GetByPrimaryKey Methods

		#region GetByIdFormatoTexto

		/// <summary>
		///	Gets a <see cref="FormatoTexto"/> object from the datasource based on its primary key value.
		/// </summary>
		/// <param name="_idFormatoTexto"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> class.</returns>
		public virtual FormatoTexto GetByIdFormatoTexto(int _idFormatoTexto)
		{
			FormatoTexto entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Returns null when no row has this id, and also when the error policy swallows a
				// failure.
				entity = ((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).GetByIdFormatoTexto(transactionManager, _idFormatoTexto);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return entity;
		}

		/// <summary>
		///	Gets a <see cref="FormatoTexto"/> object from the datasource based on its primary key values.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.FormatoTexto"/> primary key values to get.</param>
		/// <param name="deep">A boolean value indicating whether all nested child objects should be returned. If set to <c>true</c>, the operation will use a deep loading mechanism that will return all objects that are nested at any level within the included child objects. If set to <c>false</c>  only the flat object will be returned.</param>
		/// <param name="deepLoadType">. See <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">array of <see cref="Type"/> objects used in conjuction with a deepLoadType of IncludeChildrend that identifies the child types that are to be entity loaded.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> class.</returns>
		/// <remarks>
		///		This method wraps the GetByIdFormatoTexto method.  The method name is generated based on the columns that are included
		///		in the primary key of the table you are connecting to.  Auto-generated methods appends each primary key
		///		column name with "And" then the name of the next column.
		/// </remarks>
		public virtual FormatoTexto DeepLoadByIdFormatoTexto(int _idFormatoTexto, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			// The flag is read but never used further on, and the lookup and deep load below run
			// as separate provider calls.
			bool wasClosed = ConnectionScope.Current.HasTransaction;
	
			FormatoTexto entity = GetByIdFormatoTexto(_idFormatoTexto);
			
			// DeepLoad is skipped for a missing id, so the caller gets null instead of an
			// exception.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="FormatoTexto"/> object.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.FormatoTexto object for which the lazy loaded properties should be fully loaded.</param>
		public virtual void DeepLoad(FormatoTexto entity)
		{
			// With deep set to false only the direct children are loaded, and an empty type list
			// under IncludeChildren sets no child-type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="FormatoTexto"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.FormatoTexto object for which the lazy loaded properties should be fully loaded.</param>
		/// <param name="deep">If true, recursively deep loads the child properties also. If false only the properties directly on this object.</param>
		public virtual void DeepLoad(FormatoTexto entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="FormatoTexto"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.FormatoTexto object for which the lazy loaded properties should be fully loaded.</param>
		/// <param name="deep">If true, recursively deep loads the child properties also. If false only the properties directly on this object.</param>
		/// <param name="childTypes">Child Types that are allowed to be loaded. Null value will load all.</param>
		public virtual void DeepLoad(FormatoTexto entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepLoad By TList<FormatoTexto>
		
		/// <summary>
		/// Deep Loads the <see cref="FormatoTexto"/> object.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.FormatoTexto object for which the lazy loaded properties should be fully loaded.</param>
		public virtual void DeepLoad(TList<FormatoTexto> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="FormatoTexto"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.FormatoTexto object for which the lazy loaded properties should be fully loaded.</param>
		/// <param name="deep">If true, recursively deep loads the child properties also. If false only the properties directly on this object.</param>
		public virtual void DeepLoad(TList<FormatoTexto> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="FormatoTexto"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.FormatoTexto object for which the lazy loaded properties should be fully loaded.</param>
		/// <param name="deep">If true, recursively deep loads the child properties also. If false only the properties directly on this object.</param>
		/// <param name="childTypes">Child Types that are allowed to be loaded. Null value will load all.</param>
		public override void DeepLoad(TList<FormatoTexto> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
		}
		#endregion
		#endregion
			
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.FormatoTexto object with criteria based of a child 
		/// Property collection name.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.FormatoTexto instance</param>
		/// <remarks>
		/// An example of a method name is 'DeepSaveTList`1[FormatoTexto]' where the [FormatoTexto] is a Type contained in a child TList collection property.
		/// <para>
		/// The DeepSave method also ignores all child TList collections defined.
		/// </para>
		/// </remarks>
		public override bool DeepSave(FormatoTexto entity)
		{
			// An empty type array with IncludeChildren is the default "all child types" request
			// that is passed to the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object with a custom graph based on the <see cref="DeepSaveType"/> parameter.
		/// </summary>
		/// <param name="deepSaveType">An enumeration value indicating the deepsave search criteria.</param>
		/// <param name="childTypes">.NET Type to which the recursive deepsave operation belongs. (Leave Null for All)</param>
		public override bool DeepSave(FormatoTexto entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool deepSaveResult = false;
			bool isTxCreator = false;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				// The deep-save result and commit are not passed to the sync service, so graph
				// saves made this way are never synced.
				deepSaveResult = ((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			// Stays false after a swallowed failure, and the transaction has already been rolled
			// back by then.
			return deepSaveResult;
			
		
		}
		#endregion
		
		#region DeepSave By TList<FormatoTexto>
		
		/// <summary>
		/// Deep Saves the entire object graph of the object with criteria based of a child 
		/// Property collection name..
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormatoTexto object"/> instance</param>
		/// <remarks>
		/// An example of a method name is 'DeepSaveTList`1[FormatoTexto]' where the [FormatoTexto] is a Type contained in a child TList collection property.
		/// <para>
		/// The DeepSave method also ignores all child TList collections defined.
		/// </para>
		/// </remarks>
		public virtual bool DeepSave(TList<FormatoTexto> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);

		}
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object array with a custom graph based on the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> parameter.
		/// </summary>
		/// <param name="deepSaveType">An enumeration value indicating the deepsave search criteria.</param>
		/// <param name="childTypes">.NET Type to which the recursive deepsave operation belongs. (Leave Null for All)</param>
		public override bool DeepSave(TList<FormatoTexto> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool deepSaveResult = false;
			bool isTxCreator = false;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

				// The entire collection graph is saved in one transaction and is not synced.
				deepSaveResult = ((FormatoTextoProviderBaseCore) provider.FormatoTextoProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException( ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return deepSaveResult;
		}
		#endregion
	}
}
