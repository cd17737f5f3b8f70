#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Services;

#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'AlmacenCommand' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class AlmacenCommandServiceBase : ServiceBase<AlmacenCommand, AlmacenCommandKey>, IEntityServiceModel
	{

		#region Constructors
		/// <summary>
		/// This class initialization constructor is deferred to the parent
		///  <see cref='Obvobex.Altrix.Services.ServiceBase{AlmacenCommand, AlmacenCommandKey}'/>. 
		/// </summary>
		public AlmacenCommandServiceBase() : base()
		{
		}
		#endregion Constructors
		
		#region Factory Methods

		/// <summary>
		///	Create a new Entity of type '<see cref="AlmacenCommand"/>'. 
		/// </summary>
		/// <param name="_idSysAlmacenCommand"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idCommandLink"></param>
		/// <returns></returns>	
		public static AlmacenCommand CreateAlmacenCommand(Int64 _idSysAlmacenCommand, Int32 _idSysAlmacen, Int32 _idCommandLink)
{
	// Only the three required columns are set. Saving this instance relies on IdSysAlmacenCommand
	// being the primary key, so the caller must supply a value that does not clash with an
	// existing row, or Save treats it as that row.
	AlmacenCommand newInstance = new AlmacenCommand();
	newInstance.IdSysAlmacenCommand = _idSysAlmacenCommand;
	newInstance.IdSysAlmacen = _idSysAlmacen;
	newInstance.IdCommandLink = _idCommandLink;
	return newInstance;
}

		#endregion Factory Methods


		#region Query Methods
		/// <summary>
		/// 	Gets all AlmacenCommand objects related to a <see cref="AlmacenNodo"/>
		///<remarks>
		///		Selects a list of 'AlmacenCommand' objects using the foreign key column '_idSysAlmacen'
		///</remarks>
		/// </summary>
		/// <param name="_idSysAlmacen">The 'IdSysAlmacen' column's value</param>
		/// <rereturns>
		///		<see cref="AlmacenCommand"/> records from the 'AlmacenCommand' table via the 'IdSysAlmacen' column's value
		/// </rereturns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AlmacenCommand> GetByIdSysAlmacen(Int32 _idSysAlmacen)
		{
			TList<AlmacenCommand> entityList = null;
			TransactionManager inMgr = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				inMgr = HandleTransactionAndProviderSetup(inMgr, out provider);
				
				// The provider result is copied into a new TList. A key with no matching rows
				// gives an empty list, not null, unless the policy swallowed an error.
				entityList = new TList<AlmacenCommand>(provider.AlmacenCommandProvider.GetByIdSysAlmacen(inMgr, _idSysAlmacen));
			}
			catch(Exception _out)
			{
				// The rollback runs before the policy decides whether to rethrow, so a failed read
				// never leaves the transaction open.
				HandleTransactionRollback(inMgr);

				// When the exception policy returns false, the exception is swallowed and the
				// method returns null instead of throwing, so callers cannot tell an error from an
				// empty result.
				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList; 
		}
		
		/// <summary>
		/// 	Gets all AlmacenCommand objects related to a <see cref="Obvobex.Altrix.Core.Services.CommandLink"/>
		///<remarks>
		///		Selects a list of 'AlmacenCommand' objects using the foreign key column '_idCommandLink'
		///</remarks>
		/// </summary>
		/// <param name="_idCommandLink">The 'IdCommandLink' column's value</param>
		/// <rereturns>
		///		<see cref="AlmacenCommand"/> records from the 'AlmacenCommand' table via the 'IdCommandLink' column's value
		/// </rereturns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AlmacenCommand> GetByIdCommandLink(Int32 _idCommandLink)
		{
			TList<AlmacenCommand> entityList = null;
			TransactionManager inMgr = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				inMgr = HandleTransactionAndProviderSetup(inMgr, out provider);
				
				// This copies the provider result into a fresh TList, so later changes to the list
				// do not affect the provider's collection.
				entityList = new TList<AlmacenCommand>(provider.AlmacenCommandProvider.GetByIdCommandLink(inMgr, _idCommandLink));
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(inMgr);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList; 
		}
		
		/// <summary>
		/// 	Gets AlmacenCommand objects from the datasource by primary key.
		///		Table "AlmacenCommand" is the datasource for the 'AlmacenCommand' Entity type.
		///		<para>Since the returned object possesses it's identity, any changes made to it's property values will result
		///		in the row being updated in the database when you call Save() on the object</para>
		/// </summary>
		/// <param name="key">The unique identifier that represents the <see cref="AlmacenCommand"/> primary key corresponding with the 'AlmacenCommand' entity data you want.</param>
		/// <returns>
		///     	An instance of type <see cref="AlmacenCommand"/> corresponding to the supplied <see cref="key"/> object.
		/// </returns>
		public override AlmacenCommand Get(AlmacenCommandKey key)
		{
			// Only the IdSysAlmacenCommand part of the key is used; a null key throws
			// NullReferenceException here.
			return GetByIdSysAlmacenCommand(key.IdSysAlmacenCommand);
		}
		
		/// <summary>
		/// 	Gets AlmacenCommand objects from the datasource by primary key.
		///		Table "AlmacenCommand" is the datasource for the 'AlmacenCommand' Entity type.
		///		<para>Since the returned object possesses it's identity, any changes made to it's property values will result
		///		in the row being updated in the database when you call Save() on the object</para>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual AlmacenCommand GetByIdSysAlmacenCommand(Int64 _idSysAlmacenCommand)
		{
			AlmacenCommand _AlmacenCommand = null;
			TransactionManager inMgr = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				inMgr = HandleTransactionAndProviderSetup(inMgr, out provider);
				
				_AlmacenCommand = provider.AlmacenCommandProvider.GetByIdSysAlmacenCommand(inMgr, _idSysAlmacenCommand);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(inMgr);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _AlmacenCommand; 
		}
		#endregion
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Возвращает все сущности "AlmacenCommand" IList.
		/// </summary>
		/// <returns>Возвращает объект типа TList</returns>
		public System.Collections.IList Get()
		{
			// The TList is returned through the non-generic IList interface so that
			// IEntityServiceModel callers need no knowledge of the entity type.
			return this.GetAll();
		}

		/// <summary>
		/// Создает новую сущность "AlmacenCommand" и добавляет в хранилище.
		/// </summary>
		/// <returns>Новая сущность типа "AlmacenCommand"</returns>
		public virtual object Add()
		{
			// AppService.Create builds the instance, so any setup it applies is included. Nothing
			// is written until Save is called.
			return AppService.Create<AlmacenCommand>();
		}

		/// <summary>
		/// Сохраняет сущность "AlmacenCommand"
		/// </summary>
		/// <param name="entity">Сохраняемая сущность "AlmacenCommand"</param>
		public void SaveEntity(object entity)
		{
			// A direct cast is used, so an entity that is not an AlmacenCommand throws
			// InvalidCastException instead of being ignored.
			this.Save((AlmacenCommand)entity);
		}

		/// <summary>
		/// Удаляет сущность "AlmacenCommand"
		/// </summary>
		/// <param name="entity">Удаляемая сущность "AlmacenCommand"</param>
		/// <returns>True или False</returns>
		public bool DeleteEntity(object entity)
		{
			// The direct cast throws for other entity types. The result is the provider's delete
			// result, and it is false if the policy swallowed an error.
			return this.Delete((AlmacenCommand)entity);
		}

		/// <summary>
		/// Отменяет все изменения в сущности "AlmacenCommand". Создает новый экземпляр и помещает в кэш.
		/// </summary>
		/// <param name="entity">Отменяемая cущность "AlmacenCommand"</param>
		public virtual void Cancel(object entity)
		{
			// Cancellation is delegated entirely to AppService, and the passed instance is handed
			// over as is.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Возвращает экземпляр объекта "AlmacenCommand" по значению первичного ключа.
		/// </summary>
		/// <param name="key">Значение первичного ключа</param>
		/// <returns>Возвращает объект типа "AlmacenCommand"</returns>
		public object GetByPrimaryKey(object key)
		{
		   	// A null key gives null rather than an exception.
		   	if (key == null)
				return null;

			Int64 keyValue;
			// An Int64 key is used directly. Any other type goes through ToString and
			// Int64.TryParse: an Int32 of 5 becomes "5" and then 5L, while "abc" fails to parse
			// and returns null.
			if (key is Int64)
				return this.GetByIdSysAlmacenCommand((Int64)key);
			else if (Int64.TryParse(key.ToString(), out keyValue))
				return this.GetByIdSysAlmacenCommand(keyValue);
			// Null here means either the key could not be parsed or no row matched, since the
			// lookup also returns null on a miss.
			return null;
		}

		/// <summary>
		/// Поиск сущностей "AlmacenCommand" по условию 'WHERE' (where clause) и сортировке 'ORDER BY'.
		/// </summary>
		/// <param name="whereClause">Условие "WHERE"</param>
		/// <param name="orderBy">Сортировка "ORDER BY"</param>
		/// <returns>Возвращает объект типа TList</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as a raw FilterExpression on the parameter collection and is
			// passed through unchanged.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The "as" cast yields null if Find returns null, including when the exception policy
			// swallowed an error.
			return this.Find(parameters, orderBy) as System.Collections.IList;
		}

		/// <summary>
		/// Возвращает тип модели данных "AlmacenCommand"
		/// </summary>
		/// <returns>Тип модели данных "AlmacenCommand"</returns>
		public System.Type GetEntityType()
		{
			// The runtime type is exposed so that generic callers can map the service to its
			// entity.
			return typeof (AlmacenCommand);
		}
		#endregion


		#region Exec Methods

		///<summary>
		///	Gets All AlmacenCommand objects. Table "AlmacenCommand" is the datasource for the 'AlmacenCommand' Entity type.
		///</summary>
		///<rereturns>
		///	Returns a collection of 'AlmacenCommand' objects.
		///</rereturns>
		public override TList<AlmacenCommand> GetAll()
		{
			TList<AlmacenCommand> entityList = null;
			TransactionManager inMgr = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				inMgr = HandleTransactionAndProviderSetup(inMgr, out provider);
				
				// The provider list is returned directly, without the copy made in the foreign-key
				// lookups.
				entityList = provider.AlmacenCommandProvider.GetAll(inMgr);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(inMgr);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList; 
		}
		
		///<summary>
		///	Gets a collection of AlmacenCommand objects with the specified <see cref="FilterParameterCollection"/> variable.
		///</summary>
		///<rereturns>
		///	Returns a collection of <see cref="AlmacenCommand"/> objects.
		///</rereturns>
		public virtual TList<AlmacenCommand> Find(string whereClause)
		{
			// Search returns an IList, so the "as" cast gives null if the list is null. A null
			// orderBy means no ORDER BY is requested.
			return Search(whereClause, null) as TList<AlmacenCommand>;
		}

		///<summary>
		///	Gets a collection of AlmacenCommand objects with the specified <see cref="FilterParameterCollection"/> variable.
		///</summary>
		///<rereturns>
		///	Returns a collection of <see cref="AlmacenCommand"/> objects.
		///</rereturns>
		public virtual TList<AlmacenCommand> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		///<summary>
		///	Gets a collection of AlmacenCommand objects with the specified <see cref="FilterParameterCollection"/> variable and a 'order by' clause.
		///</summary>
		///<rereturns>
		///	Returns a collection of <see cref="AlmacenCommand"/> objects.
		///</rereturns>
		public virtual TList<AlmacenCommand> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager inMgr = null;
			SqlNetTiersProvider provider = null;
			TList<AlmacenCommand> entityList = null;
			
			try
			{
				inMgr = HandleTransactionAndProviderSetup(inMgr, out provider);
				
				// A null orderBy leaves the ordering to the provider. Errors swallowed by the
				// policy return null.
				entityList = provider.AlmacenCommandProvider.Find(inMgr, parameters, orderBy);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(inMgr);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList; 
		}


		#endregion
		
		#region CRUD Methods
		
		///<summary>
		/// Saves a record to the 'AlmacenCommand' table.
		/// <br/>
		/// <br/>
		/// The <see cref="AlmacenCommand"/> instance will be added to the transaction
		/// and the record will be added/saved on connection TransactionCommit.
		///</summary>
		///<param name="entity">The <see cref="AlmacenCommand"/> instance to be persisted.</param>
		///<rereturns>Returns true if operation suceeded.</rereturns>
		public override bool Insert(AlmacenCommand entity)
		{
			bool insertResult = false;
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);

				insertResult = provider.AlmacenCommandProvider.Insert(transactionManager, entity);
				// The sync notification runs inside the try block and before the commit. If Sync
				// throws, the catch block rolls back the insert, so the database row and the sync
				// report stay consistent.
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The null-conditional call lets the insert go ahead when no ISyncService is
				// registered; in that case nothing is reported.
				service?.Sync(entity, "Insert");

				
				// The commit comes last, so a failure in either the provider call or Sync leaves
				// nothing committed. With a caller-owned transaction, localTx controls whether
				// this call commits.
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out )
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This stays false if the exception policy swallowed an error, the same as a
			// provider-reported failure.
			return insertResult;
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="AlmacenCommand"/> instances to the "AlmacenCommand" table.
		///		<para> Each <see cref="AlmacenCommand"/> instance will be saved inside a DbTransaction.</para>
		/// </summary>
		/// <param name="entityCollection">The collection of entities to be inserted</param>
		public virtual TList<AlmacenCommand> Insert(TList<AlmacenCommand> entityCollection)
		{
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
				
				// The collection is copied into a List<EntityBase> because Sync takes base-typed
				// entities. The copy is made before the provider call and holds the same
				// instances, in the same order. An empty collection gives an empty list, which is
				// still passed to Sync.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				// The whole batch goes through one transaction manager, so a failure on any item
				// rolls back every item in the batch.
				provider.AlmacenCommandProvider.Insert(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(syncEntities, "Insert");


				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out )
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when the exception policy swallowed an error,
			// so a returned list does not prove the rows were written.
			return entityCollection;
		}
		
		///<summary>
		/// Updates an existing row in the 'AlmacenCommand' table.
		///</summary>
		///<param name="entity">The <see cref="AlmacenCommand"/> instance to be updated.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Update(AlmacenCommand entity)
		{
			bool updateResult = false;
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
	
				updateResult = provider.AlmacenCommandProvider.Update(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Update");
				
				
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return updateResult;
		}
		
		///<summary>
		/// Updates a collection of <see cref="AlmacenCommand"/> instances in the datasource.
		///</summary>
		///<param name="entityCollection">The collection of entities to be updated</param>
		///<returns>Returns true if operation suceeded.</returns>
		public virtual TList<AlmacenCommand> Update(TList<AlmacenCommand> entityCollection)
		{
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
				
				// A snapshot is taken before the update, matching the batch-insert path, and is
				// reported as "Update" once the whole batch succeeds.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				provider.AlmacenCommandProvider.Update(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(syncEntities, "Update");
	
	
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		///<summary>
		/// Saves a record to the 'AlmacenCommand' table.
		/// <br/>
		/// <br/>
		/// If a record from the table with the same primary key exists, that record is updated, else a new record is added.
		/// <br/>
		/// Primary Keys: _idSysAlmacenCommand
		/// <br/>
		/// Required fields:  IdSysAlmacenCommand, IdSysAlmacen, IdCommandLink
		///</summary>
		///<param name="entity">The <see cref="AlmacenCommand"/> instance to be saved.</param>
		///<returns>Returns the saved <see cref="AlmacenCommand"/> instance.</returns>
		public override AlmacenCommand Save(AlmacenCommand entity)
		{
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
				
				// The provider chooses insert or update from the entity's own state, keyed on
				// IdSysAlmacenCommand.
				provider.AlmacenCommandProvider.Save(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// Save reports "Update" to the sync service whether the provider inserted or
				// updated the row.
				service?.Sync(entity, "Update");

				
				
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance is returned, holding whatever the provider changed on it during
			// the save.
			return entity;
		}
		
		///<summary>
		/// Updates a collection of  <see cref="AlmacenCommand"/> instances in the datasource.
		///<br/>
		///<br/>
		/// Each <see cref="AlmacenCommand"/> instance will be saved depending on whether it is new or being updated.
		///</summary>
		///<param name="entityCollection">The collection of entities to be saved.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public virtual TList<AlmacenCommand> Save(TList<AlmacenCommand> entityCollection)
		{
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
				
				// The snapshot is taken before the batch save. The whole list is reported as
				// "Update", including items the provider inserts.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				provider.AlmacenCommandProvider.Save(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(syncEntities, "Update");

	
	
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a row from the 'AlmacenCommand' table.
		///<br/>
		/// Primary Keys: _idSysAlmacenCommand
		///</summary>
		///<param name="entity">The <see cref="AlmacenCommand"/> instance to be deleted.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(AlmacenCommand entity)
		{
			bool deleteResult = false;
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
	
				deleteResult = provider.AlmacenCommandProvider.Delete(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The sync call happens after the provider delete but before the commit. A Sync
				// exception rolls back the delete.
				service?.Sync(entity, "Delete");
				
	
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return deleteResult;
		}

		///<summary>
		/// Deletes a collection of <see cref="AlmacenCommand"/> instances from the datasource.
		///</summary>
		///<remarks>All rows will be deleted from the datasource within a database transaction</remarks>
		///<param name="entityCollection">The collection of entities to be deleted.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public virtual TList<AlmacenCommand> Delete(TList<AlmacenCommand> entityCollection)
		{
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);
				
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				provider.AlmacenCommandProvider.Delete(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The batch is reported once, after all rows are deleted in the shared
				// transaction, and with the "Delete" action for every item.
				service?.Sync(syncEntities, "Delete");
	
	
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		
		/// <summary>
		/// 	Deletes a row from the 'AlmacenCommand' table.
		/// </summary>
		/// <param name="key">The unique identifier that represents the <see cref="AlmacenCommand"/> primary key corresponding with the 'AlmacenCommand' entity data you want to delete.</param>
		/// <returns>Returns a System.Boolean indicating the result of the delete operation.</returns>
		public bool Delete(AlmacenCommandKey key)
		{
			// This forwards to the Int64 overload, so deletes by key also skip the sync
			// notification.
			return Delete(key.IdSysAlmacenCommand);
		}
		
		/// <summary>
		/// 	Deletes a row from the 'AlmacenCommand' table.
		/// </summary>
		/// <param name="_idSysAlmacenCommand">The value for the '_idSysAlmacenCommand' column</param>
		/// <returns>Returns a System.Boolean indicating the result of the delete operation.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public virtual bool Delete(Int64 _idSysAlmacenCommand)
		{
			bool deleteResult = false;
			bool localTx = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);

				// This key-only overload makes no ISyncService call, unlike the entity overloads.
				// Deletes done through it are not reported to the sync service.
				deleteResult = provider.AlmacenCommandProvider.Delete(transactionManager, _idSysAlmacenCommand);
	
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return deleteResult;
		}

		#endregion CRUD Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see ccref="AlmacenCommand"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child child property collection with specific criteria.
		/// </remarks>
		/// <param name="_idSysAlmacenCommand">Primary Key.</param>
		/// <param name="deep">
		/// Type <see cref="System.Boolean"/>
		/// Indicates if bject graph should be loaded with all Deep.
		/// Default value is false. If passed true, <see ref="DeepLoadType" Enumeration./>
		/// will default to IncludeChildren and entire object graph will be loaded based on
		/// default MaxDeepLevel.
		/// </param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> Indicates Deep Load Type.</param>
		/// <param name="childTypes">
		/// Type <see cref="Type"/> Array of Types of All Child Objects that needs to be loaded.
		/// </param>
		/// <returns>Returns composite <see cref="AlmacenCommand"/> object.</returns>
		public virtual AlmacenCommand DeepLoadByIdSysAlmacenCommand(Int64 _idSysAlmacenCommand, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool HasTransaction = ConnectionScope.Current.HasTransaction;

			// A missing row returns null before DeepLoad is reached, so DeepLoad never receives a
			// null entity from this path.
			AlmacenCommand retObject = GetByIdSysAlmacenCommand(_idSysAlmacenCommand);
			if (retObject == null) return null;
			// The load happens in a separate transaction setup from the read above, so the entity
			// and its children are fetched by two calls.
			DeepLoad(retObject, deep, deepLoadType, childTypes);
			return retObject;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="AlmacenCommand"/> object based on the child property
		///		collection only N Level Deep.
		///		Use this method to load the child child property collection with all Deep Type or
		///		with entire object graph loaded.
		/// </summary>
		/// <param name="entity">AlmacenCommand object to load.</param>
		public virtual void DeepLoad(AlmacenCommand entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="AlmacenCommand"/> object based on the child child property
		/// collection only N Level Deep. Use this method to load the child child property
		/// collection with all Deep Type or with entire object graph loaded.
		/// </summary>
		/// <param name="entity">AlmacenCommand object to load.</param>
		/// <param name="deep">
		/// Type <see cref="System.Boolean"/>
		/// Indicates if bject graph should be loaded with all Deep.
		/// Default value is false. If passed true, <see ref="DeepLoadType" Enumeration./>
		/// will default to IncludeChildren and entire object graph will be loaded based on
		/// default MaxDeepLevel.
		/// </param>
		public virtual void DeepLoad(AlmacenCommand entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="AlmacenCommand"/> object based on the child property collection
		///		only N Level Deep.
		///		Use this method to load the child child property collection with different Deep Type.
		///		<br></br>
		/// </summary>
		/// <param name="entity">AlmacenCommand object to load.</param>
		/// <param name="deep">
		/// Type <see cref="System.Boolean"/>
		/// Indicates if bject graph should be loaded with all Deep.
		/// Default value is false. If passed true, <see ref="DeepLoadType" Enumeration./>
		/// will default to IncludeChildren and entire object graph will be loaded based on
		/// default MaxDeepLevel.
		/// </param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> Indicates Deep Load Type.</param>
		/// <param name="childTypes">Type <see cref="Type"/> Array of All Child Types that needs to be loaded.</param>
		public virtual void DeepLoad(AlmacenCommand entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The out-only overload is used here, with no localTx and no commit, because
				// loading does not write anything.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.AlmacenCommandProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#region DeepLoad Property Collection

		
		/// <summary>
		/// Deep Loads the <see cref="TList{AlmacenCommand}"/> object based on the child child property
		/// collection only N Level Deep.
		/// Use this method to load the child child property collection with all Levels
		/// or with entire object graph loaded.
		/// </summary> 
		/// <param name="entityCollection">List of AlmacenCommand object to load.</param>
		public virtual void DeepLoad(TList<AlmacenCommand> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{AlmacenCommand}"/>
		/// object based on the child child property collection.
		/// Use this method to load the child child property collection.
		/// </summary>
		/// <param name="entity">AlmacenCommand object to load.</param>
		/// <param name="deep">
		/// Type <see cref="System.Boolean"/>
		/// Indicates if bject graph should be loaded with all Deep.
		/// Default value is false. If passed true, <see ref="DeepLoadType" Enumeration./>
		/// will default to IncludeChildren and entire object graph will be loaded based on
		/// default MaxDeepLevel.
		/// </param>
		public virtual void DeepLoad(TList<AlmacenCommand> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{AlmacenCommand}"/>
		/// object based on the child child property collection.
		/// Use this method to load the child child property collection.
		/// <br></br>
		/// </summary>
		/// <param name="entityCollection">List of AlmacenCommand object to load.</param>
		/// <param name="deep">
		/// Type <see cref="System.Boolean"/>
		/// Indicates if bject graph should be loaded with all Deep.
		/// Default value is false. If passed true, <see ref="DeepLoadType" Enumeration./>
		/// will default to IncludeChildren and entire object graph will be loaded based on
		/// default MaxDeepLevel.
		/// </param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> Indicates Deep Load Type.</param>
		/// <param name="childTypes">Type <see cref="Type"/> Array of All Child Types that needs to be loaded.</param>
		public override void DeepLoad(TList<AlmacenCommand> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.AlmacenCommandProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
		}
				
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="AlmacenCommand"/> object with all the child child types in the object heirarchy.
		/// </summary>
		/// <param name="entity">AlmacenCommand instance</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(AlmacenCommand entity)
		{
			// Type.EmptyTypes together with IncludeChildren passes an empty child-type filter, so
			// the provider's default child handling applies.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="AlmacenCommand"/> object with all the child child types in the object heirarchy.
		/// </summary>
		/// <param name="entity">AlmacenCommand instance</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> Indicates DeepSaveType.</param>
		/// <param name="childTypes">Type <see cref="System.Type"/> Array of all Child Types want to save.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(AlmacenCommand entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool deepSaveResult = false;
			bool localTx = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);

				// The provider's DeepSave writes the entity and its selected children in one
				// transaction. No sync notification is sent for deep saves.
				deepSaveResult = provider.AlmacenCommandProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return deepSaveResult;
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{AlmacenCommand}"/>
		/// object with all the child child types in the object heirarchy.
		/// </summary>
		/// <param name="entityCollection">AlmacenCommand List To Save.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool DeepSave(TList<AlmacenCommand> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{AlmacenCommand}"/>
		/// object with all the child child types in the object heirarchy.
		/// </summary>
		/// <param name="entityCollection">AlmacenCommand list To Save.</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> Indicates DeepSaveType.</param>
		/// <param name="childTypes">Type <see cref="System.Type"/> Array of all Child Types want to save.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TList<AlmacenCommand> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool deepSaveResult = false;
			bool localTx = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTx, out provider);

				// On a swallowed exception deepSaveResult stays false after the rollback.
				deepSaveResult = provider.AlmacenCommandProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, localTx);
			}
			catch(Exception _out)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_out, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return deepSaveResult;
		}
		
		#endregion
		
		#endregion
	}
}
