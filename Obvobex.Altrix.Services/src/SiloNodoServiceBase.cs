using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The base implementation for the <see cref="SiloNodoService"/> class.
	/// </summary>
	[DataObjectAttribute]
	[CLSCompliant(true)]
	public class SiloNodoServiceBase : ServiceBase< SiloNodo , SiloNodoKey >
		,IEntityServiceModel
	{
	
		#region Factory methods

		/// <summary>
		/// 	Creates a new <see cref="SiloNodo"/> instance.
		/// </summary>
		public static SiloNodo CreateSiloNodo(int _idSysAlmacen, int _idNode)
		{
			// Only the two key fields are set. The instance is not stored until it is inserted or
			// saved.
			return new SiloNodo { IdSysAlmacen = _idSysAlmacen, IdNode = _idNode };
		}

		#endregion Factory methods


		#region Get Methods

		/// <summary>
		/// 	Gets an instance of <see cref="SiloNodo"/> from persistent storage.
		/// </summary>
		/// <param name="key">A unique <see cref="SiloNodoKey"/> that represents the <see cref="SiloNodo"/> instance.</param>
		/// <returns>An instance of <see cref="SiloNodo"/> that corresponds to the specified key.</returns>
		public override SiloNodo Get(SiloNodoKey key)
		{
			// A null key throws NullReferenceException. The lookup runs on both parts of the
			// composite key.
			return GetByIdSysAlmacenIdNode(key.IdSysAlmacen, key.IdNode);
		}

		/// <summary>
		/// 	Gets a list of <see cref="SiloNodo"/> instances from the database.
		/// </summary>
		/// <remarks>
		/// 	Uses the <see cref="SiloNodoProviderBaseCore.GetByIdNode"/> method
		/// 	to retrieve records from the database.
		/// </remarks>
		/// <exception cref="AppException">(9043) Error al buscar un registro por el campo IdNode: {0}.</exception>
		/// <returns>A collection of <see cref="SiloNodo"/> instances.</returns>
		/// <seealso cref="SiloNodoProviderBaseCore.GetByIdNode">ALMBD001.SiloNodoProviderBaseCore.GetByIdNode method.</seealso>
		public virtual TList< SiloNodo> GetByIdNode(int _idNode)
		{
			TList< SiloNodo> rowCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Reads only ask for the data provider and never commit. A read joins a
				// transaction that is already open, and on error the catch rolls back whatever
				// transaction the setup returned.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				rowCollection = dataProvider.SiloNodoProvider.GetByIdNode(transactionManager, _idNode);
			}
			catch (Exception exc)
			{
				// On a read error, rollback is requested for the transaction obtained above. If
				// setup itself threw, transactionManager is still null at this point.
				this.HandleTransactionRollback(transactionManager);
				// When HandleException returns true the original exception is rethrown with its
				// stack intact. When it returns false the error is swallowed, and the caller gets
				// null back, the same as for a row that does not exist.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return rowCollection;
		}


		/// <summary>
		/// 	Gets a list of <see cref="SiloNodo"/> instances from the database.
		/// </summary>
		/// <remarks>
		/// 	Uses the <see cref="SiloNodoProviderBaseCore.GetByIdSysAlmacen"/> method
		/// 	to retrieve records from the database.
		/// </remarks>
		/// <exception cref="AppException">(9043) Error al buscar un registro por el campo IdSysAlmacen: {0}.</exception>
		/// <returns>A collection of <see cref="SiloNodo"/> instances.</returns>
		/// <seealso cref="SiloNodoProviderBaseCore.GetByIdSysAlmacen">ALMBD001.SiloNodoProviderBaseCore.GetByIdSysAlmacen method.</seealso>
		public virtual TList< SiloNodo> GetByIdSysAlmacen(int _idSysAlmacen)
		{
			TList< SiloNodo> rowCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				rowCollection = dataProvider.SiloNodoProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return rowCollection;
		}


		/// <summary>
		/// 	Gets an instance of <see cref="SiloNodo"/> from the database.
		/// </summary>
		/// <remarks>
		/// 	Uses the <see cref="SiloNodoProviderBaseCore.GetByIdSysAlmacenIdNode"/> method
		/// 	to retrieve a record from the database.
		/// </remarks>
		/// <exception cref="AppException">(9041) Error al listar los registros.</exception>
		/// <returns>An instance of <see cref="SiloNodo"/>.</returns>
		/// <seealso cref="SiloNodoProviderBaseCore.GetByIdSysAlmacenIdNode(System.Int32, System.Int32)">ALMBD001.SiloNodoProviderBaseCore.GetByIdSysAlmacenIdNode method.</seealso>
		public virtual SiloNodo GetByIdSysAlmacenIdNode(int _idSysAlmacen, int _idNode)
		{
			SiloNodo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entity = dataProvider.SiloNodoProvider.GetByIdSysAlmacenIdNode(transactionManager, _idSysAlmacen, _idNode);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entity;
		}




	#endregion Get Methods

	
	#region Find Methods

		/// <summary>
		/// 	Gets all rows.
		/// </summary>
		/// <returns>IList of SiloNodo instances.</returns>
		public System.Collections.IList Get()
		{
			// The IList returned here is the TList from GetAll. It is null when the policy
			// swallowed a read error.
			return GetAll();
		}

		/// <summary>
		/// 	Creates new <see cref="SiloNodo"/> instance.
		/// </summary>
		/// <returns><see cref="SiloNodo"/> instance.</returns>
		public virtual object Add()
		{
			// The new instance is only created in memory. Nothing reaches the table until it is
			// saved.
			return AppService.Create<SiloNodo>();
		}

		
		///<summary>
		/// 	Saves the current entity instance.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException for anything that is not a SiloNodo,
			// before any transaction starts.
			Save((SiloNodo)entity);
		}
		
		///<summary>
		/// 	Deletes the current instance.
		/// </summary>
		///<returns><c>true</c>  if deletion is successful.</returns>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies here. The deletion itself goes through Delete(SiloNodo),
			// which also sends a "Delete" sync notice.
			return Delete((SiloNodo)entity);
		}

		/// <summary>
		/// 	Cancels changes to the current entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// This only affects the in-memory instance. Nothing is written to storage.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Gets an instance using its primary key.
		/// </summary>
		/// <param name="key">The <see cref="T:System.Array"/> of Primary keys.</param>
		/// <returns>The <see cref="object"/></returns> instance if found; null otherwise.
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			// The key must be an object[] holding IdSysAlmacen and then IdNode, both boxed ints,
			// in that order. Any other shape makes `as` yield null, or makes reflection fail to
			// bind.
			object[] keys = key as object[];

			try
			{
				// Binding by name with public instance flags reaches the virtual
				// GetByIdSysAlmacenIdNode, so an override in a subclass is the one invoked.
				return GetType().InvokeMember("GetByIdSysAlmacenIdNode",
					System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public,
					null, this, keys);
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// 	Search for rows using the specified <code>whereClause</code> expression.
		/// </summary>
		/// <returns>IList of SiloNodo instances.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes to the provider as a raw filter expression, and orderBy may be
			// null for no ordering.
			return Find(new SqlFilterParameterCollection { FilterExpression = whereClause}, orderBy );
		}

		/// <summary>
		/// 	Gets the type of the current service model.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof (SiloNodo);
		}

		#endregion Find Methods

		#region Find Methods from Provider

		/// <summary>
		/// 	Gets all instances of <see cref="SiloNodo"/> from the database.
		/// </summary>
		/// <remarks>
		/// 	Uses the <see cref="SiloNodoProviderBaseCore.GetAll"/> method to retrieve records from the database.
		/// </remarks>
		/// <returns>A collection of <see cref="SiloNodo"/>.</returns>
		/// <exception cref="AppException">(3022) Error al listar los registros.</exception>
		/// <seealso cref="SiloNodoProviderBaseCore.GetAll"/>
		public override TList<SiloNodo> GetAll()
		{
			TList<SiloNodo> rowCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				rowCollection = dataProvider.SiloNodoProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return rowCollection;
		}

		
