using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
#region Using Directives

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
///<summary>
/// The base service implementation of the <see cref="Obvobex.Altrix.Services.FacturacionOfertaService"/> class that is used to provide business service functionality.
///</summary>
[CLSCompliant(true)]
[DataObject]
public class FacturacionOfertaServiceBase : ServiceBase<FacturacionOferta, FacturacionOfertaKey>, IEntityServiceModel
{
	#region Helper methods


#region FacturacionOfertaDataSource
	
	/// <summary>
	/// Creates a new <see cref="FacturacionOferta"/> instance.
	/// </summary>
#endregion FacturacionOfertaDataSource
	public static FacturacionOferta CreateFacturacionOferta(long _idFacturacionContrato, System.Nullable< int > _idCondicionFactura, string _condicionFactura, DateTime _fechaFactura, decimal _importeTotal, string _observacionesFactura, long _idSysOferta, decimal _porcentajeFactura, System.Nullable< long > _idSysFactura, string _idFormaPago, System.Nullable< int > _numeroPagos, System.Nullable< int > _diasPrimerPago, System.Nullable< int > _diasSiguientesPagos, System.Nullable< int > _diaPago1, System.Nullable< int > _diaPago2, string _idArticuloFacturaEstimada)
	{
		// This only fills in a new object. Nothing is saved, and no values are checked.
		FacturacionOferta item = new FacturacionOferta();
		item.IdFacturacionContrato = _idFacturacionContrato;
		item.IdCondicionFactura = _idCondicionFactura;
		item.CondicionFactura = _condicionFactura;
		item.FechaFactura = _fechaFactura;
		item.ImporteTotal = _importeTotal;
		item.ObservacionesFactura = _observacionesFactura;
		item.IdSysOferta = _idSysOferta;
		item.PorcentajeFactura = _porcentajeFactura;
		item.IdSysFactura = _idSysFactura;
		item.IdFormaPago = _idFormaPago;
		item.NumeroPagos = _numeroPagos;
		item.DiasPrimerPago = _diasPrimerPago;
		item.DiasSiguientesPagos = _diasSiguientesPagos;
		item.DiaPago1 = _diaPago1;
		item.DiaPago2 = _diaPago2;
		item.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
		return item;
	}

	#endregion
	

	#region Custom Get By Methods
	
