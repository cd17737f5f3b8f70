using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base service implementation for the <see cref="LineasPedidosCompra"/> entity.		
	///</summary>
	[DataObject, CLSCompliant(true)]	
	public class LineasPedidosCompraServiceBase : ServiceBase<LineasPedidosCompra, LineasPedidosCompraKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineasPedidosCompraServiceBase"/> class.
		/// </summary>
		public LineasPedidosCompraServiceBase() : base() {}
		
		#endregion Constructors

	
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompra"/> instance.
		/// </summary>
 		/// <param name="_ejercicioPedido">Ejercicio Pedido. </param>
		/// <param name="_idPedido">Pedido compra. </param>
		/// <param name="_idLineaPedido">Id Linea Pedido. </param>
		/// <param name="_ejercicioContrato">Ejercicio Contrato. </param>
		/// <param name="_idContrato">Contrato asociado a la linea. </param>
		/// <param name="_idLineaContrato">Linea Contrato. </param>
		/// <param name="_idArticulo">Artículo. </param>
		/// <param name="_descripcionArticulo">Descripción Articulo. </param>
		/// <param name="_unidades">Unidades. </param>
		/// <param name="_precioCoste">Precio costo en unidad de precio. </param>
		/// <param name="_baseImponible">Importe Base Imponible. </param>
		/// <param name="_importeTotal">Importe Total. </param>
		/// <param name="_importeIVA">Importe IVA. </param>
		/// <param name="_idUnidadBase">Unidades Base. </param>
		/// <param name="_iVAIncluido">Es un campo de solo lectura, polimorfico con cabecera. Indica si el documento incluye IVA. Nos lo copiamos a la hora de la cración del mismo y nos sirve para gestiones de documentos posteriores que se creen a partir de este, no nos calcula nada. Esta validación se hace en procedimiento almacenado. </param>
		/// <param name="_idTipoIVA">Id Tipo IVA. </param>
		/// <param name="_estadoLineaPedido">Estado de la línea. </param>
		/// <param name="_observacionesLinea">Observaciones Linea. </param>
		/// <param name="_fechaEntrega">Fecha de entrega. </param>
		/// <param name="_cantidadEntregada">Cantidad Entregada. </param>
		/// <param name="_cantidadPendienteEntregar">Cantidad Pendiente de Entregar. </param>
		/// <param name="_dtoComprasLinea">Dto compras en la linea. </param>
		/// <param name="_idTarifa">Tarifa y precio que se aplica para el proveedor. </param>
		/// <param name="_idSysPedido">Id Sys Pedido. </param>
		/// <param name="_idSysContrato">Contrato sys. </param>
		/// <param name="_idUnidadPrecio">Unidad de compra. </param>
		/// <param name="_paletizado">Al facturar, si el indicador paletizar está activado se creará un alberán por palé , con este campo se controla la paletización parcial de líneas, es decir, que se puede elegir si en una línea todo el albarán que se genere debe ser paletizado o no. </param>
		/// <param name="_idMotivoCompra">Motivo de la Compra. </param>
		/// <param name="_unidadesPorBulto">Unidades por Bulto. </param>
		/// <param name="_bultos">Bultos. </param>
		/// <param name="_idSysArticuloEmpresa">Id Sys Articulo Empresa. </param>
		/// <param name="_imputacionCoste">Imputacion Coste. </param>
		/// <param name="_costeImputado">Coste Imputado. </param>
		/// <param name="_observacionesImputacion">Observaciones Imputacion. </param>
		/// <param name="_idSysAlmacen">Id Sys Almacen. </param>
		/// <param name="_idTipoControlCalidad">Id Tipo Control Calidad. </param>
		/// <param name="_aplicaRetencion">Aplica Retencion. </param>
		/// <param name="_idSysFormula">Configuración de formulación que se aplica a la línea de pedido. </param>
		/// <returns>A new <see cref="LineasPedidosCompra"/> instance.</returns>
		public static LineasPedidosCompra CreateLineasPedidosCompra(int _ejercicioPedido, string _idPedido, long _idLineaPedido, Nullable<int> _ejercicioContrato, string _idContrato, Nullable<long> _idLineaContrato, string _idArticulo, string _descripcionArticulo, Decimal _unidades, Decimal _precioCoste, Decimal _baseImponible, Decimal _importeTotal, Decimal _importeIVA, string _idUnidadBase, Boolean _iVAIncluido, string _idTipoIVA, Int32 _estadoLineaPedido, string _observacionesLinea, Nullable<DateTime> _fechaEntrega, Decimal _cantidadEntregada, Decimal _cantidadPendienteEntregar, Decimal _dtoComprasLinea, Nullable<long> _idTarifa, Nullable<long> _idSysPedido, Nullable<long> _idSysContrato, string _idUnidadPrecio, Boolean _paletizado, Nullable<int> _idMotivoCompra, Nullable<Decimal> _unidadesPorBulto, Int32 _bultos, Nullable<long> _idSysArticuloEmpresa, Boolean _imputacionCoste, Nullable<Decimal> _costeImputado, string _observacionesImputacion, Nullable<int> _idSysAlmacen, Nullable<int> _idTipoControlCalidad, Boolean _aplicaRetencion, Nullable<long> _idSysFormula)
		{
			LineasPedidosCompra item = new LineasPedidosCompra();
		    
			item.EjercicioPedido = _ejercicioPedido;
			
			item.IdPedido = _idPedido;
			
			item.IdLineaPedido = _idLineaPedido;
			
			item.EjercicioContrato = _ejercicioContrato;
			
			item.IdContrato = _idContrato;
			
			item.IdLineaContrato = _idLineaContrato;
			
			item.IdArticulo = _idArticulo;
			
			item.DescripcionArticulo = _descripcionArticulo;
			
			item.Unidades = _unidades;
			
			item.PrecioCoste = _precioCoste;
			
			item.BaseImponible = _baseImponible;
			
			item.ImporteTotal = _importeTotal;
			
			item.ImporteIVA = _importeIVA;
			
			item.IdUnidadBase = _idUnidadBase;
			
			item.IVAIncluido = _iVAIncluido;
			
			item.IdTipoIVA = _idTipoIVA;
			
			item.EstadoLineaPedido = _estadoLineaPedido;
			
			item.ObservacionesLinea = _observacionesLinea;
			
			item.FechaEntrega = _fechaEntrega;
			
			item.CantidadEntregada = _cantidadEntregada;
			
			item.CantidadPendienteEntregar = _cantidadPendienteEntregar;
			
			item.DtoComprasLinea = _dtoComprasLinea;
			
			item.IdTarifa = _idTarifa;
			
			item.IdSysPedido = _idSysPedido;
			
			item.IdSysContrato = _idSysContrato;
			
			item.IdUnidadPrecio = _idUnidadPrecio;
			
			item.Paletizado = _paletizado;
			
			item.IdMotivoCompra = _idMotivoCompra;
			
			item.UnidadesPorBulto = _unidadesPorBulto;
			
			item.Bultos = _bultos;
			
			item.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			
			item.ImputacionCoste = _imputacionCoste;
			
			item.CosteImputado = _costeImputado;
			
			item.ObservacionesImputacion = _observacionesImputacion;
			
			item.IdSysAlmacen = _idSysAlmacen;
			
			item.IdTipoControlCalidad = _idTipoControlCalidad;
			
			item.AplicaRetencion = _aplicaRetencion;
			
			item.IdSysFormula = _idSysFormula;
			
		    return item;
		}
		
		#endregion Factory Methods
		
		#region Custom Methods
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idSysAlmacen"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idArticulo"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idLineaContrato"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdLineaContrato(System.Nullable<System.Int64> _idLineaContrato)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idMotivoCompra"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdMotivoCompra(System.Nullable<System.Int32> _idMotivoCompra)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdMotivoCompra(transactionManager, _idMotivoCompra));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idTarifa"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idTipoControlCalidad"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdTipoControlCalidad(System.Nullable<System.Int32> _idTipoControlCalidad)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdTipoControlCalidad(transactionManager, _idTipoControlCalidad));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idTipoIVA"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idUnidadBase"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = new TList<LineasPedidosCompra>(currentProvider.LineasPedidosCompraProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		///<summary>
		/// Gets an item from the datasource using the key as search parameter.
		///</summary>
		///<param name="key"><see cref="LineasPedidosCompra"/> Primary Key</param>
		///<returns>Returns an instance of the Entity.</returns>
		public override LineasPedidosCompra Get(LineasPedidosCompraKey key)
		{
			return GetByIdLineaPedido(key.IdLineaPedido);
		}

		
		///<summary>
		/// Returns a collection of <see cref="LineasPedidosCompra"/>
		/// using a SqlFilterParameter.
		///</summary>
		/// <param name="_idSysPedido"></param>
		///<returns>A <see cref="TList&lt;LineasPedidosCompra&gt;"/> instance.</returns>
		public virtual TList<LineasPedidosCompra> GetByIdSysPedido(System.Nullable<System.Int64> _idSysPedido)
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = currentProvider.LineasPedidosCompraProvider.GetByIdSysPedido(transactionManager, _idSysPedido);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		///<summary>
		/// Returns an item from the datasource using the key as search parameter.
		///</summary>
 		/// <param name="_idLineaPedido"></param>
		/// <remarks>Returns an instance of the Entity.</remarks>
		public virtual LineasPedidosCompra GetByIdLineaPedido(System.Int64 _idLineaPedido)
		{
			LineasPedidosCompra item = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				item = currentProvider.LineasPedidosCompraProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return item;
		}

		#endregion "Custom Methods"
		#region IEntityServiceModel methods
		/// <summary>
		/// Returns a collection of LineasPedidosCompra
		/// </summary>
		/// <returns>A collection of LineasPedidosCompra</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new instance of LineasPedidosCompra
		/// </summary>
		/// <returns>A new instance of LineasPedidosCompra</returns>
		public virtual Object Add()
		{
			return  AppService.Create<LineasPedidosCompra>();
		}
		
		/// <summary>
		/// Save a LineasPedidosCompra instance.
		/// </summary>
		/// <param name="entity">Entity instance to save</param>
		/// <remarks></remarks>
		public void SaveEntity(object entity)
		{
			Save((LineasPedidosCompra)entity);
		}

		/// <summary>
		/// Delete a LineasPedidosCompra instance.
		/// </summary>
		/// <param name="entity">Entity to Delete</param>
		/// <remarks></remarks>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((LineasPedidosCompra)entity);
		}
		///<summary>
		/// Cancels the given LineasPedidosCompra instance.
		///</summary>
		///<param name="entity">Entity</param>
		///<remarks></remarks>
		public virtual void Cancel(Object entity)
		{
			AppService.CancelInstance(entity);
		}
		/// <summary>
		/// Returns an item from the datasource using the primary key as a search parameter
		/// </summary>
		/// <param name="key">the primary key</param>
		/// <returns>Entity</returns>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
			{
				return null;
			}
			long Id;
			if (key is long)
				Id = (long)key;
			else if (!long.TryParse(key.ToString(), out Id))
				return null;
			return GetByIdLineaPedido(Id);
		}

		/// <summary>
		/// Returns the items from the datasource using the whereclause and orderby
		/// </summary>
		/// <param name="whereClause">The whereclause used to find the items</param>
		/// <param name="orderBy">THe orderBy used to find the items</param>
		/// <returns>Entities</returns>
		public IList Search(string whereClause, string orderBy)
		{
            var filter = new SqlFilterParameterCollection {FilterExpression = whereClause};
		    return Find(filter, orderBy);
		}		

		/// <summary>
		/// Returns <see cref="LineasPedidosCompra"/> Type
		/// </summary>
		/// <returns>The <see cref="LineasPedidosCompra"/> Type.</returns>
		public Type GetEntityType()
		{
			return typeof(LineasPedidosCompra);
		}
		#endregion IEntityServiceModel methods
		#region Find Methods
		
		///<summary>
		/// Gets All LineasPedidosCompra objects.
		///</summary>
		public override TList<LineasPedidosCompra> GetAll()
		{
			TList<LineasPedidosCompra> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = currentProvider.LineasPedidosCompraProvider.GetAll(transactionManager);
		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}

		
		/// <summary>
		/// Finds LineasPedidosCompra objects that match the specified Sql filter.
		/// </summary>
		/// <param name="whereClause">The filter.</param>
		/// <returns>The <see cref="LineasPedidosCompra"/> objects in a collection that match the specified filter.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<LineasPedidosCompra> Find(string whereClause)
		{
			return (TList<LineasPedidosCompra>) Search(whereClause, null);
		}
		
		
		/// <summary>
		/// Returns all rows from the LineasPedidosCompra table that match the specified arbitrary SQL statement.
		/// </summary>
		/// <param name="parameters">The filter.</param>
		/// <returns>The <see cref="LineasPedidosCompra"/> objects that match the specified filter.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<LineasPedidosCompra> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Returns all rows from the LineasPedidosCompra table that match the specified arbitrary SQL statement.
		/// </summary>
		/// <param name="parameters">The filter.</param>
		/// <param name="orderBy">The orderBy filter.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>Returns all rows from the LineasPedidosCompra table that match the specified arbitrary SQL statement.</returns>
		public virtual TList<LineasPedidosCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager transactionManager = null;
			TList<LineasPedidosCompra> items = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				items = currentProvider.LineasPedidosCompraProvider.Find(transactionManager, parameters, orderBy);
		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return items;
		}
		
		#endregion

	
		#region Insert Methods
		
		///<summary>
		/// Inserts a <see cref="LineasPedidosCompra"/> instance.
		///</summary>
		///<param name="entity">LineasPedidosCompra Entity</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Insert(LineasPedidosCompra entity)
		{
			bool result = false;
			bool isResourceAlreadyManaged = false;
			
			#region Arguments Validation
			#if NETTIERS_DEBUG
				if(entity == null)
				{
					throw new ArgumentNullException("entity");
				}
			#endif
			#endregion
			TransactionManager transactionManager = null;
			try
			{		
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
				result = currentProvider.LineasPedidosCompraProvider.Insert(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		///<summary>
		/// Inserts multiple <see cref="LineasPedidosCompra"/> instances.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineasPedidosCompra&gt;"/> collection LineasPedidosCompra Entity</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<LineasPedidosCompra> Insert(TList<LineasPedidosCompra> entityCollection)
		{
			bool isResourceAlreadyManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);	
List<EntityBase> entities = new List<EntityBase>();
foreach (EntityBase item in entityCollection)
{
	entities.Add(item);
}				
				currentProvider.LineasPedidosCompraProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods

		///<summary>
		/// Updates the specified <see cref="LineasPedidosCompra"/> instance.
		///</summary>
		/// <param name="entity"><see cref="LineasPedidosCompra"/> instance</param>
		/// <returns>A boolean indicating if the operation succeeded</returns>
		public override bool Update(LineasPedidosCompra entity)
		{
			bool result = false;
			
			#region Arguments Validaton
			#if NETTIERS_DEBUG
				if(entity == null)
				{
					throw new ArgumentNullException("entity");
				}
			#endif 
			#endregion

			bool isResourceAlreadyManaged = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
				
				result = currentProvider.LineasPedidosCompraProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		///<summary>
		/// Updates a list of <see cref="LineasPedidosCompra"/> instances.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineasPedidosCompra&gt;"/> instance</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<LineasPedidosCompra> Update(TList<LineasPedidosCompra> entityCollection)
		{
			#region Arguments Validaton
			#if NETTIERS_DEBUG
				if(entityCollection == null)
				{
					throw new ArgumentNullException("entityCollection");
				}
			#endif 
			#endregion

			bool isResourceAlreadyManaged = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
List<EntityBase> entities = new List<EntityBase>();
foreach (EntityBase item in entityCollection)
{
	entities.Add(item);
}				
				currentProvider.LineasPedidosCompraProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods

		///<summary>
		/// Saves the specified <see cref="LineasPedidosCompra"/> instance.
		///</summary>
		/// <param name="entity"><see cref="LineasPedidosCompra"/> instance</param>
		/// <returns>A <see cref="LineasPedidosCompra"/> instance.</returns>
		public override LineasPedidosCompra Save(LineasPedidosCompra entity)
		{
			#region Arguments Validaton
			#if NETTIERS_DEBUG
				if(entity == null)
				{
					throw new ArgumentNullException("entity");
				}
			#endif 
			#endregion

			bool isResourceAlreadyManaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
				
				currentProvider.LineasPedidosCompraProvider.Save(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		///<summary>
		/// Saves a list of <see cref="LineasPedidosCompra"/> instances.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineasPedidosCompra&gt;"/> instance</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<LineasPedidosCompra> Save(TList<LineasPedidosCompra> entityCollection)
		{
			#region Arguments Validaton
			#if NETTIERS_DEBUG
				if(entityCollection == null)
				{
					throw new ArgumentNullException("entityCollection");
				}
			#endif 
			#endregion

			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			bool isResourceAlreadyManaged = false;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
List<EntityBase> entities = new List<EntityBase>();
foreach (EntityBase item in entityCollection)
{
	entities.Add(item);
}
				
				currentProvider.LineasPedidosCompraProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}				
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a <see cref="LineasPedidosCompra"/> instance.
		///</summary>
		/// <param name="entity">LineasPedidosCompra Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(LineasPedidosCompra entity)
		{
			bool result = false;
			
			#region Arguments Validaton
			#if NETTIERS_DEBUG
				if(entity == null)
				{
					throw new ArgumentNullException("entity");
				}
			#endif 
			#endregion

			bool isResourceAlreadyManaged = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
				
				result = currentProvider.LineasPedidosCompraProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		///<summary>
		/// Deletes a collection of <see cref="LineasPedidosCompra"/> instances.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineasPedidosCompra&gt;"/> instance</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<LineasPedidosCompra> Delete(TList<LineasPedidosCompra> entityCollection)
		{
			#region Argument Validation
			#if NETTIERS_DEBUG
				if(entityCollection == null)
				{
					throw new ArgumentNullException("entityCollection");
				}
			#endif 
			#endregion

			bool isResourceAlreadyManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);
List<EntityBase> entities = new List<EntityBase>();
foreach (EntityBase item in entityCollection)
{
	entities.Add(item);
}				
				currentProvider.LineasPedidosCompraProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a <see cref="LineasPedidosCompra"/> instance.
		///</summary>
		/// <param name="key"><see cref="LineasPedidosCompraKey"/> key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(LineasPedidosCompraKey key)
		{
			return Delete(key.IdLineaPedido);
		}

		/// <summary>
	/// 	Deletes a row from the 'LineasPedidosCompra' table.
	/// </summary>
	/// <param name="_idLineaPedido"></param>
	/// <returns>Returns true if operation is successful.</returns>
	public virtual bool Delete(System.Int64 _idLineaPedido)
	{
		bool _Result = false;
		
		#region Arguments Validaton
		#endregion
		
		bool _isResourceAlreadyManaged = false;
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider currentProvider;
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isResourceAlreadyManaged, out currentProvider);	
	
		    _Result = currentProvider.LineasPedidosCompraProvider.Delete(transactionManager, _idLineaPedido);
					
			this.HandleTransactionCommit(transactionManager, _isResourceAlreadyManaged);
		}
		catch (Exception _ex)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
			{
				throw;
			}
		}	
		
		return _Result;
	}
		
		#endregion

		#region Custom Delete Methods
		#endregion
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="LineasPedidosCompra"/> object by property(ies)
		/// </summary>
		/// <param name="_idSysPedido">Id Sys Pedido.</param>
		/// <param name="deep">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="deepLoadType">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="childTypes">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <returns>LineasPedidosCompra</returns>
		public virtual TList<LineasPedidosCompra> DeepLoadByIdSysPedido(System.Nullable<System.Int64> _idSysPedido, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<LineasPedidosCompra> items = GetByIdSysPedido(_idSysPedido);
			if (items != null)
			{
			    DeepLoad(items, deep, deepLoadType, childTypes);
			}
			
			return items;
		}
		///<summary>
		/// Gets a row from the 'LineasPedidosCompra' table that matches the specified arguments.
		///</summary>
		/// <param name="deep">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="deepLoadType">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="childTypes">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		///<param name="_idLineaPedido"></param>
		///<returns>A <see cref="LineasPedidosCompra"/> instance.</returns>
		///<remarks>The 'deepLoadType' parameter is included for backwards compatibility, but is not functional. </remarks>		
		public virtual LineasPedidosCompra DeepLoadByIdLineaPedido(System.Int64 _idLineaPedido, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _hasTransaction = ConnectionScope.Current.HasTransaction;
			LineasPedidosCompra item = GetByIdLineaPedido(_idLineaPedido);
			if (item != null)
			{
				DeepLoad(item, deep, deepLoadType, childTypes);
			}
			return item;
		}

		/// <summary>
		/// Deep load by key
		/// </summary>
		/// <param name="entity">LineasPedidosCompra instance</param>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public virtual void DeepLoad(LineasPedidosCompra entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load by entity and its corresponding type
		/// </summary>
		/// <param name="entity">The entity instance to deep load.</param>
		/// <param name="deep">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public virtual void DeepLoad(LineasPedidosCompra entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep load a <see cref="LineasPedidosCompra"/> instance.
		/// </summary>
		/// <param name="entity">The entity instance to deep load.</param>
		/// <param name="deep">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="deepLoadType">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="childTypes">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public virtual void DeepLoad(LineasPedidosCompra entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Validate Arguments

			#endregion
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
		
				currentProvider.LineasPedidosCompraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Load the collection of LineasPedidosCompra in the NTierSample.Entities.TList<>
		/// </summary>
		/// <param name="entityCollection">The collection of LineasPedidosCompra to deep load.</param>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public virtual void DeepLoad(TList<LineasPedidosCompra> entityCollection) 
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the collection of LineasPedidosCompra in the NTierSample.Entities.TList<>
		/// </summary>
		/// <param name="entityCollection">The collection of LineasPedidosCompra to deep load.</param>
		/// <param name="deep">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public virtual void DeepLoad(TList<LineasPedidosCompra> entityCollection, bool deep) 
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Load the collection of LineasPedidosCompra in the NTierSample.Entities.TList<>
		/// </summary>
		/// <param name="entityCollection">The collection of LineasPedidosCompra to deep load.</param>
		/// <param name="deep">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="deepLoadType">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="childTypes">Ignored. Deep loading is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public override void DeepLoad(TList<LineasPedidosCompra> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Validate Arguments

			#endregion			
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
		
				currentProvider.LineasPedidosCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save
		/// </summary>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public override bool DeepSave(LineasPedidosCompra entity) 
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the LineasPedidosCompra object with criteria based of the child
		/// 	type property that is passed in.
		/// </summary>
		/// <param name="entity"><see cref="LineasPedidosCompra"/> instance</param>
		/// <param name="deepSaveType">Ignored. Deep saving is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="childTypes">Ignored. Deep saving is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deep saving is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public override bool DeepSave(LineasPedidosCompra entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			
			#region Argument Validation

			#endregion
			
			bool isResourceAlreadyManaged = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);	
								
				result = currentProvider.LineasPedidosCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
					
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save
		/// </summary>
		/// <remarks>Deep loading is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public virtual bool DeepSave(TList<LineasPedidosCompra> entityCollection) 
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the LineasPedidosCompra object with criteria based of the child
		/// 	type property that is passed in.
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineasPedidosCompra&gt; instance</param>
		/// <param name="deepSaveType">Ignored. Deep saving is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <param name="childTypes">Ignored. Deep saving is not supported in the ASP.NET 2.0 design-time model.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deep saving is not supported in the ASP.NET 2.0 design-time model.</remarks>
		public override bool DeepSave(TList<LineasPedidosCompra> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			
			#region Argument Validation

			#endregion
			
			bool isResourceAlreadyManaged = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isResourceAlreadyManaged, out currentProvider);	
								
				result = currentProvider.LineasPedidosCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
					
				this.HandleTransactionCommit(transactionManager, isResourceAlreadyManaged);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion		

		#region CustomDeepSave
		#endregion
	}
}
