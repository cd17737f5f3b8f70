using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using System.Collections.Generic;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;
using System.ComponentModel;
using System.Linq;

namespace Obvobex.Altrix.Services
{
	///<summary>
	///An instance of this class provides services to manage instances of <see cref="ParametroMantenimiento"/>.
	///</summary>
	[DataObject, System.CLSCompliant(true)]
	public class ParametroMantenimientoServiceBase : ServiceBase<ParametroMantenimiento,ParametroMantenimientoKey>, IEntityServiceModel
	{
	
		/// <summary>
		/// Constructor accessor that allow Tiers Layer to define service
		/// </summary>
		public ParametroMantenimientoServiceBase()
		{ 
		}
		/// <summary>
		/// Creates an instance of <see cref="Obvobex.Altrix.Model.ParametroMantenimiento"/> class.
		/// </summary>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.ParametroMantenimiento CreateParametroMantenimiento(int _idParametroMantenimiento, System.String _idParametroCC, System.Int32? _idNode, System.Boolean _automatico, System.Int32? _pLC, System.String _lectura, System.String _observaciones, System.Int32? _idActivo, System.String _parametro)
		{
			// This builds the model in memory only. Nothing is persisted until Insert or Save is
			// called.
			var model = new Obvobex.Altrix.Model.ParametroMantenimiento();
			model.IdParametroMantenimiento = _idParametroMantenimiento;
			model.IdParametroCC = _idParametroCC;
			model.IdNode = _idNode;
			model.Automatico = _automatico;
			model.PLC = _pLC;
			model.Lectura = _lectura;
			model.Observaciones = _observaciones;
			model.IdActivo = _idActivo;
			model.Parametro = _parametro;
			return model;
		}