	/// <summary>
	/// 	Gets rows from the datasource based on the FK_FacturacionOferta_ArticuloFacturaEstimada key.
	/// 	FK_FacturacionOferta_ArticuloFacturaEstimada Description: 
	/// </summary>
	/// <param name="_idArticuloFacturaEstimada"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	public virtual TList<FacturacionOferta> GetByIdArticuloFacturaEstimada(string _idArticuloFacturaEstimada)
	{
		TList<FacturacionOferta> tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			// Read methods use the setup overload without ownTransaction and never commit. They
			// only join or create the context needed to run the query.
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			// The provider result is wrapped in a new TList. If the policy swallows an exception,
			// the method returns null rather than an empty list.
			tmp = new TList<FacturacionOferta>(provider.FacturacionOfertaProvider.GetByIdArticuloFacturaEstimada(transactionManager, _idArticuloFacturaEstimada));
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		// A null here means the lookup failed and the exception was swallowed. An empty list means
		// there were no matching rows.
		return tmp;
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the FK_FacturacionOferta_CondicionFactura key.
	/// 	FK_FacturacionOferta_CondicionFactura Description: 
	/// </summary>
	/// <param name="_idCondicionFactura"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	public virtual TList<FacturacionOferta> GetByIdCondicionFactura(System.Nullable< int > _idCondicionFactura)
	{
		TList<FacturacionOferta> tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			tmp = new TList<FacturacionOferta>(provider.FacturacionOfertaProvider.GetByIdCondicionFactura(transactionManager, _idCondicionFactura));
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		return tmp;
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the FK_FacturacionOferta_PedidoVenta key.
	/// 	FK_FacturacionOferta_PedidoVenta Description: 
	/// </summary>
	/// <param name="_idSysFactura"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	public virtual TList<FacturacionOferta> GetByIdSysFactura(System.Nullable< long > _idSysFactura)
	{
		TList<FacturacionOferta> tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			tmp = new TList<FacturacionOferta>(provider.FacturacionOfertaProvider.GetByIdSysFactura(transactionManager, _idSysFactura));
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		return tmp;
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the FK_FacturacionOferta_FormaPago key.
	/// 	FK_FacturacionOferta_FormaPago Description: 
	/// </summary>
	/// <param name="_idFormaPago"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	public virtual TList<FacturacionOferta> GetByIdFormaPago(string _idFormaPago)
	{
		TList<FacturacionOferta> tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			tmp = new TList<FacturacionOferta>(provider.FacturacionOfertaProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		return tmp;
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the FK_FacturacionOferta_Oferta key.
	/// 	FK_FacturacionOferta_Oferta Description: 
	/// </summary>
	/// <param name="_idSysOferta"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	public virtual TList<FacturacionOferta> GetByIdSysOferta(long _idSysOferta)
	{
		TList<FacturacionOferta> tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			tmp = new TList<FacturacionOferta>(provider.FacturacionOfertaProvider.GetByIdSysOferta(transactionManager, _idSysOferta));
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		return tmp;
	}
	#endregion
	
			
	#region Custom Get By Methods with Key objects
		
	/// <summary>
	/// 	Gets rows from the datasource based on the IX_FacturacionOferta key.
	///		IX_FacturacionOferta Description: 
	/// </summary>
	/// <param name="key">IFacturacionOfertaKey Key</param>
	/// <returns>Returns a typed FacturacionOferta</returns>
	public override FacturacionOferta Get(FacturacionOfertaKey key)
	{
		// The key object carries only IdFacturacionContrato. Lookup by key and by id are therefore
		// the same query.
		return GetByIdFacturacionContrato(key.IdFacturacionContrato);
	}
	

	#endregion
	
	
	#region Custom Methods By Property

	public virtual FacturacionOferta GetByIdFacturacionContrato(long _idFacturacionContrato)
	{
		FacturacionOferta tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			// The result is a single entity. It is null when no row has this id, or when an
			// exception was swallowed.
			tmp = provider.FacturacionOfertaProvider.GetByIdFacturacionContrato(transactionManager, _idFacturacionContrato);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		return tmp;
	}
	
	#endregion
	
	#region IEntityServiceModel members
	public IList Get()
	{
		// This exposes GetAll through the untyped IEntityServiceModel contract.
		return this.GetAll();
	}

	
	///<summary>
	///	Creates a FacturacionOferta object.
	///</summary>
	///<remarks>Creates a FacturacionOferta object.</remarks>
	public virtual object Add()
	{
		// The instance is built through AppService and is not persisted until it is saved.
		return AppService.Create<FacturacionOferta>();
	}

	public void SaveEntity(object entity)
	{
		// The cast throws InvalidCastException for any object that is not a FacturacionOferta.
		this.Save((FacturacionOferta)entity);
	}
	
	public bool DeleteEntity(object entity)
	{
		// The cast throws InvalidCastException for any object that is not a FacturacionOferta.
		return this.Delete((FacturacionOferta)entity);
	}

	/// <summary>
	/// Cancel entity changes.
	/// </summary>
	/// <param name="entity">The entity.</param>
	public virtual void Cancel(object entity)
	{
		// Undoing changes is handed to AppService. Nothing is written to the database here.
		AppService.CancelInstance(entity);
	}
	
	/// <summary>
	/// Gets the <see cref="IFacturacionOfertaKey">primary key object</see> in an strongly typed manner.
	/// </summary>
	/// <param name="key">The primary key object to get the entity from the database.</param>
	/// <returns>The instance of the object obtained from the database based on the primary key object.</returns>
	public object GetByPrimaryKey(object key)
	{
		if (key == null) return null;
		
		// A boxed long is used directly. A boxed int or any other type falls through to the string
		// parse below, so 5 (int) and "5" both resolve to id 5.
		if(key is long)
			return GetByIdFacturacionContrato((long)key);
		
		long parsedEntityPK1;

		// for web (params string[] keyValues)
		if (long.TryParse(key.ToString(), out parsedEntityPK1))
			return GetByIdFacturacionContrato(parsedEntityPK1);
	
		// An unparseable key gives null, the same result as a key whose row does not exist.
		return null;
	}
	
	public IList Search(string whereClause, string orderBy)
	{
		// The where clause text becomes the filter expression as it is given. Callers are
		// responsible for what it contains.
		var f = new SqlFilterParameterCollection();
		f.FilterExpression = whereClause;
		// Find returns a TList, so the IList returned here can be cast back to TList by
		// Find(string).
		return this.Find(f, orderBy);
	}
	
	public Type GetEntityType()
	{
		return typeof(FacturacionOferta);
	}
	#endregion IEntityServiceModel members
	
	#region convenience methods

	/// <summary>
	/// 	Gets All rows from the datasource.
	/// </summary>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	public override TList<FacturacionOferta> GetAll() 
	{
		TList<FacturacionOferta> tmp = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			// GetAll returns every row with no paging. The result is null if the policy swallowed
			// an exception.
			tmp = provider.FacturacionOfertaProvider.GetAll(transactionManager);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		return tmp;
	}

	/// <summary>
	/// 	Finds Rows in the database.
	///		Uses exclusively the <see cref="TransactionManager"/>.
	/// </summary>
	/// <param name="whereClause">The given filter as string.</param>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	/// <remarks>To be used in combination with <see cref="SqlFilterParameterCollection"/> when computing <paramref name="whereClause"/> from a filter object.</remarks>
	public virtual TList<FacturacionOferta> Find(string whereClause) 
	{
		// The call goes through the interface's Search so that a string filter and the
		// filter-object path share one implementation. A null result passes the cast unchanged.
		return (TList<FacturacionOferta>)((IEntityServiceModel)this).Search(whereClause, null);
	}

	/// <summary>
	/// 	Finds Rows in the database, and returns a dictionary as result.
	///		Uses exclusively the <see cref="TransactionManager"/>.
	/// </summary>
	/// <param name="parameters"><see cref="IFilterParameterCollection"/> related to the SQL (Where clause) to be executed.</param>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	/// <remarks>To be used in combination with <see cref="SqlFilterParameterCollection"/> when computing <paramref name="whereClause"/> from a filter object.</remarks>
	public virtual TList<FacturacionOferta> Find(IFilterParameterCollection parameters)
	{
		// The cast to string picks the overload with an order-by string. A bare null would be
		// ambiguous between overloads.
		return Find(parameters, null as string);
	}
	
	/// <summary>
	/// 	Finds Rows in the database, and returns a dictionary as result.
	///		Uses exclusively the <see cref="TransactionManager"/>.
	/// </summary>
	/// <param name="parameters"><see cref="IFilterParameterCollection"/> related to the SQL (Where clause) to be executed.</param>
	/// <param name="orderBy">Parameters to the SQL (Order By clause)</param>
	/// <returns>Returns a typed collection of FacturacionOferta objects.</returns>
	/// <remarks>To be used in combination with <see cref="SqlFilterParameterCollection"/> when computing <paramref name="whereClause"/> from a filter object.</remarks>
	public virtual TList<FacturacionOferta> Find(IFilterParameterCollection parameters, string orderBy)
	{
		TransactionManager transactionManager = null;
		TList<FacturacionOferta> rows = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			// The order-by value may be null, in which case no ordering is requested from the
			// provider.
			rows = provider.FacturacionOfertaProvider.Find(transactionManager, parameters, orderBy);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}

		// This is null when the policy swallowed an exception, which is different from an empty
		// result.
		return rows;				
	}
	
	#endregion

	#region Insert methods
	
	/// <summary>
	/// 	Inserts a FacturacionOferta object.
	/// </summary>  
	/// <param name="entity">FacturacionOferta object to save.</param>
	/// <remarks>This method is provided to workaround the known issue on passing null values to <code>object[]</code> parameters.</remarks>
	public override bool Insert(FacturacionOferta entity) 
	{
		bool retval = false;
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			retval = provider.FacturacionOfertaProvider.Insert(transactionManager, entity);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync((EntityBase)entity, "Insert");
			// The sync call comes before the commit and inside the try block. If Sync throws, the
			// insert is rolled back rather than committed without being replicated. Moving Sync
			// after the commit would lose that guarantee.
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			// This runs for failures in setup, insert, sync and commit alike. After it, the policy
			// decides whether the exception goes up. If it is swallowed, retval is still false.
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
			
		return retval;
	}
		
	/// <summary>
	/// 	Inserts a collection of FacturacionOferta objects.
	///<remarks>All the insert operations are done in one transaction. If a insert on one row fails, all the transaction is rollbacked.</remarks>
	/// </summary>
	/// <param name="entityCollection">The collection of FacturacionOferta objects to insert.</param>
	public virtual TList<FacturacionOferta> Insert(TList<FacturacionOferta> entityCollection) 
	{
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			// The items are copied one by one into a List<EntityBase> because Sync takes
			// EntityBase items. A List<T> of the entity type is not assignable to a list of its
			// base type.
			var entities = new List<EntityBase>();
			foreach (var e in entityCollection)
				entities.Add(e);
			// All rows go to the provider in one call under the same transaction. The copy above
			// already holds every item passed in, so Sync is told about the same set the caller
			// supplied.
			provider.FacturacionOfertaProvider.Insert(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// Sync runs once for the whole batch, before the commit. A throw here rolls back every
			// inserted row.
			syncService?.Sync(entities, "Insert");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		// The caller's collection is returned whether or not the insert succeeded. When the policy
		// swallows an exception, the same unsaved collection comes back with no sign of failure.
		return entityCollection;
	}
	
	#endregion Insert methods

	#region Update methods
	
	///<summary>
	///	Updates an entity into the datasource.
	///</summary>
	///<param name="entity">The FacturacionOferta to update into the database</param>
	public override bool Update(FacturacionOferta entity) 
	{
		bool retval = false;
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			retval = provider.FacturacionOfertaProvider.Update(transactionManager, entity);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// As with Insert, replication is requested before the commit, so a sync failure undoes
			// the update.
			syncService?.Sync((EntityBase)entity, "Update");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retval;
	}

	///<summary>
	///	Updates a collection of FacturacionOferta objects.
	///	<remarks>All the update operations are done in one transaction. If an update on one row fails, all the transaction is rollbacked.</remarks>	
	///</summary>
	///<param name="entityCollection">The FacturacionOferta collection to update into the datasource.</param>
	public virtual TList<FacturacionOferta> Update(TList<FacturacionOferta> entityCollection) 
	{
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			var entities = new List<EntityBase>();
			foreach (var e in entityCollection)
				entities.Add(e);
			// The batch is updated within one transaction. The EntityBase snapshot built above is
			// what gets reported to sync.
			provider.FacturacionOfertaProvider.Update(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entities, "Update");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return entityCollection;
	}
	#endregion
	
	#region Save methods
	///<summary>
	///	Saves an entity into the datasource.
	///</summary>
	///<param name="entity">The FacturacionOferta to save into the datasource</param>
	public override FacturacionOferta Save(FacturacionOferta entity)
	{
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			// Save leaves it to the provider to decide whether the row is inserted or updated. The
			// sync notification after it always uses the "Update" label.
			provider.FacturacionOfertaProvider.Save(transactionManager, entity);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync((EntityBase)entity, "Update");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return entity;
	}

	///<summary>
	///	Saves a collection of FacturacionOferta objects.
	///	<remarks>All the save operations are done in one transaction. If a save on one row fails, all the transaction is rollbacked.</remarks>	
	///</summary>
	///<param name="entityCollection">The FacturacionOferta collection to save into the datasource.</param>
	public virtual TList<FacturacionOferta> Save(TList<FacturacionOferta> entityCollection)
	{
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			var entities = new List<EntityBase>();
			foreach (var e in entityCollection)
				entities.Add(e);
			// The same rule as the single-row Save applies here, for the whole collection under
			// one transaction.
			provider.FacturacionOfertaProvider.Save(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entities, "Update");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return entityCollection;
	}
	#endregion
	
	#region Delete methods

	/// <summary>
	/// 	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="entity">The FacturacionOferta object to delete.</param>
	public override bool Delete(FacturacionOferta entity)
	{
		bool retval = false;
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			// The entity is removed first, then reported with the label "Delete". Both must
			// succeed before the commit.
			retval = provider.FacturacionOfertaProvider.Delete(transactionManager, entity);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync((EntityBase)entity, "Delete");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retval;
	}

	/// <summary>
	/// 	Deletes a collection of <see cref="FacturacionOferta"/> objects from the datasource.
	/// </summary>
	/// <param name="entityCollection">The <see cref="FacturacionOferta"/> objects to delete.</param>
	/// <remarks>All the deletes operations are done in one transaction. If a delete on one row fails, all the transaction is rollbacked.</remarks>	
	public virtual TList<FacturacionOferta> Delete(TList<FacturacionOferta> entityCollection)
	{
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			var entities = new List<EntityBase>();
			foreach (var e in entityCollection)
				entities.Add(e);
			// The deleted entities are still reported from the in-memory snapshot, because the
			// rows no longer exist in the database by the time Sync runs.
			provider.FacturacionOfertaProvider.Delete(transactionManager, entityCollection);
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entities, "Delete");
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return entityCollection;
	}			
	
	/// <summary>
	/// Deletes a row from the DataSource using a <see cref="IFacturacionOfertaKey">Primary Key</see>.
	/// </summary>
	/// <param name="key">The Primary Key object.</param>
	/// <returns>True if operation is successful else False.</returns>
	public bool Delete(FacturacionOfertaKey key)
	{
		// A null key throws NullReferenceException here, before any transaction is opened.
		return Delete(key.IdFacturacionContrato);
	}
	
	/// <summary>
	/// 	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_idFacturacionContrato">. Primary Key.</param>
	/// <remarks>Deletes based on primary key(s).</remarks>
	/// <returns>Returns true for succes.</returns>
	public virtual bool Delete(long _idFacturacionContrato)
	{
		bool retval = false;
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		try
		{
			SqlNetTiersProvider provider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);
			// Deleting by id alone sends no sync notification. Only the entity-based Delete
			// overloads report to ISyncService.
			retval = provider.FacturacionOfertaProvider.Delete(transactionManager, _idFacturacionContrato);
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retval;
	}
	#endregion
	
	#region Deep Load By methods

	/// <summary>
	/// 	Gets records from the datasource based on the WHERE criteria and The DeepLoad method.
	/// </summary>
	/// <param name="_idFacturacionContrato"></param>
	/// <param name="deep">A flag indicating whether we should recursively save all nested objects.</param>
	/// <remarks></remarks>
	/// <returns>A strongly typed <see cref="FacturacionOferta"/> object.</returns>
	public virtual FacturacionOferta DeepLoadByIdFacturacionContrato(long _idFacturacionContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{
		bool hasConnectionScope = ConnectionScope.Current.HasTransaction;
	
		// The lookup runs in its own read setup, and DeepLoad then opens its own. The two steps
		// are separate calls.
		FacturacionOferta tmp = this.GetByIdFacturacionContrato(_idFacturacionContrato);
	
		// Related data is loaded only when the row exists. A missing id returns null without
		// touching child tables.
		if(tmp != null)
		{
			this.DeepLoad(tmp, deep, deepLoadType, childTypes);
		}
		return tmp;		
	}

	
	/// <summary>
	/// 	Deep Loads the <see cref="FacturacionOferta"/> object using Lazy Loading.
	/// 	When loaded, all the collection objects of <see cref="FacturacionOferta"/> are also loaded, traversing the entire object graph.
	/// </summary>
	/// <param name="entity">FacturacionOferta Object to be deep loaded.</param>
	/// <remarks></remarks>
	public virtual void DeepLoad(FacturacionOferta entity)
	{
		// Call the deep load method that takes in the deepLoadType.
		DeepLoad(entity, false, DeepLoadType.IncludeChildren);
	}

	/// <summary>
	/// 	Deep Loads the <see cref="FacturacionOferta"/> object using Lazy Loading
	/// 	When loaded, all the collection objects of <see cref="FacturacionOferta"/> are also loaded, traversing the entire object graph.
	/// </summary>
	/// <param name="entity">FacturacionOferta Object to be deep loaded.</param>
	/// <param name="deep">A flag indicating whether we should recursively save all nested objects.</param>
	/// <remarks></remarks>
	public virtual void DeepLoad(FacturacionOferta entity, bool deep)
	{
		// Call the deep load method that takes in the deepLoadType.
		DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
	}
			
	/// <summary>
	/// 	Deep Loads the <see cref="FacturacionOferta"/> object using Lazy Loading
	/// 	Additionally, you can filter what you want to load using <paramref name="deepLoadType"/> and <paramref name="childTypes"/>.
	/// 	When loaded, the <see cref="FacturacionOferta"/> property collections specified are also loaded, traversing the entire object graph.
	/// </summary>
	/// <param name="entity">FacturacionOferta Object to be deep loaded.</param>
	/// <param name="deep">A flag indicating whether we should recursively save all nested objects.</param>
	/// <param name="deepLoadType">DeepLoad Type: IncludeChildren, ExcludeChildren</param>
	/// <param name="childTypes">FacturacionOferta Property collections of Type Type[] that should be included or excluded in the deep load.</param>
	/// <remarks>Deep Loads use Lazy Loading. When loaded, the property collections specified are also loaded, traversing the entire object graph.</remarks>
	public virtual void DeepLoad(FacturacionOferta entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
	
	
			// With deep set to false, only the direct relations selected by deepLoadType and
			// childTypes are loaded. True also follows nested objects.
			provider.FacturacionOfertaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
	}
	
	/// <summary>
	/// 	Deep Loads a collection of <see cref="FacturacionOferta"/> objects using Lazy Loading.
	/// 	When loaded, all the collection objects of <see cref="FacturacionOferta"/> are also loaded, traversing the entire object graph.
	/// </summary>
	///<param name="entityCollection">FacturacionOferta collection to be deep loaded.</param>
	///<remarks></remarks>
	public virtual void DeepLoad(TList<FacturacionOferta> entityCollection)
	{
		// Call the deep load method that takes in the deepLoadType.
		DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
	}

	/// <summary>
	/// 	Deep Loads a collection of <see cref="FacturacionOferta"/> objects using Lazy Loading.
	/// 	When loaded, all the collection objects of <see cref="FacturacionOferta"/> are also loaded, traversing the entire object graph.
	/// </summary>
	///<param name="entityCollection">FacturacionOferta collection to be deep loaded.</param>
	/// <param name="deep">A flag indicating whether we should recursively save all nested objects.</param>
	public virtual void DeepLoad(TList<FacturacionOferta> entityCollection, bool deep)
	{
		// Call the deep load method that takes in the deepLoadType.
		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
	}
		
	/// <summary>
	/// 	Deep Loads a collection of <see cref="FacturacionOferta"/> objects using Lazy Loading.
	/// 	Additionally, you can filter what you want to load using <paramref name="deepLoadType"/> and <paramref name="childTypes"/>.
	/// 	When loaded, the <see cref="FacturacionOferta"/> property collections specified are also loaded, traversing the entire object graph.
	/// </summary>
	///<param name="entityCollection">FacturacionOferta collection to be deep loaded.</param>
	/// <param name="deep">A flag indicating whether we should recursively save all nested objects.</param>
	/// <param name="deepLoadType">DeepLoad Type: IncludeChildren, ExcludeChildren</param>
	///<param name="childTypes">FacturacionOferta Property collections of Type <see cref="Type"/> that should be included or excluded in the deep load.</param>
	///<remarks>Deep Loads use Lazy Loading. When loaded, the property collections specified are also loaded, traversing the entire object graph.</remarks>
	public override void DeepLoad(TList<FacturacionOferta> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			// The whole collection is loaded in one provider call, with the same include and
			// exclude rules as the single-entity overload.
			provider.FacturacionOfertaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
	}
	#endregion

	#region DeepSave Methods
	/// <summary>
	/// 	Deep Save the entire object graph of the FacturacionOferta object with criteria based of the child
	/// 	Type property array.
	/// </summary>
	/// <param name="entity">FacturacionOferta instance</param>
	/// <returns>Returns true for sucess</returns>
	public override bool DeepSave(FacturacionOferta entity)
	{
		// IncludeChildren with an empty type list is passed, and the provider then applies it to
		// this entity's child collections.
		return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	}

	/// <summary>
	/// 	Deep Save the entire object graph of the FacturacionOferta object with criteria based of the child
	/// 	Type property array.
	/// </summary>
	/// <param name="entity">FacturacionOferta instance</param>
	/// <param name="deepSaveType">Specifies either to Include or Exlude the child Types included in the method.</param>
	/// <param name="childTypes">FacturacionOferta Property collections of Type Type[] that should be included or excluded in the deep load.</param>
	/// <returns>Returns true for sucess</returns>
	public override bool DeepSave(FacturacionOferta entity, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		bool retval = false;
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			// The save call and the commit run in the same try block, so a failure in either rolls
			// back. If the policy does not ask for a rethrow, the method returns false.
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

			// Unlike the single-row Save, this method does not notify the sync service. Anything
			// relying on replication has to handle deep saves on its own.
			retval = provider.FacturacionOfertaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			this.HandleTransactionCommit(transactionManager, ownTransaction);
		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retval;
	}
	/// <summary>
	/// 	Deep Save the entire object graph of the FacturacionOferta object with criteria based of the child
	/// 	Type property array.
	/// </summary>
	/// <param name="entityCollection">FacturacionOferta collection instance</param>
	/// <returns>Returns true for sucess</returns>
	public virtual bool DeepSave(TList<FacturacionOferta> entityCollection)
	{
		// IncludeChildren with an empty type list is passed, and the provider then applies it to
		// every entity's child collections.
		return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// 	Deep Save the entire object graph of the FacturacionOferta object with criteria based of the child
	/// 	Type property array.
	/// </summary>
	/// <param name="entityCollection">FacturacionOferta collection instance</param>
	/// <param name="deepSaveType">Specifies either to Include or Exlude the child Types included in the method.</param>
	/// <param name="childTypes">FacturacionOferta Property collections of Type Type[] that should be included or excluded in the deep load.</param>
	/// <returns>Returns true for sucess</returns>
	public override bool DeepSave(TList<FacturacionOferta> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		bool retval = false;
		bool ownTransaction = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		try
		{
			// The whole collection is deep-saved under one transaction. A failure anywhere rolls
			// back every row, and false is returned when the exception is not rethrown.
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out ownTransaction, out provider);

			retval = provider.FacturacionOfertaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			this.HandleTransactionCommit(transactionManager, ownTransaction);

		}
		catch (Exception exc)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retval;
	}
	#endregion
} // end class
} // end namespace
