using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using AltrixApp = Obvobex.Altrix.Core.AltrixApp;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The Data Access Logic Component (DAC) for the <see cref="Activo"/> object.
	/// </summary>	
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public  class ActivoServiceBase : ServiceBase<Activo, ActivoKey>, IEntityServiceModel
	{
		/// <summary>
		///  Creates a new <see cref="ActivoServiceBase"/> instance.
		/// </summary>
		public ActivoServiceBase()
		{
		}
			
		#region "CreateActivo"
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.Activo"/> class instance.
		/// </summary>
		/// <param name="_idActivoModelo"></param>
		/// <param name="_activo"></param>
		/// <param name="_descripcionActivo"></param>
		/// <param name="_idTipoActivo"></param>
		/// <param name="_marca"></param>
		/// <param name="_modelo"></param>
		/// <param name="_referencia"></param>
		/// <param name="_fechaAlta"></param>
		/// <param name="_fechaBaja"></param>
		/// <param name="_esModelo"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_costeAmortizacion"></param>
		/// <param name="_fechaAmortizacion"></param>
		/// <param name="_periodoGarantia"></param>
		/// <param name="_fechaFinGarantia"></param>
		/// <param name="_descripcionGarantia"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_nodePath"></param>
		/// <param name="_nodeDepth"></param>
		/// <param name="_nodosConectado"></param>
		/// <param name="_fechaInicioMantenimiento"></param>
		/// <param name="_fechaFinMantenimiento"></param>
		/// <param name="_cuentaMantenimiento"></param>
		/// <param name="_situacionActivo"></param>
		/// <param name="_orden"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_bloqueado"></param>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.Activo"/> class instance.</returns>
		public static Activo CreateActivo(int _idActivo, Nullable<System.Int32> _idActivoModelo, System.String _activo, System.String _descripcionActivo, System.Int32 _idTipoActivo, System.String _marca, System.String _modelo, System.String _referencia, System.DateTime _fechaAlta, Nullable<System.DateTime> _fechaBaja, System.Boolean _esModelo, System.Int64 _idSysObject, System.Decimal _costeAmortizacion, Nullable<System.DateTime> _fechaAmortizacion, System.Int32 _periodoGarantia, Nullable<System.DateTime> _fechaFinGarantia, System.String _descripcionGarantia, System.String _idArticulo, System.String _nodePath, System.Int32 _nodeDepth, System.String _nodosConectado, Nullable<System.DateTime> _fechaInicioMantenimiento, Nullable<System.DateTime> _fechaFinMantenimiento, Nullable<System.Int64> _cuentaMantenimiento, System.Int32 _situacionActivo, System.Int32 _orden, Nullable<System.Int32> _idSysAlmacen, Nullable<bool> _bloqueado)
		{
			// This only builds the entity in memory. Nothing is written until it is passed to
			// Insert or Save.
			Activo newEntity = new Activo();
			newEntity.IdActivo = _idActivo;
			newEntity.IdActivoModelo = _idActivoModelo;
			newEntity.Activo = _activo;
			newEntity.DescripcionActivo = _descripcionActivo;
			newEntity.IdTipoActivo = _idTipoActivo;
			newEntity.Marca = _marca;
			newEntity.Modelo = _modelo;
			newEntity.Referencia = _referencia;
			newEntity.FechaAlta = _fechaAlta;
			newEntity.FechaBaja = _fechaBaja;
			newEntity.EsModelo = _esModelo;
			newEntity.IdSysObject = _idSysObject;
			newEntity.CosteAmortizacion = _costeAmortizacion;
			newEntity.FechaAmortizacion = _fechaAmortizacion;
			newEntity.PeriodoGarantia = _periodoGarantia;
			newEntity.FechaFinGarantia = _fechaFinGarantia;
			newEntity.DescripcionGarantia = _descripcionGarantia;
			newEntity.IdArticulo = _idArticulo;
			newEntity.NodePath = _nodePath;
			newEntity.NodeDepth = _nodeDepth;
			newEntity.NodosConectado = _nodosConectado;
			newEntity.FechaInicioMantenimiento = _fechaInicioMantenimiento;
			newEntity.FechaFinMantenimiento = _fechaFinMantenimiento;
			newEntity.CuentaMantenimiento = _cuentaMantenimiento;
			newEntity.SituacionActivo = _situacionActivo;
			newEntity.Orden = _orden;
			newEntity.IdSysAlmacen = _idSysAlmacen;
			newEntity.Bloqueado = _bloqueado;
			return newEntity;
		}
		#endregion
		
		#region "GetByIdActivoModelo"
		/// <summary>
		/// Obtiene una colección de entidades <see cref="Activo"/> por medio del campo <c>IdActivoModelo</c>.
		/// </summary>
		/// <param name="_idActivoModelo">Valor para filtrar el campo <c>IdActivoModelo</c> </param>
		/// <returns>Una entidad de tipo <see cref="Activo"/> cargada por su propiedad ligada a la llave primaria.</returns>
		public virtual TList<Activo> GetByIdActivoModelo(Nullable<System.Int32> _idActivoModelo)
		{
			// Read methods use the setup overload without bCreatedTransaction and never commit.
			// They only roll back on failure.
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The transaction manager handed to the provider lets this read share a
				// transaction that the caller has already opened.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				results = new TList<Activo>(provider.ActivoProvider.GetByIdActivoModelo(tm, _idActivoModelo));
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				// Roll back first, then let the layer's exception policy decide. If
				// HandleException returns false, the exception is swallowed and the method returns
				// null.
				this.HandleTransactionRollback(tm);
				// The bare throw keeps the original stack trace when the policy asks for a
				// rethrow.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		#endregion

		#region "GetByIdSysAlmacen"
		/// <summary>
		/// Obtiene una colección de entidades <see cref="Activo"/> por medio del campo <c>IdSysAlmacen</c>.
		/// </summary>
		/// <param name="_idSysAlmacen">Valor para filtrar el campo <c>IdSysAlmacen</c> </param>
		/// <returns>Una entidad de tipo <see cref="Activo"/> cargada por su propiedad ligada a la llave primaria.</returns>
		public virtual TList<Activo> GetByIdSysAlmacen(Nullable<System.Int32> _idSysAlmacen)
		{
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				results = new TList<Activo>(provider.ActivoProvider.GetByIdSysAlmacen(tm, _idSysAlmacen));
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		#endregion

		#region "GetByIdArticulo"
		/// <summary>
		/// Obtiene una colección de entidades <see cref="Activo"/> por medio del campo <c>IdArticulo</c>.
		/// </summary>
		/// <param name="_idArticulo">Valor para filtrar el campo <c>IdArticulo</c> </param>
		/// <returns>Una entidad de tipo <see cref="Activo"/> cargada por su propiedad ligada a la llave primaria.</returns>
		public virtual TList<Activo> GetByIdArticulo(System.String _idArticulo)
		{
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				results = new TList<Activo>(provider.ActivoProvider.GetByIdArticulo(tm, _idArticulo));
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		#endregion

		#region "GetByIdTipoActivo"
		/// <summary>
		/// Obtiene una colección de entidades <see cref="Activo"/> por medio del campo <c>IdTipoActivo</c>.
		/// </summary>
		/// <param name="_idTipoActivo">Valor para filtrar el campo <c>IdTipoActivo</c> </param>
		/// <returns>Una entidad de tipo <see cref="Activo"/> cargada por su propiedad ligada a la llave primaria.</returns>
		public virtual TList<Activo> GetByIdTipoActivo(System.Int32 _idTipoActivo)
		{
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				results = new TList<Activo>(provider.ActivoProvider.GetByIdTipoActivo(tm, _idTipoActivo));
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		#endregion

		#region Get methods T:Obvobex.Altrix.Model.Activo
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Activo key.</param>
		/// <returns>Activo </returns>
		public override Activo Get(ActivoKey key)
		{
			// Only IdActivo is read from the key. A null key throws NullReferenceException before
			// any transaction is opened.
			return GetByIdActivo(key.IdActivo);
		}
		
		/// <summary>
		/// Obtiene una entidad <see cref="Activo"/> por medio del campo <c>IdActivo</c>.
		/// </summary>
		/// <param name="_idActivo">Valor para filtrar el campo <c>IdActivo</c> </param>
		/// <returns>Una entidad de tipo <see cref="Activo"/> cargada por su llave primaria.</returns>
		public virtual Activo GetByIdActivo(System.Int32 _idActivo)
		{
			Activo entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				entity = provider.ActivoProvider.GetByIdActivo(tm, _idActivo);
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Activo objects.</returns>	
		public IList Get()
		{
			// This overload loads every row through GetAll, with no paging.
			return GetAll();
		}
		
			
		#endregion
		
		
		#region IServiceModel
		public virtual object Add()
		{
			// The new instance comes from AppService rather than from CreateActivo, so any
			// defaults that AppService applies are kept.
			return AppService.Create<Activo>(); 
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when given anything other than an Activo.
			Save((Activo)entity);	
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Activo)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// AppService handles the cancellation. This service neither reads nor writes the
			// database here.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the database.
			if (key == null) 
				return null;

			// A boxed Int32 is used directly. Any other type goes through ToString, so the string
			// "42" loads IdActivo 42, while "4.2", "abc" or a long above Int32.MaxValue returns
			// null without running a query.
			if (key is Int32) {
				return GetByIdActivo((Int32)key);
			}
			
			int intKey;
			if (Int32.TryParse(key.ToString(), out intKey)) { 
				return GetByIdActivo(intKey);
			}
			return null;
	    }

		public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var criteria = new SqlFilterParameterCollection();
            // The where clause text becomes the filter expression unchanged. An orderBy of null
            // leaves the sort order to the provider.
            criteria.FilterExpression = whereClause;
			return Find(criteria, orderBy);
        }

		#endregion
		
		
		
		
		public Type GetEntityType()
		{
			return typeof(Activo);
		}
		#region GetAll

		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of all Obvobex.Altrix.Model.Activo objects.</returns>
		/// <remarks>This function doesn't support paging so it will return all rows from the DataSource.</remarks>
		public override TList<Activo> GetAll()
		{
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				results = provider.ActivoProvider.GetAll(tm);
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
			
		#endregion
		
		#region "Find methods"

		/// <summary>
		/// Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">A <see cref="Obvobex.Altrix.Model.Activo"/> instance that specifies where clause search criteria.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Activo objects.</returns>
		public virtual TList<Activo> Find(string whereClause)
		{ 
			// Search is declared to return a non-generic IList, so the result is cast back to the
			// TList<Activo> that the Find overload underneath it produces.
			return (TList<Activo>)this.Search(whereClause, null);
	    }
		
		/// <summary>
		/// Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="IFilterParameterCollection"/>.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Activo objects.</returns>
		public virtual TList<Activo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{			
			// A null orderBy means no explicit sort.
			return Find(parameters, null);	
		}

		/// <summary>
		/// Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="IFilterParameterCollection"/>.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource. </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Activo objects.</returns>
		public virtual TList<Activo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Activo> results = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				results = provider.ActivoProvider.Find(tm, parameters, orderBy);
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		#endregion "Find methods"
			

		#region "Insert methods"

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Activo object using a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Activo object to insert.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(Activo entity)
		{	
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Commit only when this call opened the transaction, as reported through
				// bCreatedTransaction. When a caller's transaction is already in scope, the caller
				// decides whether to commit.
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				result = provider.ActivoProvider.Insert(tm, entity);
				// The sync service is notified inside the try and before the commit. If Sync
				// throws, the catch rolls back the transaction this call opened, so the inserted
				// row is not kept. When no ISyncService is registered, the insert still commits
				// without any notification.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(entity, "Insert");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				// If the exception is swallowed, the method returns false even when the provider
				// insert had already succeeded before the failure.
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;			
		}
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Activo objects using a transaction.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.Activo list to insert.</param>
		public virtual TList<Activo> Insert(TList<Activo> entityCollection)
		{			
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{   
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				
				// The entities are copied into a List<EntityBase> before the provider call,
				// because Sync takes that list type rather than a TList<Activo>. The copy keeps
				// the caller's order and holds the same instances, not clones.
				var entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
                    entitiesToSync.Add(entity);
	            }
	            
				provider.ActivoProvider.Insert(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(entitiesToSync, "Insert");
				}
				// The whole batch commits together, after every row has been written and the sync
				// service has been notified. A failure on any row rolls back all of them when this
				// call owns the transaction.
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance the caller passed is returned. The provider call may
			// have changed its entities, for example by filling generated keys.
			return entityCollection;
		}
		#endregion


		#region "Update methods"
		
		///<summary>
		/// Updates an existing row in the datasource (using a Transaction). A primary key field and value is required in the Obvobex.Altrix.Model.Activo object parameter.
		///</summary>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.Activo"/> object with updated values.</param>
		///<returns>Returns a <see cref="System.Boolean"/> object - <c>true</c> means success else <c>false</c>.</returns>
		public override bool Update(Activo entity)
		{	
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				result = provider.ActivoProvider.Update(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(entity, "Update");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// Updates a list of <see cref="Obvobex.Altrix.Model.Activo"/> objects (using a Transaction).
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Activo"/> objects to update.</param>
		/// <returns>Returns the updated list.</returns>
		public virtual TList<Activo> Update(TList<Activo> entityCollection)
		{			
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{   
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				
				var entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
                    entitiesToSync.Add(entity);
	            }
	            
				provider.ActivoProvider.Update(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(entitiesToSync, "Update");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region "Save methods"
		
		/// <summary>
		/// Saves the specified <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Activo"/> object to Save.</param>
		/// <returns>Returns the saved <see cref="Activo"/> object.</returns>
		public override Activo Save(Activo entity)
		{
			var bCreatedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				provider.ActivoProvider.Save(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					// Save reports "Update" to the sync service whether the provider inserted the
					// row or updated it.
					syncService.Sync(entity, "Update");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Save a <see cref="Obvobex.Altrix.Model.Activo"/> List.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Activo"/> List to Save.</param>
		/// <returns>Returns the saved <see cref="Obvobex.Altrix.Model.Activo"/> List.</returns>		
		public virtual TList<Activo>Save(TList<Activo> entityCollection)
		{			
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{   
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				
				var entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
                    entitiesToSync.Add(entity);
	            }
	            
				provider.ActivoProvider.Save(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					// The batch Save reports "Update" for every entity in the list, whatever the
					// provider did with each one.
					syncService.Sync(entitiesToSync, "Update");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region "Delete methods"

		/// <summary>	
		/// Deletes a <see cref="Obvobex.Altrix.Model.Activo"/> object from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Activo"/> object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Delete(Activo entity)
		{	
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				result = provider.ActivoProvider.Delete(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					// The entity is reported as deleted before the commit. A rollback after this
					// point, in this call, undoes the delete even though the notification was
					// already sent.
					syncService.Sync(entity, "Delete");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>	
		/// Deletes a <see cref="Activo"/> object from the datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Activo"/> List to delete.</param>
		public virtual TList<Activo> Delete(TList<Obvobex.Altrix.Model.Activo> entityCollection)
		{
			bool bCreatedTransaction = false ;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				
				var entitiesToSync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
                    entitiesToSync.Add(entity);
	            }
				
				provider.ActivoProvider.Delete(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(entitiesToSync, "Delete");
				}
				this.HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="ActivoKey"/> that references the item to delete.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public  bool Delete(ActivoKey key)
		{
			// This delegates to the Int32 overload, so only IdActivo from the key is used.
			return Delete(key.IdActivo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idActivo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idActivo)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				// Deleting by key commits without notifying the sync service, unlike
				// Delete(Activo).
				result = provider.ActivoProvider.Delete(tm, _idActivo);
				this.HandleTransactionCommit(tm, bCreatedTransaction);				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
				
		#endregion
		
		#region GetByFromOtherEntity methods
		
		
		
		/// <summary>
		/// Gets rows from the datasource based on the IdActivo key attribute of the <see cref="Obvobex.Altrix.Model.ActivoNodo"/> Entity.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns an instance of <see cref="Activo"/>.</returns>
		public virtual TList<Activo> GetByIdNodeFromActivoNodo(System.Int32 _idNode)
		{
			// Assets are matched through ActivoNodo link rows, and an empty list or null may come
			// back depending on the provider and the exception policy.
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				
				results = provider.ActivoProvider.GetByIdNodeFromActivoNodo(tm, _idNode);
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdActivo key attribute of the <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> Entity.
		/// </summary>
		/// <param name="_idArchivo"></param>
		/// <returns>Returns an instance of <see cref="Activo"/>.</returns>
		public virtual TList<Activo> GetByIdArchivoFromArchivosActivos(System.Int64 _idArchivo)
		{
			// Assets are matched through ArchivosActivos link rows. The file id is an Int64,
			// unlike the Int32 asset key.
			TList<Activo> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				
				results = provider.ActivoProvider.GetByIdArchivoFromArchivosActivos(tm, _idArchivo);
				// Transaction Managed Connection
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		#endregion
	
		#region DeepLoad methods

		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="_idActivo">Activo Primary Key.</param>
		/// <param name="deep">A flag indicating whether to load recursively.</param>
		/// <param name="deepLoadType">The loading mechanism.</param>
		/// <param name="childTypes">Collection of nested children.</param>
		/// <returns>An instance of <see cref="Activo"/>.</returns>
		public virtual Activo DeepLoadByIdActivo(System.Int32 _idActivo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmInInstance = ConnectionScope.Current.HasTransaction;
			// When no row has this key, null is returned and no deep load is attempted.
			Activo entity = this.GetByIdActivo(_idActivo);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
			
		#region DeepLoad By Property
			
		#region DeepLoad By Entity(s)
		
		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to load.</param>
		/// <remarks>The load will default to the DeepLoadType.IncludeChildren setting.</remarks>
		public virtual void DeepLoad(Activo entity)
		{
			// By default only the first level of children is loaded: deep is false,
			// IncludeChildren is used and no child types are named.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to load.</param>
		/// <param name="deep">A flag indicating whether to load recursively.</param>
		/// <remarks>The load will default to the DeepLoadType.IncludeChildren setting.</remarks>
		public virtual void DeepLoad(Activo entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to load.</param>
		/// <param name="deep">A flag indicating whether to load recursively.</param>
		/// <param name="deepLoadType">The loading mechanism.</param>
		/// <param name="childTypes">Collection of nested children.</param>
		public virtual void DeepLoad(Activo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				provider.ActivoProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				
				// Transaction Managed Connection
			}		
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		

				
		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Activo"/> collection to load.</param>
		/// <remarks>The load will default to the DeepLoadType.IncludeChildren setting.</remarks>
		public virtual void DeepLoad(TList<Activo> entityCollection)
		{
			// This applies the same defaults as the single-entity overload, but to every entity in
			// the collection.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Activo"/> collection to load.</param>
		/// <remarks>The load will default to the DeepLoadType.IncludeChildren setting.</remarks>
		public virtual void DeepLoad(TList<Activo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Activo"/> collection to load.</param>
		/// <param name="deep">A flag indicating whether to load recursively.</param>
		/// <param name="deepLoadType">The loading mechanism.</param>
		/// <param name="childTypes">Collection of nested children.</param>
		public override void DeepLoad(TList<Activo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				provider.ActivoProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
				
				// Transaction Managed Connection
			}		
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
				

		#endregion
		#endregion
		#endregion

		#region DeepSave methods


		/// <summary>
		/// Deep Saves the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to save.</param>
		/// <returns><c>True</c> if success; otherwise <c>false</c></returns>
		public override bool DeepSave(Activo entity)
		{
			// By default children are included and no child types are named.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Activo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to save.</param>
		/// <param name="deepSaveType">The save mechanism.</param>
		/// <param name="childTypes">Collection of nested children.</param>
		/// <returns><c>True</c> if success; otherwise <c>false</c></returns>
		public override bool DeepSave(Activo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// DeepSave commits the same way Insert does, but it sends no notification to the
				// sync service.
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				
				result = provider.ActivoProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, bCreatedTransaction);				
				// Transaction Managed Connection								
			}								
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		///<summary>
		/// Deep Saves the <see cref="Activo"/> objects.
		///</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to save.</param>
		/// <returns><c>True</c> if success; otherwise <c>false</c></returns>
		public virtual bool DeepSave(TList<Activo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Saves the <see cref="Activo"/> objects.
		///</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to save.</param>
		/// <param name="deepSaveType">The save mechanism.</param>
		/// <param name="childTypes">Collection of nested children.</param>
		/// <returns><c>True</c> if success; otherwise <c>false</c></returns>
		public override bool DeepSave(TList<Activo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				// Use the existing connection in the Entity instance
				// to prevent any threading issues
				
				result = provider.ActivoProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, bCreatedTransaction);				
				// Transaction Managed Connection								
			} 								
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion
		
	}
}
