#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// ParamEspecArticulosClientesServiceBase
	/// </summary>
	[CLSCompliant(true), DataObject]
	public class ParamEspecArticulosClientesServiceBase : ServiceBase<ParamEspecArticulosClientes, ParamEspecArticulosClientesKey>, IEntityServiceModel
	{
		#region Static Create methods

		/// <summary>
		/// Sets only the three key and identifier fields; every other property keeps the default
		/// that ParamEspecArticulosClientes gives it.
		/// </summary>
		public static ParamEspecArticulosClientes CreateParamEspecArticulosClientes(int _idArticuloClienteParametroEspecificacion, int _idArticuloParametroEspecificacion, string _idCliente)
		{
			return new ParamEspecArticulosClientes {IdArticuloClienteParametroEspecificacion = _idArticuloClienteParametroEspecificacion, IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion, IdCliente = _idCliente};
		}

		#endregion

		#region "Helper Functions"
		
		/// <summary>
		/// Gets rows from the datasource based on the IdCliente index.
		/// </summary>
		/// <param name="_idCliente">Customer identifier.</param>		
		/// <returns>Returns a typed collection of ParamEspecArticulosClientes objects.</returns>
		public virtual TList<ParamEspecArticulosClientes> GetByIdCliente(string _idCliente)
		{
			TList<ParamEspecArticulosClientes> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// Read paths use the overload without acquireLock and never commit, so they only
				// join or open a scope for the provider call.
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);
				
				results = new TList<ParamEspecArticulosClientes>((IList)sqlProvider.ParamEspecArticulosClientesProvider.GetByIdCliente(tm, _idCliente));
			}
			catch(Exception exc)
			{
				// Rolls back whatever transaction is in scope. When the exception policy says not
				// to rethrow, the method returns null instead of a list, so callers must handle
				// null as well as an empty list.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}

		/// <summary>
		/// Gets rows from the datasource based on the IdArticuloParametroEspecificacion index.
		/// </summary>
		/// <param name="_idArticuloParametroEspecificacion">Item specification parameter identifier.</param>		
		/// <returns>Returns a typed collection of ParamEspecArticulosClientes objects.</returns>
		public virtual TList<ParamEspecArticulosClientes> GetByIdArticuloParametroEspecificacion(int _idArticuloParametroEspecificacion)
		{
			TList<ParamEspecArticulosClientes> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);
				
				results = new TList<ParamEspecArticulosClientes>((IList)sqlProvider.ParamEspecArticulosClientesProvider.GetByIdArticuloParametroEspecificacion(tm, _idArticuloParametroEspecificacion));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}


		
		/// <summary>
		///  Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity Model.</returns>
		public override ParamEspecArticulosClientes Get(ParamEspecArticulosClientesKey key)
		{
			// Only IdArticuloClienteParametroEspecificacion is taken from the key, and a null key
			// throws before any transaction is opened.
			return GetByIdArticuloClienteParametroEspecificacion(key.IdArticuloClienteParametroEspecificacion);

		}
	
		/// <summary>
		/// Gets rows from the datasource based on the IdArticuloClienteParametroEspecificacion index.
		/// </summary>
		/// <param name="_idArticuloClienteParametroEspecificacion">Primary key value.</param>		
		/// <returns>Returns an instance of the Entity Model.</returns>
		public virtual ParamEspecArticulosClientes GetByIdArticuloClienteParametroEspecificacion(int _idArticuloClienteParametroEspecificacion)
		{
			ParamEspecArticulosClientes results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);
				
				// Returns null when no row has this primary key; that null is passed through
				// unchanged.
				results = sqlProvider.ParamEspecArticulosClientesProvider.GetByIdArticuloClienteParametroEspecificacion(tm, _idArticuloClienteParametroEspecificacion);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		
		}

		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all rows as a list.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new ParamEspecArticulosClientes instance.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<ParamEspecArticulosClientes>();
		}

		/// <summary>
		/// Saves the given entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
			Save((ParamEspecArticulosClientes)entity);
		}

		/// <summary>
		/// Deletes the given entity.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((ParamEspecArticulosClientes)entity);
		}

		/// <summary>
		/// Cancels the pending changes of the given entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets a row by its primary key, given as an integer or as its text.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key or text that is not an integer gives null rather than an exception. For
			// example, "42" loads row 42 and "abc" gives null.
			if (key == null)
			{
				return null;
			}
			// A boxed int is used directly; any other type goes through its ToString text, so a
			// long of 5 loads row 5.
			if (key is int)
			{
				return GetByIdArticuloClienteParametroEspecificacion((int)key);
			}
			int parsedKey;
			if (int.TryParse(key.ToString(), out parsedKey))
			{
				return GetByIdArticuloClienteParametroEspecificacion(parsedKey);
			}
			return null;
		}

		/// <summary>
		/// Gets the rows matching a filter expression, in the given order.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is handed on as a filter expression. How it is parsed or escaped
			// depends on the provider's Find.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Gets the entity type handled by this service.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(ParamEspecArticulosClientes);
		}

		#endregion

		/// <summary>
		///  Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Model.ParamEspecArticulosClientes objects.</returns>
		public override TList<ParamEspecArticulosClientes> GetAll()
		{
			TList<ParamEspecArticulosClientes> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);
				
				results = sqlProvider.ParamEspecArticulosClientesProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}
		
		
		/// <summary>
		///  Gets the rows matching a filter expression.
		/// </summary>
		/// <param name="whereClause">A filter expression.</param>
		/// <returns>Returns a typed collection of Model.ParamEspecArticulosClientes objects.</returns>
		public virtual TList<ParamEspecArticulosClientes> Find(string whereClause)
		{
			// Search returns IList, so this cast relies on Find returning a TList; a null result
			// stays null after the cast.
			return (TList<ParamEspecArticulosClientes>)Search(whereClause, null);
		}
		
		/// <summary>
		///  Gets the rows matching the filter parameters.
		/// </summary>
		/// <param name="parameters">Dynamic SQL WHERE clause parameters.</param>
		/// <returns>Returns a typed collection of Model.ParamEspecArticulosClientes objects.</returns>
		public virtual TList<ParamEspecArticulosClientes> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///  Gets the rows matching the filter parameters, in the given order.
		/// </summary>
		/// <param name="parameters">Dynamic SQL WHERE clause parameters.</param>
		/// <param name="orderBy">A valid SQL ORDER BY clause.</param>
		/// <returns>Returns a typed collection of Model.ParamEspecArticulosClientes objects.</returns>
		public virtual TList<ParamEspecArticulosClientes> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<ParamEspecArticulosClientes> results = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);

				results = sqlProvider.ParamEspecArticulosClientesProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}
		#endregion
		
		#region Insert/Save/Update Methods

		#region Insert Methods
		/// <summary>
		///  Insert a row in the datasource.
		/// </summary>
		/// <param name="entity">An instance of Entity containing values to be inserted.</param>
		public override bool Insert(ParamEspecArticulosClientes entity)
		{
			bool results = false;
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// The acquireLock returned here tells HandleTransactionCommit whether this call
				// owns the transaction, so it only commits a transaction it opened itself.
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				results = sqlProvider.ParamEspecArticulosClientesProvider.Insert(tm, entity);
				// Sync runs inside the transaction and before the commit, so a failure in the sync
				// service rolls back the insert. When no ISyncService is registered, the
				// null-conditional call skips sync and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}

		/// <summary>
		///  Inserts a collection	
		/// </summary>
		/// <remarks>
		///	Insert a collection of rows within a transaction in the datasource.
		/// </remarks>
		/// <param name="entityCollection">A collection of Entity instances.</param>
		public virtual TList<ParamEspecArticulosClientes> Insert(TList<ParamEspecArticulosClientes> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				// The entities are copied into a List<EntityBase> because the sync service takes a
				// base-typed list and a TList of the derived type is not convertible to it.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (ParamEspecArticulosClientes entity in entityCollection)
				{
				    entities.Add(entity);
				}
				
				// The collection is synced as one batch after the provider call, so a failure
				// partway through rolls back every row in the batch.
				sqlProvider.ParamEspecArticulosClientesProvider.Insert(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}

			#region Postcondition

			#endregion

			// The same collection the caller passed in is returned, including after a rollback
			// when the exception policy suppresses the rethrow.
			return entityCollection;
		}		
		#endregion	

		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">An Entity instance containing the updated values.</param>
		public override bool Update(ParamEspecArticulosClientes entity)
		{
			bool results = false;
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				results = sqlProvider.ParamEspecArticulosClientesProvider.Update(tm, entity);
				// The sync goes through before the commit for the same reason as in Insert: a sync
				// failure undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition
		
			#endregion
			
			return results;
		}
		
		/// <summary>
		///  Updates a collection	
		/// </summary>
		/// <remarks>
		///	Updates an collection of existing rows within a transaction in the datasource table.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;ParamEspecArticulosClientes&gt; Collection with values to update.</param>
		public virtual TList<ParamEspecArticulosClientes> Update(TList<ParamEspecArticulosClientes> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (ParamEspecArticulosClientes entity in entityCollection)
				{
				    entities.Add(entity);
				}
				
				sqlProvider.ParamEspecArticulosClientesProvider.Update(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				}
			}

			#region Postcondition

			#endregion

			return entityCollection;
		}
		
		/// <summary>
		///  Creates if the key doesn't exists, updates otherwise
		/// </summary>
		/// <remarks>
		///	Save a row in the datasource.
		/// </remarks>
		/// <param name="entity">An instance of ParamEspecArticulosClientes containing values to save.</param>
		public override ParamEspecArticulosClientes Save(ParamEspecArticulosClientes entity)
		{
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				// The provider decides whether to insert or update, but the sync service is always
				// told "Update", even for a row that is new.
				sqlProvider.ParamEspecArticulosClientesProvider.Save(tm, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			// The entity passed in is returned even when the save failed and the exception was
			// suppressed, so the return value does not show success.
			return entity;
		}
		
		/// <summary>
		///  Creates if the key doesn't exists, updates otherwise
		/// </summary>
		/// <remarks>
		///	Save a collection of rows within a transaction in the datasource.
		/// </remarks>
		/// <param name="entityCollection">An TList&lt;ParamEspecArticulosClientes> instance of ParamEspecArticulosClientes to save.</param>
		public virtual TList<ParamEspecArticulosClientes> Save(TList<ParamEspecArticulosClientes> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (ParamEspecArticulosClientes entity in entityCollection)
				{
				    entities.Add(entity);
				}
				
				sqlProvider.ParamEspecArticulosClientesProvider.Save(tm, entityCollection);
                // Like the single Save, the whole batch is reported as "Update" whatever the
                // provider did with each row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}

			return entityCollection;
		}
		#endregion	
		
		#region Delete Methods

		/// <summary>
		///  Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">An instance of Entity to delete. The row is identified by the primary key value(s).</param>
		public override bool Delete(ParamEspecArticulosClientes entity)
		{
			bool results = false;
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				results = sqlProvider.ParamEspecArticulosClientesProvider.Delete(tm, entity);
				// The sync is reported after the provider delete, so it runs whether or not a row
				// was actually removed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition
		
			#endregion
			
			return results;
		}

		/// <summary>
		///  Delete a collection	
		/// </summary>
		/// <remarks>
		///	Deletes a collection of existing rows within a transaction in the datasource table.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;ParamEspecArticulosClientes&gt; Collection with values to delete.</param>
		public virtual TList<ParamEspecArticulosClientes> Delete(TList<ParamEspecArticulosClientes> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (ParamEspecArticulosClientes entity in entityCollection)
				{
				    entities.Add(entity);
				}
				
				sqlProvider.ParamEspecArticulosClientesProvider.Delete(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			return entityCollection;
		}

		
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(ParamEspecArticulosClientesKey key)
		{
			return Delete(key.IdArticuloClienteParametroEspecificacion);
		}


		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idArticuloClienteParametroEspecificacion">Primary key value.</param>
		public virtual bool Delete(int _idArticuloClienteParametroEspecificacion)
		{
			bool results = false;
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				// This overload and Delete(key), which routes here, do not call the sync service;
				// only the entity-based Delete overloads report deletions.
				results = sqlProvider.ParamEspecArticulosClientesProvider.Delete(tm, _idArticuloClienteParametroEspecificacion);

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition
		
			#endregion
			
			return results;
		}


		#endregion
		
			#endregion 

		#region Custom Methods		
		
		#region DeepLoadByIdArticuloClienteParametroEspecificacion

		/// <summary>
		///  Gets a row from the datasource based on its primary key. 
		///  Fill all first level relations for the entity as specified by the deep parameter.
		/// </summary>
		/// <param name="_idArticuloClienteParametroEspecificacion">Primary key value.</param>
		/// <param name="deep">Recursively load entity's (true) or only entity's properties (false)</param>
		/// <param name="deepLoadType">Method used to load Child types.</param>
		/// <param name="childTypes">Child Types of properties to load when deep load is used.</param>
		public virtual ParamEspecArticulosClientes DeepLoadByIdArticuloClienteParametroEspecificacion(int _idArticuloClienteParametroEspecificacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// isConnectionScoped is read but never used.
			bool isConnectionScoped = ConnectionScope.Current.HasTransaction;
			// The fetch and the DeepLoad each open their own scope, so the relations are not
			// loaded in the same transaction as the row.
			ParamEspecArticulosClientes entity = GetByIdArticuloClienteParametroEspecificacion(_idArticuloClienteParametroEspecificacion);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep loads the associations of an entity.
		/// </summary>
		/// <param name="entity">The Entity instance whose associations will be loaded.</param>
		public virtual void DeepLoad(ParamEspecArticulosClientes entity)
		{
			// These shorthand overloads pass deep as false with no child types, so only the
			// first-level relations are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the associations of an entity.
		/// </summary>
		/// <param name="entity">The Entity instance whose associations will be loaded.</param>
		/// <param name="deep">False to load the Current Entity only. True to load Current Entity first-level 
		/// associations.</param>
		public virtual void DeepLoad(ParamEspecArticulosClientes entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the associations of an entity with the specified DeepLoadType and a list of child Types.
		/// </summary>
		/// <param name="entity">The Entity instance whose associations will be loaded.</param>
		/// <param name="deep">False to load the Current Entity first-level associations only. True to load 
		/// Current Entity first-level associations and the first-level associations of loaded entities.</param>
		/// <param name="deepLoadType">Specify to include or exclude the specified type</param>
		/// <param name="childTypes">Child Property Types to Include or Exclude from loading.</param>
		public virtual void DeepLoad(ParamEspecArticulosClientes entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				// No commit happens here; loading only reads. An error rolls back the scope and
				// follows the exception policy.
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);

				sqlProvider.ParamEspecArticulosClientesProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
		}
		
		#endregion		
		
		#region DeepLoad Multiple level

		/// <summary>
		/// Deep loads the associations of an entity collection.
		/// </summary>
		/// <param name="entityCollection">The Entity Collection whose associations will be loaded.</param>
		public virtual void DeepLoad(TList<ParamEspecArticulosClientes> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the associations of an entity collection.
		/// </summary>
		/// <param name="entityCollection">The Entity Collection whose associations will be loaded.</param>
		/// <param name="deep">False to load the Current Entity only. True to load Current Entity first-level 
		/// associations.</param>
		public virtual void DeepLoad(TList<ParamEspecArticulosClientes> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the associations of an entity collection with the specified DeepLoadType and a list of child Types.
		/// </summary>
		/// <param name="entityCollection">The Entity Collection whose associations will be loaded.</param>
		/// <param name="deep">False to load the Current Entity first-level associations only. True to load 
		/// Current Entity first-level associations and the first-level associations of loaded entities.</param>
		/// <param name="deepLoadType">Specify to include or exclude the specified type</param>
		/// <param name="childTypes">Child Property Types to Include or Exclude from loading.</param>
		public override void DeepLoad(TList<ParamEspecArticulosClientes> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out sqlProvider);

				sqlProvider.ParamEspecArticulosClientesProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
		}
		
		#endregion
		#endregion

		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the ParamEspecArticulosClientes object.
		/// </summary>
		/// <param name="entity">ParamEspecArticulosClientes instance identifying the dataset to insert/update.</param>
		public override bool DeepSave(ParamEspecArticulosClientes entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the ParamEspecArticulosClientes object with a dynamic deepsave 
		/// behavior.
		/// </summary>
		/// <param name="entity">ParamEspecArticulosClientes instance identifying the dataset to insert/update.</param>
		/// <param name="deepSaveType">Determine the behaviour of the deepsave.</param>
		/// <param name="childTypes">List of child type that must be excluded or include in the process.</param>
		public override bool DeepSave(ParamEspecArticulosClientes entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				// DeepSave does not call the sync service, so changes in the graph are not
				// reported to it, unlike Save.
				results = sqlProvider.ParamEspecArticulosClientesProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				} 
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the ParamEspecArticulosClientes collection object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParamEspecArticulosClientes&gt; instance identifying the dataset to insert/update.</param>
		public virtual bool DeepSave(TList<ParamEspecArticulosClientes> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the ParamEspecArticulosClientes object with a dynamic deepsave behavior.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParamEspecArticulosClientes&gt; instance identifying the dataset to insert/update.</param>
		/// <param name="deepSaveType">Determine the behaviour of the deepsave.</param>
		/// <param name="childTypes">List of child type that must be excluded or include in the process.</param>
		public override bool DeepSave(TList<ParamEspecArticulosClientes> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool acquireLock = false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acquireLock, out sqlProvider);

				// Returns false when the policy suppresses an error, which is the same value as a
				// failed save.
				results = sqlProvider.ParamEspecArticulosClientesProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(tm, acquireLock);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				{ 
					throw; 
				}
			}
			
			#region Postcondition

			#endregion
			
			return results;
		}
		#endregion
	
	} // end class
} // end namespace
