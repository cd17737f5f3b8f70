using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Defines an implementation of the <see cref="Obvobex.Altrix.Services.MovimientoStockServiceBase"/> class. 
	/// This is an implementation of the <see cref="Obvobex.Altrix.Services.ServiceBase"/> base class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class MovimientoStockServiceBase : ServiceBase<MovimientoStock,MovimientoStockKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		/// <summary>
		/// Origin and IdTipoMovimientoStock of a stock regularization (the type's value is picked; none known).
		/// </summary>
		public const int ORIGEN_REGULARIZACION = (int)OrigenMovimiento.Inventario;
		public const int REGULARIZACION_STOCK = 6001;


		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockServiceBase"/> class.
		/// </summary>
		public MovimientoStockServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.MovimientoStock"/> fully initialized instance.
		/// </summary>
		/// <param name="_fechaMovimiento">Valor asociado a la propiedad <c>FechaMovimiento</c>.</param>
		/// <param name="_idTransaccion">Valor asociado a la propiedad <c>IdTransaccion</c>.</param>
		/// <param name="_idArticulo">Valor asociado a la propiedad <c>IdArticulo</c>.</param>
		/// <param name="_idLote">Valor asociado a la propiedad <c>IdLote</c>.</param>
		/// <param name="_idUnidadBase">Valor asociado a la propiedad <c>IdUnidadBase</c>.</param>
		/// <param name="_origenMovimiento">Valor asociado a la propiedad <c>OrigenMovimiento</c>.</param>
		/// <param name="_idDocumento">Valor asociado a la propiedad <c>IdDocumento</c>.</param>
		/// <param name="_tipoMovimiento">Valor asociado a la propiedad <c>TipoMovimiento</c>.</param>
		/// <param name="_unidades">Valor asociado a la propiedad <c>Unidades</c>.</param>
		/// <param name="_precio">Valor asociado a la propiedad <c>Precio</c>.</param>
		/// <param name="_observaciones">Valor asociado a la propiedad <c>Observaciones</c>.</param>
		/// <param name="_idUnidadBase2">Valor asociado a la propiedad <c>IdUnidadBase2</c>.</param>
		/// <param name="_unidades2">Valor asociado a la propiedad <c>Unidades2</c>.</param>
		/// <param name="_idTipoMovimientoStock">Valor asociado a la propiedad <c>IdTipoMovimientoStock</c>.</param>
		/// <param name="_idUnidadPrecio">Valor asociado a la propiedad <c>IdUnidadPrecio</c>.</param>
		/// <param name="_idTipoTratamiento">Valor asociado a la propiedad <c>IdTipoTratamiento</c>.</param>
		/// <param name="_idSysAlmacen">Valor asociado a la propiedad <c>IdSysAlmacen</c>.</param>
		/// <param name="_idUnico">Valor asociado a la propiedad <c>IdUnico</c>.</param>
		/// <param name="_medicado">Valor asociado a la propiedad <c>Medicado</c>.</param>
		/// <param name="_idUsuario">Valor asociado a la propiedad <c>IdUsuario</c>.</param>
		/// <param name="_idSysPalet">Valor asociado a la propiedad <c>IdSysPalet</c>.</param>
		/// <param name="_idSysFormula">Valor asociado a la propiedad <c>IdSysFormula</c>.</param>
		/// <returns>Una nueva instancia de <see cref="Obvobex.Altrix.Model.MovimientoStock"/>.</returns>
		public static MovimientoStock CreateMovimientoStock(System.DateTime _fechaMovimiento, System.Nullable<System.Int64> _idTransaccion, System.String _idArticulo, System.String _idLote, System.String _idUnidadBase, System.Int32 _origenMovimiento, System.String _idDocumento, System.Int32 _tipoMovimiento, System.Decimal _unidades, System.Decimal _precio, System.String _observaciones, System.String _idUnidadBase2, System.Decimal _unidades2, System.Nullable<System.Int32> _idTipoMovimientoStock, System.String _idUnidadPrecio, System.Nullable<System.Int32> _idTipoTratamiento, System.Nullable<System.Int32> _idSysAlmacen, System.String _idUnico, System.Boolean _medicado, System.String _idUsuario, System.Nullable<System.Int64> _idSysPalet, System.Nullable<System.Int64> _idSysFormula)
		{
			MovimientoStock newInstance = new MovimientoStock();
			newInstance.FechaMovimiento = _fechaMovimiento;
			newInstance.IdTransaccion = _idTransaccion;
			newInstance.IdArticulo = _idArticulo;
			newInstance.IdLote = _idLote;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.OrigenMovimiento = _origenMovimiento;
			newInstance.IdDocumento = _idDocumento;
			newInstance.TipoMovimiento = _tipoMovimiento;
			newInstance.Unidades = _unidades;
			newInstance.Precio = _precio;
			newInstance.Observaciones = _observaciones;
			newInstance.IdUnidadBase2 = _idUnidadBase2;
			newInstance.Unidades2 = _unidades2;
			newInstance.IdTipoMovimientoStock = _idTipoMovimientoStock;
			newInstance.IdUnidadPrecio = _idUnidadPrecio;
			newInstance.IdTipoTratamiento = _idTipoTratamiento;
			newInstance.IdSysAlmacen = _idSysAlmacen;
			newInstance.IdUnico = _idUnico;
			newInstance.Medicado = _medicado;
			newInstance.IdUsuario = _idUsuario;
			newInstance.IdSysPalet = _idSysPalet;
			newInstance.IdSysFormula = _idSysFormula;
			return newInstance;
		}


		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdSysAlmacen index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idSysAlmacen">idSysAlmacen.</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Read methods use the setup overload that has no localTransaction flag and never
				// call HandleTransactionCommit. They run inside whatever scope the setup supplies.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is copied into a new TList, so the caller gets its own list
				// instance. The composite-index getters further down return the provider's list
				// directly.
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				// When the policy returns false, the exception is swallowed and results stays
				// null. Callers must therefore handle a null list as well as an empty one.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			// The result is null after a swallowed error, and is the provider's list otherwise.
			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdArticulo index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idArticulo">Valor asociado a la propiedad IdArticulo</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdArticulo(System.String _idArticulo)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdSysFormula index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idSysFormula">Valor asociado a la propiedad IdSysFormula</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdSysPalet index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idSysPalet">Valor asociado a la propiedad IdSysPalet</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdSysPalet(System.Nullable<System.Int64> _idSysPalet)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdSysPalet(transactionManager, _idSysPalet));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdTipoMovimientoStock index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idTipoMovimientoStock">Valor asociado a la propiedad IdTipoMovimientoStock</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdTipoMovimientoStock(System.Nullable<System.Int32> _idTipoMovimientoStock)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdTipoMovimientoStock(transactionManager, _idTipoMovimientoStock));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdTipoTratamiento index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idTipoTratamiento">Valor asociado a la propiedad IdTipoTratamiento</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdTipoTratamiento(transactionManager, _idTipoTratamiento));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdUnidadBase index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idUnidadBase">Valor asociado a la propiedad IdUnidadBase</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by IdUnidadBase2 index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_idUnidadBase2">Valor asociado a la propiedad IdUnidadBase2</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByIdUnidadBase2(System.String _idUnidadBase2)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = new TList<MovimientoStock>(dataProvider.MovimientoStockProvider.GetByIdUnidadBase2(transactionManager, _idUnidadBase2));
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <returns>An <see cref="MovimientoStock"/> instance.</returns>
		public override MovimientoStock Get(MovimientoStockKey key)
		{
	
			// A null key throws NullReferenceException before any lookup. Only IdMovimientoStock
			// from the key is used.
			return GetByIdMovimientoStock(key.IdMovimientoStock);
		}
		
		/// <summary>
		///		Gets a list of MovimientoStock items from the MovimientoStock table by OrigenMovimiento, IdDocumento index.
		/// </summary> 
		/// <remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		/// <param name="_origenMovimiento">Valor asociado a la propiedad OrigenMovimiento</param>
		/// <param name="_idDocumento">Valor asociado a la propiedad IdDocumento</param>
		/// <returns>Returns a typed list of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> GetByOrigenMovimientoIdDocumento(System.Int32 _origenMovimiento, System.String _idDocumento)
		{
			TList<MovimientoStock> results = null;


			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The list comes from the provider without being copied, unlike the single-column
				// getters above.
				results = dataProvider.MovimientoStockProvider.GetByOrigenMovimientoIdDocumento(transactionManager, _origenMovimiento, _idDocumento);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return results;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Data_IdDocumento_IdTipoMov_IdAlmac index.
		/// </summary>
		/// <param name="_idDocumento">IdDocumento</param>
		/// <param name="_idTipoMovimientoStock">IdTipoMovimientoStock</param>
		/// <param name="_idSysAlmacen">IdSysAlmacen</param>
		/// <param name="_tipoMovimiento">Entrada = 0, Salida = 1 </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		public virtual TList<MovimientoStock> GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento(System.String _idDocumento, System.Nullable<System.Int32> _idTipoMovimientoStock, System.Nullable<System.Int32> _idSysAlmacen, System.Int32 _tipoMovimiento)
		{
			TList<MovimientoStock> results = null;
			
			
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// _tipoMovimiento follows the convention in the summary: 0 means Entrada and 1
				// means Salida. It is not nullable, so callers must always give a direction.
				results = dataProvider.MovimientoStockProvider.GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento(transactionManager, _idDocumento, _idTipoMovimientoStock, _idSysAlmacen, _tipoMovimiento);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
					
			return results;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the idx_FechaMov_Art_Almac index.
		/// </summary>
		/// <param name="_fechaMovimiento">FechaMovimiento</param>
		/// <param name="_idArticulo">IdArticulo</param>
		/// <param name="_idSysAlmacen">IdSysAlmacen</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		public virtual TList<MovimientoStock> GetByFechaMovimientoIdArticuloIdSysAlmacen(System.DateTime _fechaMovimiento, System.String _idArticulo, System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<MovimientoStock> results = null;
			
			
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = dataProvider.MovimientoStockProvider.GetByFechaMovimientoIdArticuloIdSysAlmacen(transactionManager, _fechaMovimiento, _idArticulo, _idSysAlmacen);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
					
			return results;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the idx_Art_Lote index.
		/// </summary>
		/// <param name="_idArticulo">IdArticulo</param>
		/// <param name="_idLote">IdLote</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		public virtual TList<MovimientoStock> GetByIdArticuloIdLote(System.String _idArticulo, System.String _idLote)
		{
			TList<MovimientoStock> results = null;
			
			
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = dataProvider.MovimientoStockProvider.GetByIdArticuloIdLote(transactionManager, _idArticulo, _idLote);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
					
			return results;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IDX_MovimientoStock_transaccion index.
		/// </summary>
		/// <param name="_idTransaccion">Valor asociado a la propiedad IdTransaccion</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		public virtual TList<MovimientoStock> GetByIdTransaccion(System.Nullable<System.Int64> _idTransaccion)
		{
			TList<MovimientoStock> results = null;
			
			
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = dataProvider.MovimientoStockProvider.GetByIdTransaccion(transactionManager, _idTransaccion);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
					
			return results;
		}
			
		/// <summary>
		///		Gets rows from the datasource based on the PK__MovimientoStock__0CBAE877 index.
		/// </summary>
		/// <param name="_idMovimientoStock">Valor asociado a la propiedad IdMovimientoStock</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.MovimientoStock class.</returns>
		public virtual MovimientoStock GetByIdMovimientoStock(System.Int64 _idMovimientoStock)
		{
			MovimientoStock entity = null;
			
			
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// entity stays null both when no row matches and when an error is swallowed by the
				// policy.
				entity = dataProvider.MovimientoStockProvider.GetByIdMovimientoStock(transactionManager, _idMovimientoStock);
			}
			catch(Exception ex)
			{
				// roll back the active transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
				
			return entity;
		}
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets All Items data from service.
		/// </summary>
		/// <returns>IList</returns>
		public IList Get() {
			// The result is the typed TList from GetAll passed as IList, and it is null after a
			// swallowed error.
			return GetAll();
		}
		/// <summary>
		/// Adds new instance of type MovimientoStock
		/// </summary>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.MovimientoStock</returns>
		public virtual object Add()
		{
			// The new instance is created through AppService and is not saved; call SaveEntity to
			// store it.
			return AppService.Create<MovimientoStock>();
		}

		/// <summary>
		/// Saves MovimientoStock instance in the data source using the current transaction.
		/// </summary>
		/// <param name="entity">MovimientoStock object to be inserted or updated to the data source.</param>
		public void SaveEntity(object entity){
			// The cast throws InvalidCastException when the object is not a MovimientoStock; the
			// interface accepts any object, so callers must pass the right type.
			this.Save((MovimientoStock)entity);
		}

		/// <summary>
		/// Deletes MovimientoStock instance from the data source using the current transaction.
		/// </summary>
		/// <param name="entity">MovimientoStock object to be deleted from the data source.</param>
		public bool DeleteEntity(object entity){
			// The same cast rule applies here, and the result is whatever Delete(MovimientoStock)
			// returns, which is false when the exception policy swallows an error.
			return this.Delete((MovimientoStock)entity);
		}

		/// <summary>
		/// Cancels the pending changes of the given instance.
		/// </summary>
		/// <param name="entity">MovimientoStock object whose changes are cancelled.</param>
		public virtual void Cancel(object entity) {
			// This only cancels the in-memory pending changes through AppService. Nothing is sent
			// to the database and Sync is not called.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An <see cref="MovimientoStock"/> instance.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, so callers treat "no key" the same
			// as "no row".
			if(key == null)
				return null;

			// Only a boxed Int64 takes this direct path. A boxed Int32 such as 42 is not Int64 and
			// falls through to the text parse below.
			if (key is Int64)
				return this.GetByIdMovimientoStock((Int64)key);

			Int64 _tempkey;

			// Any other key type is turned to text and parsed. For example, the string "42" or an
			// Int32 42 both load row 42, while "abc" or "4.2" fail the parse and return null.
			if (Int64.TryParse(key.ToString(), out _tempkey))
				return this.GetByIdMovimientoStock(_tempkey);

			return null;
		}
		
		/// <summary>
		/// Invokes whereClause search
		/// </summary>
		/// <param name="whereClause">Where clause.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <returns>Returns list of items searched</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause goes into FilterExpression as written, so its column names must match
			// the MovimientoStock table. A null orderBy leaves the provider's default order.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		/// <summary>
		/// Gets Item type
		/// </summary>
		/// <returns>Returns the item's type.</returns>
		public Type GetEntityType()
		{
			return typeof(MovimientoStock);
		}
		#endregion
		/// <summary>
		///		Gets All rows from the  table.
		/// </summary>
		/// <returns>Returns a typed collection of MovimientoStock objects.</returns>
		public override TList<MovimientoStock> GetAll()
		{
			TList<MovimientoStock> entities = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entities = dataProvider.MovimientoStockProvider.GetAll(transactionManager); 
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return entities;
		}
		/// <summary>
		/// Gets a TList&lt;MovimientoStock&gt; class.
		/// </summary>
		/// <remarks>Returns an empty collection if no results where returned.</remarks>
		/// <param name="whereClause">The where clause of the Sql statement to execute.</param>
		/// <returns>Returns a strongly typed TList of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> Find(string whereClause)
		{
			// The cast relies on Search returning the typed TList from Find. A null result (after
			// a swallowed error) casts to null without an exception.
			return (TList<MovimientoStock>)Search(whereClause,null);
		}
		/// <summary>
		/// Gets a TList&lt;MovimientoStock&gt; class.
		/// </summary>
		/// <remarks>Returns an empty collection if no results where returned.</remarks>
		/// <param name="parameters">Represents a collection of parameters that can be used with data context.</param>
		/// <returns>Returns a strongly typed TList of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Gets a TList&lt;MovimientoStock&gt; class.
		/// </summary>
		/// <remarks>Returns an empty collection if no results where returned.</remarks>
		/// <param name="parameters">Represents a collection of parameters that can be used with data context.</param>
		/// <param name="orderBy">A string that represents the Order By SQL clause, without the "Order by" string.</param>
		/// <returns>Returns a strongly typed TList of MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<MovimientoStock> entities = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entities = dataProvider.MovimientoStockProvider.Find(transactionManager, parameters, orderBy); 
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return entities;
		}
		#region Insert
		/// <summary>
		/// Inserts a MovimientoStock object into the datasource.
		/// </summary>
		/// <param name="entity">MovimientoStock object to be inserted in the data source.</param>		
		/// <returns><c>true</c> if operation suceeded; otherwise <c>false</c>.</returns>
		public override bool Insert(MovimientoStock entity)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				returnResult = dataProvider.MovimientoStockProvider.Insert(transactionManager, entity);

				// The sync notice is sent after the provider write and before the commit. If Sync
				// throws, the catch block rolls the insert back, so the row and the notice stay
				// together. When no ISyncService is registered, the null-conditional call skips
				// the notice and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Insert));


				// The commit call receives localTransaction, so a caller's outer transaction is
				// left for that caller to finish. Moving this line above Sync would let a failed
				// notice leave a committed row behind.
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}

			return returnResult;
			
		}
		
		/// <summary>
		/// Inserts a MovimientoStock object into the datasource.
		/// </summary>
		/// <param name="entityCollection">MovimientoStock list object to be inserted in the data source.</param>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> Insert(TList<MovimientoStock> entityCollection)
		{	

			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				// The items are copied into a List<EntityBase> because the Sync overload takes
				// that type and TList<MovimientoStock> is not accepted in its place. The copy is
				// taken before the write, but it holds the same instances, so Sync sees any values
				// the provider sets on them.
				var entitiesBase = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entitiesBase.Add(entity);

				// The provider writes the whole collection in one transaction. An empty collection
				// still runs the setup, the write, the Sync call and the commit.
				dataProvider.MovimientoStockProvider.Insert(transactionManager, entityCollection);

				// The whole batch is reported in one Sync call rather than one call per item.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesBase, nameof(Insert));


				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			// The same collection instance is returned whether the call succeeded or the error was
			// swallowed by the exception policy, so the return value does not show success.
			return entityCollection;
		}
		#endregion
		
		#region Update
		///<summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.MovimientoStock">Obvobex.Altrix.Model.MovimientoStock</see> in the datastore. 
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MovimientoStock">Obvobex.Altrix.Model.MovimientoStock</see> object to update.</param>
		/// <returns><c>true</c> if operation suceeded; otherwise <c>false</c>.</returns>
		public override bool Update(MovimientoStock entity)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				returnResult = dataProvider.MovimientoStockProvider.Update(transactionManager, entity);

				// As with Insert, Sync runs inside the transaction, so an exception from it undoes
				// the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));


				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			// This is false both when the provider reports no update and when an exception was
			// swallowed by the policy.
			return returnResult;
		}
		
		/// <summary>
		/// Updates a list of MovimientoStock objects into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.MovimientoStock"/> list objects to update.</param>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> Update(TList<MovimientoStock> entityCollection)
		{	
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				var entitiesBase = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entitiesBase.Add(entity);

				dataProvider.MovimientoStockProvider.Update(transactionManager, entityCollection);

				// The batch is reported to Sync before the commit, so a failing notice rolls back
				// every update in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesBase, nameof(Update));


				// if the tx is local
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}	
			return entityCollection;
		}
		#endregion Update
		
		#region Save
		/// <summary>
		/// Saves (Updates if key(s) present or inserts if not) a MovimientoStock object into the datasource.
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.MovimientoStock" /> object to be inserted in the data source.</param>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		/// <remarks>Use this method when you want to update a single MovimientoStock object in the persistent layer and update all its children as well.</remarks> 
		/// </summary>
		public override MovimientoStock Save(MovimientoStock entity)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				// The provider decides between insert and update. The entity is passed by
				// reference, so values the provider sets on it are what Sync sees and what this
				// method returns.
				dataProvider.MovimientoStockProvider.Save(transactionManager, entity);

				// Sync always receives the operation name Update from Save, whether the provider
				// inserted or updated the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));


				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			// The caller's own instance is returned, not a reloaded copy.
			return entity;
		}
		
		/// <summary>
		/// Saves (Updates if key(s) present or inserts if not) MovimientoStock objects into the datasource.
		/// <param name="entityCollection">MovimientoStock object to be inserted in the data source.</param>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		/// <remarks>Use this method when you want to update a single MovimientoStock object in the persistent layer and update all its children as well.</remarks> 
		/// </summary>
		public virtual TList<MovimientoStock> Save(TList<MovimientoStock> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				var entitiesBase = new List<EntityBase>();
				foreach (var entity in entityCollection)
					entitiesBase.Add(entity);

				dataProvider.MovimientoStockProvider.Save(transactionManager, entityCollection);

				// The batch save reports the whole set under the operation name Update, whatever
				// mix of inserts and updates the provider made.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesBase, nameof(Update));


				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the active transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			return entityCollection;
		}
		#endregion Save
		#region Delete
		///<summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.MovimientoStock">Obvobex.Altrix.Model.MovimientoStock</see> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MovimientoStock">Obvobex.Altrix.Model.MovimientoStock</see> object to Delete.</param>
		/// <returns><c>true</c> if operation suceeded; otherwise <c>false</c>.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(MovimientoStock entity)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				// The delete uses the entity's primary key, and the entity is then passed to Sync
				// in the same transaction so the notice can carry its field values.
				returnResult = dataProvider.MovimientoStockProvider.Delete(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Delete));


				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}

			return returnResult;
		}
		
		/// <summary>
		/// Delete a list of MovimientoStock objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <c>MovimientoStock</c> list objects to Delete.</param>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> Delete(TList<MovimientoStock> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;


			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				var entitiesBase = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entitiesBase.Add(entity);

				dataProvider.MovimientoStockProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entitiesBase, nameof(Delete));


				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			return entityCollection;
		}
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="MovimientoStockKey"/> instance that the method uses to find the row to delete.</param>
		/// <returns><see langword="true"/> if operation suceeded; otherwise <see langword="false"/>.</returns>
		public bool Delete(MovimientoStockKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdMovimientoStock);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns><c>true</c> if operation suceeded; otherwise <c>false</c>.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idMovimientoStock">Valor asociado a la propiedad IdMovimientoStock</param>
		public virtual bool Delete(System.Int64 _idMovimientoStock)
		{
			bool returnResult = false;
			
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				// The delete is by primary key value only, so no entity instance exists here.
				returnResult = dataProvider.MovimientoStockProvider.Delete(transactionManager, _idMovimientoStock);
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}

			return returnResult;
		}

		///<summary>
		///		Method 'UpdateStockUT'
		///</summary>
		///<remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		///<param name="idMovimientoStock"></param>
		///<param name="commit"></param>
		///<exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual void UpdateStockUT(System.Nullable<System.Int64> idMovimientoStock, System.Nullable<System.Boolean> commit)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// These stored-procedure wrappers read the current ConnectionScope directly
				// instead of using HandleTransactionAndProviderSetup. The captured flag is what
				// HandleTransactionCommit receives, so the order matters: it must be read before
				// ValidateOrCreateTransaction changes the scope.
				localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The commit argument is passed straight to the data layer. Whether this method
				// then commits is decided separately by localTransaction.
				dataProvider.MovimientoStockProvider.UpdateStockUT(transactionManager, idMovimientoStock, commit);
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the active transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
		}
		
		///<summary>
		///		Method 'UpdateStock'
		///</summary>
		///<remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		///<param name="idMovimientoStock"></param>
		///<param name="commit"></param>
		///<exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual void UpdateStock(System.Nullable<System.Int64> idMovimientoStock, System.Nullable<System.Boolean> commit)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.MovimientoStockProvider.UpdateStock(transactionManager, idMovimientoStock, commit);
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the active transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
		}
		
		///<summary>
		///		Method 'UpdateLineaPalet'
		///</summary>
		///<remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		///<param name="idMovimientoStock"></param>
		///<param name="commit"></param>
		///<exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual void UpdateLineaPalet(System.Nullable<System.Int64> idMovimientoStock, System.Nullable<System.Boolean> commit)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.MovimientoStockProvider.UpdateLineaPalet(transactionManager, idMovimientoStock, commit);
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the active transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
		}
		
		///<summary>
		///		Method 'GetTipoMovimiento'
		///</summary>
		///<remarks>
		///		Este método está llamado por stored procedures y es necesario tenerlo en cuenta 
		///		a la hora de cambiar los argumentos.
		///	</remarks>
		///<param name="origenMovimiento"></param>
		///<param name="idTipoMovimientoStock"></param>
		///<exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual void GetTipoMovimiento(System.Nullable<System.Int32> origenMovimiento, ref System.Nullable<System.Int32> idTipoMovimientoStock)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// idTipoMovimientoStock is passed by ref, so the caller gets the value the
				// provider writes back. If an error is swallowed by the policy, the caller's
				// variable keeps whatever value it had at that point.
				dataProvider.MovimientoStockProvider.GetTipoMovimiento(transactionManager, origenMovimiento, ref idTipoMovimientoStock);
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the active transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw;}
			}
		}
		#endregion Delete
		#region DeepLoad By index methods

		/// <summary>
		///		Deep Loads rows from the datasource based on the OrigenMovimiento, IdDocumento index.
		/// </summary>
		/// <param name="_origenMovimiento">Valor asociado a la propiedad OrigenMovimiento</param>
		/// <param name="_idDocumento">Valor asociado a la propiedad IdDocumento</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> DeepLoadByOrigenMovimientoIdDocumento(System.Int32 _origenMovimiento, System.String _idDocumento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate if there is a pending transaction
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;

			// The deep load runs in a separate call after the lookup, each with its own setup. If
			// the lookup returns null because an error was swallowed, the deep load is skipped and
			// null is returned. An empty list is still passed to DeepLoad.
			TList<MovimientoStock> results = GetByOrigenMovimientoIdDocumento(_origenMovimiento, _idDocumento);
			if (results != null)
			{
				DeepLoad(results, deep, deepLoadType, childTypes);
			}
			
			return results;
		}
		/// <summary>
		///		Deep Loads rows from the datasource based on the Data_IdDocumento_IdTipoMov_IdAlmac index.
		/// </summary>
		/// <param name="_idDocumento">IdDocumento</param>
		/// <param name="_idTipoMovimientoStock">IdTipoMovimientoStock</param>
		/// <param name="_idSysAlmacen">IdSysAlmacen</param>
		/// <param name="_tipoMovimiento">Entrada = 0, Salida = 1 </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> DeepLoadByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento(System.String _idDocumento, System.Nullable<System.Int32> _idTipoMovimientoStock, System.Nullable<System.Int32> _idSysAlmacen, System.Int32 _tipoMovimiento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate if there is a pending transaction
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;

			TList<MovimientoStock> results = GetByIdDocumentoIdTipoMovimientoStockIdSysAlmacenTipoMovimiento(_idDocumento, _idTipoMovimientoStock, _idSysAlmacen, _tipoMovimiento);
			if (results != null)
			{
				DeepLoad(results, deep, deepLoadType, childTypes);
			}
			
			return results;
		}
	
		/// <summary>
		///		Deep Loads rows from the datasource based on the idx_FechaMov_Art_Almac index.
		/// </summary>
		/// <param name="_fechaMovimiento">FechaMovimiento</param>
		/// <param name="_idArticulo">IdArticulo</param>
		/// <param name="_idSysAlmacen">IdSysAlmacen</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> DeepLoadByFechaMovimientoIdArticuloIdSysAlmacen(System.DateTime _fechaMovimiento, System.String _idArticulo, System.Nullable<System.Int32> _idSysAlmacen, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate if there is a pending transaction
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;

			TList<MovimientoStock> results = GetByFechaMovimientoIdArticuloIdSysAlmacen(_fechaMovimiento, _idArticulo, _idSysAlmacen);
			if (results != null)
			{
				DeepLoad(results, deep, deepLoadType, childTypes);
			}
			
			return results;
		}
		/// <summary>
		///		Deep Loads rows from the datasource based on the idx_Art_Lote index.
		/// </summary>
		/// <param name="_idArticulo">IdArticulo</param>
		/// <param name="_idLote">IdLote</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> DeepLoadByIdArticuloIdLote(System.String _idArticulo, System.String _idLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate if there is a pending transaction
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;

			TList<MovimientoStock> results = GetByIdArticuloIdLote(_idArticulo, _idLote);
			if (results != null)
			{
				DeepLoad(results, deep, deepLoadType, childTypes);
			}
			
			return results;
		}
		/// <summary>
		///		Deep Loads rows from the datasource based on the IDX_MovimientoStock_transaccion index.
		/// </summary>
		/// <param name="_idTransaccion">Valor asociado a la propiedad IdTransaccion</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MovimientoStock objects.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual TList<MovimientoStock> DeepLoadByIdTransaccion(System.Nullable<System.Int64> _idTransaccion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate if there is a pending transaction
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;

			TList<MovimientoStock> results = GetByIdTransaccion(_idTransaccion);
			if (results != null)
			{
				DeepLoad(results, deep, deepLoadType, childTypes);
			}
			
			return results;
		}
		/// <summary>
		///		Gets a <see cref="MovimientoStock"/>class.
		/// </summary>
		/// <returns>Returns a MovimientoStock object.</returns>
		/// <exception cref="System.Exception">Something bad happend. Look at inner exception to see details.</exception>
		public virtual MovimientoStock DeepLoadByIdMovimientoStock(System.Int64 _idMovimientoStock, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate if there is a pending transaction
			bool hasCurrentTransaction = ConnectionScope.Current.HasTransaction;

			// A missing row or a swallowed error gives null, and the deep load is skipped for it.
			MovimientoStock returnResult = GetByIdMovimientoStock(_idMovimientoStock);
			if(returnResult != null)
			{
				DeepLoad(returnResult, deep, deepLoadType, childTypes);
			}
			
			return returnResult;
		}

		#endregion

		#region DeepLoad methods
		/// <summary>
		///		Deep Load the <see cref="MovimientoStock"/> object with the entity specified by its primary key from the DataSource.
		/// </summary>
		/// <param name="entity"><see cref="MovimientoStock"/> object to fill.</param>	
		/// <remarks>Uses shallow as the default deep load type.</remarks>
		public virtual void DeepLoad(MovimientoStock entity)
		{
			// The defaults are deep = false, IncludeChildren and no child types, so only the
			// entity's direct relations are filled.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load the <see cref="MovimientoStock"/> object with the entity specified by its primary key from the DataSource.
		/// </summary>
		/// <param name="entity"><see cref="MovimientoStock"/> object to fill.</param>	
		/// <param name="deep">determines if the child objects are to be retrieved or not</param>
		/// <remarks>Uses shallow as the default deep load type.</remarks>
		public virtual void DeepLoad(MovimientoStock entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load the <see cref="MovimientoStock"/> object with the entity specified by its primary key from the DataSource.
		/// </summary>
		/// <param name="entity"><see cref="MovimientoStock"/> object to fill.</param>		
		/// <param name="deep">determines if the child objects are to be retrieved or not</param>
		/// <param name="deepLoadType">Type of the deep load</param>
		/// <param name="childTypes">The types of the child objects to Load</param>
		public virtual void DeepLoad(MovimientoStock entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider fills the given entity in place. Nothing is returned, and a
				// swallowed error leaves the entity partly loaded or unloaded.
				dataProvider.MovimientoStockProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
		}
		
		/// <summary>
		/// Deep load a TList&lt;MovimientoStock&gt; with lazy loading support.
		/// </summary>
		/// <param name="entityCollection">TList&lt;MovimientoStock&gt; object to load.</param>
		/// <remarks>Uses shallow as the default deep load type.</remarks>
		public virtual void DeepLoad(TList<MovimientoStock> entityCollection)
		{
			// The collection uses the same defaults as the single-entity overload: not recursive,
			// IncludeChildren, no child types.
			this.DeepLoad(entityCollection,false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load a TList&lt;MovimientoStock&gt; with lazy loading support.
		/// </summary>
		/// <param name="entityCollection">TList&lt;MovimientoStock&gt; object to load.</param>
		/// <param name="deep">determines if the child objects are to be retrieved or not</param>
		/// <remarks>Uses shallow as the default deep load type.</remarks>
		public virtual void DeepLoad(TList<MovimientoStock> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load a TList&lt;MovimientoStock&gt; with lazy loading support.
		/// </summary>
		/// <param name="entityCollection">TList&lt;MovimientoStock&gt; object to load.</param>
		/// <param name="deep">determines if the child objects are to be retrieved or not</param>
		/// <param name="deepLoadType">Type of the deep load</param>
		/// <param name="childTypes">The types of the child objects to Load</param>
		public override void DeepLoad(TList<MovimientoStock> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				dataProvider.MovimientoStockProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction 
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
		}
		#endregion
		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="MovimientoStock"/> object using the current transaction.
		/// </summary>
		/// <param name="entity"><see cref="MovimientoStock"/> object to save.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(MovimientoStock entity)
		{
			// The default is IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep save using the current transaction.
		/// </summary>
		/// <param name="entity"><see cref="MovimientoStock"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The types of the child objects to save.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(MovimientoStock entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				// Unlike Save, DeepSave sends nothing to the sync service. Its only outcome is the
				// provider's result and the commit.
				returnResult = dataProvider.MovimientoStockProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager); 
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			// This is false both when the provider reports failure and when an error was
			// swallowed.
			return returnResult;
		}

		/// <summary>
		/// Deep Save <see cref="MovimientoStock"/> object using the current transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="MovimientoStock"/> object to save.</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<MovimientoStock> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep save using the current transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="MovimientoStock"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The types of the child objects to save.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TList<MovimientoStock> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				// The whole collection and its included children are saved in one transaction, so
				// any failure rolls back all of them.
				returnResult = dataProvider.MovimientoStockProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception ex)
			{
				// roll back the transaction
				HandleTransactionRollback(transactionManager); 
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			return returnResult;
		}
		#endregion DeepSave Methods
	}
}
