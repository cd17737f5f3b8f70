using System;
using System.Collections;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the 'Service' class for the domain object Provincias.
	/// This class have methods that contemplates the reused abstract logic for the domain model.
	/// The object models the persistent data store for a Provincias object. 
	/// It uses the DAL to access the data.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class ProvinciasServiceBase : ServiceBase<Provincias, ProvinciasKey>, IEntityServiceModel
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ProvinciasServiceBase"/> class.
		///</summary>
		public ProvinciasServiceBase() { }		
		#endregion Constructors
		
		#region BusinessEntityObject methods
		/// <summary>
		/// Builds an entity in memory only; nothing is written until it is inserted or saved.
		/// </summary>
		public static Provincias CreateProvincias(String _provincia, String _idPais, String _idProvincia)
		{
			Provincias entity = new Provincias();
			entity.Provincia = _provincia;
			entity.IdPais = _idPais;
			entity.IdProvincia = _idProvincia;
			return entity;
		}
		
		#region GetByIdPais
		/// <summary>
		///		Gets the records from the Obvobex.Altrix.Data.SqlProvider.ProvinciasProvider datasource that belong to a country.
		/// </summary>
		/// <param name="_idPais">
		///	Provincias Key: IdPais
		/// </param>
		/// <returns>Returns a typed collection of <see cref="Provincias"/> objects.</returns>
        /// <remarks>
        /// <para>
		///		The table name used is 'PROVINCIAS'.
        ///	</para>
        /// </remarks>
		public virtual TList<Provincias> GetByIdPais(String _idPais)
		{
			TList<Provincias> returnValue = null;
			TransactionManager tx = null;
			SqlNetTiersProvider layerProvider = null;

			try
			{
				tx = HandleTransactionAndProviderSetup(tx, out layerProvider);
				returnValue = new TList<Provincias>((IList)((ProvinciasProviderBaseCore)layerProvider.ProvinciasProvider).GetByIdPais(tx, _idPais));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				// When the policy handles the exception without rethrowing, the method returns
				// null, so callers must allow for a null collection.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion GetByIdPais

		public override Provincias Get(ProvinciasKey key)
		{
			// The key supplies the province and the country; both form the primary key, so a
			// province name alone never identifies a row.
			return GetByProvinciaIdPais(key.Provincia, key.IdPais);
		}

		#region GetByProvinciaIdPais
		/// <summary>
		///		Gets a record from the Obvobex.Altrix.Data.SqlProvider.ProvinciasProvider datasource based on its primary key
		///	PK Columns Type: PRIMARY KEY.
		/// </summary>
		/// <param name="_provincia">
		///	Provincias Key: Provincia
		/// </param>
		/// <param name="_idPais">
		///	Provincias Key: IdPais
		/// </param>
		/// <returns>Returns an instance of the <see cref="Provincias"/> class.</returns>
        /// <remarks>
        /// <para>
        ///      Gets an instance of the <see cref="Obvobex.Altrix.Model.Provincias"/> class.
        /// </para>        
        /// <para>
		///		The table name used is 'PROVINCIAS'.
        ///	</para>
        /// </remarks>
		public virtual Provincias GetByProvinciaIdPais(String _provincia, String _idPais)
		{
			Provincias returnValue = null;
			TransactionManager tx = null;
			SqlNetTiersProvider layerProvider = null;

			try
			{
				tx = HandleTransactionAndProviderSetup(tx, out layerProvider);
				returnValue = ((ProvinciasProviderBaseCore)layerProvider.ProvinciasProvider).GetByProvinciaIdPais(tx, _provincia, _idPais);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				// A null result means either that no row has this key or that an error was handled
				// and not rethrown.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion GetByProvinciaIdPais	
		
		/// <summary>
		///     Gets all rows from the data store.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public IList Get()
		{
			// Returns the same typed collection as GetAll, through the non-generic IList
			// interface.
			return GetAll();
		}

		/// <summary>
		///     Adds a new instance of the <see cref="Obvobex.Altrix.Model.Provincias"/> type.
		/// </summary>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Provincias"/> class.</returns>
		public virtual object Add()
		{
			// Creation goes through the application service rather than the constructor, so
			// instances come from the app's factory.
			return AppService.Create<Provincias>();
		}
		
		public void SaveEntity(object entity)
		{
			this.Save((Provincias)entity);			
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((global::Obvobex.Altrix.Model.Provincias)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns null at once for a null key, without opening a transaction.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			
			try {	
				// The key must be an object array holding the province then the country, matching
				// GetByProvinciaIdPais; a key of any other shape or count fails the call and
				// yields null.
				return this.GetType().InvokeMember("GetByProvinciaIdPais",
					BindingFlags.Instance | 
					BindingFlags.InvokeMethod | 
					BindingFlags.Public, 
				   null,
				   this, 
				   ((object[])(key)));
				} 
			catch {
				return null;
				}
		}
		
		/// <summary>
		/// Executes an arbitrary command from an Obvobex.Altrix.Model.IFilterParameterCollection.
		/// </summary>
		/// <returns>A typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The where clause is passed through as text in the filter expression, not as a bound
			// parameter.
			return Find(parameters, orderBy);
		}

		/// <summary>
		///     Gets the type of the current service.
		/// </summary>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Provincias"/> type</returns>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.Provincias);
		}

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public override TList<Provincias> GetAll()
		{
			TList<Provincias> returnValue = null;
			TransactionManager tx = null;
			SqlNetTiersProvider layerProvider = null;

			try
			{
				tx = HandleTransactionAndProviderSetup(tx, out layerProvider);
				returnValue = layerProvider.ProvinciasProvider.GetAll(tx);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified search conditions.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public virtual TList<Provincias> Find(string whereClause)
		{
			// The cast yields null if the search result is not a typed province list.
			return Search(whereClause, null) as TList<Provincias>;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance with the conditions for the results.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList of Obvobex.Altrix.Model.Provincias objects.</returns>
		public virtual TList<Provincias> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null as string);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE and ORDER BY clauses.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance with the conditions for the results.</param>
		/// <param name="orderBy">A string that contains the expression of columns to sort.</param>
		public virtual TList<Provincias> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Provincias> returnValue = null;
			TransactionManager tx = null;
			SqlNetTiersProvider layerProvider = null;

			try
			{
				tx = HandleTransactionAndProviderSetup(tx, out layerProvider);
				returnValue = layerProvider.ProvinciasProvider.Find(tx, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Provincias object.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.Provincias object.</param>
		public override bool Insert(Provincias entity)
		{
			bool returnValue = false;
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				returnValue = layerProvider.ProvinciasProvider.Insert(tx, entity);
				
				// The sync service is told of the change before the commit, so if syncing throws,
				// the catch below rolls back the insert as well.
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// With no sync service registered, the insert still commits; syncing is skipped
				// rather than treated as an error.
				if(sync != null)
				sync.Sync(entity, "Insert");

				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a collection of Obvobex.Altrix.Model.Provincias objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.Provincias objects.</param>
		public virtual TList<Provincias> Insert(TList<Provincias> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				// The entities are copied into a list of the base type because the sync call takes
				// EntityBase items, not the typed collection.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
				   syncList.Add(item);
				}
				// The collection is inserted only after the copy is made, and the sync call sees
				// the same entity objects, so any values the insert writes back onto them are
				// visible to it.
				layerProvider.ProvinciasProvider.Insert(tx, entityCollection);
				
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				if(sync != null)
				sync.Sync(syncList, "Insert");
				
				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The input collection is returned even when an error was handled and not rethrown, so
			// a returned collection does not prove the insert succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.Provincias object.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.Provincias object.</param>
		public override bool Update(Provincias entity)
		{
			bool returnValue = false;
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				returnValue = layerProvider.ProvinciasProvider.Update(tx, entity);
                
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				if(sync != null)
				    sync.Sync(entity, "Update");

				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates a collection of Obvobex.Altrix.Model.Provincias objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.Provincias objects.</param>
		public virtual TList<Provincias> Update(TList<Provincias> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
				   syncList.Add(item);
				}
				layerProvider.ProvinciasProvider.Update(tx, entityCollection);
				
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				if(sync != null)
				sync.Sync(syncList, "Update");
				
				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Saves a Obvobex.Altrix.Model.Provincias object.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.Provincias object.</param>
		public override Provincias Save(Provincias entity)
		{
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);

				layerProvider.ProvinciasProvider.Save(tx, entity);
				
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// A single save is reported to sync as "Update" whether the provider inserted or
				// updated the row.
				if(sync != null)
				sync.Sync(entity, "Update");

				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of Obvobex.Altrix.Model.Provincias objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.Provincias objects.</param>
		public virtual TList<Provincias> Save(TList<Provincias> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
				   syncList.Add(item);
				}
				layerProvider.ProvinciasProvider.Save(tx, entityCollection);
				
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				// Collection saves are likewise reported as "Update" for every item.
				if(sync != null)
				sync.Sync(syncList, "Update");
				
				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.Provincias object.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.Provincias object.</param>
		public override bool Delete(Provincias entity)
		{
			bool returnValue = false;
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				returnValue = layerProvider.ProvinciasProvider.Delete(tx, entity);
				
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				if(sync != null)
				    sync.Sync(entity, "Delete");

				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Deletes a collection of Obvobex.Altrix.Model.Provincias objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.Provincias objects.</param>
		public virtual TList<Provincias> Delete(TList<Provincias> entityCollection)
		{
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup( tx, out isTransactionSupported, out layerProvider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
				   syncList.Add(item);
				}
				layerProvider.ProvinciasProvider.Delete(tx, entityCollection);
				
				ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>();
				if(sync != null)
				sync.Sync(syncList, "Delete");

				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		public bool Delete(ProvinciasKey key)
		{
			return Delete(key.Provincia, key.IdPais);
		}

		/// <summary>
		/// 	Deletes a record from the Obvobex.Altrix.Data.SqlProvider.ProvinciasProvider datasource based on its primary key.
		/// </summary>
		/// <param name="_provincia">Provincias Key: Provincia</param>
		/// <param name="_idPais">Provincias Key: IdPais</param>
		/// <remarks>
		///		Deletes based on primary key(s).
		///		Table "Provincias" Full Qualified Name is "dbo.PROVINCIAS"
		/// </remarks>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public virtual bool Delete(String _provincia, String _idPais)
		{
			bool returnValue = false;
			bool isTransactionSupported = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
                
                
                // Deleting by key sends no sync notice, unlike deleting by entity.
                returnValue = ((ProvinciasProviderBaseCore)layerProvider.ProvinciasProvider).Delete(tx, _provincia, _idPais);
				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		#region DeepLoad Methods
		
		#region DeepLoadByProvinciaIdPais
		///	<summary>
		/// 	Deep Loads a Obvobex.Altrix.Model.Provincias object based on a collection of child types.
		///		Table "Provincias" Full Qualified Name is dbo.PROVINCIAS
		/// </summary>
		/// <returns>A Obvobex.Altrix.Model.Provincias object.</returns>
		public virtual Provincias DeepLoadByProvinciaIdPais(String _provincia, String _idPais, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The open-transaction flag is read but not used by the rest of this method.
			bool transactionIsOpen = ConnectionScope.Current.HasTransaction;
			Provincias entity = GetByProvinciaIdPais(_provincia, _idPais);
			// If no row matches the key, null is returned and no deep load is attempted.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#endregion
		
		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="Provincias"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void DeepLoad(Provincias entity)
		{
			// With no depth and no child types, only the entity's direct relations are merged in.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// 
		/// </summary>
		/// <param name="entity">Type <c>Provincias</c> instance</param>
		/// <param name="deep">Sets load depth</param>
		public virtual void DeepLoad(Provincias entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});		
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// 
		/// </summary>
		/// <param name="entity">Type <c>Provincias</c> instance</param>
		/// <param name="deep">Sets load depth</param>
		/// <param name="deepLoadType">The method how to load all child properties.</param>
		/// <param name="childTypes">Child types for collection.</param>
		public virtual void DeepLoad(Provincias entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager tx = null;
			SqlNetTiersProvider layerProvider = null;
			try
			{
				tx = HandleTransactionAndProviderSetup(tx, out layerProvider);
				
				layerProvider.ProvinciasProvider.DeepLoad(tx, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// A failed read rolls back the transaction it ran in, and the exception is
				// rethrown only when the exception policy asks for it; otherwise the entity is
				// left as loaded so far.
				this.HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;					
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Provincias"/> collection based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		public virtual void DeepLoad(TList<Provincias> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});	
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Provincias"/> collection based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">Indicates to deep load type properties.</param>
		public virtual void DeepLoad(TList<Provincias> entityCollection, bool deep)
		{		
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});	
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Provincias"/> collection based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">Indicates to deep load type properties.</param>
		public override void DeepLoad(TList<Provincias> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tx = null;
			SqlNetTiersProvider layerProvider = null;
			try
			{
				tx = HandleTransactionAndProviderSetup(tx, out layerProvider);
				
				layerProvider.ProvinciasProvider.DeepLoad(tx, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Provincias"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Provincias"/> instance</param>
		/// <returns>Success Flag</returns> 
		public override bool DeepSave(Provincias entity)
		{
			// By default, child properties are saved along with the entity, with no child type
			// filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}



		/// <summary>
		/// Deep save the <see cref="Provincias"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Provincias"/> instance</param>
		/// <param name="deepSaveType">Discriminator which indicates whether to recursively save child properties when saving entity.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects specifying which child collections to save.</param>
		/// <returns>Success Flag</returns>
		/// <remarks>
		///		Using this overload you can specify which child collection types to save.
		/// </remarks>
		public override bool DeepSave(Provincias entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			bool isTransactionSupported = false;
			bool success = false;
			TransactionManager tx = null;
			
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
				// DeepSave sends no sync notice; only the plain insert, update, save and delete
				// methods report to the sync service.
				success = layerProvider.ProvinciasProvider.DeepSave(tx, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return success;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Provincias"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Provincias&gt;"/> instance</param>
		/// <returns>Success Flag</returns> 
		public virtual bool DeepSave(TList<Provincias> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep save the <see cref="TList&lt;Provincias&gt;"/> collection by specifying which child collections to save.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Provincias&gt;"/> instance</param>
		/// <param name="deepSaveType">Discriminator which indicates whether to recursively save child properties when saving entity.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects specifying which child collections to save.</param>
		/// <returns>Success Flag</returns>
		/// <remarks>
		///		Using this overload you can specify which child collection types to save.
		/// </remarks>
		public override bool DeepSave(TList<Provincias> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTransactionSupported = false;
			bool success = false;
			TransactionManager tx = null;
			
			try
			{
				SqlNetTiersProvider layerProvider;
				tx = HandleTransactionAndProviderSetup(tx, out isTransactionSupported, out layerProvider);
                success = layerProvider.ProvinciasProvider.DeepSave(tx, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tx, isTransactionSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return success;
		}		
		
		#endregion DeepSave Methods
		#endregion BusinessEntityObject methods
	} // end class	
} // end namespace
