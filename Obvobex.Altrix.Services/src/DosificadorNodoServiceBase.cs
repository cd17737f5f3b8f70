using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the entity DosificadorNodo which is used to transfer
	/// the entity over services.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class DosificadorNodoServiceBase : ServiceBase<DosificadorNodo, DosificadorNodoKey>, IEntityServiceModel
	{

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DosificadorNodoServiceBase"/> class.
		/// </summary>
		public DosificadorNodoServiceBase() : base()
		{
			
		}
		#endregion Constructor
		
		#region Static SqlProvider Proxy Methods
		
///<summary>
/// CreateDosificadorNodo provides an instance of the DosificadorNodo class but with the default values defined by the data model
/// set automatically.
///</summary>
///<param name="_idDosificador">Id Dosificador</param>
///<param name="_idNode">Id Node</param>
public static DosificadorNodo CreateDosificadorNodo(System.Int32 _idDosificador, System.Int32 _idNode)
{
	DosificadorNodo entity = new DosificadorNodo();
	
	entity.IdDosificador = _idDosificador;
	entity.IdNode = _idNode;
	
	return entity;
}

		
		/// <summary>
		///		Gets an instance of DosificadorNodo for the specified DosificadorNodo key.
		///		This method is a wrapper for the CRUD method GetByIdDosificadorIdNode and provides compability with the more general BaseService classes.
		/// </summary>
		/// <returns>
		///		Returns nullreference if DosificadorNodo is not found for the key passed. 
		/// </returns>
		public override DosificadorNodo Get(DosificadorNodoKey key)
		{
			return GetByIdDosificadorIdNode(key.IdDosificador,key.IdNode);

		}
		
		
		/// <summary>
		///	Gets a list of DosificadorNodo objects by 'IdNode' to a supplied parameter.
		/// </summary>
		/// <param name="_idNode">Id Node</param>
		/// <returns>A instance of a <see cref="Common.TList`1"/> containing the entity.</returns>
		public virtual  Obvobex.Altrix.Model.TList<DosificadorNodo> GetByIdNode(System.Int32 _idNode)
		{
			TList<DosificadorNodo> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The cast to the core provider type is needed to reach the typed by-column
				// lookups. It throws if the configured provider is not of that type.
				TList<DosificadorNodo> tmpReturnValue = ((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).GetByIdNode(transactionManager, _idNode);
				returnValue = tmpReturnValue;
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				// Whether the exception is rethrown is decided by the layer's exception policy.
				// When it is not rethrown, the method returns null, so a null result can mean
				// either "no rows" or "the query failed".
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets a list of DosificadorNodo objects by 'IdDosificador' to a supplied parameter.
		/// </summary>
		/// <param name="_idDosificador">Id Dosificador</param>
		/// <returns>A instance of a <see cref="Common.TList`1"/> containing the entity.</returns>
		public virtual  Obvobex.Altrix.Model.TList<DosificadorNodo> GetByIdDosificador(System.Int32 _idDosificador)
		{
			TList<DosificadorNodo> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				TList<DosificadorNodo> tmpReturnValue = ((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).GetByIdDosificador(transactionManager, _idDosificador);
				returnValue = tmpReturnValue;
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets a list of DosificadorNodo objects by 'IdDosificador, IdNode' to a supplied parameter.
		/// </summary>
		/// <param name="_idDosificador">Id Dosificador</param>
		/// <param name="_idNode">Id Node</param>
		/// <returns>A instance of DosificadorNodo.</returns>
		public virtual  DosificadorNodo GetByIdDosificadorIdNode(System.Int32 _idDosificador, System.Int32 _idNode)
		{
			DosificadorNodo returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				DosificadorNodo tmpReturnValue = ((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).GetByIdDosificadorIdNode(transactionManager, _idDosificador, _idNode);
				returnValue = tmpReturnValue;
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}
			#endregion Static SqlProvider Proxy Methods
		
		#region IEntityServiceModel Interface
		
		public IList Get()
		{
			return this.GetAll();
		}
		
		public virtual object Add()
		{
		// The new instance comes from the application service and is not saved until SaveEntity or
		// Save is called.
		return AppService.Create<DosificadorNodo>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((DosificadorNodo) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((DosificadorNodo) entity);
		}
		
		/// <summary>
		/// Cancel changes in a entity.
		/// </summary>
		/// <param name="entity">The Entity.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns a entity with the specified primary key
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>The entity.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null) return null;
			try
			{
				// The key must be an object array holding the two ids in the order IdDosificador,
				// IdNode, because it is passed straight through as the reflected call's argument
				// list. A key of any other shape makes the cast or the invoke throw, and the catch
				// turns that into null, so a malformed key cannot be told apart from a row that
				// does not exist.
				return this.GetType().InvokeMember("GetByIdDosificadorIdNode", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, this, (object[])key);
			}
			catch 
			{
				// Every failure, including a database error raised inside the lookup, is swallowed
				// here and reported as "not found".
				return null;
			}
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The where clause is used as the filter expression exactly as given, with no
			// parameters.
			return this.Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(DosificadorNodo);
		}
		
		#endregion IEntityServiceModel Interface

		/// <summary>
		/// Returns all rows from the DosificadorNodo table.
		/// </summary>
		/// <returns>Returns a typed collection of DosificadorNodo objects.</returns>
		public override Obvobex.Altrix.Model.TList<DosificadorNodo> GetAll()
		{
			TList<DosificadorNodo> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.DosificadorNodoProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		/// <summary>
		/// 	Finds DosificadorNodo rows using a SQL expression.
		/// </summary>
		/// <param name="whereClause">Specifies a SQL expression for which records are to be returned.</param>
		/// <returns>Returns a typed collection of DosificadorNodo objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Find(string whereClause)
		{
			// The cast yields null if Find ever returns some other list type.
			return this.Search(whereClause, null) as TList<DosificadorNodo>;
		}
		
		/// <summary>
		/// 	Finds DosificadorNodo rows using a parameterized expression,
		///		and a parameter collection.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <returns>A list of entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null );
		}
		
		/// <summary>
		/// Finds DosificadorNodo rows using a parameterized expression and filter,
		///		and a parameter collection.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">Format following the "Column_1; Column_2 ASC, Column_2 DESC" format.</param>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<DosificadorNodo> returnValue = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    // handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.DosificadorNodoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a DosificadorNodo record with initial values from the supplied DosificadorNodo entity.
		/// </summary>
		/// <param name="entity">The DosificadorNodo entity to insert.</param>
		/// <returns>true if insert succeeded, otherwise false</returns>
		public override bool Insert(DosificadorNodo entity)
		{
			bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
				returnValue = provider.DosificadorNodoProvider.Insert(transactionManager, entity);
				
				// The sync service is optional. When none is registered, the change is stored but
				// not reported anywhere.
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				if (service != null) service.Sync(entity, "Insert");
				// The commit runs last and only when setup reported that this call opened the
				// transaction. When the call joins an outer transaction, the outer owner commits.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				// If the policy suppresses the exception, the method returns false after the
				// rollback. That result looks the same as an insert that simply reported no
				// success.
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}

			return returnValue;
		}
				
		/// <summary>
		/// 	Inserts multiple rows into the DosificadorNodo table.
		/// </summary>
		/// <param name="entityCollection">The DosificadorNodo list to insert.</param>
		/// <returns>The list that was passed in.</returns>
		/// <remarks>All entities within the list will be inserted</remarks>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Insert(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				// The entities are copied into a separate list before the provider runs, so the
				// sync call receives the same set of entities that was passed in. This holds even
				// if the provider changes the collection it was handed.
				List<EntityBase> entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entitiesToSync.Add(entity);
				}

				// Sync is called only after the provider returns without throwing. If the provider
				// fails, control goes to the catch and nothing is reported.
				provider.DosificadorNodoProvider.Insert(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				if (service != null) service.Sync(entitiesToSync, "Insert");

				// The commit receives the flag from setup, so a transaction this call did not
				// start is left for its owner to commit.
				this.HandleTransactionCommit(transactionManager, result);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			// The input list is returned whether or not the insert succeeded, so the return value
			// does not indicate the outcome.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates the supplied DosificadorNodo entity.
		/// </summary>
		/// <param name="entity">The DosificadorNodo entity to update.</param>
		/// <returns>true if update succeeded, otherwise false</returns>
		public override bool Update(Obvobex.Altrix.Model.DosificadorNodo entity)
		{
			bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager= null;
			try
			{
				SqlNetTiersProvider provider;

				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
				returnValue = provider.DosificadorNodoProvider.Update(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				if (service != null) service.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates a list of DosificadorNodo entities.
		/// </summary>
		/// <param name="entityCollection">The DosificadorNodo list to update.</param>
		/// <returns>The list that was passed in.</returns>
		/// <remarks>All entities within the list will be updated</remarks>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Update(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				List<EntityBase> entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entitiesToSync.Add(entity);
				}

				provider.DosificadorNodoProvider.Update(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				if (service != null) service.Sync(entitiesToSync, "Update");

				this.HandleTransactionCommit(transactionManager, result);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exc,layerExceptionPolicy) ) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves the supplied DosificadorNodo entity.
		/// </summary>
		/// <param name="entity">The DosificadorNodo entity to save.</param>
		/// <returns>The saved entity.</returns>/// <remarks>This method uses the primary key within the entity to determine 
		///	weither to call the update or insert method.</remarks>
		///	<remarks>If the value is the default for the specified type or a null DateTime,
		///	then it will call the Insert() operation otherwise it will call the 
		///	Update() operation</remarks>
		public override Obvobex.Altrix.Model.DosificadorNodo Save(Obvobex.Altrix.Model.DosificadorNodo entity)
		{	
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
				// Save may insert or update, but the sync service is always told "Update", even
				// when a new row was created.
				provider.DosificadorNodoProvider.Save(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The sync notice is sent before the commit, so if the commit then fails the sync
				// service has already seen a change that was rolled back.
				if (service != null) service.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a list of DosificadorNodo entities.
		/// </summary>
		/// <param name="entityCollection">The DosificadorNodo list to save.</param>
		/// <returns>The list that was passed in.</returns>
		/// <remarks>All entities within the list will be saved</remarks>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Save(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				List<EntityBase> entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entitiesToSync.Add(entity);
				}

				provider.DosificadorNodoProvider.Save(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The whole list is reported as "Update", whatever mix of inserts and updates Save
				// performed.
				if (service != null) service.Sync(entitiesToSync, "Update");

				this.HandleTransactionCommit(transactionManager, result);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes the specified DosificadorNodo entity from the database using a transaction
		/// </summary>
		/// <param name="entity">The DosificadorNodo entity to delete.</param>
		/// <returns>true if delete succeeded, otherwise false</returns>
		public override bool Delete(Obvobex.Altrix.Model.DosificadorNodo entity)
		{
			bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
				returnValue = provider.DosificadorNodoProvider.Delete(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				if (service != null) service.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Deletes a list of DosificadorNodo entities.
		/// </summary>
		/// <param name="entityCollection">The DosificadorNodo list to delete.</param>
		/// <returns>The list that was passed in.</returns>
		/// <remarks>All entities within the list will be deleted</remarks>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> Delete(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				List<EntityBase> entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entitiesToSync.Add(entity);
				}

				provider.DosificadorNodoProvider.Delete(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				if (service != null) service.Sync(entitiesToSync, "Delete");

				this.HandleTransactionCommit(transactionManager, result);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		/// <summary>
		/// 	Deletes the specified DosificadorNodo entity from the database using a transaction
		/// </summary>
		/// <param name="key">The DosificadorNodo entity to delete.</param>
		/// <returns>A <see cref="System.Boolean"/> instance that indicates if the delete succeeded or not.</returns>
		public bool Delete(DosificadorNodoKey key)
		{
			return Delete(key.IdDosificador, key.IdNode);
		}
		
		/// <summary>
		/// 	Deletes the row from the DosificadorNodo table with the supplied "IdDosificador" and "IdNode" column values.
		/// </summary>
		/// <param name="_idDosificador">The "IdDosificador" column value.</param>
		/// <param name="_idNode">The "IdNode" column value.</param>
		/// <returns>Indicating if the operation succeeded or failed.</returns>
		public virtual bool Delete(System.Int32 _idDosificador, System.Int32 _idNode)
		{
			bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
				// Unlike the entity-based deletes, this path deletes by key and sends no notice to
				// the sync service. A caller that needs the change mirrored should delete through
				// the entity overload instead.
				returnValue = ((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).Delete(transactionManager, _idDosificador, _idNode);

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy)) throw;
			}

			return returnValue;
		}
		
		#endregion

		#region Custom Extended Methods

		#region DeepSave Methods

	
		/// <summary>
		/// Deep saves the supplied <c>Obvobex.Altrix.Model.DosificadorNodo</c> entity, including its hierarchical children.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns><c>true</c> if the entire object graph is persisted; otherwise <c>false</c>.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.DosificadorNodo entity)
		{
			// An empty child type list together with IncludeChildren lets the provider decide
			// which children to save.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Gets the DosificadorNodo objects with the supplied 'IdNode' and deep loads each of them.
		/// </summary>
		/// <param name="_idNode">Id Node</param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		/// <param name="deepLoadType">Model.DataSource.DeepLoadType Enumeration value</param>
		/// <param name="childTypes">Type Array, specified when the FULL QUERY through IncludingChildren, in combination with the included include data type, is an array of child types</param>
		/// <returns>The loaded collection, or null if none was found.</returns>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> DeepLoadByIdNode(System.Int32 _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is read but never used. The lookup and the deep load below each set up and
			// finish their own transaction handling.
			bool wasTransacted = ConnectionScope.Current.HasTransaction;
		
			// A failed or suppressed lookup returns null, and the deep load step is then skipped.
			TList<DosificadorNodo> returnValue = GetByIdNode(_idNode);
			if (returnValue != null)
			{
				this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
		
		/// <summary>
		/// Gets the DosificadorNodo objects with the supplied 'IdDosificador' and deep loads each of them.
		/// </summary>
		/// <param name="_idDosificador">Id Dosificador</param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		/// <param name="deepLoadType">Model.DataSource.DeepLoadType Enumeration value</param>
		/// <param name="childTypes">Type Array, specified when the FULL QUERY through IncludingChildren, in combination with the included include data type, is an array of child types</param>
		/// <returns>The loaded collection, or null if none was found.</returns>
		public virtual Obvobex.Altrix.Model.TList<DosificadorNodo> DeepLoadByIdDosificador(System.Int32 _idDosificador, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool wasTransacted = ConnectionScope.Current.HasTransaction;
		
			TList<DosificadorNodo> returnValue = GetByIdDosificador(_idDosificador);
			if (returnValue != null)
			{
				this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
 
		/// <summary>
		/// <para>Deep Loads the <see cref="Obvobex.Altrix.Model.DosificadorNodo" /> object using the key that is specified.</para>
		/// <para>Query the database and use the key(default) or general conditions supplied<br />
		/// to get one DosificadorNodo object and their hierarchical children created<br />
		/// with default value(IList(Of <see cref="Obvobex.Altrix.Model.EntityBase" />) object is not generated).</para>
		/// </summary>
		/// <remarks>All properties that reference objects are deep (recursively) loaded using default values provided by the service provider. This could even create huge data graphs.</remarks>
		/// <param name="_idDosificador">Primary key, Model.DosificadorNodo)IdDosificador</param>
		/// <param name="_idNode">Primary key,of Model.DosificadorNodo)IdNode</param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		/// <param name="deepLoadType">Model.DataSource.DeepLoadType Enumeration value ( <see href="Model.DataSource.DeepLoadType">Model.DataSource.DeepLoadType</see>)</param>
		/// <param name="childTypes">Type Array, specified when the FULL QUERY through IncludingChildren, in combination with the included include data type, is an array of child types</param>
		/// <returns>The loaded <see cref="Obvobex.Altrix.Model.DosificadorNodo" />, or null if it was not found.</returns>
		public virtual DosificadorNodo DeepLoadByIdDosificadorIdNode(System.Int32 _idDosificador, System.Int32 _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool wasTransacted = ConnectionScope.Current.HasTransaction;
		
			DosificadorNodo returnValue = GetByIdDosificadorIdNode(_idDosificador,_idNode);
			if (returnValue != null)
			{
				this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
				/// <summary>
		/// Deep loads the first level nested (child) data of the supplied <see cref="DosificadorNodo"/> entity.
		/// </summary>
		/// <param name="entity"> The data source </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.DosificadorNodo entity)
		{
			// With deep set to false, only the first level of children is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the nested (child) data of the supplied <see cref="DosificadorNodo"/> entity.
		/// </summary>
		/// <param name="entity"> The data source </param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.DosificadorNodo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// 	Loads an entity's deep hierarchy children.
		/// </summary>
		/// <param name="entity">Model.DosificadorNodo instance.</param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		/// <param name="deepLoadType"><see cref="Obvobex.Altrix.Model.DataSource.DeepLoadType"/> One Of Model.DataSource.DeepLoadType Enumeration(<see href="Model.DataSource.DeepLoadType">Model.DataSource.DeepLoadType</see>)</param>
		/// <param name="childTypes">Type Array, specified when the FULL QUERY through IncludingChildren, in combination with the included include data type, is an array of child types</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.DosificadorNodo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
		}

		/// <summary>
		///  Deep Load Entire Collection(Rebuilding Object Graphs) with Lazy Loading 
		/// </summary>
		/// <remarks>
		/// This method is useful for building large object graphs.<br />
		/// This method dose not works dose not work with nested objects within the collection.<br />
		/// Once the object graph is loaded, the transaction is managed in the background allowing<br />
		/// the object graph to be saved through the service layer.
		/// </remarks>
		/// <param name="entityCollection"><c>Obvobex.Altrix.Model.DosificadorNodo</c> collection</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entire Collection(Rebuilding Object Graphs) with Lazy Loading option
		/// </summary>
		/// <remarks>
		/// This method is useful for building large object graphs.<br />
		/// This method dose not works dose not work with nested objects within the collection.<br />
		/// Once the object graph is loaded, the transaction is managed in the background allowing<br />
		/// the object graph to be saved through the service layer.
		/// </remarks>
		/// <param name="entityCollection"><c>Obvobex.Altrix.Model.DosificadorNodo</c> collection</param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entire Collection(Rebuilding Object Graphs) with Lazy Loading option
		/// </summary>
		/// <remarks>
		/// This method is useful for building large object graphs.<br />
		/// This method dose not works dose not work with nested objects within the collection.<br />
		/// Once the object graph is loaded, the transaction is managed in the background allowing<br />
		/// the object graph to be saved through the service layer.
		/// </remarks>
		/// <param name="entityCollection"><c>Obvobex.Altrix.Model.DosificadorNodo</c> instance</param>
		/// <param name="deep">Boolean, indicate whether loads sufficient children</param>
		/// <param name="deepLoadType">Obvobex.Altrix.Model.DataSource.DeepLoadType Enumeration Value</param>
		/// <param name="childTypes">Type Array, specified when the FULL QUERY through IncludingChildren, in combination with the included include data type, is an array of child types</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<DosificadorNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;

			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
		}
		
				/// <summary>
		/// Deep Save Model.DosificadorNodo object, including its hierarchical children.
		/// if <c>Model.DosificadorNodo</c> IsDeleted property is true, it will be deleted from the data storage system.
		/// </summary>
		/// <param name="entity"><c>Obvobex.Altrix.Model.DosificadorNodo</c> object.</param>
		///	<returns><c>true</c> if the entire object graph is persisted; otherqise <c>false</c>.<remarks></remarks></returns>
		/// <remarks>
		/// Save Model.DosificadorNodo object, including its hierarchical children.
		/// if <c>Model.DosificadorNodo</c> IsDeleted property is true, it will be deleted from the data storage system.
		/// </remarks>	
		public override bool DeepSave(Obvobex.Altrix.Model.DosificadorNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
                
				// The deep save does not call the sync service, so changes saved through the
				// object graph are not reported.
				returnValue = provider.DosificadorNodoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
                
				if ( DomainUtil.HandleException(exc,layerExceptionPolicy) ) throw;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Deep Save Collection of Obvobex.Altrix.Model.DosificadorNodo objects, including its hierarchical children
		/// </summary>
		///	<param name="entityCollection"><c>Obvobex.Altrix.Model.DosificadorNodo</c> collection.</param> 
		///	<returns><c>true</c> if the entire object graph is persisted; otherqise <c>false</c>.<remarks></remarks></returns>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.DosificadorNodo> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save Collection of <c>Obvobex.Altrix.Model.DosificadorNodo</c> objects, including its hierarchical children.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.DosificadorNodo collection</param>
		///	<param name="deepSaveType"><c>Obvobex.Altrix.Model.DataSource.DeepSaveType</c></param>
		/// <remarks>
		/// if <c>Obvobex.Altrix.Model.DosificadorNodo</c> IsDeleted property is true, it will be deleted from the data storage system.
		/// </remarks>
		///	<returns><c>true</c> if the entire object graph is persisted; otherqise <c>false</c>.</returns>	
		public override bool DeepSave(TList<Obvobex.Altrix.Model.DosificadorNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool returnValue = false;

			try
			{
				// handle transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
                returnValue = ((DosificadorNodoProviderBaseCore) provider.DosificadorNodoProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception exc)
			{
				// rollback transaction
				this.HandleTransactionRollback(transactionManager);
                
				if ( DomainUtil.HandleException(exc,layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}
		#endregion

		#endregion Custom Extended Methods
	} // end class
} // end namespace
