using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#region Using Directives

using Obvobex.Altrix.Core;

#endregion Using Directives

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Base service layer implementation of [dbo].[Pago] mapped to tables.
	///</summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class PagoServiceBase : ServiceBase<Obvobex.Altrix.Model.Pago, Obvobex.Altrix.Model.PagoKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public PagoServiceBase():base()
		{ 
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Returns a new typed instance of a <see cref="Obvobex.Altrix.Model.Pago"/>
		/// </summary>
		/// <remarks>Instance generated but not persisted in database.</remarks>
		public static Obvobex.Altrix.Model.Pago CreatePago(System.Int64 _idSysFactura, decimal _importePago, System.Int64 _idSysPago, System.DateTime _fechaPago, System.Int64? _idVencimiento, System.String _idCuentaBancaria, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _observaciones, System.Int32? _idTipoPago,System.Int32 _estadoPago)
		{
		Obvobex.Altrix.Model.Pago entity = new Obvobex.Altrix.Model.Pago();
		entity.IdSysFactura=_idSysFactura;
		entity.ImportePago=_importePago;
		entity.IdSysPago=_idSysPago;
		entity.FechaPago=_fechaPago;
		entity.IdVencimiento=_idVencimiento;
		entity.IdCuentaBancaria=_idCuentaBancaria;
		entity.IdBanco=_idBanco;
		entity.IdOficinaBanco=_idOficinaBanco;
		entity.DC=_dC;
		entity.CCC=_cCC;
		entity.Observaciones=_observaciones;
		entity.IdTipoPago=_idTipoPago;
		entity.EstadoPago=_estadoPago;
		return entity;
		}
			
		/// <summary>
		/// Gets a TList&lt;Pago&gt; from database filtered by specified index.
		/// Return List that match specified index.
		/// </summary>
		/// <param name="_idBanco"></param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdBanco(System.String _idBanco)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				// The provider result is wrapped in a new TList here, unlike GetByIdSysFactura and
				// GetByIdVencimiento, which return the provider's list as it is.
				rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago>(provider.PagoProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				// Rethrows only when the exception policy asks for it; otherwise the exception is
				// swallowed and the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a TList&lt;Pago&gt; from database filtered by specified index.
		/// Return List that match specified index.
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago>(provider.PagoProvider.GetByIdCuentaBancaria(transactionManager, _idCuentaBancaria));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a TList&lt;Pago&gt; from database filtered by specified index.
		/// Return List that match specified index.
		/// </summary>
		/// <param name="_idTipoPago"></param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdTipoPago(System.Int32? _idTipoPago)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago>(provider.PagoProvider.GetByIdTipoPago(transactionManager, _idTipoPago));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}

		public override Obvobex.Altrix.Model.Pago Get(PagoKey key)
		{
			// Only IdSysPago is read from the key, so any other key fields are ignored.
			return GetByIdSysPago(key.IdSysPago);
		}		
		
		/// <summary>
		/// Gets a TList&lt;Pago&gt; from database filtered by specified index.
		/// Return List that match specified index.
		/// </summary>
		/// <param name="_idSysFactura"></param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdSysFactura(System.Int64 _idSysFactura)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				rows = provider.PagoProvider.GetByIdSysFactura(transactionManager, _idSysFactura);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a TList&lt;Pago&gt; from database filtered by specified index.
		/// Return List that match specified index.
		/// </summary>
		/// <param name="_idVencimiento"></param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdVencimiento(System.Int64? _idVencimiento)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				rows = provider.PagoProvider.GetByIdVencimiento(transactionManager, _idVencimiento);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a Pago from database by its primary key.
		/// </summary>
		/// <param name="_idSysPago"></param>		
		/// <returns>Returns the matching Obvobex.Altrix.Model.Pago object.</returns>
		public virtual Obvobex.Altrix.Model.Pago GetByIdSysPago(System.Int64 _idSysPago)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.Pago rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				// Returns null when no row matches, or when an exception is swallowed by the
				// policy.
				rows = provider.PagoProvider.GetByIdSysPago(transactionManager, _idSysPago);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		#endregion
    
		#region IEntityServiceModel
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual Object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.Pago>();
		}
		
		public void SaveEntity(object entity)
		{
			this.Save((Obvobex.Altrix.Model.Pago)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Obvobex.Altrix.Model.Pago)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
			
			// A boxed Int64 is used directly; any other type is parsed from its ToString text, so
			// "42" and the Int32 42 both find payment 42.
			if (key is Int64)			
				return GetByIdSysPago((Int64)key);

			Int64 id;
			if (Int64.TryParse(key.ToString(), out id))			
				return GetByIdSysPago(id);

			// Keys that are not numeric, or that overflow Int64, give null rather than an
			// exception.
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause becomes the filter expression with no parameter binding, so callers must
			// only pass text they have built themselves.
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			return this.Find(filters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.Pago);
		}
		#endregion

		#region Useful Get By Index

		///<summary>
		/// Gets a list of all Pago objects from the datasource.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetAll()
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				rows = provider.PagoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		#endregion
		
		#region Find By Param Methods
		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find, which is always a TList of
			// Pago or null.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago>)this.Search(whereClause, null);
		}
		
	    ///<summary>
		/// Gets a list of Obvobex.Altrix.Model.Pago objects from the datasource using the given filter parameters.
		///</summary>
		/// <param name="parameters">The filter parameters to apply.</param>
		/// <returns>A typed collection of Pago objects</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

        ///<summary>
		/// Gets a list of Obvobex.Altrix.Model.Pago objects from the datasource using the given filter parameters.
		///</summary>
		/// <param name="parameters">The filter parameters to apply.</param>
		/// <param name="orderBy">A string of resulting sort order. If null, no sort order is used</param>
		/// <returns>A typed collection of Pago objects</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> results = null;		
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );

                // orderBy is passed through as it is; null means no ordering.
                results = provider.PagoProvider.Find(transactionManager, parameters, orderBy);			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		#endregion
		
		#region Insert
		
		#region Insert

		public override bool Insert(Obvobex.Altrix.Model.Pago entity)
		{
			// Stays false when the exception policy swallows a failure, so callers can tell a
			// failed insert from a successful one.
			bool returnStatus = false;
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				returnStatus = provider.PagoProvider.Insert( transactionManager, entity );
				
				// Sync runs before the commit, so the sync service is told of the insert even if
				// the commit then fails and rolls back; a missing sync service is skipped through
				// the null-conditional call.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// Commits only when this call opened the transaction; inside an outer transaction,
				// committing is left to the owner of that transaction.
				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnStatus;
		}
		
		/// <summary>
		///  Insert a collection of Pago objects
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection)
		{
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionTransaction, out provider);

				// The entities are copied into a plain EntityBase list first because Sync takes a
				// list of EntityBase, and the copy is made before the provider call touches the
				// collection.
				List<Altrix.Model.EntityBase> syncLog = new List<EntityBase>();
				foreach(EntityBase es in entityCollection)
				{
				    syncLog.Add(es);
				}
				
				provider.PagoProvider.Insert(transactionManager, entityCollection);
				
				// An empty collection still reaches Sync, with an empty list, and then commits.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(syncLog, "Insert");
				
				HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection passed in is returned, even after a swallowed failure, so the
			// return value shows nothing about success.
			return entityCollection;
		}
		#endregion

		#endregion

		#region Update
		
		#region Update

		public override bool Update(Obvobex.Altrix.Model.Pago entity)
		{
			bool returnStatus = false;
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				returnStatus = provider.PagoProvider.Update( transactionManager, entity );

				// The sync notice comes before the commit, as in Insert.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnStatus;
		}
		
		/// <summary>
		///  Update a collection of Pago objects
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection)
		{
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionTransaction, out provider);
				List<Altrix.Model.EntityBase> syncLog = new List<EntityBase>();
				foreach(EntityBase es in entityCollection)
				{
				    syncLog.Add(es);
				}
				
				provider.PagoProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(syncLog, "Update");
				
				HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#endregion

		#region StoreProcedure
		#region saveandupdateTransaction - Save

		public override Obvobex.Altrix.Model.Pago Save(Obvobex.Altrix.Model.Pago entity)
		{			
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				
				provider.PagoProvider.Save(transactionManager, entity);
				
				// Save reports "Update" to sync whatever Save actually did to the row, insert
				// included.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///  Save a collection of Pago objects
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection)
		{
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out isConnectionTransaction, out provider);
					
				List<Altrix.Model.EntityBase> syncLog = new List<EntityBase>();
				foreach(EntityBase es in entityCollection)
				{
				    syncLog.Add(es);
				}
				
				provider.PagoProvider.Save(transactionManager, entityCollection);
				
				// Reported as "Update" for every entity, even those the save inserted or removed.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(syncLog, "Update");
				
				HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		#endregion
		
		#region Delete

		#region Delete
		
		public override bool Delete(Obvobex.Altrix.Model.Pago entity)
		{
			bool returnStatus = false;
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				
				returnStatus = provider.PagoProvider.Delete( transactionManager, entity );

				// The sync notice is sent before the commit; a rollback after it does not withdraw
				// the notice.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnStatus ;
		}
		
		/// <summary>
		///  Delete a collection of Pago objects
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection)
		{
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out isConnectionTransaction, out provider);
					
				List<Altrix.Model.EntityBase> syncLog = new List<EntityBase>();
				foreach(EntityBase es in entityCollection)
				{
				    syncLog.Add(es);
				}
				
				provider.PagoProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(syncLog, "Delete");
				
				HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Custom Delete Methods

		public bool Delete(Obvobex.Altrix.Model.PagoKey key)
		{
			// Only IdSysPago is used to pick the row.
			return Delete(key.IdSysPago);
		}		

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idSysPago"></param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(System.Int64 _idSysPago)
		{
			bool returnStatus = false;
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				// Deleting by key sends no sync notice, unlike deleting by entity, so the sync
				// service never hears of these deletes.
				returnStatus = provider.PagoProvider.Delete( transactionManager, _idSysPago );
				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnStatus;
		}
		
		#endregion
		
		#endregion

		#region DeepLoad

		#region DeepLoadByIdSysFactura

		/// <summary>
		/// Deep Load By Index(s) with automatic transaction handling.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> DeepLoadByIdSysFactura(System.Int64 _idSysFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but never used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			//Call GetByIdSysFactura to retrieve based on index
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> listToReturn = GetByIdSysFactura(_idSysFactura);
		
			// A null list comes only from a failure the policy swallowed; in that case the deep
			// load is skipped.
			if(listToReturn != null)
			{
				//Deep load child collections
  				DeepLoad(listToReturn, deep, deepLoadType, childTypes);
  			}
  			return listToReturn;
		}
		#endregion

		#region DeepLoadByIdVencimiento

		/// <summary>
		/// Deep Load By Index(s) with automatic transaction handling.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> DeepLoadByIdVencimiento(System.Int64? _idVencimiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			//Call GetByIdVencimiento to retrieve based on index
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> listToReturn = GetByIdVencimiento(_idVencimiento);
		
			if(listToReturn != null)
			{
				//Deep load child collections
  				DeepLoad(listToReturn, deep, deepLoadType, childTypes);
  			}
  			return listToReturn;
		}
		#endregion

		#region DeepLoadByIdSysPago

		/// <summary>
		/// Deep Loads the <see cref="IPago"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child Type objects in this Service based on the PropertyCollection indicated by the DeepLoadType 
		/// 	Enum values supplied. Recursively loads this entity's child properties based on the collection Type
		/// 	names defined in the <see cref="childTypes"/> parameter only up to N Levels Deep.  Ouput will be a
		/// 	strongly typed <see cref="IPago"/> instance based on the current property collections 
		/// 	index key criteria.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.Pago DeepLoadByIdSysPago(System.Int64 _idSysPago, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			Obvobex.Altrix.Model.Pago entity = GetByIdSysPago(_idSysPago);

			//Deep load child collections
			if (entity != null)
			{
				// Skipped when no payment has this key, so a missing row returns null and no load
				// is tried.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#endregion
		/// <summary>
		/// Deep Loads the <see cref="IPago"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Pago entity)
		{
			// Shallow load with no child types given; what gets loaded is decided by the provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IPago"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Pago entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IPago"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Pago entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try 
			{	
				// Only this overload is used, without the isConnectionTransaction flag, and
				// nothing is committed, because a deep load only reads.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.PagoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{				
				// On failure the transaction is rolled back, even an outer one shared through the
				// connection scope.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads an <see cref="Obvobex.Altrix.Model.TList{Pago}"/> collection of Pago objects with criteria 
		/// based of the child property collections only N Levels Deep.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads an <see cref="Obvobex.Altrix.Model.TList{Pago}"/> collection of Pago objects with criteria 
		/// based of the child property collections only N Levels Deep.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads an <see cref="Obvobex.Altrix.Model.TList{Pago}"/> collection of Pago objects with criteria 
		/// based of the child property collections only N Levels Deep.
		/// </summary>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try 
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.PagoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region Custom Methods

		#region Save DeepSave
		/// <summary>
		/// Saves a Pago and it's children based on the property collections indicated by the DeepSaveType.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.Pago entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves a Pago and it's children based on the property collections indicated by the DeepSaveType.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.Pago entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnStatus = false;
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				// DeepSave sends no sync notice, so changes made through it never reach the sync
				// service.
				returnStatus = provider.PagoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False either when the provider reports failure or when the exception policy
			// swallowed an exception.
			return returnStatus;
		}
		
		/// <summary>
		/// Saves a Pago collection and it's children based on the property collections indicated by the DeepSaveType.
		/// </summary>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves a Pago collection and it's children based on the property collections indicated by the DeepSaveType.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnStatus = false;
			bool isConnectionTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionTransaction, out provider );
				// The whole collection and its children are saved in one transaction; any failure
				// rolls all of it back.
				returnStatus = provider.PagoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit( transactionManager, isConnectionTransaction );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback( transactionManager );
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnStatus;
		}
		#endregion
		#endregion
		
	} // end class
} // end namespace
