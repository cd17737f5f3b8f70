#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services.Utilities;

using System.Linq;
using System.Linq.Expressions;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System.Reflection.Emit;
using System.Data.Sql;
#endregion
 
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The Services layer that encapsulates the Business Logic for the "ImportacionAEAT" table.
	/// </summary>
	/// <remarks>
	/// This Service handles the default Standard CRUD interface. Additional functionality
	/// can be provided by overriding the virtual methods or adding new methods.
	/// </remarks>	
	[DataObject]
	[CLSCompliant(true)]
	public class ImportacionAEATServiceBase : ServiceBase<ImportacionAEAT, ImportacionAEATKey>, IEntityServiceModel
	{

		#region CreateImportacionAEAT Factory Method
		
		/// <summary>
		/// Creates a new ImportacionAEAT instance.
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_mes"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idArancelario"></param>
		/// <param name="_pesoImportacion"></param>
		/// <param name="_valorImportacion"></param>
		/// <param name="_unidadesImportacion"></param>
		/// <param name="_pesoExportacion"></param>
		/// <param name="_valorExportacion"></param>
		/// <param name="_unidadesExportacion"></param>
		public static ImportacionAEAT CreateImportacionAEAT(int _ejercicio, int _mes, System.String _idPais, System.String _idArancelario, System.Int64 _pesoImportacion, decimal _valorImportacion, System.Int64 _unidadesImportacion, System.Int64 _pesoExportacion, decimal _valorExportacion, System.Int64 _unidadesExportacion)
		{
			// Only fills the ten mapped fields; nothing is written to the database until Insert or
			// Save is called.
			ImportacionAEAT entity = new ImportacionAEAT();
			entity.Ejercicio = _ejercicio;
			entity.Mes = _mes;
			entity.IdPais = _idPais;
			entity.IdArancelario = _idArancelario;
			entity.PesoImportacion = _pesoImportacion;
			entity.ValorImportacion = _valorImportacion;
			entity.UnidadesImportacion = _unidadesImportacion;
			entity.PesoExportacion = _pesoExportacion;
			entity.ValorExportacion = _valorExportacion;
			entity.UnidadesExportacion = _unidadesExportacion;
			return entity;
		}

		#endregion CreateImportacionAEAT Factory Method
			
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a record from the ImportacionAEAT table through an off index
		/// </summary>
		/// <remarks>
		/// 	Select on the follow index(s): 
		/// <para>IX_ImportacionAEAT_2</para>
		/// </remarks>
		/// <param name="_idPais"></param>
		/// <returns>TList&lt;ImportacionAEAT&gt;</returns>
		public virtual TList<ImportacionAEAT> GetByIdPais(System.String _idPais)
		{
			// Read methods use the setup overload without an ownership flag and never commit; they
			// only roll back on failure.
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;
			
			TList<ImportacionAEAT> rows = null;				
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The provider result is wrapped in a new TList, so callers receive a separate
				// list object.
				rows = new TList<ImportacionAEAT>(provider.ImportacionAEATProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception currentException)
			{
				// On failure the transaction is rolled back first. The exception is rethrown only
				// when the layer policy says so; otherwise the method returns the null it started
				// with.
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			
			return rows;		
		}
		
		#endregion
				
		#region Custom Methods

		/// <summary>
		/// Gets a row from the ImportacionAEAT table using the specified Primary Key.
		/// </summary>
		/// <param name="key">ImportacionAEAT key.</param>		
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ImportacionAEAT Get(ImportacionAEATKey key)
		{
			// The key is split into its four parts, year, month, country and tariff code, which
			// together form the primary key.
			return GetByEjercicioMesIdPaisIdArancelario(key.Ejercicio, key.Mes, key.IdPais, key.IdArancelario);
		}
		/// <summary>
		/// 	Gets a record from the ImportacionAEAT table through its PK
		/// </summary>
		/// <remarks>
		/// 	Select on the follow index(s): 
		/// <para>PK_ImportacionAEAT</para>
		/// </remarks>
		/// <param name="_ejercicio"></param>
		/// <param name="_mes"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idArancelario"></param>
		/// <returns>ImportacionAEAT</returns>
		public virtual ImportacionAEAT GetByEjercicioMesIdPaisIdArancelario(int _ejercicio, int _mes, System.String _idPais, System.String _idArancelario)
		{
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;
			
			ImportacionAEAT retValue = null;						
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// Returns null when no row matches the four key values.
				retValue = provider.ImportacionAEATProvider.GetByEjercicioMesIdPaisIdArancelario(transactionManager, _ejercicio, _mes, _idPais, _idArancelario);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			
			return retValue;			
		}		

		/// <summary>
		/// Returns  all rows optimized for a combos datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Entity instances.</returns>
		/// <remarks>
		/// Operation is not performed in a transaction.
		/// </remarks>
		public IList Get()
		{
			// Goes through GetAll, so the same transaction and exception handling applies.
			return GetAll();
		}
		
		
		/// <summary>
		/// Factory method to create a new Entity instance.
		/// </summary>
		/// <returns>The new <see cref="ImportacionAEAT"/>.</returns> 
		public virtual object Add()
		{
			// Creation is delegated to AppService rather than using new, so the instance comes
			// from the application's own factory.
			return AppService.Create<ImportacionAEAT>();
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The object to save.</param>
		public void SaveEntity(object entity)
		{			
			// The cast throws InvalidCastException when the object is not an ImportacionAEAT.
			this.Save((ImportacionAEAT) entity);
		}

		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">The entity to delete </param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((ImportacionAEAT) entity);
		}

		/// <summary>
		/// Cancels an entity.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{			
			// Cancelling is left to AppService, which receives the untyped object.
			AppService.CancelInstance(entity);
		}

		
		/// <summary>
		/// Gets a specific object <see cref="ImportacionAEAT"/> instance.
		/// </summary>
		/// <returns>The entity.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the database.
			if (key == null)
			{
				return null;
			}
			
			try
			{
				// The key must be an object array holding year, month, country and tariff code in
				// that order, matching GetByEjercicioMesIdPaisIdArancelario. Example: new object[]
				// { 2016, 3, country, code }.
				return this.GetType().InvokeMember("GetByEjercicioMesIdPaisIdArancelario", System.Reflection.BindingFlags.Instance | 
																			System.Reflection.BindingFlags.Public | 
																			System.Reflection.BindingFlags.InvokeMethod, 
																			null, this, (object[]) key);
			}
			catch
			{
				// Any failure, including a wrong cast, a wrong argument count or a database error,
				// is turned into a null result.
				return null;
			}
		}

		/// <summary>
		/// Search in a object <see cref="ImportacionAEAT"/> lists.
		/// </summary>
		/// <param name="whereClause">The filter criteria for the SQL <b>WHERE</b> clause.</param>
		/// <param name="orderBy">The expressions to use for the SQL <b>ORDER BY</b> clause, in lieu of the default sort order.</param>
		/// <returns>A list of objects <see cref="ImportacionAEAT"/>.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as a filter expression; an empty or null order falls back
			// to the provider's default sort.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the entity used by this service.
		/// </summary>
		/// <returns>Returns the type of the entity used by this service.</returns>
		public Type GetEntityType()
		{
			return typeof(ImportacionAEAT);
		}		
		
		#endregion

		#region GetAll Methods

 		/// <summary>
 		///  Gets All rows from the ImportacionAEAT table.
 		/// </summary>
		/// <returns>Returns a typed collection of ImportacionAEAT objects.</returns>
		public override TList<ImportacionAEAT> GetAll()
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			TList<ImportacionAEAT> entityList = null;	
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// Loads every row of the table, so the list grows with the number of months,
				// countries and codes stored.
				entityList = provider.ImportacionAEATProvider.GetAll(transactionManager);					
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
				
			return entityList;
		}		
		
		#endregion
		
		#region Find By DynamicParameters Functions
		
		/// <summary>
		/// Find records in the ImportacionAEAT table that matches the specified criteria. 
		/// Returns an instance of the <see cref="TList&lt;ImportacionAEAT&gt;"/> class.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ImportacionAEAT&gt;"/> instance.</returns>
		public virtual TList<ImportacionAEAT> Find(string whereClause)
		{
			// Search returns IList; the cast gives null if the result is not a TList of this
			// entity.
			return Search(whereClause, null) as TList<ImportacionAEAT>;
		}

		/// <summary>
		/// Find records in the ImportacionAEAT table that matches the specified criteria.
		/// Returns an instance of the <see cref="TList&lt;ImportacionAEAT&gt;"/> class.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ImportacionAEAT&gt;"/> instance.</returns>
		public virtual TList<ImportacionAEAT> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}	
				
		/// <summary>
		/// Find records in the ImportacionAEAT table that matches the specified criteria and orders the results.
		/// Returns an instance of the <see cref="TList&lt;ImportacionAEAT&gt;"/> class.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ImportacionAEAT&gt;"/> instance.</returns>
		public virtual TList<ImportacionAEAT> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager transactionManager = null;
			TList<ImportacionAEAT> rows = null;
			SqlNetTiersProvider provider;
			
			

			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
             
				// A null orderBy keeps the provider's default order.
				rows = provider.ImportacionAEATProvider.Find(transactionManager, parameters, orderBy);            
				
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}	
		#endregion
		
		#region Insert Method

		/// <summary>
		/// Inserts a ImportacionAEAT record into the ImportacionAEAT table
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		/// <param name="entity"></param>
		/// <remarks>
		/// After Inserting into database, the entity is set _isDirty = false and _isNew = false, then run Dynamic Navigation Property that has been modified.
		/// You can then override the AfterInsert method.
		/// </remarks>
		public override bool Insert(ImportacionAEAT entity)
		{
			// Write methods use the overload that reports ownership, so only a transaction opened
			// here is committed here; one opened by the caller is left for the caller.
			bool success = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			try
            {
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// The sync notice is sent after the insert and before the commit, so it sees the
				// row inside the still open transaction. If the sync call throws, the insert is
				// rolled back too.
				success = provider.ImportacionAEATProvider.Insert(transactionManager, entity);
                // The null-conditional call skips syncing when no sync service is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			
			return success;
		}
		
		
		/// <summary>
		/// Inserts a ImportacionAEAT record into the ImportacionAEAT table
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;ImportacionAEAT&gt;" /> instance.</param>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		public virtual TList<ImportacionAEAT> Insert(TList<ImportacionAEAT> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

                // The entities are copied into a list of the base type because the sync call takes
                // EntityBase items, not the typed collection.
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

				// The whole collection is inserted under one transaction; a failure rolls back
				// every row of it.
				provider.ImportacionAEATProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned whether or not the insert succeeded, when the policy
			// swallows the exception.
			return entityCollection;
		}
		#endregion
			
		#region Update Method

		/// <summary>
		/// Updates an existing ImportacionAEAT record specifying a value to exclude to the selected method.
		/// </summary>
		/// <remarks>
		/// After Updating, the entity is set _isDirty = false and _isNew = false, then run Dynamic Navigation Property that has been modified.
		/// You can then override the AfterUpdate method.
		/// </remarks>		
		/// <param name="entity"></param>		
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		public override bool Update(ImportacionAEAT entity)
		{			
			bool success = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// The sync notice follows the update and precedes the commit; a throwing sync
				// service undoes the update.
				success = provider.ImportacionAEATProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			
			return success;
		}

		
		/// <summary>
		/// Updates an existing ImportacionAEAT record.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ImportacionAEAT&gt;" /> instance.</param>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		public virtual TList<ImportacionAEAT> Update(TList<ImportacionAEAT> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

                // Copied to EntityBase items for the sync service, as in the collection insert.
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

 				provider.ImportacionAEATProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}	
			return entityCollection;
		}	
		#endregion	
		
		#region Save Methods
		
		/// <summary>
		/// Saves a single ImportacionAEAT record into the ImportacionAEAT table
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		/// After Save executed, the entity is set _isDirty = false and _isNew = false, then run Dynamic Navigation Property that has been modified.
		/// </remarks>
		public override ImportacionAEAT Save(ImportacionAEAT entity)
		{			
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// Save may insert or update, but the sync service is always told "Update".
				provider.ImportacionAEATProvider.Save(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			
			// The entity passed in is returned, also after a failure whose exception the policy
			// swallows.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of ImportacionAEAT records.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ImportacionAEAT&gt;" /> instance.</param>
		/// <returns>Save returns a collection of saved <see cref="TList&lt;ImportacionAEAT&gt;"/> instance.</returns>
		public virtual TList<ImportacionAEAT> Save(TList<ImportacionAEAT> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

                // Copied to EntityBase items for the sync service; the notice is always "Update",
                // even for new rows.
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

				provider.ImportacionAEATProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if(DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		#endregion

		#region Delete Methods

  		/// <summary>
		/// Deletes a ImportacionAEAT record.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		public override bool Delete(ImportacionAEAT entity)
		{
			bool success = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// The row is deleted before the sync notice, and both share the transaction that
				// is committed afterwards.
				success = provider.ImportacionAEATProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			return success;
		}
		
		/// <summary>
		///  Deletes a ImportacionAEAT collection.
		/// </summary>
		/// <remarks>
		/// Operation is performed in a transaction; either it fails and nothing is saved or all saves.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;ImportacionAEAT&gt;" /> instance.</param>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		public virtual TList<ImportacionAEAT> Delete(TList<ImportacionAEAT> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

                // Copied to EntityBase items for the sync service.
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }

				// All rows are deleted in one transaction; a failure undoes every deletion.
				provider.ImportacionAEATProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
 		/// <summary>
		/// Deletes a ImportacionAEAT record.
		/// </summary>
		/// <param name="key">ImportacionAEAT key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ImportacionAEATKey key)
		{
			// Splits the key into its four parts and uses the overload that deletes by key values.
			return Delete(key.Ejercicio, key.Mes, key.IdPais, key.IdArancelario);
		}

		/// <summary>
		/// Deletes a ImportacionAEAT record.
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_mes"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idArancelario"></param>
		/// <returns>Returns true if operation succeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when a database error occurs (primary key violation, for instance).</exception>
		public virtual bool Delete(int _ejercicio, int _mes, System.String _idPais, System.String _idArancelario)
		{
			bool success = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

				// Deletes by key values only. This overload sends no sync notification.
				success = provider.ImportacionAEATProvider.Delete(transactionManager, _ejercicio, _mes, _idPais, _idArancelario);
				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
			return success;
		}
		#endregion 
		
		#region DeepLoad Methods


		#region DeepLoadByEjercicioMesIdPaisIdArancelario

		/// <summary>
		/// Deep Loads the <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_mes"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idArancelario"></param> 
		/// <param name="deep">Query will cascade through all child tables.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Type array of child object types to load.</param>
		/// <returns>ImportacionAEAT</returns>
		public virtual ImportacionAEAT DeepLoadByEjercicioMesIdPaisIdArancelario(int _ejercicio, int _mes, System.String _idPais, System.String _idArancelario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The current transaction state is read before loading.
			bool transactionIsOpen = ConnectionScope.Current.HasTransaction;
			// Looks the row up first; deep loading runs only when the row exists.
			ImportacionAEAT entity = this.GetByEjercicioMesIdPaisIdArancelario(_ejercicio, _mes, _idPais, _idArancelario);
			
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			// Null when no row matches the key.
			return entity;
		}

		#endregion

		#region DeepLoad 
		/// <summary>
		/// Deep Loads the <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="entity"><see cref="ImportacionAEAT"/> instance.</param>
		public virtual void DeepLoad(ImportacionAEAT entity)
		{
			// Shallow load including children, with no restriction on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="entity"><see cref="ImportacionAEAT"/> instance.</param>
		/// <param name="deep">Query will cascade through all child tables.</param>
		public virtual void DeepLoad(ImportacionAEAT entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="entity"><see cref="ImportacionAEAT"/> instance.</param>
		/// <param name="deep">Query will cascade through all child tables.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Type array of child object types to load.</param>
		public virtual void DeepLoad(ImportacionAEAT entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Runs without an ownership flag, so nothing is committed here; only a failure
				// rolls back.
				provider.ImportacionAEATProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
 
		#region DeepLoad (collections)
				
		/// <summary>
		/// Deep Loads the collection of <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="entityCollection"><see cref="ImportacionAEAT"/> collection.</param>
		public virtual void DeepLoad(TList<ImportacionAEAT> entityCollection)
		{
			// Defaults match the single entity overload: shallow, include children, no type
			// filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the collection of <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="entityCollection"><see cref="ImportacionAEAT"/> collection.</param>
		/// <param name="deep">Query will cascade through all child tables.</param>
		public virtual void DeepLoad(TList<ImportacionAEAT> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the collection of <see cref="ImportacionAEAT"/> object and all of the hierarchy down. 
		/// </summary>
		/// <param name="entityCollection"><see cref="ImportacionAEAT"/> collection.</param>
		/// <param name="deep">Query will cascade through all child tables.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Type array of child object types to load.</param>
		public override void DeepLoad(TList<ImportacionAEAT> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loads the related data of every entity in the collection through one provider
				// call.
				provider.ImportacionAEATProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}
		}
	
		#endregion
		#endregion

		#region DeepSave Methods
				
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ImportacionAEAT object with criteria based of a child
		/// type of <see cref="ImportacionAEAT"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="ImportacionAEAT"/> instance</param>
		public override bool DeepSave(ImportacionAEAT entity)
		{
			// Saves the entity and all child types, with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ImportacionAEAT object with criteria based of a child
		///	type of <see cref="ImportacionAEAT"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="ImportacionAEAT"/> instance</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">Type array of child object types to save.</param>
		public override bool DeepSave(ImportacionAEAT entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool ownTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

			    // Deep saves send no sync notification, unlike Save, Insert, Update and Delete.
			    success = provider.ImportacionAEATProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				 
				// Committed only when this call opened the transaction.
				this.HandleTransactionCommit(transactionManager, ownTransaction);
			}
			catch (Exception currentException)
			{
				HandleTransactionRollback(transactionManager);
				
				// rise on top layer
				if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
					throw;
			}			

			return success;
		}

		/// <summary>
		/// Deep Saves the entire object graph of the Obvobex.Altrix.Model.ImportacionAEAT objects with criteria based of a child
		/// type of <see cref="ImportacionAEAT"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="ImportacionAEAT"/> collection.</param>
		public virtual bool DeepSave(TList<ImportacionAEAT> entityCollection)
		{
			// Saves each entity and all child types, with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Saves the entire object graph of the Obvobex.Altrix.Model.ImportacionAEAT objects with criteria based of a child
			///	type of <see cref="ImportacionAEAT"/> instance.
		/// </summary>
		/// <param name="entityCollection">Collection of ImportacionAEAT to save.</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">Type array of child object types to save.</param>
		public override bool DeepSave(TList<ImportacionAEAT> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
		    var success = false;
		    var ownTransaction = false;
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;


		    try
		    {
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

		        // One transaction covers the whole graph of every entity; a failure rolls all of
		        // it back.
		        success = provider.ImportacionAEATProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

		        this.HandleTransactionCommit(transactionManager, ownTransaction);
		    }
		    catch (Exception currentException)
		    {
		        HandleTransactionRollback(transactionManager);

		        // rise on top layer
		        if (DomainUtil.HandleException(currentException, layerExceptionPolicy))
		            throw;
		    }

		    return success;
		}
		#endregion	
	} // end class
} // end namespace
