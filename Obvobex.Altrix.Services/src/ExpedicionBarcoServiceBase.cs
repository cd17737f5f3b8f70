using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	A ServiceBase class provides the foundation to support testability
	///	 and separation of concern for the domain (services) and data layers.
	/// This is abstract class that is used as the base class for specific ExpedicionBarco
	///	entity service class.
	///	</summary>	
	/// <history>
	/// This class is automatically generated using 'NetTiers'.
	/// </history>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class ExpedicionBarcoServiceBase : ServiceBase<Obvobex.Altrix.Model.ExpedicionBarco, Obvobex.Altrix.Model.ExpedicionBarcoKey>, IEntityServiceModel
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpedicionBarcoServiceBase"/> class.
		/// </summary>
		public ExpedicionBarcoServiceBase()
		:base()
		{
		}
		
		#endregion Constructors
		
		/// <summary>
		/// Creates a new instance of the <see cref="ExpedicionBarco.ExpedicionBarco"/> class and sets
		/// the valid required properties that do not have default values defined in the 
		/// database.
		/// </summary>
		/// <history>
		/// This function is generated using 'NetTiers'.
		/// </history>		
		/// <param name="_idExpedicionBarco"> A <c>System.Int64</c> instance that is the IdExpedicionBarco property value.</param>
		/// <param name="_idTransportista"> A <c>System.String</c> instance that is the IdTransportista property value.</param>
		/// <param name="_fechaHoraCarga"> A <c>System.DateTime?</c> instance that is the FechaHoraCarga property value.</param>
		/// <param name="_fechaHoraCargaEstimada"> A <c>System.DateTime?</c> instance that is the FechaHoraCargaEstimada property value.</param>
		/// <param name="_observacionesExpedicion"> A <c>System.String</c> instance that is the ObservacionesExpedicion property value.</param>
		/// <param name="_expedicionPagada"> A <c>System.Boolean</c> instance that is the ExpedicionPagada property value.</param>
		/// <param name="_agenteAduana"> A <c>System.String</c> instance that is the AgenteAduana property value.</param>
		/// <param name="_nombreBarco"> A <c>System.String</c> instance that is the NombreBarco property value.</param>
		/// <param name="_importeTransporte"> A <c>System.Decimal</c> instance that is the ImporteTransporte property value.</param>
		/// <returns>A <see cref="ExpedicionBarco"/> instance.</returns>										
		public static Obvobex.Altrix.Model.ExpedicionBarco CreateExpedicionBarco(System.Int64 _idExpedicionBarco, System.String _idTransportista, System.Nullable< System.DateTime> _fechaHoraCarga, System.Nullable< System.DateTime> _fechaHoraCargaEstimada, System.String _observacionesExpedicion, System.Boolean _expedicionPagada, System.String _agenteAduana, System.String _nombreBarco, System.Decimal _importeTransporte)
		{
			// Builds the entity in memory only. Nothing is saved until Insert or Save is called.
			Obvobex.Altrix.Model.ExpedicionBarco entity = new Obvobex.Altrix.Model.ExpedicionBarco();
			entity.IdExpedicionBarco = _idExpedicionBarco;
			entity.IdTransportista = _idTransportista;
			entity.FechaHoraCarga = _fechaHoraCarga;
			entity.FechaHoraCargaEstimada = _fechaHoraCargaEstimada;
			entity.ObservacionesExpedicion = _observacionesExpedicion;
			entity.ExpedicionPagada = _expedicionPagada;
			entity.AgenteAduana = _agenteAduana;
			entity.NombreBarco = _nombreBarco;
			entity.ImporteTransporte = _importeTransporte;
			return entity;
		}
				
		#region Convenience Methods

		#region GetByIdTransportista
		
		/// <summary>
		/// 	Gets a list of <see cref="ExpedicionBarco.ExpedicionBarco"/> objects by its foreign key IdTransportista.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <returns>Returns a typed <c>TList&lt;ExpedicionBarco&gt;</c> instance.</returns>
		/// <remarks>
		///  The current implementation of this method using Method Overloading 
		/// </remarks>
		/// <history>
		/// This function is generated using 'NetTiers'.
		/// </history>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> GetByIdTransportista(System.String _idTransportista)
		{
			TList<Obvobex.Altrix.Model.ExpedicionBarco> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// Read-only lookups use the overload without mustCommit, so nothing here commits.
				// A failure still rolls back whatever transaction the setup returned.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller owns a separate
				// list. If the exception policy swallows an error, the method returns null instead
				// of an empty list.
				list = new TList<Obvobex.Altrix.Model.ExpedicionBarco>(provider.ExpedicionBarcoProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch(Exception error) 
			{
				HandleTransactionRollback(transactionManager);
				// The error is rethrown only when the exception policy says so. Otherwise
				// execution falls through and the method returns the value set before the failure.
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		#endregion

		#region Get By Index Functions
		/// <summary>
		///		Gets a <see cref="ExpedicionBarco"/> entity instance.
		/// </summary>
		public override Obvobex.Altrix.Model.ExpedicionBarco Get(Obvobex.Altrix.Model.ExpedicionBarcoKey key)
		{
			// Only the IdExpedicionBarco part of the key is used for the lookup.
			return GetByIdExpedicionBarco(key.IdExpedicionBarco);
		}
		#region GetByIdExpedicionBarco
		
		/// <summary>
		/// 	Gets a <see cref="ExpedicionBarco.ExpedicionBarco"/> object from the datasource by its unique identifier.
		/// </summary>
		/// <param name="_idExpedicionBarco"></param>
		/// <returns>Returns a <see cref="ExpedicionBarco.ExpedicionBarco"/> instance.</returns>	
		/// <history>
		/// This function is generated using 'NetTiers'.
		/// </history>
		/// <remarks>
		///  The current implementation of this method uses the lookup value 
		///	 provided by the passed in parameters to attempt to lookup the
		///  existing row instance from the database using the 'Find' CRUD 
		///  method.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.ExpedicionBarco GetByIdExpedicionBarco(System.Int64 _idExpedicionBarco)
		{
			Obvobex.Altrix.Model.ExpedicionBarco entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Null when no row matches, or when the policy swallows an error.
				entity = provider.ExpedicionBarcoProvider.GetByIdExpedicionBarco(transactionManager, _idExpedicionBarco);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion
		#endregion Get By Index Functions

		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all entities.
		/// </summary>
		/// <returns>A collection of <see cref="ExpedicionBarco"/>.</returns>
		public IList Get()
		{
			// Goes through GetAll, so a swallowed failure there gives null here too.
			return GetAll() as IList;
		}

		/// <summary>
		/// Gets a new entity instance with default values.
		/// </summary>
		/// <returns>A new <see cref="ExpedicionBarco"/> instance.</returns>
		public virtual object Add()
		{
	        // Creates an instance through the application service without touching the database.
	        return AppService.Create<ExpedicionBarco>();
		}

		/// <summary>
		/// Saves an entity.
		/// </summary>
		/// <param name="entity">A <see cref="ExpedicionBarco"/> instance.</param>
		public void SaveEntity(object entity)
		{
			// The casts throw InvalidCastException for any object that is not an ExpedicionBarco.
			Save((ExpedicionBarco)entity);
		}
		
		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">A <see cref="ExpedicionBarco"/> instance.</param>
		public bool DeleteEntity(object entity)
		{
			return Delete((ExpedicionBarco)entity);
		}
		

		/// <summary>
		/// Cancel current changes made to an entity.
		/// </summary>
		/// <param name="entity">A <see cref="ExpedicionBarco"/> instance.</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is delegated entirely to the application service, and no database call is
			// made.
			AppService.CancelInstance(entity);
		}
		

		#region GetByPrimaryKey
		/// <summary>
		/// Gets an entity object using the specified primary key.
		/// </summary>
		/// <param name="key">A primary key.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.ExpedicionBarco"/></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if(key == null)
				return null;
				
			// Only a boxed Int64 takes this path. A boxed Int32 such as 7 is not Int64 and goes
			// through the string parse below instead.
			if(key is System.Int64)
				return GetByIdExpedicionBarco((System.Int64)key);
			
			Int64 keyValue;
			// Any other key is parsed from its ToString text. For example, "42" gives 42, while
			// "abc" or "4.5" returns null without hitting the database.
			if (Int64.TryParse(key.ToString(), out keyValue) == false)
				return null;
			
			return GetByIdExpedicionBarco(keyValue);
		}
		#endregion GetByPrimaryKey
		
		#region Search
		/// <summary>
		/// Gets a filtered and/or sorted collection of entities.
		/// </summary>
		/// <param name="whereClause">An expression for filter.</param>
		/// <param name="orderBy">An expression for sort.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/>.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression unchanged, so its text
			// must already be valid for the provider.
			parameters.FilterExpression = whereClause;
			
			// Returns null if the result is not an IList.
			return Find(parameters, orderBy) as IList;
		}
		#endregion Search

		#region GetEntityType
		/// <summary>
		/// Gets an entity type of the associated service.
		/// </summary>
		/// <returns>A <see cref="System.Type"/> instance.</returns>
		public System.Type GetEntityType() 
		{
			return typeof(Obvobex.Altrix.Model.ExpedicionBarco);
		}
		#endregion GetEntityType	

		#endregion IEntityServiceModel Members

		#region GetAll
		
		/// <summary>
		/// 	Gets All ExpedicionBarco objects.
		/// </summary>
		/// <returns>A list of <see cref="ExpedicionBarco.ExpedicionBarco"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.ExpedicionBarco> GetAll()
		{
			TList<Obvobex.Altrix.Model.ExpedicionBarco> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns the provider list directly without copying it. The list stays null on a
				// swallowed error.
				list = provider.ExpedicionBarcoProvider.GetAll(transactionManager);
			}
			catch (Exception error) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}			
			return list;
		}
		#endregion

		#endregion Convenience Methods
				
		#region Find
		
		#region Find By Expression
		/// <summary>
		/// 	Finds ExpedicionBarco objects using a SQL-like filter clause.
		/// </summary>
		/// /// <remarks>
		///		The current implementation of this method uses the native 
		///		'Find' method and passes it a formatted parameters collection
		///		from a parsed SQL-like filter clause.
		/// </remarks>
		/// <param name="whereClause">A <c>String</c> instance that is the SQL-like filter clause.</param>
		/// <returns>A list of <see cref="ExpedicionBarco.ExpedicionBarco"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Find(string whereClause)
		{
			// Delegates to Search with no ordering. The "as" cast yields null if Search returns
			// something other than this TList type.
			return Search(whereClause, null) as TList<Obvobex.Altrix.Model.ExpedicionBarco>;
		}
		#endregion

		#region Find By Parameters
		/// <summary>
		///  Finds ExpedicionBarco objects using a collection of parameters.
		/// </summary>
		/// <param name="parameters">A collection of parameters.</param>
		/// <returns>A list of <see cref="ExpedicionBarco"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the order to the provider.
			return Find(parameters, null);
		}
		

		/// <summary>
		///  Finds ExpedicionBarco objects using a collection of parameters.
		/// </summary>
		/// <remarks>
		///	 The 'IDataParameterCollection' parameters collection object can be 
		///  created using the Data.ParameterCreator class/helper.
		/// </remarks>
		/// <param name="parameters">A collection of parameters.</param>
		/// <param name="sort">Sort/Order By expression to sort the returned collection by.</param>
		/// <returns>A list of <see cref="ExpedicionBarco.ExpedicionBarco"/> objects.</returns>
		/// <history>
		/// This function is generated using 'NetTiers'.
		/// </history>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Obvobex.Altrix.Model.ExpedicionBarco> list = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Parameters and order are handed straight to the provider. On a swallowed error
				// the list stays null.
				list = provider.ExpedicionBarcoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}			
			return list;
		}
		#endregion
		
		#endregion
		
		#region Insert
		
		/// <summary>
		///	Inserts an ExpedicionBarco object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <c>ExpedicionBarco</c> object to persist to the datasource.</param>
		/// <returns><c>true</c> if the entity instance has been successfully inserted; otherwise <c>false</c>.</returns>
		/// <history> 
		/// This method is automatically generated using NetTiers templates.
		/// </history>
		public override bool Insert(Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			bool returnValue = false;
			bool mustCommit = false;			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				returnValue = provider.ExpedicionBarcoProvider.Insert(transactionManager, entity);

				// Sync runs inside the same try block and before the commit. If the sync service
				// throws, the insert is rolled back. If no ISyncService is registered, the
				// null-conditional call skips the sync and the insert still commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commits only when mustCommit reports that this call opened the transaction. When
				// a caller already has one open, committing is left to that caller.
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			// Stays false when the policy swallows an error, so false can mean either "not
			// inserted" or "failed and rolled back".
			return returnValue;
		}
		///<summary>
		///Inserts multiple rows into the datasource using a transaction.
		///</summary>
		///<param name="entityCollection"> List of ExpedicionBarco objects to persist to the datasource.</param>
		///<returns>Returns true if operation is successful.</returns>
		///<exception cref="System.Exception or derived class">Any error that was raised/thrown by the called component.</exception>
		///<history> This method is automatically generated</history>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Insert(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The entities are copied into a List<EntityBase> before the provider call because
				// the sync service takes that type. The copy holds the same entity references, so
				// values set by the provider during the insert are visible to the sync.
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				provider.ExpedicionBarcoProvider.Insert(transactionManager, entityCollection);

				// One sync call covers the whole batch after the provider call. A sync failure
				// rolls back every row inserted in this call.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;									
			}
			// Returns the input collection itself, even if the operation failed and the error was
			// swallowed. Callers cannot use the return value to detect failure.
			return entityCollection;			
		}
		#endregion

		#region Update

		/// <summary>
		///	Updates an ExpedicionBarco object in the datasource.
		/// </summary>
		/// <param name="entity">The <c>ExpedicionBarco</c> object to update.</param>
		/// <returns><c>true</c> if the entity was successfully update; otherwise <c>false</c>.</returns>
		/// <history> This method is automatically generated</history>
		public override bool Update(Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			bool returnValue = false;
			bool mustCommit = false;			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				returnValue = provider.ExpedicionBarcoProvider.Update(transactionManager, entity);

				// As with Insert, sync happens before commit, so a sync failure undoes the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);					
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}			
			return returnValue;
		}
		
		///<summary>
		///Updates in the datasource multiple rows using a transaction.
		///</summary>
		///<param name="entityCollection"> List of ExpedicionBarco objects used to update the datasource.</param>
		///<returns>Returns true if operation is successful.</returns>
		///<exception cref="System.Exception or derived class">Any error that was raised/thrown by the called component.</exception>
		///<history> This method is automatically generated</history>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Update(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Copied to List<EntityBase> for the sync service, which receives the same
				// instances the provider updated.
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}

				provider.ExpedicionBarcoProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;									
			}
			return entityCollection;			
		}

		#endregion
		
		#region Save
		/// <summary>
		/// Saves an ExpedicionBarco object in the datasource using a transaction. Uses the Primary key to determine if query is an INSERT or UPDATE. 
		/// </summary>
		/// <param name="entity">A <c>ExpedicionBarco</c> object to insert or update.</param>
		/// <returns>An <c>ExpedicionBarco</c> object that was successfully inserted or updated. or null if operation failed.</returns>
		/// <remarks>Inserts a new record or updates an exected record in the datasource by Primary Key.
		///		 If the Primary Key is unasigned (-1) a new record will be inserted otherwise the existing record will be updated.
		/// </remarks>
		/// <history> This method is automatically generated</history>
		public override Obvobex.Altrix.Model.ExpedicionBarco Save(Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			bool mustCommit = false;			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
	
				// The provider decides between insert and update. Whichever it chooses, the sync
				// below is always tagged "Update".
				provider.ExpedicionBarcoProvider.Save(transactionManager, entity);				

				// Sync happens before commit, so a sync failure rolls back the save.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;									
			}
			// Returns the same instance that was passed in, including when a swallowed error left
			// it unsaved.
			return entity;			
		}

		///<summary>
		///Saves in the datasource multiple rows using a transaction.
		///Uses the Primary key to determine wether each query is an INSERT or UPDATE. 
		///</summary>
		///<param name="entityCollection"> List of ExpedicionBarco objects used to update the datasource.</param>
		///<returns>Returns a typed collection of persisted ExpedicionBarco object instances.</returns>
		///<exception cref="System.Exception or derived class">Any error that was raised/thrown by the called component.</exception>
		///<remarks>Inserts new records or updates exected records in the datasource by Primary Key.
		///		 If the Primary Key is unasigned (-1) a new record will be inserted otherwise the existing record will be updated.
		///</remarks>
		///<history> This method is automatically generated</history>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Save(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// Each row is inserted or updated by the provider, and the whole batch shares one
				// transaction.
				provider.ExpedicionBarcoProvider.Save(transactionManager, entityCollection);

				// The batch sync is always tagged "Update", whether rows were inserted or updated.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;				
			}
			return entityCollection;			
		}
		#endregion	

		#region Delete

		/// <summary>	
		///	Deletes a ExpedicionBarco object from the datasource.
		/// </summary>
		/// <param name="entity">The <c>ExpedicionBarco</c> object to delete.</param>
		/// <returns><c>true</c> if the entity was successfully deleted; otherwise <c>false</c>.</returns>
		/// <history> This method is automatically generated</history>
		public override bool Delete(Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			bool returnValue = false;
			bool mustCommit = false;			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Deletes using the entity instance, then syncs that instance with "Delete" before
				// committing.
				returnValue = provider.ExpedicionBarcoProvider.Delete(transactionManager, entity);

				// A sync failure here rolls back the delete.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;				
			}
			return returnValue;
		}

		///<summary>
		///Deletes a list of <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> objects with a single delete statement using a transaction.
		///</summary>
		///<param name="entityCollection"> List of ExpedicionBarco objects to delete.</param>
		///<exception cref="System.Exception or derived class">Any error that was raised/thrown by the called component.</exception>
		///<history> This method is automatically generated</history>
		public virtual TList<Obvobex.Altrix.Model.ExpedicionBarco> Delete(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// All rows are deleted within one transaction, and one sync call follows for the
				// whole list.
				provider.ExpedicionBarcoProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);	
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;									
			}
			return entityCollection;			
		}		
		
		#region DeleteByIdExpedicionBarco
		
		/// <summary>
		/// 	Deletes a <see cref="ExpedicionBarco.ExpedicionBarco"/> object from the datasource by its unique identifier.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(Obvobex.Altrix.Model.ExpedicionBarcoKey key)
		{
			// Routes through the Int64 overload, so deletes by key follow that overload's
			// behaviour.
			return Delete(key.IdExpedicionBarco);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Deletes based on primary key(s).
		///</remarks>
		///<returns>Returns a true or false depending on the success of the operation.</returns>
		///<param name="_idExpedicionBarco"></param>
		///<exception cref="System.Exception or derived class">Any error that was raised/thrown by the called component.</exception>
		///<history> This method is automatically generated</history>
		public virtual bool Delete(System.Int64 _idExpedicionBarco)
		{
			bool returnValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Unlike the entity-based overloads, this one makes no sync call. Only the
				// provider delete and the commit happen here.
				returnValue = provider.ExpedicionBarcoProvider.Delete(transactionManager, _idExpedicionBarco);				
								
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}		
		#endregion
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads using an Primary Key to Get a ExpedicionBarco object from the datasource by its unique identifier.
		/// </summary>
		/// <param name="_idExpedicionBarco"></param>
		/// <param name="deep">Flag indicating whether to do a deep load - if true, does the initial bulk load and performs additional roundtrips to the database to load nested object graphs. If false, load only the immediate object.</param>
		/// <param name="deepLoadType">Method used to load the object graph (DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren).</param>
		/// <param name="childTypes">ExpedicionBarco Type Array to Include or Exclude from Load</param>
		/// <remarks>Will execute multiple queries and consume and may take some time to execute.</remarks>
		public virtual Obvobex.Altrix.Model.ExpedicionBarco DeepLoadByIdExpedicionBarco(System.Int64 _idExpedicionBarco, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Load PK
			// The entity is looked up first. The deep load below runs only when a row was found,
			// so a missing id returns null without further queries.
			bool ownTransaction = !ConnectionScope.Current.HasTransaction;

			// Lookup on primary key
			Obvobex.Altrix.Model.ExpedicionBarco entity = this.GetByIdExpedicionBarco(_idExpedicionBarco);
			#endregion
			// Load children

			if (entity != null)
			{
				// load all child types
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			

			// The entity is returned even if the deep load failed and the policy swallowed the
			// error, so its related records may be unfilled.
			return entity;
		}

		/// <summary>
		/// Deep Loads the specified entity. Loads all the first level child type and the entity's complex properties.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <remarks>This overload will load all the properties with a foreign key constraint on the entity but exclude any other external 1->M relationships of child entities.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			// Uses IncludeChildren with an empty type list and deep set to false.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Flag indicating whether to do a deep load - if true, does the initial load and will execute another round trip to the database asynchronously to load all nested object graphs.</param>
		/// <remarks>This overlaod will either load all the properties with a foreign key constraint on the entity and go one more level down setting the <c>deep</c> parameter to false, or also get all 1->M relationships of child entities and go one more level down to get the next level of deep loads.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ExpedicionBarco entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a ExpedicionBarco object from the datasource.
		///	 Loads all the first level child type and the entity's complex properties.
		/// </summary>
		/// <param name="entity"><see cref="ExpedicionBarco"/> instance.</param>
		/// <param name="deep">Flag indicating whether to do a deep load - if true, does the initial bulk load and performs additional roundtrips to the database to load nested object graphs. If false, load only the immediate object.</param>
		/// <param name="deepLoadType">Method used to load the object graph (<see cref="DeepLoadType.IncludeChildren" /> or <see cref="DeepLoadType.ExcludeChildren" />).</param>
		/// <param name="childTypes">ExpedicionBarco Type Array to Include or Exclude from Load</param>
		/// <remarks>Will execute multiple queries and consume and may take some time to execute.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ExpedicionBarco entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Fills the related records on the passed instance itself, with no return value.
				// Errors are rethrown only by policy.
				provider.ExpedicionBarcoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		}
		#region ExpedicionBarcoOconjuntoCollection

		/// <summary>
		/// Deep load the ExpedicionBarco object from the datasource,
		/// filling the <c>ExpedicionBarcoOconjuntoCollection</c> collection.
		/// </summary>
		/// <remarks>
		///		The TList returned will be populated with only the first level child objects 
		///  filled in and not the grandchildren.  Use the alternative method 
		///  <see cref="DeepLoads(TList{ExpedicionBarco} entityCollection, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// if you need a finer level of detail.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities to deep load.</param>
		/// <history>
		///		This function is overloaded.
		/// </history>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection)
		{
			// Defaults are IncludeChildren, no type filter and deep set to false.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep load the ExpedicionBarco object from the datasource,
		/// filling the <c>ExpedicionBarcoOconjuntoCollection</c> collection.
		/// </summary>
		/// <remarks>
		///		The TList returned will be populated with only the first level child objects 
		///  filled in and not the grandchildren.  Use the alternative method 
		///  <see cref="DeepLoads(TList{ExpedicionBarco} entityCollection, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// if you need a finer level of detail.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities to deep load.</param>
		/// <param name="deep">Flag indicating whether or not to get full household (no children).</param>
		/// <history>
		///		This function is overloaded.
		/// </history>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep load the ExpedicionBarco object from the datasource,
		/// filling the <c>ExpedicionBarcoOconjuntoCollection</c> collection.
		///		Loads all the first level child type and the entity's complex properties.
		/// </summary>
		/// <remarks>
		///		The TList returned will be populated with only the first level child objects 
		/// filled in and not the grandchildren.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities to deep load.</param>
		/// <param name="deep">Flag indicating whether to do a deep load - if true, does the initial bulk load and performs additional roundtrips to the database to load nested object graphs. If false, load only the immediate object.</param>
		/// <param name="deepLoadType">Method used to load the object graph (<see cref="DeepLoadType.IncludeChildren" /> or <see cref="DeepLoadType.ExcludeChildren" />).</param>
		/// <param name="childTypes">ExpedicionBarco Type Array to Include or Exclude from Load</param>
		/// <remarks>Will execute multiple queries.  May take some time to execute depending on the 
		///  amount of data recursively being loaded.  The alternative function would use joins
		/// to fetch the same amount of composite data so would be faster to execute but would not  scale as well
		///  in production environments.</remarks>
		/// <history>
		///		This function is overloaded.
		/// </history>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loads related records for every entity in the collection in place.
				provider.ExpedicionBarcoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		}
		#endregion ExpedicionBarcoOconjuntoCollection
		
		#endregion
		
		#region DeepSaves
		#region ExpedicionBarco
		/// <summary>
		/// Deep Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>true if the entity was saved successfully</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save ExpedicionBarco object to the datasource.
		/// </summary>
		/// <param name="entity"><see cref="ExpedicionBarco"/> instance.</param>
		/// <param name="deepSaveType">Method used to save the object graph (<see cref="DeepSaveType.IncludeChildren" /> or <see cref="DeepSaveType.ExcludeChildren" />).</param>
		/// <param name="childTypes">ExpedicionBarco Type Array to Include or Exclude from Save</param>
		/// <returns>true if the entity was saved successfully</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ExpedicionBarco entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool returnValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The entity and its related records are saved in one transaction, so one failure
				// rolls back the whole graph. No sync call is made for deep saves.
				returnValue = provider.ExpedicionBarcoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion ExpedicionBarco

#region ExpedicionBarcoOconjuntoCollection

		/// <summary>
		/// Deep Save the <see cref="ExpedicionBarco"/> collection, filling the <c>ExpedicionBarcoOconjuntoCollection</c> collection and.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to deep save.</param>
		/// <history>
		///		This function is overloaded.
		/// </history>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="ExpedicionBarco"/> collection, filling the <c>ExpedicionBarcoOconjuntoCollection</c> collection and.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to deep save.</param>
		/// <param name="deepSaveType">Method used to save the object graph (<see cref="DeepSaveType.IncludeChildren" /> or <see cref="DeepSaveType.ExcludeChildren" />).</param>
		/// <param name="childTypes">ExpedicionBarco Type Array to Include or Exclude from Save</param>
		/// <history>
		///		This function is overloaded.
		/// </history>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.ExpedicionBarco> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The whole collection and its related records share one transaction and commit
				// together.
				returnValue = provider.ExpedicionBarcoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return  returnValue;
		}
#endregion ExpedicionBarcoOconjuntoCollection
		#endregion
	} // End Class
	
} // End Namespace
