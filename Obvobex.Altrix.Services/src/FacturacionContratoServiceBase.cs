#region Using Directives
using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component part of NetTiers implementing the Service layer.
	///</summary>
	///<remarks>
	/// Use this class to specialise the service component class.
	///</remarks>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class FacturacionContratoServiceBase : ServiceBase<FacturacionContrato, FacturacionContratoKey>, IEntityServiceModel
	{
		#region CreateEntity factory method

		/// <summary>
		/// Creates a new <see cref="FacturacionContrato"/> instance
		/// </summary>
		public static FacturacionContrato CreateFacturacionContrato(long _idFacturacionContrato, Nullable<int> _idCondicionFactura, string _condicionFactura, DateTime _fechaFactura, decimal _importeTotal, string _observacionesFactura, long _idSysContrato, decimal _porcentajeFactura, Nullable<long> _idSysFactura, string _idFormaPago, Nullable<int> _numeroPagos, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, string _idArticuloFacturaEstimada, int _estadoFacturaEstimada)
		{
			// No field is validated here. The values are copied as given, and the instance is not
			// persisted.
			FacturacionContrato item = new FacturacionContrato();
			item.IdFacturacionContrato = _idFacturacionContrato;
			item.IdCondicionFactura = _idCondicionFactura;
			item.CondicionFactura = _condicionFactura;
			item.FechaFactura = _fechaFactura;
			item.ImporteTotal = _importeTotal;
			item.ObservacionesFactura = _observacionesFactura;
			item.IdSysContrato = _idSysContrato;
			item.PorcentajeFactura = _porcentajeFactura;
			item.IdSysFactura = _idSysFactura;
			item.IdFormaPago = _idFormaPago;
			item.NumeroPagos = _numeroPagos;
			item.DiasPrimerPago = _diasPrimerPago;
			item.DiasSiguientesPagos = _diasSiguientesPagos;
			item.DiaPago1 = _diaPago1;
			item.DiaPago2 = _diaPago2;
			item.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			item.EstadoFacturaEstimada = _estadoFacturaEstimada;
			return item;
		}
		#endregion CreateEntity factory method

				#region Custom Methods

		///<summary>
		/// Gets a record from the FacturacionContrato table by its IX_FacturacionContrato_1 Index
		///</summary>
		public virtual TList<FacturacionContrato> GetByIdArticuloFacturaEstimada(string _idArticuloFacturaEstimada)
		{
			TList<FacturacionContrato> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Read methods roll back on error but never commit. The transaction setup is only
				// used to obtain the provider and a transaction manager.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is cast to IList and copied into a new TList, so the caller
				// gets a separate list object.
				list = new TList<FacturacionContrato>((IList)provider.FacturacionContratoProvider.GetByIdArticuloFacturaEstimada(transactionManager, _idArticuloFacturaEstimada));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides from the layer policy whether to rethrow. When it
				// returns false, the exception is swallowed and null is returned.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		/// Gets a record from the FacturacionContrato table by its FK_FacturacionContrato_FacturacionCondicion Foreign Key
		///</summary>
		public virtual TList<FacturacionContrato> GetByIdCondicionFactura(System.Nullable<Int32> _idCondicionFactura)
		{
			TList<FacturacionContrato> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<FacturacionContrato>((IList)provider.FacturacionContratoProvider.GetByIdCondicionFactura(transactionManager, _idCondicionFactura));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		/// Gets a record from the FacturacionContrato table by its FK_FacturacionContrato_Factura Foreign Key
		///</summary>
		public virtual TList<FacturacionContrato> GetByIdSysFactura(System.Nullable<Int64> _idSysFactura)
		{
			TList<FacturacionContrato> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<FacturacionContrato>((IList)provider.FacturacionContratoProvider.GetByIdSysFactura(transactionManager, _idSysFactura));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		/// Gets a record from the FacturacionContrato table by its FK_FacturacionContrato_FormaPago Foreign Key
		///</summary>
		public virtual TList<FacturacionContrato> GetByIdFormaPago(System.String _idFormaPago)
		{
			TList<FacturacionContrato> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<FacturacionContrato>((IList)provider.FacturacionContratoProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		/// Gets a record from the FacturacionContrato table by its FacturacionContrato_PK Primary Key
		///</summary>
		public override FacturacionContrato Get(FacturacionContratoKey key)
		{
			// key must not be null, because the call reads key.IdFacturacionContrato directly.
			return GetByIdFacturacionContrato(key.IdFacturacionContrato);
		}
		
		///<summary>
		/// Gets a record from the FacturacionContrato table by its FK_FacturacionContrato_Contratos Foreign Key
		///</summary>
		public virtual TList<FacturacionContrato> GetByIdSysContrato(System.Int64 _idSysContrato)
		{
			TList<FacturacionContrato> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the other lookups, the provider's TList is returned as is, without
				// copying.
				list = provider.FacturacionContratoProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}
		
		///<summary>
		/// Gets a record from the FacturacionContrato table by its FacturacionContrato_PK Primary Key
		///</summary>
		public virtual FacturacionContrato GetByIdFacturacionContrato(System.Int64 _idFacturacionContrato)
		{
			FacturacionContrato item = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row matches or when an exception is swallowed by the
				// policy.
				item = provider.FacturacionContratoProvider.GetByIdFacturacionContrato(transactionManager, _idFacturacionContrato);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return item;
		}
		
		#endregion Custom Methods
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all records from the data store for tha specified entity
		/// </summary>
		/// <remarks>
		/// The GetAll method returns all available records
		/// from a given table and returns a sequence of entities of the type
		/// <see cref="FacturacionContrato"/>.
		/// </remarks>
		/// <returns>All available items of this type from the data store.</returns>
		public IList Get()
		{
			// Returns the same TList that GetAll produces, typed as IList for IEntityServiceModel.
			// It is null when an error is swallowed.
			return GetAll();
		}

		/// <summary>
		/// Creates a new entity instance and returns it to the caller.
		/// </summary>
		/// <returns>A new entity instance.</returns>
		public virtual object Add()
		{
			// The new instance is only created and is not persisted. It needs Save or Insert to be
			// stored.
			return AppService.Create<FacturacionContrato>();
		}

		/// <summary>
		/// Add a new instance to the datastore.
		/// </summary>
		/// <param name="entity">A 'FacturacionContrato' object to insert.</param>
		public void SaveEntity(object entity)
		{
			// A non-FacturacionContrato argument throws InvalidCastException at this cast. A null
			// argument passes the cast and reaches Save as null.
			this.Save((FacturacionContrato) entity);
		}
		
		/// <summary>
		/// Deletes the specified entity instance from the data store.
		/// </summary>
		/// <param name="entity">A 'FacturacionContrato' object to delete.</param>
		public bool DeleteEntity(object entity)
		{
			// The entity-based Delete is used here, so this path sends the sync notice.
			return this.Delete((FacturacionContrato) entity);
		}
		
		///<summary>
		/// Abandon instance
		///</summary>
		public virtual void Cancel(object entity)
		{
			// Only the instance is abandoned here. Nothing is written to the data store.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity instance from the data store by its primary key(s).
		/// </summary>
		/// <param name="key">The primary key</param>
		/// <returns>A 'FacturacionContrato' object that uniquely matches the specified primary key(s)</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception.
			if (key == null)
				return null;
			
			// A boxed long is used directly, without a string round trip.
			if (key is long) 
				return GetByIdFacturacionContrato((long)key);
			
			long _keyIdFacturacionContrato;
			// Other key types are parsed from ToString(). For example, an int 42 or the string
			// "42" both look up id 42. Text that does not parse gives null instead of an
			// exception.
			if (long.TryParse(key.ToString(), out _keyIdFacturacionContrato))
				return GetByIdFacturacionContrato(_keyIdFacturacionContrato);
			
			return null;
		}
		
		/// <summary>
		/// Return the list of entities according to the where expression and string expression based order by.
		/// </summary>
		/// <param name="whereClause">The filter expression. See EntityBaseFilter for the expression syntax.</param>
		/// <param name="orderBy">The order by expression.</param>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection customFilter = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression, so its syntax must
			// match what the provider's Find expects.
			customFilter.FilterExpression = whereClause;
				
			// The result is the TList built by Find, and it is null when an error was swallowed.
			return this.Find(customFilter, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the current Entity.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(FacturacionContrato);
		}
		#endregion IEntityServiceModel Members
		#region Find Methods
    
		///<summary>
		/// Gets all rows from the FacturacionContrato table.
		///</summary>
		///<returns>A TList&lt;FacturacionContrato&gt; containing all the FacturacionContrato objects from the datasource.</returns>
		public override TList<FacturacionContrato> GetAll()
		{
			TList<FacturacionContrato> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.FacturacionContratoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}

		///<summary>
		/// Finds rows in the FacturacionContrato table by using Find(string whereClause).
		///</summary>
		///<param name="whereClause">The filter expression. See EntityBaseFilter for the expression syntax.</param>
		///<returns>A TList&lt;FacturacionContrato&gt; containing all the found matching the whereClause.</returns>
		public virtual TList<FacturacionContrato> Find(string whereClause)
		{			
			// The cast holds because Search always returns the TList from Find, or null. A null
			// orderBy leaves the ordering to the provider.
			return (TList<FacturacionContrato>)Search(whereClause, null);
		}
		
		///<summary>
		/// Finds rows in the FacturacionContrato table by using Find(IFilterParameterCollection parameters).
		///	<remarks>
		/// Use this function only in dynamic filter scenarios.<br />
		/// For static filter use FacturacionContratoDal.Find() methods.
		/// </remarks> 
		///</summary>        
		///<param name="parameters">The parameters. See the filter examples for the syntax.</param>
		///<returns>A TList&lt;FacturacionContrato&gt; containing all the found matching the whereClause.</returns>
		public virtual TList<FacturacionContrato> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		///<summary>
		/// Finds rows in the FacturacionContrato table by using Find(SqlFilterCollection parameters).
		///	<remarks>
		/// Use this function only in dynamic filter scenarios.<br />
		/// For static filter use FacturacionContratoDal.Find() methods.
		/// </remarks> 
		///</summary>        
		///<param name="parameters">The parameters. See the filter examples for the syntax.</param>
		///<param name="orderBy">The order by expression.</param>
		///<returns>A TList&lt;FacturacionContrato&gt; containing all the found matching the whereClause.</returns>       
		public virtual TList<FacturacionContrato> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<FacturacionContrato> list = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The transaction and parameters are passed straight to the provider. Rollback
				// happens only on an exception.
				list = provider.FacturacionContratoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
		}


		#endregion Find Methods

		#region Insert Methods
		
		/// <summary>
		/// Creates a new entity instance in the data store
		/// </summary>
		/// <param name="entity">'FacturacionContrato' object to insert.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public override bool Insert(FacturacionContrato entity)
		{
			bool retval = false;
			bool bHasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				// retval is the provider's result. It stays false when an exception is swallowed.
				retval = provider.FacturacionContratoProvider.Insert(transactionManager, entity);
				// The sync notice is sent inside the transaction, before the commit. An exception
				// thrown by the sync service is caught below and rolls back the insert. When no
				// ISyncService is registered, the null-conditional call skips the notice and the
				// insert still commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Only commits when this call opened the transaction (bHasTransaction). Inside an
				// outer transaction, the commit is left to the outer owner.
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		/// <summary>
		/// Creates new entity instances in the data store
		/// </summary>
		/// <param name="entityCollection">'FacturacionContrato' object to insert.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public virtual TList<FacturacionContrato> Insert(TList<FacturacionContrato> entityCollection)
		{			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
			 	// The items are copied into a List<EntityBase> before the provider call, so the
			 	// sync notice gets the same instances that were inserted, in the same order. An
			 	// empty collection gives an empty list, and the sync call still runs.
			 	var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				provider.FacturacionContratoProvider.Insert(transactionManager, entityCollection);
				// One sync notice covers the whole batch and is sent only after the provider
				// returns without throwing. A failure partway through rolls back the batch, and no
				// notice is sent.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The incoming collection is always returned, even when an exception was handled and
			// not rethrown. Callers cannot tell from the return value whether the insert
			// succeeded.
			return entityCollection;
		}


		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		/// Updates an existing entity instance in the data store.
		/// </summary>
		/// <param name="entity">'FacturacionContrato' object to update.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public override bool Update(FacturacionContrato entity)
		{
			bool retval = false;
			bool bHasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				// retval stays false when the provider throws and the policy swallows the
				// exception.
				retval = provider.FacturacionContratoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		/// <summary>
		/// Updates an existing entity instance in the data store.
		/// </summary>
		/// <param name="entityCollection">'FacturacionContrato' object to update.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public virtual TList<FacturacionContrato> Update(TList<FacturacionContrato> entityCollection)
		{			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				// Update of the batch and its single sync notice follow the same order as the
				// batch insert.
				provider.FacturacionContratoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same collection is returned regardless of outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// Saves an existing entity instance in the data store, performing automatically insert or update.
		/// </summary>
		/// <param name="entity">'FacturacionContrato' object to save.</param>
		/// <returns>>Returns saved entity instance</returns>
		public override FacturacionContrato Save(FacturacionContrato entity)
		{
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				provider.FacturacionContratoProvider.Save(transactionManager, entity);
				// The sync action string is "Update" here whatever the provider did with the
				// entity.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same instance passed in is returned, with any changes the provider made to it.
			return entity;
		}
		
		/// <summary>
		/// Saves an existing entity instance in the data store, performing automatically insert or update.
		/// </summary>
		/// <param name="entityCollection">'FacturacionContrato' object to save.</param>
		/// <returns>>Returns saved entity instance</returns>
		public virtual TList<FacturacionContrato> Save(TList<FacturacionContrato> entityCollection)
		{			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,  out bHasTransaction, out provider);
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				provider.FacturacionContratoProvider.Save(transactionManager, entityCollection);
				// As in the single-entity Save, the whole batch is reported under the action
				// "Update".
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection passed in is returned, even after a swallowed failure.
			return entityCollection;
		}
		#endregion Update Methods

		#region Delete Methods
		
		/// <summary>
		/// Deletes an existing entity instance from the data store.
		/// </summary>
		/// <param name="entity">'FacturacionContrato' object to delete.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public override bool Delete(FacturacionContrato entity)
		{
			bool retval = false;
			bool bHasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				retval = provider.FacturacionContratoProvider.Delete(transactionManager, entity);
				// The entity is reported with the action "Delete" before the commit. A failing
				// sync call undoes the delete.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		/// <summary>
		/// Deletes an existing entity instance from the data store.
		/// </summary>
		/// <param name="entityCollection">'FacturacionContrato' object to delete.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public virtual TList<FacturacionContrato> Delete(TList<FacturacionContrato> entityCollection)
		{			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				// The batch delete and its sync notice share one transaction. A throw from either
				// rolls both back.
				provider.FacturacionContratoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// Deletes a record from the FacturacionContrato table by its FacturacionContrato_PK Primary Key.
		/// </summary>
		public bool Delete(FacturacionContratoKey key)
		{
			// When the key carries no entity, a zero-length stamp array is passed instead of null.
			// The provider receives whatever IdSysStamp holds, so a stale stamp on the entity goes
			// through unchanged.
			return Delete(key.IdFacturacionContrato, (key.Entity != null)?(key.Entity.IdSysStamp):(new byte [0]));
		}
		
		///<summary>
		/// Deletes a record from the FacturacionContrato table by its FacturacionContrato_PK Primary Key.
		///</summary>
		public virtual bool Delete(System.Int64 _idFacturacionContrato, byte[] _idSysStamp)
		{
			bool retval = false;
			bool bHasTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				// This overload sends no sync notice. Only the entity-based Delete overloads
				// report to the sync service.
				retval = provider.FacturacionContratoProvider.Delete(transactionManager, _idFacturacionContrato, _idSysStamp);
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		#endregion Delete Methods
		#region Get By Foreign Key Functions
		
		///<summary>
		/// Retrieves a set of records according to the set where clause.  This is useful in conjunction with DeepLoad.
		///</summary>
		/// <remarks>
		/// Use DeepLoad to load the full tree of available sub types.
		/// </remarks>
		public virtual TList<FacturacionContrato> GetByIdProyecto(string idProyecto)
		{
			bool bHasTransaction = false;
			TList<FacturacionContrato> list = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Unlike the other methods, this one sets up the transaction and provider from
				// ConnectionScope directly.
				bHasTransaction = ConnectionScope.Current.HasTransaction;
				// noTranByDefault is passed to decide whether a transaction is created when none
				// exists.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider as SqlNetTiersProvider;
				// If the data provider is not a SqlNetTiersProvider, provider is null. The
				// resulting exception goes through the rollback and policy path below.
				list = provider.FacturacionContratoProvider.GetByIdProyecto(tm, idProyecto);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return list;
			
		}
		
		#endregion Get By Foreign Key Functions
		
		#region DeepLoad By Foreign Key Methods
	
		///<summary>
		/// Retrieves a set of records and fills the child collections according to the given <see cref="DeepLoadType"/> (EXPERIMENTAL).
		///</summary>
		public virtual TList<FacturacionContrato> DeepLoadByIdSysContrato(System.Int64 _idSysContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool bHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own service call. If it fails and the policy swallows the
			// error, list is null, and the deep load is skipped.
			TList<FacturacionContrato> list = GetByIdSysContrato(_idSysContrato);
			if(list != null)
			{
				// The deep load is a separate call with its own transaction handling, not the one
				// used for the lookup.
				this.DeepLoad(list, deep, deepLoadType, childTypes);
			}
			
			return list;
		}
		
		///<summary>
		/// Retrieves a set of records and fills the child collections according to the given <see cref="DeepLoadType"/> (EXPERIMENTAL).
		///</summary>
		public virtual FacturacionContrato DeepLoadByIdFacturacionContrato(long _idFacturacionContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool bHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// A missing row gives null, and the deep load is skipped, so null is returned.
			FacturacionContrato entity = GetByIdFacturacionContrato(_idFacturacionContrato);
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		#endregion
		
		#region DeepLoad methods

		///<summary>
		/// Deep Loads the <see cref="FacturacionContrato"/> object (SLOW).
		///</summary>
		///<remarks>
		/// Use DeepLoad with the appropriate <see cref="DeepLoadType"/> property to set which collections should be loaded by default.
		/// </remarks>
		/// <param name="entity">
		/// <see cref="FacturacionContrato"/> instance
		/// </param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>.</remarks>        
		public virtual void DeepLoad(FacturacionContrato entity)
		{
			// The empty type array with IncludeChildren leaves the choice of child collections to
			// the provider's default. deep is false, so children's own relations are not followed.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		///<summary>
		/// Deep Loads the <see cref="FacturacionContrato"/> object (SLOW).
		///</summary>
		///<remarks>
		/// Use DeepLoad with the appropriate <see cref="DeepLoadType"/> property to set which collections should be loaded by default.
		/// </remarks>
		/// <param name="entity">
		/// <see cref="FacturacionContrato"/> instance
		/// </param>
		/// <param name="deep">
		/// For each child, gets a value indicating whether the child's properties should also be loaded.
		/// </param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>.</remarks>         
		public virtual void DeepLoad(FacturacionContrato entity, bool deep)
		{
			// Same as the single-argument overload, but deep controls whether children's
			// properties are loaded too.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		///<summary>
		/// Deep Loads the <see cref="FacturacionContrato"/> object (SLOW).
		///</summary>
		///<remarks>
		/// Use DeepLoad with the appropriate <see cref="DeepLoadType"/> property to set which collections should be loaded by default.
		/// </remarks>
		/// <param name="entity">
		/// <see cref="FacturacionContrato"/> instance
		/// </param>
		/// <param name="deepLoadType">
		/// Type of <see cref="DeepLoadType"/> : Full Load or Shallow Load.
		/// </param>
		///  <param name="childTypes">
		/// Array of <see cref="Type"/> which contains the Child types that we would like or not to load.
		/// </param>
		public virtual void DeepLoad(FacturacionContrato entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Fills the given entity in place. The method returns nothing, so a swallowed
				// failure leaves the entity partly or not loaded without any signal.
				provider.FacturacionContratoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
	
		///<summary>
		/// Deep Loads the TList&lt;FacturacionContrato&gt; object.
		///</summary>
		///<remarks>
		/// Use DeepLoad with the appropriate <see cref="DeepLoadType"/> property to set which collections should be loaded by default.
		/// </remarks>
		/// <param name="entityCollection">
		/// <see cref="FacturacionContrato"/> instance
		/// </param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>.</remarks>  
		public virtual void DeepLoad(TList<FacturacionContrato> entityCollection)
		{
			// Collection form of the default deep load, with the same defaults as the
			// single-entity overload.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		///<summary>
		/// Deep Loads the TList&lt;FacturacionContrato&gt; object.
		///</summary>
		///<remarks>
		/// Use DeepLoad with the appropriate <see cref="DeepLoadType"/> property to set which collections should be loaded by default.
		/// </remarks>
		/// <param name="entityCollection">
		/// <see cref="FacturacionContrato"/> instance
		/// </param>
		/// <param name="deep">
		/// For each child, gets a value indicating whether the child's properties should also be loaded.
		/// </param>
		/// <remarks>Deep load using <see cref="DeepLoadType.IncludeChildren"/>.</remarks>  
		public virtual void DeepLoad(TList<FacturacionContrato> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the TList&lt;FacturacionContrato&gt; object.
		///</summary>
		///<remarks>
		/// Use DeepLoad with the appropriate <see cref="DeepLoadType"/> property to set which collections should be loaded by default.
		/// </remarks>
		/// <param name="entityCollection">
		/// <see cref="FacturacionContrato"/> instance
		/// </param>
		/// <param name="deep">
		/// For each child, gets a value indicating whether the child's properties should also be loaded.
		/// </param>
		///  <param name="childTypes">
		/// Array of <see cref="Type"/> which contains the Child types that we would like or not to load.
		/// </param>
		public override void DeepLoad(TList<FacturacionContrato> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loads every entity in the collection in place, in one provider call.
				provider.FacturacionContratoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
			
		#endregion
	
		#region DeepSave methods

		/// <summary>
		/// Deep Save the entire object graph of the FacturacionContrato object.
		/// <br/>
		/// <br/>
		/// Includes all related one-to-one, one-to-many and many-to-many entity properties.
		/// </summary>		
		/// <param name="entity">
		/// An instance of the <see cref="FacturacionContrato"/> for which its object graph to be saved.
		/// </param>
		/// <returns>Returns true if all the Records are succeffully saved; otherwise false.</returns>
		public override bool DeepSave(FacturacionContrato entity)
		{
			// Saves the entity with IncludeChildren and no explicit child types, leaving the child
			// selection to the provider's default.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Save the entire object graph of the FacturacionContrato object.
		/// <br/>
		/// <br/>
		///  Includes all related one-to-one, one-to-many and many-to-many entity properties.
		/// </summary>
		/// <param name="entity">
		/// An instance of the <see cref="FacturacionContrato"/> for which its object graph to be saved.
		/// </param>
		/// <param name="deepSaveType">This parameter gets a <see cref="DeepSaveType">DeepSaveType Enumeration</see> that
		/// species whether to save all child properties that are explicitly included or excluded.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> which contains the Child types to save before or after the parent object.</param>
		/// <returns>Returns true if all the Records are succeffully saved; otherwise false.</returns>
		public override bool DeepSave(FacturacionContrato entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool bHasTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
			
				// Deep saves send no sync notice, unlike Save, Insert, Update and Delete.
				retVal = provider.FacturacionContratoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only if this call opened the transaction. The whole graph is then
				// committed or rolled back together.
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// retVal stays false when an exception is swallowed by the policy.
			return retVal;
		}		

		/// <summary>
		/// Deep Save the entire object graph of the FacturacionContrato objects in the collection.
		/// <br/>
		/// <br/>
		/// Includes all related one-to-one, one-to-many and many-to-many entity properties.
		/// </summary>		
		/// <param name="entityCollection">
		/// The collection of <see cref="FacturacionContrato"/> instances to save.
		/// </param>
		/// <returns>Returns true if all the Records are succeffully saved; otherwise false.</returns>
		public virtual bool DeepSave(TList<FacturacionContrato> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Save the entire object graph of the FacturacionContrato objects in the collection.
		/// <br/>
		/// <br/>
		///  Includes all related one-to-one, one-to-many and many-to-many entity properties.
		/// </summary>
		/// <param name="entityCollection">
		/// The collection of <see cref="FacturacionContrato"/> instances to save.
		/// </param>
		/// <param name="deepSaveType">This parameter gets a <see cref="DeepSaveType">DeepSaveType Enumeration</see> that
		/// species whether to save all child properties that are explicitly included or excluded.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> which contains the Child types to save before or after the parent object.</param>
		/// <returns>Returns true if all the Records are succeffully saved; otherwise false.</returns>
		public override bool DeepSave(TList<FacturacionContrato> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool bHasTransaction = false;
	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
			
				// The whole collection and its graphs are saved within one transaction, so a
				// failure rolls back all of them.
				retVal = provider.FacturacionContratoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}		

		#endregion
	}
}