		/// <summary>
		/// Gets a list of <see cref="ParametroMantenimiento" /> class instances, using a parameter instance
		/// of <see cref="IdActivo" />.
		/// </summary>
		/// <param name="_idActivo">A unique data type from DB type integer.</param>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdActivo(System.Int32? _idActivo)
		{
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				// Read methods use the setup overload without the master-transaction flag and
				// never commit. They only join or open a context for the query.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
	
				// The provider result is cast to IList and copied into a new TList, so the caller
				// receives a separate list object. The ParametroMantenimiento instances in it are
				// not copied.
				retValue = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>((System.Collections.IList)((ParametroMantenimientoProviderBaseCore)SqlProvider.ParametroMantenimientoProvider).GetByIdActivo(transactionManager, _idActivo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				// If the exception policy does not ask for a rethrow, the method returns null.
				// Callers must handle a null list as well as an empty one.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}
			
		/// <summary>
		/// Gets a list of <see cref="ParametroMantenimiento" /> class instances, using a parameter instance
		/// of <see cref="IdParametroCC" />.
		/// </summary>
		/// <param name="_idParametroCC">A unique data type from DB type char.</param>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdParametroCC(System.String _idParametroCC)
		{
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
	
				// The provider result is wrapped in a new TList in the same way as GetByIdActivo.
				// An exception swallowed by the policy leaves the result null.
				retValue = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>((System.Collections.IList)((ParametroMantenimientoProviderBaseCore)SqlProvider.ParametroMantenimientoProvider).GetByIdParametroCC(transactionManager, _idParametroCC));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}

		/// <summary>
		/// Gets an instance of <see cref="Obvobex.Altrix.Model.ParametroMantenimiento"/> from the data source.
		/// </summary>
		/// <param name="key">A <see cref="ParametroMantenimientoKey"/> instance that points to the <see cref="ParametroMantenimiento"/> object that will be fetched.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.ParametroMantenimiento"/> for the requested primary key.</returns>
		public override Obvobex.Altrix.Model.ParametroMantenimiento Get(ParametroMantenimientoKey key)
		{
			// Lookup uses only the integer id from the key. A null key throws
			// NullReferenceException before any data access.
			return GetByIdParametroMantenimiento(key.IdParametroMantenimiento);
		}
		/// <summary>
		/// Gets a list of <see cref="ParametroMantenimiento" /> class instances, using a parameter instance
		/// of <see cref="IdNode" />.
		/// </summary>
		/// <param name="_idNode">A unique data type from DB type integer.</param>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdNode(System.Int32? _idNode)
		{
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
	
				// Unlike the IdActivo and IdParametroCC lookups, the provider's list is returned
				// as is, without being wrapped in a new TList.
				retValue = SqlProvider.ParametroMantenimientoProvider.GetByIdNode(transactionManager, _idNode);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}
			
		/// <summary>
		/// Gets a list of <see cref="ParametroMantenimiento" /> class instances, using a parameter instance
		/// of <see cref="IdParametroMantenimiento" />.
		/// </summary>
		/// <param name="_idParametroMantenimiento">A unique data type from DB type integer.</param>
		public virtual Obvobex.Altrix.Model.ParametroMantenimiento GetByIdParametroMantenimiento(System.Int32 _idParametroMantenimiento)
		{
			Obvobex.Altrix.Model.ParametroMantenimiento retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
	
				// This returns null when no row matches the id, and also when the policy swallows
				// an error.
				retValue = SqlProvider.ParametroMantenimientoProvider.GetByIdParametroMantenimiento(transactionManager, _idParametroMantenimiento);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}
		/// <summary>
		/// Gets all instances of the <see cref="ParametroMantenimiento"/> associated with this class.
		/// </summary>
		/// <returns>Returns a list of instances of <see cref="ParametroMantenimiento"/>.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		/// <summary>
		/// Creates a new <see cref="ParametroMantenimiento"/> instance.
		/// </summary>
		/// <returns>The new <see cref="ParametroMantenimiento"/> instance.</returns>
		public virtual object Add()
		{
			// The new instance is created through the application service and is not stored in the
			// data source.
			return AppService.Create<ParametroMantenimiento>();
		}
		/// <summary>
		/// Saves the provided entity.
		/// </summary>
		public void SaveEntity(System.Object entity)
		{
			// A non-ParametroMantenimiento argument throws InvalidCastException here, before any
			// transaction starts.
			this.Save((ParametroMantenimiento)entity);
		}
		/// <summary>
		/// Deletes the provided entity.
		/// </summary>
		public bool DeleteEntity(System.Object entity)
		{
			// The cast throws for other entity types. The result is the entity Delete result,
			// which is false when an error was swallowed.
			return this.Delete((ParametroMantenimiento)entity);
		}
		
		/// <summary>
		/// Cancels the provided instance.
		/// </summary>
		/// <param name="entity">A service entity instance.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		
		#region GetByPrimaryKey
		
		/// <summary>
		/// Retrieve an instance of <see cref="Obvobex.Altrix.Model.ParametroMantenimiento"/> by using the primary key as a key parameter.
		/// </summary>
		/// <remarks>Typed service method allows easy DataBind at UI presentation layer or dataobject usage.</remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, so data-bound callers can pass an
			// empty selection.
			if (key == null) return null;
			
			// A boxed Int32 is used directly. Other key types go through their string form.
			if (key is System.Int32)
			{
				return GetByIdParametroMantenimiento((System.Int32) key);
			}
			else
			{
				int typedKey;
				// Any value whose ToString parses as an int is accepted. For example, the long 42
				// or the string "42" both look up id 42. A non-numeric value such as "abc", or
				// "3000000000" (out of int range), falls through to null.
				if (int.TryParse(key.ToString(), out typedKey))
				    return GetByIdParametroMantenimiento(typedKey);
			}
			return null;
		}

		#endregion GetBy
	    
	    
		//SubClass functions
		#region generic Service search functions
		/// <summary>
		/// Searches the <see cref="ParametroMantenimiento"/> class instances using full-text query against
		/// the Database's full-text catalog.
		/// </summary>
		/// <param name="whereClause">Actual SQL where clause of the select statement, ignoring the "where" keyword.</param>
		/// <param name="orderBy">Full-text sort expression that specifies the sort order of the rows. Pass NULL if no order by clause.</param>
		/// <returns>A typed collection containing the search results.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the raw filter expression, with no "where"
			// keyword. Its text goes straight into the provider query.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
	
		/// <summary>
		/// Gets the data service <see cref="System.Type"/> constant is used to construct instances.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(ParametroMantenimiento);
		}
		#endregion
		
		#region GetAll
		
		/// <summary>
		/// Gets All Records from the  datasource.
		/// </summary>
		/// <returns></returns>
		public override Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetAll()
		{
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
	
				// This goes through the provider directly rather than through Find. An error
				// swallowed by the policy gives null, not an empty list.
				retValue = ((ParametroMantenimientoProviderBaseCore)SqlProvider.ParametroMantenimientoProvider).GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retValue;
		}
		#endregion GetAll
		#region Find
		
		/// <summary>
		/// Returns all rows from the DataSource that meet the criteria in the specified where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by the query.
		/// </param>
		/// <value>Can be empty. Should not be null.</value>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> Find(string whereClause)
		{								
			// Search returns an IList. This cast relies on Find returning a TList, which the
			// overload below does.
			return (Obvobex.Altrix.Model.TList<ParametroMantenimiento>) Search(whereClause, null);
		}

		/// <summary>
		/// Find records in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="parameters">Specifies the parameters.</param>
		/// <remarks>To learn more about the SqlFilterParameter class, see <see cref="IFilterParameter"/>
		/// Related information <see cref="IFilterParameter"/></remarks>		
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> Find(IFilterParameterCollection parameters)
		{
			// The string cast selects the (parameters, orderBy) overload with no sort order.
			return this.Find(parameters, (string) null);
		}
		
		/// <summary>
		/// <para>Find records in the datasource that match the specified criteria.</para>
		/// <para>Related information <see cref="IFilterParameter"/></para>
		/// </summary>
		/// <param name="parameters">Specifies the parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <value>Can be empty. Should not be null.</value>
		/// <value>Can be empty. Should not be null.</value>
		/// <remarks> 
        ///		<code>
        ///			Example Usages
        ///			Entity[] results = Find(SqlExpression.Between(EntityColumns.DateCreated, startDate, endDate));
        ///		</code>
        ///	</remarks>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> retValue = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// A null orderBy leaves the rows unsorted. An exception swallowed by the policy
				// returns null.
				retValue = ((ParametroMantenimientoProviderBaseCore)SqlProvider.ParametroMantenimientoProvider).Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		#endregion Find
		
		#region Insert methods
		
		/// <summary>
		/// Inserts a <see cref="ParametroMantenimiento"/> instance into the datasource.
		/// The entity instance. 
		///	<remark>This method don't insert entites that are part of a composite 
		///		collection of <see cref="ParametroMantenimiento"/>.
		///	</remark>
		///</summary>
		public override bool Insert(ParametroMantenimiento entity)
		{
			bool retVal = false;
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;
			
			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				// The sync service is looked up on every call and may be absent. The
				// null-conditional call below then skips notification without failing the insert.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				retVal = ((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Insert(transactionManager, entity);
				// The sync service is told of the insert after the provider call but before the
				// commit. If Sync throws, the catch below rolls back the insert. If the commit
				// itself fails, the notification has already gone out for a row that was never
				// committed.
				syncService?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				// The rollback runs before the exception policy is consulted, so the transaction
				// is undone whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, execution falls through and the method
				// returns false. Callers must treat false as "not inserted or failed", not only as
				// "no row affected".
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return retVal;					
		} 

		/// <summary>
		/// Inserts a <see cref="ParametroMantenimiento"/> instance into the datasource as a batch operation.
		///	<remark>This method don't insert entites that are part of a composite 
		///		collection of <see cref="ParametroMantenimiento"/>.
		///	</remark>
		///</summary>
		public virtual TList<ParametroMantenimiento> Insert(TList<ParametroMantenimiento> entityCollection)
		{			
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			#region Db Persistence Operation
			try 
			{				
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The entities are copied into a List<EntityBase> before the provider call,
				// because Sync takes that element type rather than the typed TList. The copy holds
				// the same instances, so any keys the provider sets on insert are visible to Sync.
				var entities = new List<EntityBase>();
				foreach (var ent in entityCollection)
				{
					entities.Add(ent);
				}
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch. An empty collection still reaches Sync
				// with an empty list.
				syncService?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			// The input collection is always returned, even when an exception was swallowed and
			// nothing was inserted. Its contents do not prove success.
			return entityCollection;
		} 
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an instance of <see cref="ParametroMantenimiento"/> in the datasource.
		/// </summary>
		/// <param name="entity">the instance to update.
		/// <remark>This method don't update entites that are part of a composite collection of <see cref="ParametroMantenimiento"/>.</remark>
		/// </param>
		public override bool Update(ParametroMantenimiento entity)
		{
			bool retVal = false;
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;
				
			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				retVal = ((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Update(transactionManager, entity);
				// The notification is sent inside the open transaction, before the commit. An
				// exception from Sync rolls back the update.
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return retVal;
		}
		
		/// <summary>
		/// Updates a list of <see cref="ParametroMantenimiento"/> instances in the datasource.
		///		<remark>This method don't update entites that are part of a composite collection of <see cref="ParametroMantenimiento"/>.</remark>
		/// </summary>
		public virtual TList<ParametroMantenimiento> Update(TList<ParametroMantenimiento> entityCollection)
		{
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				var entities = new List<EntityBase>();
				foreach (var ent in entityCollection)
				{
					entities.Add(ent);
				}
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Update(transactionManager, entityCollection);
				// One Sync call covers the whole batch, tagged "Update", with the same instances
				// that were passed in.
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			// This returns the caller's collection unchanged, whether or not the update succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// Save an instance of <see cref="ParametroMantenimiento"/>.
		/// </summary>
		/// <param name="entity">The instance to save.</param>
		/// <returns>The saved instance.</returns>
		public override ParametroMantenimiento Save(ParametroMantenimiento entity)
		{
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Save(transactionManager, entity);
				// Save always notifies with "Update", whatever operation the provider chose for
				// the entity.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			// The same instance is returned even when an exception was swallowed. Use it only as
			// the object passed in, not as proof of persistence.
			return entity;
		}
		
		/// <summary>
		/// Save an instance of <see cref="ParametroMantenimiento"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of instances to save.</param>
		public virtual TList<ParametroMantenimiento> Save(TList<ParametroMantenimiento> entityCollection)
		{
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				var entities = new List<EntityBase>();
				foreach (var ent in entityCollection)
				{
					entities.Add(ent);
				}
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Save(transactionManager, entityCollection);
				// Every saved entity in the batch is reported as "Update" in a single Sync call.
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Deletes an instance of <see cref="ParametroMantenimiento"/>.
		/// </summary>
		/// <param name="entity">The instance to delete.
		/// <remark>This method don't delete entites that are part of a composite collection of <see cref="ParametroMantenimiento"/>.</remark>
		/// </param>
		public override bool Delete(ParametroMantenimiento entity)
		{
			bool retVal = false;
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				retVal = ((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Delete(transactionManager, entity); 
				// The delete is reported to Sync before the commit. If Sync throws, the delete is
				// rolled back.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return retVal;	
		}
		
		/// <summary>
		/// Deletes a list of <see cref="ParametroMantenimiento"/> instances.
		/// <remark>This method don't delete entites that are part of a composite collection of <see cref="ParametroMantenimiento"/>.</remark>
		/// </summary>
		/// <param name="entityCollection">The instance to delete.</param>
		public virtual TList<ParametroMantenimiento> Delete(TList<ParametroMantenimiento> entityCollection)
		{
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				var entities = new List<EntityBase>();
				foreach (var ent in entityCollection)
				{
					entities.Add(ent);
				}
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Delete(transactionManager, entityCollection);
				// A single Sync call reports the whole batch as deleted, before the commit.
				syncService?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entityCollection;
		}


		/// <summary>
		/// Deletes an instance of <see cref="ParametroMantenimiento"/>.
		/// </summary>
		/// <param name="key">The unique identifier of the instance to delete.</param>
		public bool Delete(ParametroMantenimientoKey key)
		{
			// This forwards to the integer overload, so it follows that path. That path makes no
			// Sync call. A null key throws here, before any transaction is opened.
			return Delete(key.IdParametroMantenimiento);
		}
		
		/// <summary>
		/// Deletes an instance of <see cref="ParametroMantenimiento"/>.
		/// </summary>
		/// <param name="_idParametroMantenimiento">A unique data type of DB type integer.</param>
		public virtual bool Delete(System.Int32 _idParametroMantenimiento)
		{
			bool retVal = false;
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;
			
			#region Db Persistence Operation
			try 
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				
				// Unlike the entity overloads, this path deletes by id without notifying the sync
				// service.
				retVal = ((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).Delete(transactionManager, _idParametroMantenimiento);
				
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return retVal;
		}
		#endregion

		#region DeepLoad By Parameter Methods 
		
		/// <summary>
		/// Gets a TList of <see cref="ParametroMantenimiento"/>class instances, using a parameter instance
		/// of <see cref="IdNode" />.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<ParametroMantenimiento> DeepLoadByIdNode(System.Int32? _idNode, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool transactionOpen = ConnectionScope.Current.HasTransaction;

			// The list comes from GetByIdNode, which opens and closes its own context. Deep
			// loading then runs as a second call.
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> retValue = GetByIdNode(_idNode);

			// A null result, from a swallowed error, skips the deep load. An empty list is still
			// passed to DeepLoad.
			if (retValue != null)
			{
				DeepLoad(retValue, deep, deepLoadType, childTypes);
				
			}
			return retValue;	
		}
		
		/// <summary>
		/// Gets an instance of <see cref="ParametroMantenimiento"/>class instances, using a parameter instance
		/// of <see cref="IdParametroMantenimiento" />.
		/// </summary>
		public virtual Obvobex.Altrix.Model.ParametroMantenimiento DeepLoadByIdParametroMantenimiento(System.Int32 _idParametroMantenimiento, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool transactionOpen = ConnectionScope.Current.HasTransaction;

			// The deep load runs only when a row was found for the id.
			Obvobex.Altrix.Model.ParametroMantenimiento retValue = GetByIdParametroMantenimiento(_idParametroMantenimiento);

			if (retValue != null)
			{
				DeepLoad(retValue, deep, deepLoadType, childTypes);
				
			}
			return retValue;	
		}
        #endregion
        			

		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroMantenimiento"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroMantenimiento"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroMantenimiento entity)
		{
			// The defaults are a shallow load (deep = false), IncludeChildren and no type filter.
			// With EmptyTypes, all child types are considered.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroMantenimiento"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroMantenimiento"/> instance.</param>
		/// <param name="deep">If true, deep load all related aggregrate/composite entities.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroMantenimiento entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroMantenimiento"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroMantenimiento"/> instance.</param>
		/// <param name="deep">If true, deep load all related aggregrate/composite entities.</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Types of the child items to deep load.  Defaults to all children.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroMantenimiento entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			// Open connection to datastore to deep load
			try 
			{
				SqlNetTiersProvider sqlProvider;
				// Loading uses the non-master setup and never commits. A failure rolls back and,
				// if swallowed, leaves the entity partly loaded.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
				
		#region DeepLoad TList<ParametroMantenimiento>
		
		/// <summary>
		/// Deep Loads the <see cref="T:TList<ParametroMantenimiento>"/> object.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<ParametroMantenimiento> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="T:TList<ParametroMantenimiento>"/> object.
		/// </summary>
		/// <param name="deep">If True, all composite entity associations in the hierarchy will also be deep loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<ParametroMantenimiento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="T:TList<ParametroMantenimiento>"/> object.
		/// </summary>
		/// <param name="deep">If True, all composite entity associations in the hierarchy will also be deep loaded.</param>
		/// <remarks>
		/// <para>The deep load mechanism provides the functionality to load object hierarchies with a 
		/// single method call. The object properties that represent the selected relationship 
		/// for the requested method are assigned a collection of object for a 1:M, M:N, or a single, 
		/// non-null instance for a 1:1 or M:1 relationship.</para>
		///<para>Passing false in the method argument signature, only immediate 1 level child relationships are loaded. 
		/// The deep load mechanism simply walks the object tree, loading all related objects to the requested 
		/// object type.
		///</para>
		/// </remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<ParametroMantenimiento> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			
			// Open connection to data store and deep load
			try
			{
				SqlNetTiersProvider sqlProvider;
				// The collection is filled in place. A swallowed failure can leave some entities
				// loaded and others not.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Save the <see cref="ParametroMantenimiento"/>
		/// All immediate children are saved in their own transaction, the 
		/// hierarchy is walked recursively until all child collections are processed.
		/// If the Entity does not already exist in the database, then a Save (Insert) will
		/// be performed, otherwise an Update. Primary Keys are set after a Save.
		/// </summary>
		/// <param name="entity"><see cref="ParametroMantenimiento"/> instance</param>
        public override bool DeepSave(Obvobex.Altrix.Model.ParametroMantenimiento entity)
		{
			// This overload saves with IncludeChildren and no type filter, so all child types are
			// considered.
			return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren,
								System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="ParametroMantenimiento"/>
		/// All immediate children are saved in their own transaction, the 
		/// hierarchy is walked recursively until all child collections are processed.
		/// If the Entity does not already exist in the database, then a Save (Insert) will
		/// be performed, otherwise an Update. Primary Keys are set after a Save.
		/// </summary>
		/// <param name="entity"><see cref="ParametroMantenimiento"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Types of the child items to deep save.  Defaults to all children.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroMantenimiento entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retVal = false;
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			// Open connection to data store and deep save
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				// DeepSave persists through the provider without notifying the sync service,
				// unlike Insert, Update, Save and Delete.
				retVal = ((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit happens only when this call opened the master transaction. Inside an
				// outer transaction, the outer owner commits.
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return retVal;
		}	
		
		/// <summary>
		/// Deep Save the <see cref="ParametroMantenimiento"/> collection.
		/// All immediate children are saved in their own transaction, the 
		/// hierarchy is walked recursively until all child lists are processed.
		/// If the Entity does not already exist in the database, then a Save (Insert) will
		/// be performed, otherwise an Update. Primary Keys are set after a Save.
		/// </summary>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<ParametroMantenimiento> entityCollection)
		{
			return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren,
								System.Type.EmptyTypes);
		}	
		
		/// <summary>
		/// Deep Save the <see cref="ParametroMantenimiento"/> collection.
		/// All immediate children are saved in their own transaction, the 
		/// hierarchy is walked recursively until all child lists are processed.
		/// If the Entity does not already exist in the database, then a Save (Insert) will
		/// be performed, otherwise an Update. Primary Keys are set after a Save.
		/// </summary>
		/// <param name="entityCollection"><see cref="ParametroMantenimiento"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Types of the child items to deep save.  Defaults to all children.</param>
        public override bool DeepSave(Obvobex.Altrix.Model.TList<ParametroMantenimiento> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retVal = false;
			bool isMasterTransaction = false;
			TransactionManager transactionManager = null;

			// Open connection to data store and deep save
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isMasterTransaction, out sqlProvider);
				// The whole collection is deep saved in one provider call under one transaction.
				// The method returns false when an error is swallowed.
				retVal = ((ParametroMantenimientoProviderBaseCore) sqlProvider.ParametroMantenimientoProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				 
				HandleTransactionCommit(transactionManager, isMasterTransaction);
			}
			catch(Exception exc)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion Deep Save Methods
	
	}
}
