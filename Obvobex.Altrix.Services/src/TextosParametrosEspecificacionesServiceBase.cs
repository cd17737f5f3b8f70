using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service class for <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> related services.
	/// </summary>
	[DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class TextosParametrosEspecificacionesServiceBase : ServiceBase<TextosParametrosEspecificaciones, TextosParametrosEspecificacionesKey>, IEntityServiceModel
	{
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		/// </summary>
		/// <param name="_idTextoParametroEspecificacion"></param>
		/// <param name="_idParametroEspecificacion"></param>
		/// <param name="_idIdioma"></param>
		/// <param name="_texto"></param>
		/// <returns></returns>
		public static TextosParametrosEspecificaciones CreateTextosParametrosEspecificaciones(int _idTextoParametroEspecificacion, int _idParametroEspecificacion, string _idIdioma, string _texto)
		{
			// Only copies the four given values onto a new instance; nothing is validated or
			// persisted here.
			TextosParametrosEspecificaciones newInstance = new TextosParametrosEspecificaciones();
			newInstance.IdTextoParametroEspecificacion = _idTextoParametroEspecificacion;
			newInstance.IdParametroEspecificacion = _idParametroEspecificacion;
			newInstance.IdIdioma = _idIdioma;
			newInstance.Texto = _texto;
			
			return newInstance;
		}

		
		
		/// <summary>
		///		Gets a List of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> objects via the index
		///		<c>idIdioma</c>.
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <returns></returns>
		public virtual TList<TextosParametrosEspecificaciones> GetByIdIdioma(string _idIdioma)
		{
			TList<TextosParametrosEspecificaciones> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				// Reads use the overload without a transaction-starter flag and never commit; a
				// transaction is touched only to roll it back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
				list = new TList<TextosParametrosEspecificaciones>(provider.TextosParametrosEspecificacionesProvider.GetByIdIdioma(transactionManager, _idIdioma));
			}
			catch(Exception ex)
			{
				// If the policy handler returns false, the exception is swallowed and the null
				// list is returned to the caller.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		} 

		/// <summary>
		///		Gets a List of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> objects via the index
		///		<c>idParametroEspecificacion</c>.
		/// </summary>
		/// <param name="_idParametroEspecificacion"></param>
		/// <returns></returns>
		public virtual TList<TextosParametrosEspecificaciones> GetByIdParametroEspecificacion(int _idParametroEspecificacion)
		{
			TList<TextosParametrosEspecificaciones> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
				list = new TList<TextosParametrosEspecificaciones>(provider.TextosParametrosEspecificacionesProvider.GetByIdParametroEspecificacion(transactionManager, _idParametroEspecificacion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		} 

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance from the persistence store via a primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the requested entity.</param>
		/// <returns>An instance of the entity.</returns>
		public override TextosParametrosEspecificaciones Get(TextosParametrosEspecificacionesKey key)
		{
			// Only the key's IdTextoParametroEspecificacion is used, so the key must not be null.
			return GetByIdTextoParametroEspecificacion(key.IdTextoParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Gets an instance of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>'s from the persistence store via a primary key composed of the following fields:
		///		<list type="bullet">
		///			<item>
		///				<term>IdTextoParametroEspecificacion</term>
		///			</item>
		///		</list></summary>
		/// <param name="_idTextoParametroEspecificacion"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.</returns>
		public virtual TextosParametrosEspecificaciones GetByIdTextoParametroEspecificacion(int _idTextoParametroEspecificacion)
		{
			TextosParametrosEspecificaciones entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Returns null when no row has this id, or when a handled exception is not
				// rethrown.
				entity = provider.TextosParametrosEspecificacionesProvider.GetByIdTextoParametroEspecificacion(transactionManager, _idTextoParametroEspecificacion);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		} 
		
		/// <summary>
		///		Get all elements of type <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>.
		/// </summary>
		/// <returns>List of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>.</returns>
		/// <seealso cref="System.Collections.IList"/>
		public System.Collections.IList Get()
		{
			// The cast holds because GetAll returns a TList, which this cast treats as an IList; a
			// null result stays null.
			return (System.Collections.IList) GetAll();
		}
		
		/// <summary>
		/// 	Creates a new <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		/// </summary>
		/// <returns>A new instance.</returns>
		public virtual object Add()
		{
			// The instance is created through AppService rather than with new, so it is created in
			// the way AppService.CancelInstance in Cancel expects.
			return AppService.Create<TextosParametrosEspecificaciones>();
		}
		
		/// <summary>
		///		Method that persists an entity instance of type <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>.
		/// </summary>
		/// <param name="entity">The entity to persist.</param>
		/// <returns></returns>
		public void SaveEntity(object entity)
		{
			this.Save((TextosParametrosEspecificaciones)entity);
		}
		
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TextosParametrosEspecificaciones)entity);
		}
		
		/// <summary>
		///		Cancels the specified entity to be disposed by the underlying data service provider.
		/// </summary>
		/// <param name="entity">The entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///		Returns a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see> entity by Primary Key.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>An instance of an entity that implements the <see cref="Obvobex.Altrix.Model.IEntity">IEntity</see>" interface.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of a lookup.
			if (key == null) return null;
			
			// A boxed int goes straight to the lookup without string conversion.
			if (key is System.Int32) return this.GetByIdTextoParametroEspecificacion((int)key);
			
			int keyValue;
			// Other key types go through their string form: a long 42 or the string "42" both
			// become 42, while "abc" or a value beyond the int range fails to parse and yields
			// null.
			if (int.TryParse(key.ToString(), out keyValue)) return this.GetByIdTextoParametroEspecificacion(keyValue);
			
			return null;
		}
		
		/// <summary>
		///		Just a wrapper for <see cref="Obvobex.Altrix.Services.ServiceBase{T, K}.Find">Find</see> (string whereClause).
		/// </summary>
		/// <param name="whereClause">An expression to evaluate.</param>
		/// <param name="orderBy">A SQL-based ORDER BY clause to apply after the Expression.</param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed as a raw filter expression, so its text reaches the
			// provider as given.
			parameters.FilterExpression = whereClause;
				
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		///		Maps the type of the <c>Service</c>'s base entity to this service.
		/// </summary>
		/// <returns>The type of the Entity.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")] // Can't use Properties because the member is part of an Interface.
		public Type GetEntityType()
		{
			return typeof(TextosParametrosEspecificaciones);
		}

		/// <summary>
		///		Gets an IList&lt;TextosParametrosEspecificaciones&gt; instance from the persistence store.
		///	</summary>
		/// <returns>An IList&lt;TextosParametrosEspecificaciones&gt; containing the TextosParametrosEspecificaciones.</returns>
		public override TList<TextosParametrosEspecificaciones> GetAll()
		{
			TList<TextosParametrosEspecificaciones> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entityList = provider.TextosParametrosEspecificacionesProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityList;
		}

		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList`1">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object via a where clause expression.
		///	</summary>
		/// <param name="whereClause">The criteria.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see>&gt; containing the matching <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see> rows.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find(parameters,
			// orderBy); a null result stays null.
			return (TList<TextosParametrosEspecificaciones>) Search(whereClause, null);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList`1">TList</see>&lt;T&gt; object via a <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection">SqlFilterParameterCollection</see> object.
		///	</summary>
		/// <param name="parameters">An object derived from <see cref="Obvobex.Altrix.Data.FilterParameterCollection">FilterParameterCollection</see>.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see>&gt; containing the matching <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see> rows.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList`1">TList</see>&lt;T&gt; object via a <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection">SqlFilterParameterCollection</see> object.
		///	</summary>
		/// <param name="parameters">An object derived from <see cref="Obvobex.Altrix.Data.FilterParameterCollection">FilterParameterCollection</see>.</param>
		/// <param name="orderBy">A SQL-based ORDER BY clause to apply after the other filters, e.g. "EmployeeID ASC, LastName DESC".</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see>&gt; containing the matching <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones">TextosParametrosEspecificaciones</see> rows.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TextosParametrosEspecificaciones> list = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
				// A null orderBy leaves ordering to the provider.
				list = provider.TextosParametrosEspecificacionesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return list;
		}
		
		#region Custom Insert Methods
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance into the persistence store.
		///	</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance to persist.</param>
		/// <returns>A <see cref="System.Boolean"/> value indicating whether the methods succeed or not.</returns>
		public override bool Insert(TextosParametrosEspecificaciones entity)
		{
			bool retval = false;
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
			
				// isTxnStarter records whether this call opened the transaction; it is passed on
				// to the commit so the commit can depend on it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				retval = provider.TextosParametrosEspecificacionesProvider.Insert(transactionManager, entity);
				// Sync runs after the insert but before the commit, so it sees the change while
				// the transaction is still open; if Sync throws, the insert is rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit is the last step, so a failure in the insert or in Sync reaches the
				// rollback below.
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception is swallowed, false is returned even if the insert itself
				// succeeded before the failure.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		/// <summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances into the persistence store.
		///	</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances to persist.</param>
		/// <returns>The persisted collection.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Insert(TList<TextosParametrosEspecificaciones> entityCollection)
		{
			TransactionManager transactionManager = null;

			bool isTxnStarter = false;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// Sync takes a List<EntityBase>, so the typed collection is copied item by item;
				// the copy holds the items present before the insert.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (TextosParametrosEspecificaciones entity in entityCollection)
				{
					changes.Add(entity);
				}
				provider.TextosParametrosEspecificacionesProvider.Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch, and an empty collection still produces a
				// call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Insert");
				// As with a single insert, Sync runs before the commit, and a failure in Sync
				// rolls back the whole batch.
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			// The same collection instance is returned, whether the insert succeeded or a
			// swallowed exception occurred.
			return entityCollection;
		}
		
		#endregion

		#region Custom Update Methods
		/// <summary>
		/// 	Update an existing <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance in the persistence store.
		///	</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance to persist.</param>
		/// <returns>A <see cref="System.Boolean"/> value indicating whether the methods succeed or not.</returns>
		public override bool Update(TextosParametrosEspecificaciones entity)
		{
			bool retval = false;
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				retval = provider.TextosParametrosEspecificacionesProvider.Update(transactionManager, entity);
				// Sync runs before the commit, so a failure in Sync undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		/// <summary>
		/// 	Update a collection of existing <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances in the persistence store.
		///	</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances to persist.</param>
		/// <returns>The persisted collection.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Update(TList<TextosParametrosEspecificaciones> entityCollection)
		{
			TransactionManager transactionManager = null;

			bool isTxnStarter = false;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// The items are copied into a List<EntityBase> because Sync takes that type.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (TextosParametrosEspecificaciones entity in entityCollection)
				{
					changes.Add(entity);
				}
				provider.TextosParametrosEspecificacionesProvider.Update(transactionManager, entityCollection);
				// The whole batch goes to Sync in one call, inside the still-open transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Update");
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}
		#endregion

		#region Custom Save Methods
		/// <summary>
		/// 	Saves a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance in the persistence store.
		///	</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance to persist.</param>
		/// <returns>The instance of the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> save method.</returns>
		public override TextosParametrosEspecificaciones Save(TextosParametrosEspecificaciones entity)
		{
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				provider.TextosParametrosEspecificacionesProvider.Save(transactionManager, entity);
				// The sync action is always "Update" here, whatever the provider's Save does with
				// the entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The entity passed in is returned, so changes the provider makes to it are visible to
			// the caller.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances in the persistence store.
		///	</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances to persist.</param>
		/// <returns>the instance if the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> save method.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Save(TList<TextosParametrosEspecificaciones> entityCollection)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			bool isTxnStarter = false;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// The copy is taken before Save, so it holds the items the caller passed in.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (TextosParametrosEspecificaciones entity in entityCollection)
				{
					changes.Add(entity);
				}
				provider.TextosParametrosEspecificacionesProvider.Save(transactionManager, entityCollection);
				// One Sync call covers the batch before the commit; a failure in Sync rolls back
				// the saved items.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Update");
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}
		#endregion
		
		#region Custom Delete Methods
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance from the persistence store.
		///	</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance to persist.</param>
		/// <returns>A <see cref="System.Boolean"/> value indicating whether the methods succeed or not.</returns>
		public override bool Delete(TextosParametrosEspecificaciones entity)
		{
			bool retval = false;
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				retval = provider.TextosParametrosEspecificacionesProvider.Delete(transactionManager, entity);
				// Sync is told about the delete before the commit, so a failure in Sync keeps the
				// row in place.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return retval;
		}
		
		/// <summary>
		/// 	Deletes a collection of <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances from the persistence store.
		///	</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instances to persist.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<TextosParametrosEspecificaciones> Delete(TList<TextosParametrosEspecificaciones> entityCollection)
		{
			TransactionManager transactionManager = null;
	
			bool isTxnStarter = false;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// The list is built before the provider call, so it still holds every item handed
				// to Delete.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (TextosParametrosEspecificaciones entity in entityCollection)
				{
					changes.Add(entity);
				}
				provider.TextosParametrosEspecificacionesProvider.Delete(transactionManager, entityCollection);
				// A single Sync call covers all deleted items, inside the transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Delete");
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance from the data source based on its primary key.
		///	</summary>
		/// <param name="key">The unique identifier of the instance to be deleted.</param>
		/// <returns>A <see cref="System.Boolean"/> value indicating whether the methods succeed or not.</returns>
		public bool Delete(TextosParametrosEspecificacionesKey key)
		{
			// Only the id inside the key is used; a null key is not allowed.
			return Delete(key.IdTextoParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance from the persistence store
		///		via its Primary Key id composed of the following fields:
		///		<list type="bullet">
		///			<item>
		///				<term>idTextoParametroEspecificacion</term>
		///			</item>
		///		</list>
		///	</summary>
		/// <param name="_idTextoParametroEspecificacion"></param>
		/// <returns>
		///		A <see cref="System.Boolean"/> value indicating whether the methods succeed or not.
		/// </returns>
		public virtual bool Delete(int _idTextoParametroEspecificacion)
		{
			bool retval = false;
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// This overload deletes by id alone and makes no Sync call; the other delete paths
				// do call Sync.
				retval = provider.TextosParametrosEspecificacionesProvider.Delete(transactionManager, _idTextoParametroEspecificacion);
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return retval;		
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance from the persistence store.
		///		Lazy Loads all 1:n and m:n relationships.
		/// </summary>
		/// <param name="_idTextoParametroEspecificacion"></param>
		/// <param name="deep">
		///		<c>Deep</c> is used with methods that can perform deep saves, such as <c>Save</c>
		///		and <c>DeepLoad</c>. Setting deep to <c>false</c> performs a shallow save containing only entity's
		///		primitive type properties. Setting deep to <c>true</c> performs a deep save, that also saves
		///		type properties, such as byte[] arrays, any nested properties of those type properties, etc.
		///		<c>Warning</c>: Setting deep to <c>true</c> can cause a deep recursive call, bounded only by
		///		the availability of the managed heap!
		///	</param>
		/// <param name="deepLoadType">
		///		Whether to Include or Exclude the child types in the property hierarchy when loading children.
		///	</param>
		/// <param name="childTypes">Child types that must be included or excluded when deep loading.</param>
		/// <returns>
		///		A <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		///	</returns>
		public virtual TextosParametrosEspecificaciones DeepLoadByIdTextoParametroEspecificacion(int _idTextoParametroEspecificacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			string attachManagementMessage = ConnectionScope.Current.HasTransaction ?
				" The Entity is attached to the ambient transaction." :
				String.Empty;

			// The lookup runs through GetByIdTextoParametroEspecificacion, so its error handling
			// applies here too.
			TextosParametrosEspecificaciones entity = GetByIdTextoParametroEspecificacion(_idTextoParametroEspecificacion);
			// A missing row returns null without attempting the deep load.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object.
		///	</summary>
		/// <param name="entity">
		///		<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		///	</param>
		public virtual void DeepLoad(TextosParametrosEspecificaciones entity)
		{
			// These defaults mean a shallow load, including children, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object (by setting the DeepLoadType to "Include" for all the nested child-objects).
		///	</summary>
		/// <param name="entity">
		///		<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		///	</param>
		/// <param name="deep">
		///		<c>Deep</c> is used with methods that can perform deep saves, such as <c>Save</c>
		///		and <c>DeepLoad</c>. Setting deep to <c>false</c> performs a shallow save containing only entity's
		///		primitive type properties. Setting deep to <c>true</c> performs a deep save, that also saves
		///		type properties, such as byte[] arrays, any nested properties of those type properties, etc.
		///		<c>Warning</c>: Setting deep to <c>true</c> can cause a deep recursive call, bounded only by
		///		the availability of the managed heap!
		///	</param>
		public virtual void DeepLoad(TextosParametrosEspecificaciones entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object.
		///	</summary>
		/// <param name="entity">
		///		<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance.
		///	</param>
		/// <param name="deep">
		///		<c>Deep</c> is used with methods that can perform deep saves, such as <c>Save</c>
		///		and <c>DeepLoad</c>. Setting deep to <c>false</c> performs a shallow save containing only entity's
		///		primitive type properties. Setting deep to <c>true</c> performs a deep save, that also saves
		///		type properties, such as byte[] arrays, any nested properties of those type properties, etc.
		///		<c>Warning</c>: Setting deep to <c>true</c> can cause a deep recursive call, bounded only by
		///		the availability of the managed heap!
		///	</param>
		/// <param name="deepLoadType">
		///		Whether to Include or Exclude the child types in the property hierarchy when loading children.
		///	</param>
		/// <param name="childTypes">Child types that must be included or excluded when deep loading.</param>
		public virtual void DeepLoad(TextosParametrosEspecificaciones entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
				// Like the reads, the deep load never commits; on failure it only rolls back.
				provider.TextosParametrosEspecificacionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TList">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; object.
		///	</summary>
		/// <param name="entityCollection">
		///		<see cref="Obvobex.Altrix.Model.TList">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; instance.
		///	</param>
		public virtual void DeepLoad(TList<TextosParametrosEspecificaciones> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}


		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object (by setting the DeepLoadType to "Include" for all the nested child-objects).
		///	</summary>
		/// <param name="entityCollection">
		///		<see cref="Obvobex.Altrix.Model.TList">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; instance.
		///	</param>
		/// <param name="deep">
		///		<c>Deep</c> is used with methods that can perform deep saves, such as <c>Save</c>
		///		and <c>DeepLoad</c>. Setting deep to <c>false</c> performs a shallow save containing only entity's
		///		primitive type properties. Setting deep to <c>true</c> performs a deep save, that also saves
		///		type properties, such as byte[] arrays, any nested properties of those type properties, etc.
		///		<c>Warning</c>: Setting deep to <c>true</c> can cause a deep recursive call, bounded only by
		///		the availability of the managed heap!
		///	</param>
		public virtual void DeepLoad(TList<TextosParametrosEspecificaciones> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}


		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TList">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; object.
		///	</summary>
		/// <param name="entityCollection">
		///		<see cref="Obvobex.Altrix.Model.TList">TList</see>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; instance.
		///	</param>
		/// <param name="deep">
		///		<c>Deep</c> is used with methods that can perform deep saves, such as <c>Save</c>
		///		and <c>DeepLoad</c>. Setting deep to <c>false</c> performs a shallow save containing only entity's
		///		primitive type properties. Setting deep to <c>true</c> performs a deep save, that also saves
		///		type properties, such as byte[] arrays, any nested properties of those type properties, etc.
		///		<c>Warning</c>: Setting deep to <c>true</c> can cause a deep recursive call, bounded only by
		///		the availability of the managed heap!
		///	</param>
		/// <param name="deepLoadType">
		///		Whether to Include or Exclude the child types in the property hierarchy when loading children.
		///	</param>
		/// <param name="childTypes">Child types that must be included or excluded when deep loading.</param>
		public override void DeepLoad(TList<TextosParametrosEspecificaciones> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The collection is loaded in place, so the caller's instances get the loaded
				// children.
				provider.TextosParametrosEspecificacionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object with criteria based on the passed
		/// in DeepSaveType parameter.
		///	</summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance</param>
		public override bool DeepSave(TextosParametrosEspecificaciones entity)
		{
			// These defaults include all children, with an empty type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object with criteria based on the passed
		/// in DeepSaveType parameter.
		///	</summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance</param>
		/// <param name="deepSaveType">DeepSave Type to Include or Exclude</param>
		/// <param name="childTypes">Child Types that are to be Included or Excluded</param>
		public override bool DeepSave(TextosParametrosEspecificaciones entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// No Sync call is made for deep saves; only the provider's result and the commit
				// happen here.
				retval = provider.TextosParametrosEspecificacionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns false when a swallowed exception occurs, even if part of the graph was
			// written before the rollback.
			return retval;
		}

		/// <summary>
		/// Persists the supplied <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> instance and related entities to the datasource.
		///	</summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; collection</param>
		public virtual bool DeepSave(TList<TextosParametrosEspecificaciones> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}


		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/> object with criteria based on the passed
		/// in DeepSaveType parameter.
		///	</summary>
        /// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/>&lt;<see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>&gt; instance</param>
		/// <param name="deepSaveType">DeepSave Type to Include or Exclude</param>
		/// <param name="childTypes">Child Types that are to be Included or Excluded</param>
		public override bool DeepSave(TList<TextosParametrosEspecificaciones> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isTxnStarter = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnStarter, out provider);
				// The whole graph of every item is saved in one transaction, so a failure rolls
				// back all of it.
				retval = provider.TextosParametrosEspecificacionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxnStarter);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		#endregion
	}
}