/// <summary>
		/// 	Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>A collection of <see cref="SiloNodo"/> class.</returns>
		/// <param name="whereClause">Specifies the condition to apply when searching for the rows. Specify <c>null</c> is not applicable.</param>
		/// <exception cref="AppException">(9043) Error al buscar los registros.</exception>
		public virtual TList<SiloNodo> Find(string whereClause)
		{
			// Search returns IList, and `as` turns any non-TList result into null. A null result
			// from Find can therefore mean an error, not an empty match.
			return Search(whereClause, null) as TList<SiloNodo>;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <paramref name="parameters"/> filter and the current paging configuration..
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> object that contains the columns to search on.</param>
		/// <returns>A strongly typed <see cref="TList"/> of <see cref="SiloNodo"/> objects.</returns>
		public virtual TList<SiloNodo> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <paramref name="parameters"/>
		/// 	filter and the current paging configuration.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> object that contains the columns to search on.</param>
		/// <returns>A strongly typed <see cref="TList"/> of <see cref="SiloNodo"/> objects.</returns>
		/// <remarks>This function is searchable through the OPath Designer.</remarks>
		public virtual TList<SiloNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<SiloNodo> entityCollection = null;
			SqlNetTiersProvider dataProvider = null;
				
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Paging and filtering are left entirely to the provider. This layer only adds
				// transaction handling and the exception policy.
				entityCollection = dataProvider.SiloNodoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="SiloNodo"/> object into the database.
		/// </summary>
		/// <param name="entity">A <see cref="SiloNodo"/> object to insert.</param>
		/// <returns>True if the <see cref="SiloNodo"/> object is inserted successfully, false otherwise.</returns>
		/// <remarks>
		/// 	Inserts a new row in the 'ALMBD001.Silo_Nodo' table.
		/// </remarks>
		public override bool Insert(SiloNodo entity)
		{
		    bool useEntitySave = false;
			bool returnResult = false;
			
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider dataProvider;
				// This overload also reports through useEntitySave whether this call owns the
				// transaction. HandleTransactionCommit uses that flag, so a write that joins a
				// caller's transaction leaves committing to the caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				returnResult = dataProvider.SiloNodoProvider.Insert(transactionManager, entity);

				// se agrego manejo de Sync data
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				// When the policy swallows the error, the method returns false. Callers therefore
				// cannot tell a policy-handled failure from a provider that reported no insert.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="SiloNodo"/> objects into the database.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> objects to insert.</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<SiloNodo> Insert(TList<SiloNodo> entityCollection)
		{
			bool useEntitySave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				// The list is filled before the provider call, so Sync gets the same entity
				// references that were inserted, typed as EntityBase as the sync service requires.
				// An empty collection still reaches the provider and Sync with an empty list.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					syncEntities.Add(item);
				dataProvider.SiloNodoProvider.Insert(transactionManager, entityCollection);
				// A single Sync call covers the whole batch, and it runs inside the same
				// transaction as the provider insert. A sync failure therefore rolls back every
				// row in the collection, not just one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// The input collection is returned even when the policy swallowed an error. A returned
			// list does not prove the rows were stored.
			return entityCollection;
		}
		
		#endregion Insert Methods
		
		#region Update Methods
   
		/// <summary>
		/// 	Updates an existing row in the 'ALMBD001.Silo_Nodo' table.
		/// </summary>
		/// <param name="entity">A <see cref="SiloNodo"/> object to update.</param>
		/// <returns>true if the Entity is updated successfully, false otherwise.</returns>
		/// <remarks>
		/// 	Uses the <c>Update</c> method to perform the insert.
		///  All fields are updated.
		/// </remarks>
		public override bool Update(SiloNodo entity)
		{
				
			bool useEntitySave = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				// The return value comes from the provider. The sync notice is sent even when it
				// is false, because only an exception prevents Sync.
				returnResult = dataProvider.SiloNodoProvider.Update(transactionManager, entity);
				// se agrego manejo de Sync data
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		/// <summary>
		/// 	Updates a collection of <see cref="SiloNodo"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> objects to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<SiloNodo> Update(TList<SiloNodo> entityCollection)
		{
			bool useEntitySave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					syncEntities.Add(item);
				// As with insert, the list of sync references is built before the provider call,
				// and an empty collection still reaches both the provider and Sync.
				dataProvider.SiloNodoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		#endregion

		#region Save Methods
		
		/// <summary>
		/// 	Saves the specified entity instance in the DataStore.
		/// </summary>
		/// <param name="entity">A <see cref="SiloNodo"/> object to save.</param>
		/// <returns>Returns the saved <see cref="SiloNodo"/> instance.</returns>
		/// <remarks>
		/// 	Uses the provider's <c>Save</c> method to persist the entity data.
		/// </remarks>
		public override SiloNodo Save(SiloNodo entity)
		{
			bool isEntitySave = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out  isEntitySave, out dataProvider);
				// The provider's Save decides between insert and update. The same entity instance
				// is returned, with any state the provider set on it.
				dataProvider.SiloNodoProvider.Save(transactionManager, entity);
				// se agrego manejo de Sync data
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Saves a collection of <see cref="SiloNodo"/> objects in the DataStore.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> objects to save.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<SiloNodo> Save(TList<SiloNodo> entityCollection)
		{
			bool useEntitySave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				// The sync list holds the same references that the provider saves.
				foreach (EntityBase item in entityCollection)
					syncEntities.Add(item);
				dataProvider.SiloNodoProvider.Save(transactionManager, entityCollection);
				// As in the single Save, the whole batch is reported as "Update" in one call,
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		/// 	Deletes an instance of <see cref="SiloNodo"/> from persistent storage.
		/// </summary>
		/// <param name="entity">A <see cref="SiloNodo"/> object to delete.</param>
		/// <returns>true if the Entity is deleted successfully, false otherwise.</returns>
		public override bool Delete(SiloNodo entity)
		{	
			bool useEntitySave = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				returnResult = dataProvider.SiloNodoProvider.Delete(transactionManager, entity);
				// se agrego manejo de Sync data
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		/// <summary>
		/// 	Deletes a collection of <see cref="SiloNodo"/> objects from persistent storage.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> objects to delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<SiloNodo> Delete(TList<SiloNodo> entityCollection)
		{
			bool useEntitySave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				// The references are collected before the delete, so Sync still sees every entity
				// in the batch.
				foreach (EntityBase item in entityCollection)
					syncEntities.Add(item);
				dataProvider.SiloNodoProvider.Delete(transactionManager, entityCollection);
				// A single "Delete" notice covers the batch, and a sync failure rolls back every
				// delete in the collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the 'ALMBD001.Silo_Nodo' table.
		/// </summary>
		/// <param name="key">The <see cref="SiloNodoKey"/> of the row to delete.</param>
		/// <remarks>
		/// 	Uses the <c>Delete</c> method to delete a row
		/// 	from the table using its composite primary key.
		/// </remarks>
		public bool Delete(SiloNodoKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdSysAlmacen, key.IdNode);
		}

		/// <summary>
		/// 	Deletes a row from the 'ALMBD001.Silo_Nodo' table.
		/// </summary>
		/// <param name="_idSysAlmacen">Id Almacén Input parameter of type INT.</param>
/// <param name="_idNode">Id Nodo Input parameter of type INT.</param>
		/// <remarks>
		/// 	Uses the <c>Delete</c> method to delete a row from the table using its composite primary key.
		/// </remarks>
		public virtual bool Delete(int _idSysAlmacen, int _idNode)
		{
			bool useEntitySave = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				// This overload works from key values alone and passes nothing to the sync
				// service. Deleting through the entity overload is the only way shown here that
				// sends a "Delete" notice.
				returnResult = dataProvider.SiloNodoProvider.Delete(transactionManager, _idSysAlmacen, _idNode);
                HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}            
			return returnResult;
		}

		#endregion Delete Methods
#region "DeepLoad Methods"
			
		
		
		/// <summary>
		/// Deep Loads the <see cref="SiloNodo"/> object using a list of Primary Key values.
		/// </summary>
		/// <param name="_idNode">Id Nodo.</param>
	
		/// <param name="deep">
		///		A boolean indicating whether or not to fill the list of child types.
		/// 	And if children are loaded, whether to load their children, up to this same depth.
		/// </param>
		/// <param name="deepLoadType">
		///     A <see cref="DeepLoadType"/> describing whether to include types 
		///     or exclude types from the DeepLoad chain.
		/// </param>
		/// <param name="childTypes">
		///     For every child-property in the entity's type hierarchy (one-to-one, one-to-many, many-to-many)
		///     or if that child property is itself an <see cref="EntityBase"/>, it then has to load all of its child (grand-child) properties.
		///     All the child types available in the chain are always filled, regardless if they are included in or excluded from the chain.
		///     The <see cref="childTypes"/> is used to specify the included types or excluded types depending on the deepLoadType.
		/// </param>
		/// <returns>Returns a typed collection of <see cref="SiloNodo"/> objects.</returns>
		/// <exception cref="AppException">(19822) Error al listar los registros.. An exception is thrown the below criteria are not met:
		///		<br>- If <code>_idNode</code> have no values found in the child table.</exception>
		/// <seealso cref="Obvobex.Altrix.Data.Bases.SiloNodoProviderBaseCore.GetByIdNode, Obvobex.Altrix.Data.DeepLoadType, Obvobex.Altrix.Data.DeepLoadType"/>
		public virtual TList< SiloNodo> DeepLoadByIdNode(int _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
		
			// The lookup runs in its own setup, and the deep load runs in a second one. They share
			// a transaction only when a caller already has one open.
			TList< SiloNodo> entitiesReturned = GetByIdNode(_idNode);

		  	
            // A null result comes only from a policy-swallowed error, so the deep load is skipped.
            // An empty list is still passed to DeepLoad.
            if (!(entitiesReturned is null))
			    DeepLoad(entitiesReturned, deep, deepLoadType, childTypes);
			
			return entitiesReturned;
		}		
			
		
		/// <summary>
		/// Deep Loads the <see cref="SiloNodo"/> object using a list of Primary Key values.
		/// </summary>
		
		/// <param name="_idSysAlmacen">Id Almacén.</param>
	
		/// <param name="deep">
		///		A boolean indicating whether or not to fill the list of child types.
		/// 	And if children are loaded, whether to load their children, up to this same depth.
		/// </param>
		/// <param name="deepLoadType">
		///     A <see cref="DeepLoadType"/> describing whether to include types 
		///     or exclude types from the DeepLoad chain.
		/// </param>
		/// <param name="childTypes">
		///     For every child-property in the entity's type hierarchy (one-to-one, one-to-many, many-to-many)
		///     or if that child property is itself an <see cref="EntityBase"/>, it then has to load all of its child (grand-child) properties.
		///     All the child types available in the chain are always filled, regardless if they are included in or excluded from the chain.
		///     The <see cref="childTypes"/> is used to specify the included types or excluded types depending on the deepLoadType.
		/// </param>
		/// <returns>Returns a typed collection of <see cref="SiloNodo"/> objects.</returns>
		/// <exception cref="AppException">(19822) Error al listar los registros.. An exception is thrown the below criteria are not met:
		///		<br>- If <code>_idSysAlmacen</code> have no values found in the child table.</exception>
		/// <seealso cref="Obvobex.Altrix.Data.Bases.SiloNodoProviderBaseCore.GetByIdSysAlmacen, Obvobex.Altrix.Data.DeepLoadType, Obvobex.Altrix.Data.DeepLoadType"/>
		public virtual TList< SiloNodo> DeepLoadByIdSysAlmacen(int _idSysAlmacen, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
		
			// The lookup and the deep load are separate steps, as in DeepLoadByIdNode.
			TList< SiloNodo> entitiesReturned = GetByIdSysAlmacen(_idSysAlmacen);

		  	
            // Null is skipped, and an empty list is passed on unchanged.
            if (!(entitiesReturned is null))
			    DeepLoad(entitiesReturned, deep, deepLoadType, childTypes);
			
			return entitiesReturned;
		}		
			
		
		/// <summary>
		/// Deep Loads the <see cref="SiloNodo"/> object using a list of Primary Key values.
		/// </summary>
		
		/// <param name="_idSysAlmacen">Id Almacén</param>

		/// <param name="_idNode">Id Nodo</param>
	
		/// <param name="deep">
		///		A boolean indicating whether or not to fill the list of child types.
		/// 	And if children are loaded, whether to load their children, up to this same depth.
		/// </param>
		/// <param name="deepLoadType">
		///     A <see cref="DeepLoadType"/> describing whether to include types 
		///     or exclude types from the DeepLoad chain.
		/// </param>
		/// <param name="childTypes">
		///     For every child-property in the entity's type hierarchy (one-to-one, one-to-many, many-to-many)
		///     or if that child property is itself an <see cref="EntityBase"/>, it then has to load all of its child (grand-child) properties.
		///     All the child types available in the chain are always filled, regardless if they are included in or excluded from the chain.
		///     The <see cref="childTypes"/> is used to specify the included types or excluded types depending on the deepLoadType.
		/// </param>
		/// <returns>Returns a typed collection of <see cref="SiloNodo"/> objects.</returns>
		/// <exception cref="AppException">(19822) Error al listar los registros.. An exception is thrown the below criteria are not met:
		///		<br>- If <code>_idSysAlmacen, _idNode</code> have no values found in the child table.</exception>
		/// <seealso cref="Obvobex.Altrix.Data.Bases.SiloNodoProviderBaseCore.GetByIdSysAlmacenIdNode, Obvobex.Altrix.Data.DeepLoadType, Obvobex.Altrix.Data.DeepLoadType"/>
		public virtual SiloNodo DeepLoadByIdSysAlmacenIdNode(int _idSysAlmacen, int _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // cache Transaction status flag
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// Null covers both "no row for this key pair" and a swallowed error. Either way the
			// deep load is skipped and null is returned.
			SiloNodo entitiesReturned = GetByIdSysAlmacenIdNode(_idSysAlmacen, _idNode);

		  	
            if (!(entitiesReturned is null))
			    DeepLoad(entitiesReturned, deep, deepLoadType, childTypes);
			
			return entitiesReturned;
		}
		
		#endregion
		
		#region DeepLoad By Entity Methods
		
		/// <summary>
		/// Deep Loads the <see cref="SiloNodo"/> object using a Typed Entity.
		/// </summary>
		/// <param name="entity">The <see cref="SiloNodo"/> instance to load.</param>
		public virtual void DeepLoad(SiloNodo entity)
		{
		    // These defaults load only the direct children: deep is false and no types are
		    // filtered.
		    DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SiloNodo"/> object using a Typed Entity.
		/// </summary>
		/// <param name="entity">The <see cref="SiloNodo"/> instance to load.</param>
		/// <param name="deep">Whether or not to DeepLoad the entire object Hierarchy.</param>
		public virtual void DeepLoad(SiloNodo entity, bool deep)
		{
		    // An empty type list with IncludeChildren leaves the choice of children to the
		    // provider's defaults.
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SiloNodo"/> object using a Typed Entity.
		/// </summary>
		/// <param name="entity">The <see cref="SiloNodo"/> instance to load.</param>
		/// <param name="deep">Whether or not to DeepLoad the entire object Hierarchy.</param>
		/// <param name="deepLoadType">
		/// 	A <see cref="DeepLoadType"/> value indicating whether or not to exclude the otherTypes array.
		/// </param>
		/// <param name="childTypes">
		/// 	A string array of child property types to either include or exclude in the operation.
		/// </param>
		/// <exception cref="AppException">(19823) Error al listar los registros..</exception>
		public virtual void DeepLoad(SiloNodo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// A deep load only reads, so nothing is committed. The rollback in the catch
				// covers a transaction started by the setup.
				dataProvider.SiloNodoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SiloNodo"/> object using a collection of <see cref="SiloNodo"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> to load.</param>
		public virtual void DeepLoad(TList<SiloNodo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="SiloNodo"/> object using a collection of <see cref="SiloNodo"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> to load.</param>
		/// <param name="deep">Whether or not to DeepLoad the entire object Hierarchy.</param>
		public virtual void DeepLoad(TList<SiloNodo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Loads the <see cref="SiloNodo"/> object using a collection of <see cref="SiloNodo"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SiloNodo"/> to load.</param>
		/// <param name="deep">Whether or not to DeepLoad the entire object Hierarchy.</param>
		/// <param name="deepLoadType">
		/// 	A <see cref="DeepLoadType"/> value indicating whether or not to exclude the otherTypes array.
		/// </param>
		/// <exception cref="AppException">(19832) Error al listar los registros.. An exception is thrown if the deep loading fails.</exception>
		/// <param name="childTypes">The composite type collection to either include or exclude. Must be an <see cref="System.Array"/> of type: <see cref="CompositeProperty"/>.</param>
		public override void DeepLoad(TList<SiloNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		     TransactionManager transactionManager = null;
		     SqlNetTiersProvider dataProvider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The whole collection is loaded in one provider call under a single transaction
				// setup.
				dataProvider.SiloNodoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		 
		#endregion "DeepLoad Methods"


#region "DeepSave Methods"
		/// <summary>
		/// Deep Save the entire object graph of the SiloNodo object with criteria based of a Primary Key
		/// </summary>
		/// <param name="entity">SiloNodo instance</param>
		public override bool DeepSave(SiloNodo entity)
		{
			// No child types are filtered, so the whole graph the provider reaches is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		///	<summary>
		/// Deep Save the entire object graph of the SiloNodo object with criteria based of a Primary Key
		/// </summary>
		/// <param name="entity"><see cref="SiloNodo"/> instance</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">
		///     For every child-property in the entity's type hierarchy (one-to-one, one-to-many, many-to-many)
		///     or if that child property is itself an <see cref="EntityBase"/>, it then has to load all of its child (grand-child) properties.
		///     All the child types available in the chain are always saved, regardless if they are included in or excluded from the chain.
		///     The <see cref="childTypes"/> is used to specify the included types or excluded types depending on the deepSaveType.
		/// </param>
		/// <exception cref="AppException">(19842) Error al guardar el <see cref="SiloNodo"/> profundo. An exception is thrown if <see cref="EntityBase.EntityState"/> is <code>Unchanged</code>.</exception>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(SiloNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declaration

		    bool returnResult = false;	
			bool useEntitySave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			#endregion Variable Declaration
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				// DeepSave sends no sync notice, unlike Insert, Update, Save and Delete. Changes
				// made through it never reach the sync service from here.
				returnResult = dataProvider.SiloNodoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit happens only after the provider has saved the whole graph, so a failure
				// in any child rolls back the parent too.
				HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;			
			}
			return returnResult;
		}

		/// <summary>
		/// Deep Save the entire object graph of the SiloNodo object
		/// </summary>
		/// <param name="entityCollection">TList&lt;SiloNodo&gt; instance</param>
		/// <exception cref="AppException">(19842) Error al guardar el <see cref="SiloNodo"/> profundo. An exception is thrown if <see cref="EntityBase.EntityState"/> is <code>Unchanged</code>.</exception>
		public virtual bool DeepSave(TList<SiloNodo> entityCollection)
		{
			// The defaults are the same as for the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///	<summary>
		/// Deep Save the entire object graph of the SiloNodo object with criteria based of a Primary Key
		/// </summary>
		/// <param name="entityCollection"><see cref="SiloNodo"/> instance</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">
		///     For every child-property in the entity's type hierarchy (one-to-one, one-to-many, many-to-many)
		///     or if that child property is itself an <see cref="EntityBase"/>, it then has to load all of its child (grand-child) properties.
		///     All the child types available in the chain are always saved, regardless if they are included in or excluded from the chain.
		///     The <see cref="childTypes"/> is used to specify the included types or excluded types depending on the deepSaveType.
		/// </param>
		/// <exception cref="AppException">(19852) Error al guardar el <see cref="SiloNodo"/> profundo.. An exception is thrown if the deep save on each entity in the collection fails.</exception>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<SiloNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declaration

		    bool returnResult = false;	
			bool useEntitySave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			#endregion Variable Declaration

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useEntitySave, out dataProvider);
				// The collection and its children go through a single provider call inside a
				// single transaction, so a failure in any entity rolls back all of them.
				returnResult = dataProvider.SiloNodoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, useEntitySave);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;			
			}
			return returnResult;
		}
#endregion "DeepSave Methods"
	}
} // end namespace
