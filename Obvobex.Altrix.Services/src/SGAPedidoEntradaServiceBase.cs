#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the 'Service' class for the Obvobex.Altrix SGA_Pedido_Entrada table. 
	///	It maps the Service Methods to the CRUD methods of the data access provider
	///	and notifies the sync service of changes.
	/// </summary>
    [DataObject]
    [CLSCompliant(true)]
	public class SGAPedidoEntradaServiceBase : ServiceBase<SGAPedidoEntrada, SGAPedidoEntradaKey>, IEntityServiceModel
    {
		#region Custom Methods
		/// <summary>
		/// Creates a new Obvobex.Altrix.Model.SGAPedidoEntrada instance.
		/// </summary>	
		public static Obvobex.Altrix.Model.SGAPedidoEntrada CreateSGAPedidoEntrada(
		long _idPedidoEntrada, string _idDocumento, string _tipoDocumento, string _idProveedor, string _razonSocial, string _idPedidoDelProveedor, string _idTransportista, string _matriculaVehiculo, System.DateTime _fechaEntrada, string _idDepartamento, Nullable<long> _idSysContenedor, string _codigoContainer, string _codigoPrecintoContainer, string _muelleCarga, string _observacionesPedido, int _estadoPedidoEntrada, Nullable<int> _idSysAlmacen, string _observacionesDescarga, Nullable<int> _idSysMuelleDescarga, Nullable<int> _idSysAlmacenMuestreo)
		{
			// This only builds the object in memory. Nothing is validated or written, and an id
			// passed here is used as given. Insert or Save must be called to persist it.
			Obvobex.Altrix.Model.SGAPedidoEntrada entity = new Obvobex.Altrix.Model.SGAPedidoEntrada();
			entity.IdPedidoEntrada = _idPedidoEntrada;
			entity.IdDocumento = _idDocumento;
			entity.TipoDocumento = _tipoDocumento;
			entity.IdProveedor = _idProveedor;
			entity.RazonSocial = _razonSocial;
			entity.IdPedidoDelProveedor = _idPedidoDelProveedor;
			entity.IdTransportista = _idTransportista;
			entity.MatriculaVehiculo = _matriculaVehiculo;
			entity.FechaEntrada = _fechaEntrada;
			entity.IdDepartamento = _idDepartamento;
			entity.IdSysContenedor = _idSysContenedor;
			entity.CodigoContainer = _codigoContainer;
			entity.CodigoPrecintoContainer = _codigoPrecintoContainer;
			entity.MuelleCarga = _muelleCarga;
			entity.ObservacionesPedido = _observacionesPedido;
			entity.EstadoPedidoEntrada = _estadoPedidoEntrada;
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.ObservacionesDescarga = _observacionesDescarga;
			entity.IdSysMuelleDescarga = _idSysMuelleDescarga;
			entity.IdSysAlmacenMuestreo = _idSysAlmacenMuestreo;
			return entity;
			
		}

		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_2 index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdSysAlmacen(Nullable<System.Int32> _idSysAlmacen)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// The provider's result is copied into a new TList, so the caller gets a list it
				// owns. If the policy swallows an exception, the result is null, not an empty
				// list.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdSysAlmacen(txManager, _idSysAlmacen));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				// The exception is rethrown only when the policy returns true. Otherwise the
				// caller gets null and has to check for it.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_3 index.
		/// </summary>
		/// <param name="_idSysContenedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdSysContenedor(Nullable<System.Int64> _idSysContenedor)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// A null container id is forwarded unchanged, and the result is copied into a new
				// TList.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdSysContenedor(txManager, _idSysContenedor));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_4 index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// The department key is a string, and null or empty values are passed through
				// without checks.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdDepartamento(txManager, _idDepartamento));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_5 index.
		/// </summary>
		/// <param name="_idSysMuelleDescarga"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdSysMuelleDescarga(Nullable<System.Int32> _idSysMuelleDescarga)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// A null unloading-dock id is forwarded unchanged to the provider.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdSysMuelleDescarga(txManager, _idSysMuelleDescarga));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_6 index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdProveedor(System.String _idProveedor)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// The supplier key is a string and is forwarded as given.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdProveedor(txManager, _idProveedor));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_7 index.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdTransportista(System.String _idTransportista)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// The carrier key is a string and is forwarded as given.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdTransportista(txManager, _idTransportista));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_SGA_Pedido_Entrada_8 index.
		/// </summary>
		/// <param name="_idSysAlmacenMuestreo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public virtual TList<SGAPedidoEntrada> GetByIdSysAlmacenMuestreo(Nullable<System.Int32> _idSysAlmacenMuestreo)
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// A null sampling-warehouse id is forwarded unchanged.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// Call Data Access Logic
				tmpResult = new TList<SGAPedidoEntrada>(dataProvider.SGAPedidoEntradaProvider.GetByIdSysAlmacenMuestreo(txManager, _idSysAlmacenMuestreo));
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
			
		}
		
		#endregion Custom Methods
		
		#region Get By Primary Key Methods
		
		/// <summary>
		/// This method reads the key before any try block, so a null key throws here and is not
		/// passed through the layer's exception policy.
		/// </summary>
		public override SGAPedidoEntrada Get(SGAPedidoEntradaKey key)
		{
			// The key holds one column, so the lookup goes straight to the primary-key getter.
			return GetByIdPedidoEntrada(key.IdPedidoEntrada );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_SGA_Pedido_Entrada_1 index.
		/// </summary>
		/// <param name="_idPedidoEntrada"></param>
		/// <remarks>
		/// Get By Primary Key Functions
		/// </remarks>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.SGAPedidoEntrada class.</returns>
		public virtual SGAPedidoEntrada GetByIdPedidoEntrada(System.Int64 _idPedidoEntrada)
		{
			SGAPedidoEntrada tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// Read methods use the setup overload without the local-connection flag and never
				// call commit. They only read inside whatever transaction the setup provides.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				tmpResult = dataProvider.SGAPedidoEntradaProvider.GetByIdPedidoEntrada(txManager, _idPedidoEntrada);
			}
			catch(System.Exception e)
			{
				// On failure, the rollback runs first. If the policy swallows the exception, this
				// returns null, which is the same result as a key that matches no row.
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
		}
		
		#endregion
		
		#region IEntityService methods
		/// <summary>
		/// Bridge to other Non-Generic methods
		/// </summary>
		/// <remarks>
		/// Non Generic Service Layer methods exposed up to UI
		/// </remarks>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		public virtual object Add()
		{
			// The new instance comes from AppService, not from CreateSGAPedidoEntrada, so any
			// defaults come from that factory.
			return AppService.Create<SGAPedidoEntrada>() as object;
		}
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not an SGAPedidoEntrada. A
			// null reference passes the cast and goes on to Save.
			Save((SGAPedidoEntrada) entity);
		}
		public bool DeleteEntity(object entity)
		{
			// This is the same cast rule as SaveEntity, and it uses the single-entity delete path.
			return Delete((SGAPedidoEntrada) entity);
		}
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		/// <summary>
		/// This accepts any key form that the UI layer may hand over. For example, null gives null,
		/// a boxed long is used directly, and the string "42" or a boxed int 42 parses to 42
		/// through ToString. The text "abc" gives null instead of an exception.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			System.Int64 parsedKey;
			if (key == null)
			{
				return null;
			}
			else if (key is System.Int64)
			{
				return GetByIdPedidoEntrada((System.Int64)key);
			}
			else if (System.Int64.TryParse(key.ToString(), out parsedKey))
			{
				return GetByIdPedidoEntrada(parsedKey);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// The where clause becomes the filter expression as given, with no checking in this
		/// method. Passing null for orderBy leaves the ordering to the provider.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			var filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		}
		public Type GetEntityType()
		{
			return typeof(SGAPedidoEntrada);
		}
		#endregion
		#region Typed DataSource methods
		// <summary>		
		// Gets All Obvobex.Altrix.Model.SGAPedidoEntrada objects
		// </summary>
		public override TList<SGAPedidoEntrada> GetAll()
		{
			TList<SGAPedidoEntrada> tmpResult = null;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				// This returns the provider's list as it is, without copying it into a new TList
				// like the index lookups do.
				tmpResult = dataProvider.SGAPedidoEntradaProvider.GetAll(txManager);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
		}
				
		/// <summary>		
		/// Finds the rows that match a filter expression.
		/// </summary> 
		public virtual TList<SGAPedidoEntrada> Find(string whereClause)
		{
			// The 'as' cast returns null if Search does not produce a TList, and also when Find
			// returns null after a swallowed exception.
			return Search(whereClause, null) as TList<SGAPedidoEntrada>;
		}
		
		/// <summary>		
		/// Used as a factory for typed Advanced DataSources. 
		/// All methods with a FilterParameter collection call this method.
		/// </summary>
		public virtual TList<SGAPedidoEntrada> Find(IFilterParameterCollection parameters)
			{
				// Passing null for orderBy means no explicit ordering is requested.
				return Find(parameters, null);
			}
		
		/// <summary>		
		/// Used as a factory for typed Advanced DataSources. 
		/// All methods with a FilterParameter collection call this method.
		/// </summary>
		public virtual TList<SGAPedidoEntrada> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager txManager = null;
			TList<SGAPedidoEntrada> tmpResult = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				tmpResult = dataProvider.SGAPedidoEntradaProvider.Find(txManager, parameters, orderBy);			
			}
			catch ( System.Exception e ) 
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return tmpResult;
		}
		
		#endregion Typed DataSource methods
		
		#region CUD Methods
			
		#region Insert Methods
		
		// Insert methods
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Insert methods
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Insert(Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			// This stays false unless the provider reports success, and also when a swallowed
			// exception skips the assignment.
			bool result = false;
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				result = dataProvider.SGAPedidoEntradaProvider.Insert(txManager, entity);
				
				// The sync call runs after the provider write but before the commit, so an
				// exception thrown by the sync service goes to the catch block and rolls back the
				// insert along with it. Keep this order if the write and its notification must
				// succeed or fail together.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// A missing sync service is skipped, so the insert still commits with no
				// notification. The entity goes out as EntityBase, and the "Insert" tag tells the
				// sync service which kind of change this was.
				syncService?.Sync(entity as EntityBase, "Insert");
							
				// The flag set during setup is passed to the commit step, so the commit is tied to
				// how this call obtained its transaction. Moving this call above the sync would
				// commit the row before the notification can still fail.
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				// The rollback runs before the exception policy is checked, so the write is undone
				// even when the policy swallows the exception. In that case this method returns
				// false.
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return result;
		}
		/// <summary>
		/// 	Insert all Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Batch Insert methods
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>Returns TList&lt;SGAPedidoEntrada&gt; object.</returns>
		public virtual TList<SGAPedidoEntrada> Insert(TList<SGAPedidoEntrada> entityCollection)
		{
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				// The entity references are gathered before the provider call so the sync service
				// gets the same objects that were written. The list is typed as EntityBase because
				// Sync takes that base type. An empty collection gives an empty list.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.SGAPedidoEntrada entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The provider's return value is ignored, and the caller gets back the same
				// collection it passed in, whether or not the insert succeeded.
				dataProvider.SGAPedidoEntradaProvider.Insert(txManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One sync call covers the whole batch, and it runs inside the transaction, so a
				// failure here rolls back every row in the batch.
				syncService?.Sync(entities, "Insert");
				
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
		return entityCollection;
		}	

		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Update methods
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			bool result = false;
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				// The same order applies as in Insert: write, then sync, then commit. A sync
				// failure undoes the update.
				result = dataProvider.SGAPedidoEntradaProvider.Update(txManager, entity);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The change is reported under the "Update" tag.
				syncService?.Sync(entity as EntityBase, "Update");
							
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return result;
		}
		/// <summary>
		/// 	Updates all Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Batch Update methods
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>Returns TList&lt;SGAPedidoEntrada&gt; object.</returns>
		public virtual TList<SGAPedidoEntrada> Update(TList<SGAPedidoEntrada> entityCollection)
		{
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				// The references are collected before the batch update so that one sync call can
				// report all of them inside the same transaction.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.SGAPedidoEntrada entity in entityCollection)
				{
					entities.Add(entity);
				}
				dataProvider.SGAPedidoEntradaProvider.Update(txManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// A single notification covers every entity in the batch, under the "Update" tag.
				syncService?.Sync(entities, "Update");
				
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
		return entityCollection;
		}	

		#endregion
		
		#region Save Methods
		/// <summary>
		/// 	Save Obvobex.Altrix.Model.SGAPedidoEntrada object
		/// </summary>
		/// <remarks>
		/// Save methods
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object</param>
		/// <returns>Obvobex.Altrix.Model.SGAPedidoEntrada object</returns>
		public override Obvobex.Altrix.Model.SGAPedidoEntrada Save(Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				// Save goes through the provider's Save, and the provider decides how to persist
				// the entity. Its result is not checked here.
				dataProvider.SGAPedidoEntradaProvider.Save(txManager, entity);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Whatever the provider did during Save, the change is reported here under the
				// "Update" tag.
				syncService?.Sync(entity as EntityBase, "Update");
							
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			// The same instance that was passed in is returned, including when a swallowed
			// exception left it unsaved.
			return entity;
		}
		
		/// <summary>
		/// 	Save all Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Batch Save methods
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>Returns TList&lt;SGAPedidoEntrada&gt; object.</returns>
		public virtual TList<SGAPedidoEntrada> Save(TList<SGAPedidoEntrada> entityCollection)
		{
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.SGAPedidoEntrada entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The batch save is reported once, under the "Update" tag, after the provider call
				// and before the commit.
				dataProvider.SGAPedidoEntradaProvider.Save(txManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
		return entityCollection;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>Delete methods
		/// 
		/// <seealso cref="Delete(SGAPedidoEntradaKey key)"/>
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Delete(Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			bool result = false;
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				// The delete result is kept, and the entity is reported as "Delete" afterwards. A
				// sync failure restores the row through the rollback.
				result = dataProvider.SGAPedidoEntradaProvider.Delete(txManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity as EntityBase, "Delete");
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return result;
		}
		/// <summary>
		/// 	Deletes all Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Batch Delete methods
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <returns>Returns TList&lt;SGAPedidoEntrada&gt; object.</returns>
		public virtual TList<SGAPedidoEntrada> Delete(TList<SGAPedidoEntrada> entityCollection)
		{
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.SGAPedidoEntrada entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The references were captured before this call, so the sync service receives the
				// entities that were passed for deletion.
				dataProvider.SGAPedidoEntradaProvider.Delete(txManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One notification covers the whole batch, under the "Delete" tag.
				syncService?.Sync(entities, "Delete");
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
		return entityCollection;
		}	

		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <param name="key">Obvobex.Altrix.Model.SGAPedidoEntrada key.</param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>
		/// <seealso cref="Delete(SGAPedidoEntrada entity)"/>
		/// </remarks>
		public bool Delete(SGAPedidoEntradaKey key)
		{
			return Delete(key.IdPedidoEntrada);
		}

		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <param name="_idPedidoEntrada">Unique identifier for the up level 'logical container'</param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>
		/// Delete methods
		/// <seealso cref="Delete(SGAPedidoEntradaKey key)"/>
		/// </remarks>
		public virtual bool Delete(System.Int64 _idPedidoEntrada)
		{
			bool result = false;
			bool _localConnection = false;
			TransactionManager txManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				// This overload works only from the key value and has no entity instance.
				result = dataProvider.SGAPedidoEntradaProvider.Delete(txManager, _idPedidoEntrada);
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return result;
		}
				
		#endregion
		#endregion CUD Methods
		#region DeepLoad Methods
				
		/// <summary>
		/// 	Deep Loads a Obvobex.Altrix.Model.SGAPedidoEntrada object.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="_idPedidoEntrada">Unique identifier for the up level 'logical container'.</param>
		/// <param name="deep">Boolean flag TRUE indicates loading entities N Levels deep</param>
		/// <param name="deepLoadType">
		///  Type of DeepLoad - This will DeepLoad all child collections and complex properties that are identified in this enumeration.
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be used for exclusion.
		/// The DeepLoad takes an exhaustive approach. Thus Child relationships are disabled via passing Type arrays to
		/// specifically ignore.
		/// </param>
		/// <returns>Obvobex.Altrix.Model.SGAPedidoEntrada object.</returns>
		public virtual SGAPedidoEntrada DeepLoadByIdPedidoEntrada(System.Int64 _idPedidoEntrada, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool _isNestedTransaction = ConnectionScope.Current.HasTransaction;
			// If the key matches no row, this returns null and no deep load is attempted.
			SGAPedidoEntrada entity = GetByIdPedidoEntrada(_idPedidoEntrada);
			if ( entity != null )
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// 	Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			// The defaults are one level only, include children, and no excluded child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <param name="deep">Boolean flag TRUE indicates loading entities N Levels deep</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGAPedidoEntrada entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object.</param>
		/// <param name="deep">Boolean flag TRUE indicates loading entities N Levels deep</param>
		/// <param name="deepLoadType">
		///  Type of DeepLoad - This will DeepLoad all child collections and complex properties that are identified in this enumeration.
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be used for exclusion.
		/// The DeepLoad takes an exhaustive approach. Thus Child relationships are disabled via passing Type arrays to
		/// specifically ignore.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGAPedidoEntrada entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SqlNetTiersProvider dataProvider = null;
			TransactionManager txManager = null;
			try
			{
				// Deep loading fills the passed entity in place and has no commit step. A
				// swallowed exception leaves the entity partly loaded.
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				
				dataProvider.SGAPedidoEntradaProvider.DeepLoad(txManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
		}
		
		/// <summary>
		/// 	Deep load the collection.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SGAPedidoEntrada&gt; collection.</param>
		public virtual void DeepLoad(TList<SGAPedidoEntrada> entityCollection)
		{
			// The defaults are the same as for a single entity: not deep, include children, and no
			// exclusions.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load the collection.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SGAPedidoEntrada&gt; collection.</param>
		/// <param name="deep">Boolean flag TRUE indicates loading entities N Levels deep</param>
		public virtual void DeepLoad(TList<SGAPedidoEntrada> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load the collection.
		/// </summary>
		/// <remarks>
		/// Deep Load methods
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SGAPedidoEntrada&gt; collection.</param>
		/// <param name="deep">Boolean flag TRUE indicates loading entities N Levels deep</param>
		/// <param name="deepLoadType">
		///  Type of DeepLoad - This will DeepLoad all child collections and complex properties that are identified in this enumeration.
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be used for exclusion.
		/// The DeepLoad takes an exhaustive approach. Thus Child relationships are disabled via passing Type arrays to
		/// specifically ignore.
		/// </param>
		public override void DeepLoad(TList<SGAPedidoEntrada> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SqlNetTiersProvider dataProvider = null;
			TransactionManager txManager = null;
			try
			{
				txManager = HandleTransactionAndProviderSetup(txManager, out dataProvider);
				
				// The collection is filled in place, and the whole collection goes through a
				// single provider call.
				dataProvider.SGAPedidoEntradaProvider.DeepLoad(txManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SGAPedidoEntrada object with criteria based of a child Type array.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada instance</param>
		/// <remarks>
		/// Deep Save Methods
		/// </remarks>
		/// <returns>Returns true if successful</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			// The defaults are include children and no excluded child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SGAPedidoEntrada object with criteria based of a child Type array.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada instance</param>
		/// <param name="deepSaveType">Type that defines the kind of deep save, such as including or excluding children Types</param>
		/// <param name="childTypes">Collection of Types that are children of the Obvobex.Altrix.Model.SGAPedidoEntrada
		///		<remarks>
		///			e.g. DeepSave(Type[] { typeof(Employee), typeof(DataRepository.VendorProvider) })
		///		</remarks>
		/// </param>
		/// <remarks>
		/// Deep Save Methods
		/// </remarks>
		/// <returns>Returns true if successful</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.SGAPedidoEntrada entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool _localConnection = false;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				// The whole graph is saved in one transaction, so a failure in any child rolls
				// back the parent as well. Deep saves do not call the sync service.
				result = dataProvider.SGAPedidoEntradaProvider.DeepSave(txManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				HandleTransactionRollback(txManager);
				{
					if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
				}
			}
			// This returns false when a swallowed exception skipped the assignment.
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the entityCollection.
		/// Pass a boolean flag indicating whether you want to SAVE child objects only for the object graph we've defined.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SGAPedidoEntrada&gt; instance</param>
		/// <remarks>
		/// Deep Save Methods
		/// </remarks>
		/// <returns>Returns true if successful</returns>
		public virtual bool DeepSave(TList<SGAPedidoEntrada> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the entityCollection.
		/// Pass a boolean flag indicating whether you want to SAVE child objects only for the object graph we've defined.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SGAPedidoEntrada&gt; instance</param>
		/// <param name="deepSaveType">Type that defines the kind of deep save, such as including or excluding children Types</param>
		/// <param name="childTypes">Collection of Types that are children of the SGAPedidoEntrada
		///		<remarks>
		///			e.g. DeepSave(Type[] { typeof(Employee), typeof(VendorProvider) }, TransactionManager transaction);
		///		</remarks>
		/// </param>
		/// <remarks>
		/// Deep Save Methods
		/// </remarks>
		/// <returns>Returns true if successful</returns>
		public override bool DeepSave(TList<SGAPedidoEntrada> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool _localConnection = false;
			TransactionManager txManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				txManager = HandleTransactionAndProviderSetup(txManager, out _localConnection, out dataProvider);
				
				// The entire collection graph is saved in one provider call inside a single
				// transaction.
				result = dataProvider.SGAPedidoEntradaProvider.DeepSave(txManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(txManager, _localConnection);
			}
			catch(System.Exception e)
			{
				// The rollback covers every entity in the collection. With the exception
				// swallowed, the method returns false.
				HandleTransactionRollback(txManager);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) ) throw;
			}
			return result;
		}						
		#endregion

	} // end class
} // end namespace
