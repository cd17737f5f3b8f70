#region Using Directives

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;

using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="VencimientoService"/> implementation.
	/// It exposes methods to retrieving data and can be overridden to add custom behaviors.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class VencimientoServiceBase : ServiceBase<Vencimiento, VencimientoKey>, IEntityServiceModel
	{		

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoServiceBase"/> class.
		/// </summary>
		public VencimientoServiceBase()
		{
		}
		#endregion Constructors
		
		/// <summary>
		/// 	Creates a new <see cref="Vencimiento"/> instance.
		/// </summary>
		/// <param name="_idVencimiento"></param>
		/// <param name="_orden"></param>
		/// <param name="_idCliente"></param>
		/// <param name="_fechaVencimiento"></param>
		/// <param name="_importeVencimiento"></param>
		/// <param name="_fechaImpresion"></param>
		/// <param name="_idSysFactura"></param>
		/// <param name="_fechaPreaviso"></param>
		/// <param name="_fechaReclamacion"></param>
		/// <param name="_fechaAFP"></param>
		/// <param name="_observacionesVencimiento"></param>
		/// <param name="_fechaPrevistaCobro"></param>
		/// <returns>A new <see cref="Vencimiento"/> instance.</returns>	
		public static Vencimiento CreateVencimiento(long _idVencimiento, int _orden, string _idCliente, System.DateTime _fechaVencimiento, decimal _importeVencimiento, System.DateTime? _fechaImpresion, long _idSysFactura, System.DateTime? _fechaPreaviso, System.DateTime? _fechaReclamacion, System.DateTime? _fechaAFP, string _observacionesVencimiento, System.DateTime? _fechaPrevistaCobro)
		{
			// Only sets properties; nothing is written to the database until the instance is
			// inserted or saved.
			Vencimiento newVencimiento = new Vencimiento();
			newVencimiento.IdVencimiento = _idVencimiento;
			newVencimiento.Orden = _orden;
			newVencimiento.IdCliente = _idCliente;
			newVencimiento.FechaVencimiento = _fechaVencimiento;
			newVencimiento.ImporteVencimiento = _importeVencimiento;
			newVencimiento.FechaImpresion = _fechaImpresion;
			newVencimiento.IdSysFactura = _idSysFactura;
			newVencimiento.FechaPreaviso = _fechaPreaviso;
			newVencimiento.FechaReclamacion = _fechaReclamacion;
			newVencimiento.FechaAFP = _fechaAFP;
			newVencimiento.ObservacionesVencimiento = _observacionesVencimiento;
			newVencimiento.FechaPrevistaCobro = _fechaPrevistaCobro;
			return newVencimiento;
		} //End CreateVencimiento Function

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Vencimiento Get(VencimientoKey key)
		{
			// The key's only column is IdVencimiento, so a get by key is the same as a get by that
			// id.
			return GetByIdVencimiento(key.IdVencimiento);
		}

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a <see cref="TList`1" /> instance.
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <returns>A <see cref="TList`1" /> instance.</returns>	
		public virtual TList<Vencimiento> GetByIdSysFactura(long _idSysFactura)
		{
			TList<Vencimiento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.VencimientoProvider.GetByIdSysFactura(transactionManager, _idSysFactura);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				// When HandleException returns false the exception is swallowed and the method
				// returns null, so callers must treat null as either not found or failed.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a <see cref="Vencimiento"/> instance.
		/// </summary>
		/// <param name="_idVencimiento"></param>
		/// <returns>A <see cref="Vencimiento"/> instance.</returns>	
		public virtual Vencimiento GetByIdVencimiento(long _idVencimiento)
		{
			Vencimiento tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.VencimientoProvider.GetByIdVencimiento(transactionManager, _idVencimiento);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		#endregion Get By Index Functions

		/// <summary>
		///	Look up table if not implemented..
		/// </summary>
		/// <returns></returns>		
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// Provides an <see cref="System.Object" /> of type <see cref="Vencimiento" /> for adding.
		/// </summary>
		/// <returns>A <see cref="System.Object" />.</returns>
		public virtual object Add()
		{
			// The new instance is created through AppService, and Cancel hands it back to
			// AppService, so Add and Cancel are used as a pair.
			return AppService.Create<Vencimiento>();
		}
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="System.Object" /> to Save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Vencimiento; the
			// error is raised before any transaction is opened.
			Save((Vencimiento)entity);
		}
		
		/// <summary>
		/// Deletes the Entity with the specified entity <see cref="System.Object" />.
		/// </summary>
		/// <remarks>This function is only supported in top level service class.</remarks>
        /// <param name="entity"></param>
        /// <returns>A Boolean value.</returns>
		public bool DeleteEntity(object entity)
		{
			// Like SaveEntity, the cast fails before any transaction work if the object is not a
			// Vencimiento.
			return Delete((Vencimiento)entity);
		}
		
		/// <summary>
		/// Cancels the Add transaction on the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="System.Object" /> to Cancel.</param>
		public virtual void Cancel(object entity)
		{
		   AppService.CancelInstance(entity);
		}
		
		#region Get By Primary Key Functions
		
		/// <summary>
		///	Gets an object from the datasource based on its primary key values.
		/// </summary>
		/// <returns>A <see cref="System.Object"/>.</returns>		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing, so callers cannot tell it apart from a
			// key that finds no row.
			if (key == null)
			{
				return null;
			}			
		
			// A boxed long is used directly; any other type, such as a boxed int or a string, goes
			// through ToString and parsing instead.
			if (key is Int64)
				return GetByIdVencimiento((long)key);
			string list = key.ToString();
			long idVencimiento;
			// A key whose text does not parse as a long, for example "abc" or a value above
			// long.MaxValue, returns null without querying.
			if (long.TryParse(list, out idVencimiento))
				return GetByIdVencimiento(idVencimiento);
			return null;
		}
		#endregion Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets the rows from the datasource based on the specified WHERE clause, ORDER BY clause.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause.</param>
		/// <returns>An <see cref="System.Collections.IList"/> instance of the <see cref="Vencimiento"/> class.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
            // The where clause text is passed straight through as the filter expression, so
            // callers are responsible for its content.
            return Find(filters, orderBy);
		}
		
        /// <summary>
        /// Gets the <see cref="Type"/> of the Entity.
        /// </summary>
        /// <returns>The <see cref="Type"/> of the Entity.</returns>
        public Type GetEntityType()
        {
            return typeof(Vencimiento);
        }
		
		
		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns></returns>
		public override TList<Vencimiento> GetAll()
		{
			TList<Vencimiento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.VencimientoProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		} //End GetAll() Function

		#endregion GetAll


		
		#region Find Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <returns>Returns a TList of type <see cref="Vencimiento"/>.</returns>
		public virtual TList<Vencimiento> Find(string whereClause)
		{
			// The cast relies on Search returning the TList<Vencimiento> produced by Find; it
			// yields null if Find swallowed an error.
			return (TList<Vencimiento>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource using <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> parameters.</param>
		/// <returns>Returns a <see cref="TList{T}"/> instance.</returns>
		public virtual TList<Vencimiento> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find overload that takes an order clause; a plain null
			// would be ambiguous among the overloads.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using <see cref="IFilterParameterCollection"/> parameters and order clause.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> parameters.</param>
		/// <returns>Returns a TList of type <see cref="Vencimiento"/>.</returns>
		public virtual TList<Vencimiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Vencimiento> tmp = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.VencimientoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			return tmp;
		}
		
		#endregion Find Functions	
		
		#region Insert Methods
        /// <summary>
        /// An transactional enabled method that saves a new entity record to the datasource.
        /// </summary>
        /// <param name="entity">The Vencimiento instance.</param>
        /// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		public override bool Insert(Vencimiento entity)
		{
			bool result = false;
			bool isEntityDirty = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				// The isEntityDirty flag set here is passed back to HandleTransactionCommit, so
				// whether the commit happens depends on how the transaction was set up.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityDirty, out currentProvider);
				// The provider's boolean result is not checked, so Sync is called and the commit
				// attempted even when Insert returns false.
				result = currentProvider.VencimientoProvider.Insert(transactionManager, entity);
//Sync
ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
// The sync notification runs inside the transaction and before the commit; if Sync throws, the
// catch rolls back the insert, and if the commit later fails, the sync service has already been
// told about a row that was never stored.
syncService?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isEntityDirty);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			
			return result;		
		}
		

		/// <summary>
        /// Inserts TList&lt;Vencimiento&gt; records.
        /// </summary>
		/// <param name="entityCollection">The TList&lt;Vencimiento&gt; collection to insert.</param>
        /// <returns>TList&lt;Vencimiento&gt;.</returns>
		public virtual TList<Vencimiento> Insert(TList<Vencimiento> entityCollection)
		{
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				// allSuccess comes from the setup call, not from the result of the insert, and is
				// only passed on to the commit step.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);
			
				// The items are copied into a List<EntityBase> before the provider call because
				// Sync takes a list of the base type, and TList<Vencimiento> cannot be passed as
				// that list directly.
				List<EntityBase> entitiesSend = new List<EntityBase>();
				foreach (Vencimiento item in entityCollection)
				{
					entitiesSend.Add(item);
				}

				currentProvider.VencimientoProvider.Insert(transactionManager, entityCollection);
				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				// A single Sync call covers the whole batch, so a failure in it rolls back every
				// insert in the collection together.
				syncService?.Sync(entitiesSend, "Insert");

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			
			// The collection passed in is returned even when the insert failed and the exception
			// was swallowed, so its return value does not signal success.
			return entityCollection;
		}
		#endregion Insert Methods
		
		#region Update Methods

        /// <summary>
        /// An transactional enabled method that updates an entity record on the datasource.
        /// </summary>
        /// <param name="entity">The Vencimiento instance.</param>
        /// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		/// <remarks>
		/// The <CODE>Update(Vencimiento entity)</CODE> method will throw an <c>InvalidOperationException</c> if the primary key columns are modified. 
		/// This is due to the characteristics of the underlying ADO.NET DataTable which is used to access and persist the data. 
		/// The DataTable does not support updates for primary key values. You would need to Delete the old entity and Insert a new entity, 
		/// or use a separate data access method to update the primary key values.
		/// </remarks>
		public override bool Update(Vencimiento entity)
		{
			bool result = false;
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);
				result = currentProvider.VencimientoProvider.Update(transactionManager, entity);
				
				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			

			return result;			
		}
		

		/// <summary>
        /// Updates TList&lt;Vencimiento&gt; records.
        /// </summary>
		/// <param name="entityCollection">The TList&lt;Vencimiento&gt; collection to update.</param>
        /// <returns>TList&lt;Vencimiento&gt;.</returns>
		public virtual TList<Vencimiento> Update(TList<Vencimiento> entityCollection)
		{
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);

				List<EntityBase> entitiesSend = new List<EntityBase>();
				foreach (Vencimiento item in entityCollection)
				{
					entitiesSend.Add(item);
				}
			
				currentProvider.VencimientoProvider.Update(transactionManager, entityCollection);

				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entitiesSend, "Update");

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			
			// As with Insert, the input collection is returned whether or not the update
			// succeeded.
			return entityCollection;
		}
		#endregion Update Methods

		#region Save Methods

		/// <summary>
		/// An transactional enabled method that saves all changed and un-changed record from the current entity to the database.
		/// </summary>
		/// <param name="entity">The Vencimiento instance.</param>
		/// <returns><see cref="TList{T}"/></returns>
		/// <remarks>
		/// The <CODE>Save(Vencimiento entity)</CODE> method will throw an <c>InvalidOperationException</c> if the primary key columns are modified. 
		/// This is due to the characteristics of the underlying ADO.NET DataTable which is used to access and persist the data. 
		/// The DataTable does not support updates for primary key values. You would need to Delete the old entity and Insert a new entity, 
		/// or use a separate data access method to update the primary key values.
		/// </remarks>
		public override Vencimiento Save(Vencimiento entity)
		{
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);

				currentProvider.VencimientoProvider.Save(transactionManager, entity);
				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				// Save reports "Update" to the sync service even when the provider inserted a new
				// row, so sync consumers cannot tell inserts from updates made through Save.
				syncService?.Sync(entity, "Update"); 

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned even if the save failed and the exception was
			// swallowed.
			return entity;
		}

		/// <summary>
        /// Saves TList&lt;Vencimiento&gt; records.
        /// </summary>
		/// <param name="entityCollection">The TList&lt;Vencimiento&gt; collection to update.</param>
        /// <returns>TList&lt;Vencimiento&gt;.</returns>
		public virtual TList<Vencimiento> Save(TList<Vencimiento> entityCollection)
		{
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);

				List<EntityBase> entitiesSend = new List<EntityBase>();
				foreach (Vencimiento item in entityCollection)
				{
					entitiesSend.Add(item);
				}
			
				currentProvider.VencimientoProvider.Save(transactionManager, entityCollection);

				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				// As with the single-entity Save, the batch is always reported as "Update"
				// whatever the provider did to each item.
				syncService?.Sync(entitiesSend, "Update"); 

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			
			// The input collection is returned whether or not the save succeeded.
			return entityCollection;
		}
		#endregion Save Methods

		#region Save DeepSave Methods
		
		#endregion Save DeepSave Methods
		
		#region Delete Methods

        /// <summary>
        /// An transactional enabled method that deletes an entity record from the datasource.
        /// </summary>
        /// <param name="entity">The Vencimiento instance.</param>
        /// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		public override bool Delete(Vencimiento entity)
		{
			bool result = false;			
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);
 
				result = currentProvider.VencimientoProvider.Delete(transactionManager, entity);
 				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				// Sync still runs when Delete returns false, so the sync service may be told about
				// a delete that removed nothing.
				syncService?.Sync(entity, "Delete"); 

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			

			return result;			
		}
			
		
		/// <summary>
        /// Delete/Deletes records from Vencimiento according to the provided TList&lt;Vencimiento&gt; collection.
        /// </summary>
		/// <param name="entityCollection">The TList&lt;Vencimiento&gt; collection to delete.</param>
        /// <returns>TList&lt;Vencimiento&gt;.</returns>
		public virtual TList<Vencimiento> Delete(TList<Vencimiento> entityCollection)
		{
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);

				List<EntityBase> entitiesSend = new List<EntityBase>();
				foreach (Vencimiento item in entityCollection)
				{
					entitiesSend.Add(item);
				}
			
				currentProvider.VencimientoProvider.Delete(transactionManager, entityCollection);

				//Sync
				ISyncService syncService = Core.AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entitiesSend, "Delete"); 

				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			
			// The input collection is returned whether or not the delete succeeded.
			return entityCollection;
		}		
		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(VencimientoKey key)
		{
			// Delegates to the key-based overload, so no sync notification is sent for deletes
			// made through a VencimientoKey either.
			return Delete(key.IdVencimiento);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idVencimiento"></param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public virtual bool Delete(long _idVencimiento)
		{
		
			#region Variable Declarations
			bool result = false;
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			#endregion Variable Declarations
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);
				// Unlike the entity overloads, deleting by key sends no sync notification, so
				// deletes made this way are not reported to the sync service.
				result = currentProvider.VencimientoProvider.Delete(transactionManager, _idVencimiento);
				
				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			return result;
		} // end Delete

		#endregion Delete Methods

		#region Custom Methods
		
		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="idCliente"></param>
		/// <returns>A <see cref="TList`1" /> instance.</returns>
		public virtual TList<Vencimiento> GetPendingPaymentsByCustomer(string idCliente)
		{
			bool useTran = false;
			TList<Vencimiento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentNetTiersProvider = null;
			try
			{
				// useTran is read but not used further in this method.
				useTran = ConnectionScope.Current.HasTransaction;

				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// Lets get the current data provider
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;

				// This query only reads data, so no commit step follows; any transaction opened
				// here is left to the connection scope.
				tmp = currentNetTiersProvider.VencimientoProvider.GetPendingPaymentsByCustomer(transactionManager, idCliente);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}

		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <returns>A <see cref="TList`1" /> instance.</returns>
		public virtual TList<Vencimiento> GetPendingPayments(long? idSysFactura)
		{
			bool useTran = false;
			TList<Vencimiento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentNetTiersProvider = null;
			try
			{
				useTran = ConnectionScope.Current.HasTransaction;

				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// Lets get the current data provider
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;

				// A null idSysFactura is passed through to the provider unchanged; its meaning is
				// decided there.
				tmp = currentNetTiersProvider.VencimientoProvider.GetPendingPayments(transactionManager, idSysFactura);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		#endregion Custom Methods	

		#region Combo Methods

		
		#endregion
			
		#region DeepLoad By Foreign Key Methods

        /// <summary>
        /// Deep Loads the <see cref="Vencimiento"/> object by FK.
        /// </summary>
        /// <param name="_idSysFactura"></param>
        /// <param name="deep">Specifies if child objects should be deep loaded.</param>
        /// <param name="deepLoadType">Specifies a <see cref="DeepLoadType"/> instance that determines how the child objects should be deep loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specifies which child types to deep load for the <see cref="Vencimiento"/> object.</param>
        /// <returns>A Strong Types Collection of <see cref="Vencimiento"/> objects.</returns>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks> 		
		public virtual TList<Vencimiento> DeepLoadByIdSysFactura(long _idSysFactura, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useTran = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own service call, and then DeepLoad makes a second one, so
			// the two reads are not grouped under one transaction by this method.
			TList<Vencimiento> returnValue = this.GetByIdSysFactura(_idSysFactura);

			// Deep load has to follow some rules		
			if (returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
		#endregion DeepLoad By Foreign Key Methods
		
		#region DeepLoad By Index Methods		
        
		/// <summary>
        /// Deep Loads the <see cref="Vencimiento"/> object by an Index.
        /// </summary>
        /// <param name="_idVencimiento"></param>
        /// <param name="deep">Specifies if child objects should be deep loaded.</param>
        /// <param name="deepLoadType">Specifies a <see cref="DeepLoadType"/> instance that determines how the child objects should be deep loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specifies which child types to deep load for the <see cref="Vencimiento"/> object.</param>
        /// <returns>A <see cref="Vencimiento"/> object.</returns>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks> 
        public virtual Vencimiento DeepLoadByIdVencimiento(long _idVencimiento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
			bool useTran = ConnectionScope.Current.HasTransaction;

			Vencimiento returnValue = this.GetByIdVencimiento(_idVencimiento);
			
			// Deep load has to follow some rules		
			if (returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
           
        }
		#endregion DeepLoad By Index Methods
		
		#region DeepLoad Methods

		/// <summary>
        /// Deep Loads the <see cref="Vencimiento"/> object.
        /// </summary>
        /// <param name="entity">The entity.</param>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks>
		public virtual void DeepLoad(Vencimiento entity)
		{
			#region Deep Loaded Vencimiento
			
			// With an empty childTypes array and deep false, the provider decides which children
			// IncludeChildren loads.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			#endregion
		}
		
		/// <summary>
        /// Deep Loads the <see cref="Vencimiento"/> object.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="deep">Specifies if child objects should be deep loaded.</param>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks>
		public virtual void DeepLoad(Vencimiento entity, bool deep)
		{
			#region Deep Loaded Vencimiento
			
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			#endregion
		}
		
        /// <summary>
        /// Deep Loads the <see cref="Vencimiento"/> object.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="deep">Specifies if child objects should be deep loaded.</param>
        /// <param name="deepLoadType">Specifies a <see cref="DeepLoadType"/> instance that determines how the child objects should be deep loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specifies which child types to deep load for the <see cref="Vencimiento"/> object.</param>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks>
		public virtual void DeepLoad(Vencimiento entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Deep Loaded Vencimiento
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);
				// No commit follows the deep load; it only reads data.
				currentNetTiersProvider.VencimientoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			#endregion
		}
		
		#region TList<Vencimiento> DeepLoad Methods		
		/// <summary>
        /// Deep Loads a collection of <see cref="Vencimiento"/> objects.
        /// </summary>
        /// <param name="entityCollection">A Strong Types Collection of <see cref="Vencimiento"/> objects.</param>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks>
		public virtual void DeepLoad(TList<Vencimiento> entityCollection)
		{
			#region Deep Loaded TList<Vencimiento>
			
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			#endregion
		}	
		
		/// <summary>
        /// Deep Loads a collection of <see cref="Vencimiento"/> objects.
        /// </summary>
        /// <param name="entityCollection">A Strong Types Collection of <see cref="Vencimiento"/> objects.</param>
        /// <param name="deep">Specifies if child objects should be deep loaded.</param>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks>
		public virtual void DeepLoad(TList<Vencimiento> entityCollection, bool deep)
		{
			#region Deep Loaded TList<Vencimiento>
			
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			#endregion
		}		
		
        /// <summary>
        /// Deep Loads a collection of <see cref="Vencimiento"/> objects.
        /// </summary>
        /// <param name="entityCollection">A Strong Types Collection of <see cref="Vencimiento"/> objects.</param>
        /// <param name="deep">Specifies if child objects should be deep loaded.</param>
        /// <param name="deepLoadType">Specifies a <see cref="DeepLoadType"/> instance that determines how the child objects should be deep loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specifies which child types to deep load for the <see cref="Vencimiento"/> objects.</param>
		/// <remarks>
		/// Deep load loads child objects in the entity graph, one level deep only. The load also loads any child <see cref="IEntityDao">entites</see> that have a DataRelationshipType of SingleEntity.
		/// </remarks>
		public override void DeepLoad(TList<Vencimiento> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Deep Loaded TList<Vencimiento>
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);
				// A null entity collection is passed straight to the provider without a check.
				currentNetTiersProvider.VencimientoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			#endregion TList<Vencimiento> Deep Loaded
		}
		
		#endregion
		#endregion

		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Vencimiento object with criteria based of a given <see cref="DeepSaveType"/> instance.
		/// </summary>
		/// <param name="entity">Vencimiento instance</param>
		/// <remarks>
		/// Using this method the entire object Graph={entity}+union({ChildTypes})
		/// </remarks>
		public override bool DeepSave(Vencimiento entity)
		{
			// Uses IncludeChildren with no explicit child types, so the depth of the save is left
			// to the provider's default.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Saves the <see cref="Vencimiento"/> object with criteria based of a given <see cref="DeepSaveType"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Vencimiento"/> object to Save.</param>
		/// <param name="deepSaveType">Specifies a <see cref="DeepSaveType"/> instance that determines how the object graph is to be saved.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specifies which child types to save for the <see cref="Vencimiento"/> object graph.</param>
		/// <remarks>
		/// Using this method, it is possible to select the "Depth" of the Save. This mean you have the possibility to
		/// specify if you wish to include child objects when performing updates or inserts to the database.
		/// <para>
		/// Deep Save with explicit include arguments, with any child,sub-child,sub-sub-child property
		/// </para>
		/// Save.IncludeChildren = 
		/// <code>
        /// DeepSaveType settings = new DeepSaveType ();
        /// settings.Add(DeepSaveType.IncludeChildren);
		/// VencimientoService service = new VencimientoService();
        /// service.DeepSave(entity, settings);
		/// </code>
		/// </remarks>
        /// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		public override bool DeepSave(Vencimiento entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			bool result = false;
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			#endregion Variable Declarations
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);
				// DeepSave sends no sync notification for the entity or its children.
				result = currentProvider.VencimientoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction 
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return result;
		} // end DeepSave
		
		/// <summary>
		/// Deep Save the entire object graph of the Vencimiento object with criteria based of a given <see cref="DeepSaveType"/> instance.
		/// </summary>
		/// <param name="entityCollection">Vencimiento instance</param>
		/// <remarks>
		/// Using this method the entire object Graph={entity}+union({ChildTypes})
		/// </remarks>
		public virtual bool DeepSave(TList<Vencimiento> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Vencimiento"/> object with criteria based of a given <see cref="DeepSaveType"/> instance.
		/// </summary>
		/// <param name="entityCollection">Vencimiento instance</param>
		/// <param name="deepSaveType">Specifies a <see cref="DeepSaveType"/> instance that determines how the object graph is to be saved.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specifies which child types to save for the <see cref="Vencimiento"/> objects in the <see cref="TList{T}"/> collection.</param>
		/// <remarks>
		/// Using this method, it is possible to select the "Depth" of the Save. This mean you have the possibility to
		/// specify if you wish to include child objects when performing updates or inserts to the database.
		/// <para>
		/// Deep Save with explicit include arguments, with any child,sub-child,sub-sub-child property
		/// </para>
		/// Save.IncludeChildren = 
		/// <code>
        /// DeepSaveType settings = new DeepSaveType ();
        /// settings.Add(DeepSaveType.IncludeChildren);
		/// VencimientoService service = new VencimientoService();
        /// service.DeepSave(entityCollection, settings);
		/// </code>
		/// </remarks>
        /// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		public override bool DeepSave(TList<Vencimiento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			bool result = false;
			bool allSuccess = false;
			TransactionManager transactionManager = null;
			#endregion Variable Declarations
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSuccess, out currentProvider);
				// No sync notification is sent for collections saved through DeepSave.
				result = currentProvider.VencimientoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, allSuccess);
			}
			catch (Exception exp)
			{
				// roll back the transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return result;
		} // end DeepSave
		
		#endregion DeepSave Methods
	} // End Class
} // end namespace
