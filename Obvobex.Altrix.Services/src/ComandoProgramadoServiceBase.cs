using System;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the base class for any service that works with the data represented by the ComandoProgramado object.
	/// This class must be public and must contain a parameterless constructor.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ComandoProgramadoServiceBase : ServiceBase<ComandoProgramado, ComandoProgramadoKey>, IEntityServiceModel	
	{		
		#region Constructor
		
		///<summary>
		/// Initializes a new instance of the ComandoProgramadoServiceBase class.
		///</summary>
		public ComandoProgramadoServiceBase() : base() {}
		
		#endregion Constructor
		
		#region CreateComandoProgramado
		
		/// <summary>
		/// 	Creates a new <see cref="ComandoProgramado"/> instance.
		/// </summary>
		/// <param name="_idComandoProgramado">Id Comando Nomina</param>
		/// <param name="_commandName">Command Name</param>
		/// <param name="_nombre">Nombre</param>
		/// <param name="_desactivado">Desactivado</param>
		public static Obvobex.Altrix.Model.ComandoProgramado CreateComandoProgramado(System.Int64 _idComandoProgramado, System.String _commandName, System.String _nombre, System.Boolean _desactivado)
		{
			// Every argument is copied as given, with no checks; a null name or a zero id reaches
			// the entity unchanged, and nothing is written to the database until a save.
			Obvobex.Altrix.Model.ComandoProgramado entity = new Obvobex.Altrix.Model.ComandoProgramado();
			entity.IdComandoProgramado = _idComandoProgramado;
			entity.CommandName = _commandName;
			entity.Nombre = _nombre;
			entity.Desactivado = _desactivado;
			return entity;
		}
		#endregion
		
		#region GetByIdComandoProgramado
		
		/// <summary>
		/// Gets a ComandoProgramado object from the DataSource by its primary key. 
		/// </summary>
		/// <param name="key">The primary key of the entity.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance.</returns>
		public override Obvobex.Altrix.Model.ComandoProgramado Get(ComandoProgramadoKey key)
		{
			// Only the id part of the key is used, so a null key fails here, before any
			// transaction is opened.
			return GetByIdComandoProgramado(key.IdComandoProgramado);
		}
		
		/// <summary>
		/// Gets a ComandoProgramado object from the DataSource by its primary key.  
		/// Uses the data provider configured by the settings, and supports transactions through the Provider Model. 
		/// </summary>
		/// <param name="_idComandoProgramado">Id Comando Nomina</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.ComandoProgramado GetByIdComandoProgramado(System.Int64 _idComandoProgramado)
		{
			Obvobex.Altrix.Model.ComandoProgramado entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// The read overload gives no started flag and commits nothing, so a read only
				// joins whatever transaction is already under way.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.ComandoProgramadoProvider.GetByIdComandoProgramado(transactionManager, _idComandoProgramado);
			}
			catch(Exception ex)
			{
				// The rollback runs before the exception policy decides whether to rethrow; when
				// the policy swallows the error, entity stays null and the caller gets null, just
				// as it would for a missing row.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Null here means either that no row matched or that a handled error occurred; callers
			// cannot tell these apart.
			return entity;
		}
		
		#endregion	
		
		#region Get
		
		/// <summary>
		/// Gets all ComandoProgramado objects.
		/// </summary>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.ComandoProgramado"/>.</returns>
		public System.Collections.IList Get()
		{
			// This untyped overload exists for the IEntityServiceModel contract and returns the
			// same list as GetAll.
			return GetAll();
		}		
		#endregion
		
		#region Add
		
		/// <summary>
		/// Creates a new ComandoProgramado object.
		/// </summary>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object.</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService rather than from the constructor, so nothing
			// is stored until it is saved.
			return AppService.Create<Obvobex.Altrix.Model.ComandoProgramado  >();
		}
		#endregion
		
		#region SaveEntity
		
		/// <summary>
		/// Save the entity and persist it to the database.
		/// </summary>
		/// <param name="entity">A ComandoProgramado entity.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a ComandoProgramado,
			// before a transaction is opened.
			Save((Obvobex.Altrix.Model.ComandoProgramado) entity);
		}
		#endregion
		
		#region DeleteEntity
		
		/// <summary>
		/// Delete the entity and persist it to the database.
		/// </summary>
		/// <param name="entity">A ComandoProgramado entity.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a ComandoProgramado,
			// before a transaction is opened.
			return Delete((Obvobex.Altrix.Model.ComandoProgramado) entity);
		}
		#endregion
		
		#region Cancel

		/// <summary>
		/// 	Cancels the changes done to the entity instance.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region GetByPrimaryKey
		/// <summary>
		/// Gets a ComandoProgramado object by its primary key.
		/// </summary>
		/// <param name="key">An object that represents the primary key of the entity to find.</param>
		/// <returns>A ComandoProgramado object.</returns>
		public object GetByPrimaryKey(object key) {
			// A null key returns null without touching the database.
			if (key == null) {
				return null;
			}
			
			// A boxed Int64 goes straight through, skipping the string round trip below.
			if (key is System.Int64) {
				return GetByIdComandoProgramado((System.Int64)key);
			}
			
			System.Int64 parsed_idComandoProgramado;
			// Any other key type is parsed from its ToString text, so an int 42 or the string "42"
			// both look up id 42; text such as "abc" or a value past Int64.MaxValue fails to
			// parse.
			if (System.Int64.TryParse(key.ToString(), out parsed_idComandoProgramado)) {
				return GetByIdComandoProgramado(parsed_idComandoProgramado); 
			}
			
			// An unparsable key returns null, the same result as a key with no matching row.
			return null;
		}
		#endregion
		
		#region Search
		/// <summary>
		/// Finds a ComandoProgramado object by an arbitrary search expression and sort expression.
		/// </summary>
		/// <param name="whereClause">The where clause SQL expression.</param>
		/// <param name="orderBy">The order by SQL expression.</param>
		/// <returns>A ComandoProgramado object list.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy) {
			SqlFilterParameterCollection param = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw SQL expression and is not turned into
			// parameters here; callers must build it themselves.
			param.FilterExpression = whereClause;
			// A null orderBy leaves the sort order up to the provider.
			return Find(param, orderBy);
		}
		#endregion
		
		#region GetEntityType
		/// <summary>
		/// Gets the ComandoProgramado type that represents the entity and can be used for design validation or custom code construction.
		/// </summary>
		/// <returns>A System.Type instance of the entity type.</returns>
		public System.Type GetEntityType() {
			return typeof(ComandoProgramado);
		}
		#endregion
		
		#region GetAll
		
		///<summary>
		///	Gets All ComandoProgramado objects.
		///</summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// If the exception policy swallows an error, tmp stays null rather than becoming
				// an empty list, so callers must check for null.
				tmp = provider.ComandoProgramadoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Find
		///<summary>
		///	Returns an rows from the DataSource based on the WHERE clause in the filter parameter.
		///</summary>
		///<param name="whereClause">The WHERE clause identifying the rows to be returned.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Find(string whereClause)
		{
			// This cast only works because Search returns the TList from Find; if Search is
			// changed to return another IList, it throws InvalidCastException.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado>) Search(whereClause, null);
		}

		///<summary>
		///	Returns a TList of rows from the DataSource based on the WHERE clause in the filter parameter.
		///</summary>
		///<param name="parameters">A ComandoProgramado filter instance to be used to construct the WHERE clause.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		///<summary>
		///	Returns a TList of rows from the DataSource based on the WHERE clause in the filter parameter.
		///	Supports transactions through the use of the TransactionManager object to wrap one or more methods.
		///</summary>
		///<param name="parameters">The filter parameters that identify the records to be returned.</param>
		///<param name="orderBy">The SQL ORDER BY clause that identifies the sort order.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Find(IFilterParameterCollection parameters, string orderBy) {
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> tmp = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A read does not commit; it only joins an existing transaction through the shared
				// manager.
				tmp = provider.ComandoProgramadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Null when the exception policy swallows an error; otherwise the list the provider
			// found, which may be empty.
			return tmp;
		}
		
		#endregion
		
		#region Insert
			
		///<summary>
		///	Inserts a ComandoProgramado object to the data source.
		///	Uses transaction handling from the TransactionManager object is none already exists
		///	and uses the same transaction if one already exists.
		///</summary>
		///<param name="entity">The ComandoProgramado instance to persist.</param>
		public override bool Insert(Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// isTransactionStarted is true only when this call opened the transaction; only in
				// that case does the commit further down end it, and otherwise an outer caller
				// keeps ownership.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				returnValue = provider.ComandoProgramadoProvider.Insert(transactionManager, entity);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Sync runs inside the transaction and after the insert, so the entity it receives
                // already carries any values the provider set; if Sync throws, the catch rolls
                // back the insert as well.
                syncService?.Sync(entity, "Insert");
				#endregion SyncData
				
				// The commit comes after sync on purpose, so a sync failure still rolls back the
				// row.
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False when the exception policy swallows the error, even though the rollback already
			// ran.
			return returnValue;
		}
		
		///<summary>
		///	Inserts a ComandoProgramado collection to the data source.
		///	Uses transaction handling from the TransactionManager object is none already exists
		///	and uses the same transaction if one already exists.
		///</summary>
		///<param name="entityCollection">The collection of ComandoProgramado instances to persist.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The snapshot of references is taken before the provider runs so that sync gets
				// the same entities as a base-typed list; an empty collection still calls Sync
				// with an empty list.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.ComandoProgramado entity in entityCollection)
				{
					syncList.Add(entity);
				}
				// The provider's return value is ignored; success is judged only by whether it
				// throws.
				provider.ComandoProgramadoProvider.Insert(transactionManager, entityCollection);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One Sync call covers the whole batch, and its failure rolls back every insert in
                // it.
                syncService?.Sync(syncList, "Insert");
				#endregion SyncData
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned even when a swallowed error rolled the
			// inserts back, so its contents do not prove anything was persisted.
			return entityCollection;
		}
		#endregion
		
		#region Update
		
		///<summary>
		///	Updates an existing item within the ComandoProgramado table.
		///</summary>
		///<param name="entity">The ComandoProgramado instance to persist.</param>
		public override bool Update(Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The provider's result is kept in returnValue, while sync runs whatever that
				// result is, including false.
				returnValue = provider.ComandoProgramadoProvider.Update(transactionManager, entity);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Sync comes after the update and inside the transaction, so a sync failure undoes
                // the update.
                syncService?.Sync(entity, "Update");
				#endregion SyncData
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;		
		}

		///<summary>
		///	Updates a list of ComandoProgramado objects.
		///</summary>
		///<param name="entityCollection"> A list of <c>ComandoProgramado</c> instances to persist.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection)
		{		
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The entities are copied into a base-typed list because Sync takes EntityBase
				// items, not a TList of this type.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.ComandoProgramado entity in entityCollection)
				{
					syncList.Add(entity);
				}
				// The provider's result is not checked; only an exception stops sync and commit.
				provider.ComandoProgramadoProvider.Update(transactionManager, entityCollection);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(syncList, "Update");
				#endregion SyncData
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even after a swallowed failure.
			return entityCollection;
		}
			
		#endregion
		
		#region Save
		
		///<summary>
		///	Saves the ComandoProgramado instance to the database using a
		///	Insert or Update command depending on the state of the
		///	IsNew property.
		///</summary>
		///<param name="entity">The entity.</param>
		public override Obvobex.Altrix.Model.ComandoProgramado Save(Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The provider chooses between insert and update, yet sync is always told
				// "Update", so a save that creates a new row is reported to sync as an update.
				provider.ComandoProgramadoProvider.Save(transactionManager, entity);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
				#endregion SyncData
				
				// When a caller's transaction is in use, nothing is committed here, and both the
				// row and the sync effect depend on the outer commit.
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The entity is returned after a swallowed failure too, so a returned value does not
			// mean it was saved.
			return entity;
		}
		
		///<summary>
		///	Saves the ComandoProgramado collection to the database using a
		///	Insert or Update command depending on the state of the
		///	IsNew property.
		///</summary>
		///<param name="entityCollection">The TList<ComandoProgramado> collection to persist.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The list is filled before Save runs, so it holds every entity passed in,
				// including any that the provider skips.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.ComandoProgramado entity in entityCollection)
				{
					syncList.Add(entity);
				}
				provider.ComandoProgramadoProvider.Save(transactionManager, entityCollection);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Every item is reported as "Update", whether the provider inserted or updated it.
                syncService?.Sync(syncList, "Update");
				#endregion SyncData
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		
		#endregion Save
		
			#region Delete
			
		///<summary>
		///	Deletes a ComandoProgramado object from the data store.
		///	Uses transaction handling from the TransactionManager object is none already exists
		///	and uses the same transaction if one already exists.
		///</summary>
		///<param name="entity">The ComandoProgramado instance to delete.</param>
		public override bool Delete(Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// Sync runs even when the provider returns false for a delete that removed
				// nothing.
				returnValue = provider.ComandoProgramadoProvider.Delete(transactionManager, entity);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // The entity is passed to sync after its row is deleted, so sync only sees the
                // values held in memory.
                syncService?.Sync(entity, "Delete");
				#endregion SyncData
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		///<summary>
		///	Deletes a ComandoProgramado collection from the data store.
		///	Uses transaction handling from the TransactionManager object is none already exists
		///	and uses the same transaction if one already exists.
		///</summary>
		///<param name="entityCollection">The collection of ComandoProgramado instances to persist.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.ComandoProgramado entity in entityCollection)
				{
					syncList.Add(entity);
				}
				// The provider's outcome is ignored; a sync failure rolls back all the deletes.
				provider.ComandoProgramadoProvider.Delete(transactionManager, entityCollection);
				#region SyncData
                Obvobex.Altrix.Core.Services.ISyncService syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(syncList, "Delete");
				#endregion SyncData
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The collection is returned as given, whether or not the deletes persisted.
			return entityCollection;
		}
		#endregion
		
		#region DeleteByIdComandoProgramado
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(ComandoProgramadoKey key)
		{
			// Only the id part of the key is used, so a null key throws before any database work.
			return Delete(key.IdComandoProgramado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// 	Uses the data provider configured by the settings, and supports transactions through the Provider Model. 
		/// </summary>
		/// <param name="_idComandoProgramado">Id Comando Nomina</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(System.Int64 _idComandoProgramado)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// Unlike the entity overloads, deleting by id never calls the sync service, so
				// sync is not told about rows removed this way.
				returnValue = provider.ComandoProgramadoProvider.Delete(transactionManager, _idComandoProgramado);
				
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region GetByIdProgramacionFromProgramacionComando
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ProgramacionComando_ComandoProgramado_FK foreign key.
		/// </summary>
		/// <param name="_idProgramacion">Secuencial que identifica de forma única la Programacion del Comando.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ComandoProgramado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> GetByIdProgramacionFromProgramacionComando(System.Int32 _idProgramacion)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// A lookup by the foreign key does not commit; it only joins an existing
				// transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// An id with no matching rows gives whatever the provider returns, and a swallowed
				// error gives null.
				tmp = provider.ComandoProgramadoProvider.GetByIdProgramacionFromProgramacionComando(transactionManager, _idProgramacion);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		#endregion
			#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object.
		/// </summary>
		/// <param name="_idComandoProgramado">Id Comando Nomina</param>
		/// <param name="deep">
		/// Indicates if we should DeepLoad child collections for the object
		/// <see cref="Obvobex.Altrix.Model.ComandoProgramado"/>
		/// </param>
		/// <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.ComandoProgramado DeepLoadByIdComandoProgramado(System.Int64 _idComandoProgramado, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// isTransactionStarted is read but never used afterwards; this method starts no
			// transaction of its own.
			bool isTransactionStarted = ConnectionScope.Current.HasTransaction;
			// The base row is loaded through its own transaction setup, separate from the deep
			// load that follows.
			Obvobex.Altrix.Model.ComandoProgramado entity = GetByIdComandoProgramado(_idComandoProgramado);
			// A missing row skips the deep load and returns null.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object.
		/// </summary>
		/// <param name="entity"> <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object for which to retrieved the child collections.</param>
		/// <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			// ExcludeChildren with an empty type list means no child type is excluded; deep is
			// false, so children are not loaded recursively.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object.
		/// </summary>
		/// <param name="entity"> <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object for which to retrieved the child collections.</param>
		/// <param name="deep">
		/// Indicates if we should DeepLoad child collections for the object
		/// <see cref="Obvobex.Altrix.Model.ComandoProgramado"/>
		/// </param>
		/// <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ComandoProgramado entity, bool deep)
		{
			// ExcludeChildren with no types listed keeps every child type, and deep controls
			// whether the load goes further down.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object.
		/// </summary>
		/// <param name="entity"> <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object for which to retrieved the child collections.</param>
		/// <param name="deep">
		/// Indicates if child collections should also be deep loaded for each <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance.
		/// </param>
		/// <param name="deepLoadType">
		/// Deep load type (DeepLoadType) which indicates if child collections should be included or excluded.
		/// they should be included or excluded using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> type.
		/// </param> 
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array which describes the child collection properties that should be included or excluded using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> type.
		/// </param> <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ComandoProgramado entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A deep load fills child properties in place on the entity it is given and
				// commits nothing.
				provider.ComandoProgramadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// A swallowed error can leave the entity partly loaded, because nothing undoes the
				// properties already filled.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection for which to retrieve the child collections.</param>
		/// <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection)
		{
			// This uses the same defaults as the single-entity overload: nothing excluded and no
			// recursion.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection for which to retrieve the child collections.</param>
		/// <param name="deep">
		/// Indicates if child collections should also be deep loaded for each <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance
		/// </param>
		/// <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection, bool deep)
		{
			// ExcludeChildren with no types listed keeps every child type for each item in the
			// collection.
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the a collection of <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection for which to retrieve the child collections.</param>
		/// <param name="deep">
		/// Indicates if child collections should also be deep loaded for each <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance
		/// </param>
		/// <param name="deepLoadType">
		/// Deep load type (DeepLoadType) which indicates if child collections should be included or excluded.
		/// they should be included or excluded using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> type.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array which describes the child collection properties that should be included or excluded using the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> type.
		/// </param>
		/// <remarks>
		/// This method should only be called publicly from the calling class when dataFileLoadType is set to
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.  In this case, an application tier call
		/// to the database will be made for each child property collection that is to be included in the deep
		/// loading.  It is expected that for normal business tier usage that this method be called
		/// only if there is an explicit need to include child collections to perform a business function.
		/// For example, if you are processing a transactional workflow and need to be certain that you
		/// have the latest data available to process against, you might choose to deepload a particular
		/// object.
		/// </remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Each child collection that is included may cost a database call per entity, so
				// large collections with deep set to true can be slow.
				provider.ComandoProgramadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
				
		
		#region DeepSave
		/// <summary>
		/// 	Saves all changes to this object and child collections to the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			// ExcludeChildren with no types listed means no child type is left out of the save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Saves all changes to this object and child collections to the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ComandoProgramado"/> instance</param>
		/// <param name="deepSaveType">
		/// Deep save type (DeepSaveType) which indicates if child property collections should be included or excluded.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array which indicates the child types to be included or excluded based on the used of deepSavetype using the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> type.
		/// </param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ComandoProgramado entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// A deep save never calls the sync service, so changes made this way are not
				// passed to sync, unlike Save.
				returnValue = provider.ComandoProgramadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Only a transaction opened here is committed; a caller's outer transaction
				// decides when the parent and child rows become final.
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reported failure or when the exception policy
			// swallowed an error.
			return returnValue;
		}	
		#endregion	
		
		/// <summary>
		/// 	Saves all changes to this object and child collections to the datasource.
		///     Default to DeepSaveType.ExcludeChildren with no excluded child types.
		/// </summary>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection)
		{
			// The collection version uses the same defaults: every child type included.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Saves all changes to this object and child collections to the datasource.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The whole collection and its children share one transaction, so one failure
				// rolls all of them back.
				returnValue = provider.ComandoProgramadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False when the provider reports failure or when an error was swallowed.
			return returnValue;
		}
	}
}
