#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Base Service class which
	///  provides the business methods for the ObjetoNoConformidad entity.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ObjetoNoConformidadServiceBase : ServiceBase<ObjetoNoConformidad, ObjetoNoConformidadKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ObjetoNoConformidadServiceBase class.
		/// </summary>
		public ObjetoNoConformidadServiceBase()
		{
		}
				#endregion Constructors

		#region Create Methods
		/// <summary>
		/// Creates a new <see cref="ObjetoNoConformidad"/> instance.
		/// </summary>
		/// <param name="_idNoConformidad">The idNoConformidad.</param>
		/// <param name="_idObjetoNoConformidad">The idObjetoNoConformidad.</param>
		/// <param name="_idDocumento">The idDocumento.</param>
		/// <param name="_idTabla">The idTabla.</param>
		/// <param name="_precioCoste">The precioCoste.</param>
		/// <param name="_idUnidadPrecio">The idUnidadPrecio.</param>
		/// <returns>A new <see cref="ObjetoNoConformidad"/> instance.</returns>
		public static ObjetoNoConformidad CreateObjetoNoConformidad(int _idNoConformidad, int _idObjetoNoConformidad, string _idDocumento, int _idTabla, decimal? _precioCoste, string _idUnidadPrecio)
		{
			// This only builds the object in memory. Nothing is written until Insert or Save is
			// called.
			ObjetoNoConformidad newObjetoNoConformidad = new ObjetoNoConformidad();
			newObjetoNoConformidad.IdNoConformidad = _idNoConformidad;
			newObjetoNoConformidad.IdObjetoNoConformidad = _idObjetoNoConformidad;
			newObjetoNoConformidad.IdDocumento = _idDocumento;
			newObjetoNoConformidad.IdTabla = _idTabla;
			newObjetoNoConformidad.PrecioCoste = _precioCoste;
			newObjetoNoConformidad.IdUnidadPrecio = _idUnidadPrecio;
			return newObjetoNoConformidad;
		}
		#endregion Create Methods

		#region Helper methods
		#region GetByIdNoConformidad
		
		/// <summary>
		/// 	Gets ObjetoNoConformidad objects from the datasource by IdNoConformidad key.
		/// </summary>
		/// <param name="_idNoConformidad">Id Non Conformidad.</param>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdNoConformidad(int _idNoConformidad)
		{
			TList<ObjetoNoConformidad> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				// The provider result is wrapped in a new TList. Changes to the membership of the
				// returned list do not touch the provider's list, but the entities themselves are
				// the same instances.
				results = new TList<ObjetoNoConformidad>(dataProviderUsed.ObjetoNoConformidadProvider.GetByIdNoConformidad(transactionManager, _idNoConformidad));
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether the exception is rethrown. When it returns
				// false, the exception is swallowed and the method returns null, so callers must
				// treat null as a handled failure as well as an empty result.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion

		#region GetByIdTabla
		
		/// <summary>
		/// 	Gets ObjetoNoConformidad objects from the datasource by IdTabla key.
		/// </summary>
		/// <param name="_idTabla">Id de la tabla a la que corresponde el documento.</param>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdTabla(int _idTabla)
		{
			TList<ObjetoNoConformidad> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				results = new TList<ObjetoNoConformidad>(dataProviderUsed.ObjetoNoConformidadProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion

		#region GetByIdUnidadPrecio
		
		/// <summary>
		/// 	Gets ObjetoNoConformidad objects from the datasource by IdUnidadPrecio key.
		/// </summary>
		/// <param name="_idUnidadPrecio">identificador de la unidad de medida del precio.</param>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			TList<ObjetoNoConformidad> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				results = new TList<ObjetoNoConformidad>(dataProviderUsed.ObjetoNoConformidadProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion


		#endregion
	
		#region Get By Index Methods

		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>		
		/// <returns>A ObjetoNoConformidad object.</returns>
		public override ObjetoNoConformidad Get(ObjetoNoConformidadKey key)
		{
			// Only the IdObjetoNoConformidad member of the key is used for the lookup.
			return GetByIdObjetoNoConformidad(key.IdObjetoNoConformidad);
		}
		
		/// <summary>
		///		Gets ObjetoNoConformidad objects from the datasource by primary key members.
		///		If a record is not found the return value is null.
		/// </summary>
		/// <returns>A ObjetoNoConformidad object.</returns>
		/// <remarks><c>null</c> is returned if the entity is not found.</remarks>
		/// 		
		public virtual ObjetoNoConformidad GetByIdObjetoNoConformidad(int _idObjetoNoConformidad)
		{
			ObjetoNoConformidad entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				// A missing row gives null here, as the provider returns it.
				entity = dataProviderUsed.ObjetoNoConformidadProvider.GetByIdObjetoNoConformidad(transactionManager, _idObjetoNoConformidad);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
				#endregion // end Get By Index Methods

		#region GetAll Methods
		/// <summary>
		/// Lists all ObjetoNoConformidad records.
		/// </summary>
		/// <returns>IList of ObjetoNoConformidad.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		#endregion

		#region Factory Methods
		
		/// <summary>
		/// Creates new instance of ObjetoNoConformidad and adds it to the store.
		/// </summary>
		/// <returns>Newly created ObjetoNoConformidad instance.</returns>
		public virtual object Add()
		{
			// The instance comes from AppService.Create. This method itself makes no provider
			// call.
			var entity = AppService.Create<ObjetoNoConformidad>();
			return entity;
		}
		#endregion Factory Methods



		#region Misc Helper methods
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity)
		{
			// A value that is not an ObjetoNoConformidad makes this cast throw
			// InvalidCastException before any transaction starts.
			Save((ObjetoNoConformidad)entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies. The returned flag comes from Delete.
			return Delete((ObjetoNoConformidad)entity);
		}
		
		/// <summary>
		///		Cancel changes to the entity by reloading it from the data store.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			// The reload is delegated entirely to AppService.CancelInstance.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the data store.
			if (key == null)
				return null;
				
			//See if we've passed the Primary Key itself
			if (key is int)
				return GetByIdObjetoNoConformidad((int)key);
			
			int testKey;
			
			// Any other key type is matched through its ToString text. For example, the string
			// "42" loads id 42, and so does " 42 ", because int.TryParse accepts leading and
			// trailing white space. "4.2", "abc" or a value outside the int range fails to parse
			// and gives null.
			if (int.TryParse((key.ToString()), out testKey))
				return GetByIdObjetoNoConformidad(testKey);
			
			//If we're here, we haven't returned anything.
			return null;
			
		}
		
		/// <summary>
		/// Performs a search that matches the specified whereClause string.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause to execute.</param>
		/// <param name="orderBy">The SQL ORDER BY text to execute</param>
		/// <returns>A IList instance containing the results.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// whereClause is used as the filter expression text exactly as given. orderBy is
			// passed through unchanged, and null means no ordering clause.
			parameters.FilterExpression = whereClause; 
			
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the entity.
		/// </summary>
		/// <returns>ObjetoNoConformidad type.</returns>
		public Type GetEntityType()
		{
			return typeof(ObjetoNoConformidad);
		}

		#endregion

		#region GetAll

		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public override TList<ObjetoNoConformidad> GetAll()
		{
			TList<ObjetoNoConformidad> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				// On a handled failure the method returns null, not an empty list.
				results = dataProviderUsed.ObjetoNoConformidadProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion

		#region Find 
		
		#region Find By Where Clause (Not Paged)

		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the 
		/// 	specified parameter and filters not paged.
		/// </summary>
		/// <param name="whereClause">Specifies the parameter filter(s) for querying data.</param>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public virtual TList<ObjetoNoConformidad> Find(string whereClause)
		{
			// Search passes a null orderBy, so the result order is left to the provider.
			return Search(whereClause, null) as TList<ObjetoNoConformidad>;
		}
		#endregion
		
		#region Find By Parameters

		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the 
		/// 	specified parameter and filters.
		/// </summary>
		/// <param name="parameters">Specifies the filtering parameters for querying data.</param>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public virtual TList<ObjetoNoConformidad> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the overload that takes an orderBy, with null meaning no
			// ordering.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the 
		/// 	specified parameter and sorting filters.
		/// </summary>
		/// <param name="parameters">Specifies the filtering parameters for querying data.</param>
		/// <param name="orderBy">Specifies the sorting values for sorting the query results.</param>
		/// <returns>Returns a typed collection of ObjetoNoConformidad objects.</returns>
		public virtual TList<ObjetoNoConformidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ObjetoNoConformidad> results = null;
			SqlNetTiersProvider dataProviderUsed = null;

			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				// parameters and orderBy go to the provider unchanged.
				results = dataProviderUsed.ObjetoNoConformidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}

		#endregion		
		
		#endregion

		#region CRUD Methods

		#region Insert		

		
		/// <summary>
		/// 	Inserts a ObjetoNoConformidad object.
		/// </summary>
		/// <param name="entity">ObjetoNoConformidad object</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(ObjetoNoConformidad entity)
		{
			bool result = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				// isTransaction is set by the setup call and passed to HandleTransactionCommit,
				// which decides whether this call commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				// Insert
				result = dataProviderUsed.ObjetoNoConformidadProvider.Insert(transactionManager, entity);
				

				// The sync notice goes out after the provider insert but before the commit, inside
				// the same try block. If Sync throws, the catch rolls the transaction back, so the
				// insert does not persist. The notice is sent whatever the provider returned, even
				// false. The null-conditional means no notice is sent when no ISyncService is
				// registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		/// <summary>
		/// 	Inserts the ObjetoNoConformidad collection.
		/// </summary>
		/// <param name="entityCollection">ObjetoNoConformidad collection</param>
		/// <returns>Returns a typed collection of newly created ObjetoNoConformidad objects.</returns>
		public virtual TList<ObjetoNoConformidad> Insert(TList<ObjetoNoConformidad> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProviderUsed;
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				// The items are copied into a List<EntityBase> before the provider call because
				// Sync takes that element type. The list holds the same references, so Sync sees
				// any changes the provider made to the entities. An empty collection gives an
				// empty list, and Sync is still called with it.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var scg in entityCollection)
				{
					entities.Add(scg);
				}
				// Insert
				dataProviderUsed.ObjetoNoConformidadProvider.Insert(transactionManager, entityCollection);
				

				// The batch notice is sent once for the whole collection, not once per item. It
				// runs before the commit, so a failure here rolls back every insert in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				// Commit
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			// The same collection instance is returned, including after a swallowed exception, so
			// a returned list does not prove the insert was saved.
			return entityCollection;
		}
		#endregion
		
		#region Update
		
		
		
		/// <summary>
		/// 	Updates the specified ObjetoNoConformidad object.
		/// </summary>
		/// <param name="entity">ObjetoNoConformidad object</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(ObjetoNoConformidad entity)
		{
			bool result = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);


								
								// Update
				result = dataProviderUsed.ObjetoNoConformidadProvider.Update(transactionManager, entity);
				// The notice is sent before the commit, so an exception from Sync rolls the update
				// back. It is also sent when the provider returns false.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}


		/// <summary>
		/// 	Updates the specified ObjetoNoConformidad collection.
		/// </summary>
		/// <param name="entityCollection">ObjetoNoConformidad collection</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<ObjetoNoConformidad> Update(TList<ObjetoNoConformidad> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				var entities = new System.Collections.Generic.List<EntityBase>();

				foreach (var scg in entityCollection)
				{
					entities.Add(scg);
				}
				// Update
				dataProviderUsed.ObjetoNoConformidadProvider.Update(transactionManager, entityCollection);
				// One notice covers the whole batch. Its failure undoes every update in this
				// transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				// Commit
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			return entityCollection;
		}

		#endregion
		
		#region Save
		
		
		/// <summary>
		/// 	Saves the specified ObjetoNoConformidad object.
		/// </summary>
		/// <param name="entity">ObjetoNoConformidad object</param>
		/// <returns>The instance of the saved entity.</returns>
		public override ObjetoNoConformidad Save(ObjetoNoConformidad entity) 
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				// Save
				dataProviderUsed.ObjetoNoConformidadProvider.Save(transactionManager, entity);
				// Save always tells the sync service "Update", whether the provider inserted or
				// updated the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// Commit
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The entity is returned even when HandleException swallowed a failure, so the caller
			// cannot tell the two apart.
			return entity;
		}
		
		/// <summary>
		/// 	Saves the specified ObjetoNoConformidad collection.
		/// </summary>
		/// <param name="entityCollection">ObjetoNoConformidad collection</param>
		/// <returns>A collection of ObjetoNoConformidad saved records (including changes)</returns>
		public virtual TList<ObjetoNoConformidad> Save(TList<ObjetoNoConformidad> entityCollection)
		{
			bool isTransaction = false; 
			TransactionManager transactionManager = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				var entities = new System.Collections.Generic.List<EntityBase>();

				foreach (var scg in entityCollection)
				{
					entities.Add(scg);
				}
				// Save
				dataProviderUsed.ObjetoNoConformidadProvider.Save(transactionManager, entityCollection);
				// As with the single Save, the whole batch is reported as "Update" before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				// Commit
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// 	Deletes the specified ObjetoNoConformidad object.
		/// </summary>
		/// <param name="entity">ObjetoNoConformidad object</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Delete(ObjetoNoConformidad entity)
		{
			bool result = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
		
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				// Delete
				result = dataProviderUsed.ObjetoNoConformidadProvider.Delete(transactionManager, entity);
				// The delete notice precedes the commit, so a throwing Sync restores the row on
				// rollback.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			return result;
		}
		
		/// <summary>
		/// 	Deletes the specified ObjetoNoConformidad collection.
		/// </summary>
		/// <param name="entityCollection">ObjetoNoConformidad collection</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<ObjetoNoConformidad> Delete(TList<ObjetoNoConformidad> entityCollection)
		{			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				// The entities are copied first so the notice lists each item passed in, whatever
				// the provider does to the collection.
				var entities = new System.Collections.Generic.List<EntityBase>();

				foreach (var scg in entityCollection)
				{
					entities.Add(scg);
				}
				// Delete
				dataProviderUsed.ObjetoNoConformidadProvider.Delete(transactionManager, entityCollection);
				
				// The list was filled before the delete call, so it still holds every entity in
				// the batch for the notice.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				// Commit
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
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
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(ObjetoNoConformidadKey key)
		{
			// Only IdObjetoNoConformidad is taken from the key.
			return Delete(key.IdObjetoNoConformidad);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idObjetoNoConformidad">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idObjetoNoConformidad)
		{
			bool result = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				SqlNetTiersProvider dataProviderUsed;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);

				result = dataProviderUsed.ObjetoNoConformidadProvider.Delete(transactionManager, _idObjetoNoConformidad);
				

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			return result;
		}
		
		
		#endregion
		#endregion

		#region Deep Load Methods

		/// <summary>
		///		Load an entity and its child property collections as specified by the DeepLoadType parameter.
		/// </summary>
		/// <param name="_idObjetoNoConformidad">Primary Key.</param>
		/// <param name="deep">Flag indicating if the entire object graph of sub entities/references should be loaded recursively</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of the properties to include in the deep loads.</param>
		/// <returns>Entity</returns>
		public virtual ObjetoNoConformidad DeepLoadByIdObjetoNoConformidad(int _idObjetoNoConformidad, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransaction = ConnectionScope.Current.HasTransaction;

			#region Get Parameters
			ObjetoNoConformidad entity = GetByIdObjetoNoConformidad(_idObjetoNoConformidad);
			#endregion Get Parameters

		// Deep loading is skipped when no row matched, so a missing id returns null rather than
		// throwing.
		if (entity != null)	
			DeepLoad(entity, deep, deepLoadType, childTypes);

		return entity;
		}

		#region By Entity
		
		/// <summary>
		/// 	Deep Loads the <see cref="ObjetoNoConformidad"/> object.
		/// </summary>
		/// <param name="entity">Entity.</param>
		public virtual void DeepLoad(ObjetoNoConformidad entity)
		{
			// The defaults here are not recursive, include children, and pass no child type
			// filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the ObjetoNoConformidad object.
		/// </summary>
		/// <param name="entity">.</param>
		/// <param name="deep">Flag indicating if the entire object graph of sub entities/references should be loaded recursively</param>
		public virtual void DeepLoad(ObjetoNoConformidad entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the ObjetoNoConformidad object.
		/// </summary>
		/// <param name="entity">.</param>
		/// <param name="deep">Flag indicating if the entire object graph of sub entities/references should be loaded recursively</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of the properties to include in the deep loads.</param>
		public virtual void DeepLoad(ObjetoNoConformidad entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				// Loading runs inside the transaction from setup. A failure rolls back before the
				// exception is handled.
				dataProviderUsed.ObjetoNoConformidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region By TList
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;ObjetoNoConformidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The ObjetoNoConformidad collection to load.</param>
		public virtual void DeepLoad(TList<ObjetoNoConformidad> entityCollection)
		{
			// These defaults match the single-entity overload: not recursive, include children,
			// and no type filter.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;ObjetoNoConformidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The ObjetoNoConformidad collection to load.</param>
		/// <param name="deep">Flag indicating if the entire object graph of sub entities/references should be loaded recursively</param>
		public virtual void DeepLoad(TList<ObjetoNoConformidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;ObjetoNoConformidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The ObjetoNoConformidad collection to load.</param>
		/// <param name="deep">Flag indicating if the entire object graph of sub entities/references should be loaded recursively</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of the properties to include in the deep loads.</param>
		public override void DeepLoad(TList<ObjetoNoConformidad> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProviderUsed);
				
				dataProviderUsed.ObjetoNoConformidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		#endregion

		#region Deep Save Methods

		///<summary>
		/// Deep Save the entire object graph of the ObjetoNoConformidad object.
		///</summary>
		///<param name="entity">Entity.</param>
		///<returns>Success Flag</returns>
		public override bool DeepSave(ObjetoNoConformidad entity)
		{
			// This forwards with IncludeChildren and an empty type list.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		///<summary>
		/// Deep Save the entire object graph of the ObjetoNoConformidad object with criteria based on a DeepSaveType.
		///</summary>
		///<param name="entity">Entity.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Types of the properties to include in the deep save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(ObjetoNoConformidad entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		
			bool result = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;
			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				result = dataProviderUsed.ObjetoNoConformidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit runs only after the provider's deep save returns. An exception rolls
				// the whole graph back.
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			return result;
		}
		
		///<summary>
		/// Deep Save the collection of the ObjetoNoConformidad objects.
		///</summary>
		///<param name="entityCollection">TList of ObjetoNoConformidad.</param>
		///<returns>Success Flag.</returns>
		public virtual bool DeepSave(TList<ObjetoNoConformidad> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Save the collection of the ObjetoNoConformidad objects with criteria based on a DeepSaveType.
		///</summary>
		///<param name="entityCollection">TList of ObjetoNoConformidad.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Types of the properties to include in the deep save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<ObjetoNoConformidad> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderUsed = null;

			try
			{
				// TransactionManager and SqlNetTiersProvider instance setup...
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out dataProviderUsed);
				
				
				// The result is the provider's success flag for the whole collection.
				result = dataProviderUsed.ObjetoNoConformidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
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
