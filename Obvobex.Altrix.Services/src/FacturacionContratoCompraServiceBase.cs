using System;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Esta clase es responsable de acceder a los datos dentro del namespace "data provider" o proveedor de datos. 
	/// Proporciona métodos que le permitirán capturar, guardar, agregar y borrar objetos FacturacionContratoCompra.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class FacturacionContratoCompraServiceBase : Obvobex.Altrix.Services.ServiceBase<Obvobex.Altrix.Model.FacturacionContratoCompra, Obvobex.Altrix.Model.FacturacionContratoCompraKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructores

		///<summary>
		/// Constructor por defecto.
		///</summary>
		public FacturacionContratoCompraServiceBase()
		{

		}

		#endregion

		#region Métodos Add
		/// <summary>
		/// Permite crear un tipo de Objeto FacturacionContratoCompra utilizando todos los argumentos disponibles
		/// en el tipo.
		/// </summary>
		/// <returns>Una classe FacturacionContratoCompra recién llenada.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public static Obvobex.Altrix.Model.FacturacionContratoCompra CreateFacturacionContratoCompra(long _idFacturacionContrato
																		, System.Nullable<int> _idCondicionFactura
																		, string _condicionFactura
																		, System.DateTime _fechaFactura
																		, decimal _importeTotal
																		, long _idSysContrato
																		, decimal _porcentajeFactura
																		, string _observacionesFactura
																		, System.Nullable<long> _idSysFactura
																		, string _idFormaPago
																		, System.Nullable<int> _diasPrimerPago
																		, System.Nullable<int> _diasSiguientesPagos
																		, System.Nullable<int> _diaPago1
																		, System.Nullable<int> _diaPago2
																		, System.Nullable<int> _numeroPagos
																		, string _idArticuloFacturaEstimada
																		, int _estadoFacturaEstimada
																		, System.Nullable<long> _idFacturacionContratoVenta)
		{
			// All eighteen fields are copied across unchanged, with no validation; nothing is
			// written to the database here.
			Obvobex.Altrix.Model.FacturacionContratoCompra entity = new Obvobex.Altrix.Model.FacturacionContratoCompra();
			entity.IdFacturacionContrato = _idFacturacionContrato;
			entity.IdCondicionFactura = _idCondicionFactura;
			entity.CondicionFactura = _condicionFactura;
			entity.FechaFactura = _fechaFactura;
			entity.ImporteTotal = _importeTotal;
			entity.IdSysContrato = _idSysContrato;
			entity.PorcentajeFactura = _porcentajeFactura;
			entity.ObservacionesFactura = _observacionesFactura;
			entity.IdSysFactura = _idSysFactura;
			entity.IdFormaPago = _idFormaPago;
			entity.DiasPrimerPago = _diasPrimerPago;
			entity.DiasSiguientesPagos = _diasSiguientesPagos;
			entity.DiaPago1 = _diaPago1;
			entity.DiaPago2 = _diaPago2;
			entity.NumeroPagos = _numeroPagos;
			entity.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			entity.EstadoFacturaEstimada = _estadoFacturaEstimada;
			entity.IdFacturacionContratoVenta = _idFacturacionContratoVenta;
			return entity;
		}



		#endregion Métodos Add


		#region Métodos Get

		#region GetByIdArticuloFacturaEstimada

		/// <summary>
		///		Obtiene entidades FacturacionContratoCompra basado en el índice IDX_FacturacionContratoCompra_ArticuloFacturaEstimada.
		/// </summary>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdArticuloFacturaEstimada(string _idArticuloFacturaEstimada)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList; when an exception is swallowed by
				// the exception policy, tmp stays null, so callers must handle null as well as an
				// empty list.
				tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> ( currentProvider.FacturacionContratoCompraProvider.GetByIdArticuloFacturaEstimada(transactionManager, _idArticuloFacturaEstimada) );
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer's exception policy asks for it;
				// otherwise the method returns whatever tmp holds, which is null here.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdCondicionFactura

		/// <summary>
		///		Obtiene entidades FacturacionContratoCompra basado en el índice IDX_FacturacionContratoCompra_CondicionFactura.
		/// </summary>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdCondicionFactura(System.Nullable<int> _idCondicionFactura)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, as in the other index lookups.
				tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> ( currentProvider.FacturacionContratoCompraProvider.GetByIdCondicionFactura(transactionManager, _idCondicionFactura) );
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdFacturacionContratoVenta

		/// <summary>
		///		Obtiene entidades FacturacionContratoCompra basado en el índice FK_FacturacionContratoCompra_FacturacionContratoVenta.
		/// </summary>
		/// <param name="_idFacturacionContratoVenta"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdFacturacionContratoVenta(System.Nullable<long> _idFacturacionContratoVenta)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList; a null argument is passed on
				// unchanged to the provider.
				tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> ( currentProvider.FacturacionContratoCompraProvider.GetByIdFacturacionContratoVenta(transactionManager, _idFacturacionContratoVenta) );
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdSysFactura

		/// <summary>
		///		Obtiene entidades FacturacionContratoCompra basado en el índice IDX_FacturacionContratoCompra_SysFactura.
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdSysFactura(System.Nullable<long> _idSysFactura)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList; a null invoice id is passed on
				// unchanged.
				tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> ( currentProvider.FacturacionContratoCompraProvider.GetByIdSysFactura(transactionManager, _idSysFactura) );
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdFormaPago

		/// <summary>
		///		Obtiene entidades FacturacionContratoCompra basado en el índice fk_FacturacionContratoCompra_FormaPago.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdFormaPago(System.String _idFormaPago)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList; the payment-method id is passed
				// through as given.
				tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> ( currentProvider.FacturacionContratoCompraProvider.GetByIdFormaPago(transactionManager, _idFormaPago) );
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdFacturacionContrato

		/// <summary>
		///		Obtiene una entidad FacturacionContratoCompra basado en el índice PK_FacturacionContratoCompra.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public override Obvobex.Altrix.Model.FacturacionContratoCompra Get(Obvobex.Altrix.Model.FacturacionContratoCompraKey key)
		{
			// The key is dereferenced without a null check, so a null key throws here before any
			// transaction is set up.
			return GetByIdFacturacionContrato(key.IdFacturacionContrato);
		}

		#endregion
		
		#region GetByIdSysContrato

		/// <summary>
		///		Obtiene entidades FacturacionContratoCompra basado en el índice FK_FacturacionContratoCompra_Contratos.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdSysContrato(System.Int64 _idSysContrato)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Unlike the other index lookups, the provider's list is returned directly rather
				// than being copied into a new TList.
				tmp = currentProvider.FacturacionContratoCompraProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdFacturacionContrato

		/// <summary>
		///		Obtiene una entidad FacturacionContratoCompra basado en el índice PK_FacturacionContratoCompra.
		/// </summary>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns>Entidad FacturacionContratoCompra o nulo</returns>
		public virtual Obvobex.Altrix.Model.FacturacionContratoCompra GetByIdFacturacionContrato(System.Int64 _idFacturacionContrato)
		{
			Obvobex.Altrix.Model.FacturacionContratoCompra tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.FacturacionContratoCompraProvider.GetByIdFacturacionContrato(transactionManager, _idFacturacionContrato);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		#endregion Métodos Get
        #region IServiceBase interface implementation
		/// <summary>
        /// Returns a list of model objects
        /// </summary>
        /// <returns></returns>
        /// <inheritdoc />
        public System.Collections.IList Get()
        {
            // The non-generic interface simply returns the full table through GetAll.
            return GetAll();
        }

        /// <summary>
        /// Creates a new model object. Caller should call SaveEntity to persist this new object.
        /// </summary>
        /// <returns></returns>
        /// <inheritdoc />
        public virtual object Add()
        {
            // The object comes from AppService and is not persisted; SaveEntity has to be called
            // to store it.
            return AppService.Create<Model.FacturacionContratoCompra>();
        }

        /// <inheritdoc />
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not this entity type.
            this.Save((Model.FacturacionContratoCompra)entity);
        }

        /// <inheritdoc />
        public bool DeleteEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not this entity type.
            return this.Delete((Model.FacturacionContratoCompra)entity);
        }

        /// <inheritdoc />
        public virtual void Cancel(object entity)
        {
            // Cancelling is handed to AppService for whatever instance is passed, with no type
            // check here.
            AppService.CancelInstance(entity);
        }

        /// <inheritdoc />
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null rather than an exception, matching how a key that does not
            // match a record is treated.
            if (key == null)
                return null;
            // A boxed long is used directly; any other type is turned into text and parsed, so a
            // string such as "42" or a boxed int 42 both find record 42.
            if (key is long)
            {
                return GetByIdFacturacionContrato((long)key);
            }
            // Text that is not a valid Int64, such as "abc" or a value beyond the long range,
            // falls through to the null return instead of throwing.
            if (long.TryParse(key.ToString(), out long val))
            {
                return GetByIdFacturacionContrato(val);
            }
            return null;
        }

        /// <inheritdoc />
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as the filter expression without checking, so its
            // syntax and content are whatever the caller provides.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        /// <inheritdoc />
        public Type GetEntityType()
        {
            return typeof(Model.FacturacionContratoCompra);
        }
		#endregion IServiceBase interface implementation
		
		#region Métodos Find

		#region GetAll
		
		/// <summary>
		///		Obtiene todas las entidades FacturacionContratoCompra
		/// </summary>
		/// <returns>Listado de entidades FacturacionContratoCompra</returns>
		// OverRide Base
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.FacturacionContratoCompraProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}

		#endregion
		
		#region Find

		/// <summary>
		/// 	Encuentra registros en la base de datos que coinciden con la expresión especificada.
		/// </summary>
		/// <param name="whereClause">
		/// 	Una cadena que contiene una expresión de filtro <see cref="FacturacionContratoCompra"/> que se debe
		/// 	enumerar.
		/// </param>
		/// <returns>
		/// 	Retorna una colección del tipo <see cref="TList{FacturacionContratoCompra}"/>de entidades 
		/// 	que contienen la lista específica de columnas de la tabla FacturacionContratoCompra 
		/// 	para la que el filtro <paramref name="whereClause"/> no es null; de lo contrario, vuelve a todas las entidades.
		/// </returns>
		/// <remarks>
		/// Invoca Search method to ensure remotability.
		/// </remarks>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Find(string whereClause)
		{
			// The cast relies on Search returning what Find(parameters, orderBy) returns, which is
			// a TList of this entity.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra>)Search(whereClause, null);
		}

		/// <summary>
		/// Encuentra registros en la base de datos que coinciden con la expresión especificada.
		/// <para>
		/// Invoca el método FacturacionContratoCompraCore.Find; el parámetro ITransactionManager es null. 
		/// </para>
		/// <para>
		/// Solamente se obtienen como resultado las columnas enumeradas en <i>Solamente Obtener columnas</i>. 
		/// </para>
		/// <para>
		/// Ejemplo:
		/// <code>
		/// Person p = DataRepository.PersonProvider.Find(
		/// 		PersonColumn.FirstName + " = 'Joe' OR " +
		/// 		PersonColumn.LastName + "= 'Smith'");
		/// </code>
		/// </para>
		/// </summary>
		/// <param name="whereClause">
		/// Una cadena que contiene una expresión de filtro <see cref="SqlFilterParameterCollection"/> que se debe
		/// enumerar.
		/// </param>
		/// <returns>
		/// 	Retorna una colección del tipo <see cref="TList{FacturacionContratoCompra}"/>de entidades 
		/// 	que contienen la lista específica de columnas de la tabla FacturacionContratoCompra 
		/// 	para la que el filtro <paramref name="whereClause"/> no es null; de lo contrario, vuelve a todas las entidades.
		/// </returns>
		/// <remarks>
		/// Este método busca registros que coinciden con una Expresión ANSI SQL en que sólo las columnas enumeradas en
		/// <i>Solamente Obtener</i> se deben obtener.
		/// </remarks>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so the call binds to the overload taking an order-by
			// string.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Encuentra registros en la base de datos que coinciden con la expresión especificada.
		/// <para>
		/// Invoca el método FacturacionContratoCompraCore.Find; el parámetro ITransactionManager es null. 
		/// </para>
		/// <para>
		/// Solamente se obtienen como resultado las columnas enumeradas en <i>Solamente Obtener columnas</i>. 
		/// </para>
		/// </summary>
		/// <param name="whereClause">
		/// Una cadena que contiene una expresión de filtro <see cref="SqlFilterParameterCollection"/> que se debe
		/// enumerar.
		/// </param>
		/// <param name="orderBy">
		/// Contiene una expresión de filtro del tipo SQL de "ORDER BY".
		/// </param>
		/// <returns>
		/// 	Retorna una colección del tipo <see cref="TList{FacturacionContratoCompra}"/>de entidades 
		/// 	que contienen la lista específica de columnas de la tabla FacturacionContratoCompra 
		/// 	para la que el filtro <paramref name="whereClause"/> no es null; de lo contrario, vuelve a todas las entidades.
		/// </returns>
		/// <remarks>
		/// 	Este método busca registros que coinciden con una Expresión ANSI SQL en que sólo las columnas enumeradas en
		/// 	<i>Solamente Obtener</i> se deben obtener.
		/// <para>
		/// Este método debe usarse con un conjunto finito de registros, no todos los registros. 
		/// Cualquier método "Find*" que use se base en una consulta que devuelve un conjunto de resultados relativamente pequeño. 
		/// La enumeración de todos los registros de la tabla puede ser una operación muy grande 
		/// (porque extrae todos los registros de la tabla), y es innecesaria mientras 
		/// </para>
		/// </remarks>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> rows = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // A null orderBy is passed straight on, leaving the order of results to the
                // provider.
                rows = currentProvider.FacturacionContratoCompraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		#endregion Find

		#endregion Fin de Métodos Find
        #region Métodos Insert de paquetes múltiples

		/// <summary>
		///		Inserta una entidad <see cref="FacturacionContratoCompra"/> de Tlist&lt;&gt; dentro de la fuente de datos con SQL INSERT
		///		dentro de una transacción.
		/// </summary>
		/// <param name="entity">Entidad hija <see cref="FacturacionContratoCompra"/> </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así.</returns>
		///<exception cref="System.Exception">Se genera errores del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public override bool Insert(Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			bool retVal = false;
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out acquiredLocalTran, out currentProvider);

				// The provider's boolean result is kept and returned, but the sync notice and
				// commit still happen even when it is false.
				retVal = currentProvider.FacturacionContratoCompraProvider.Insert(transactionManager, entity);

				// Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entity, "Insert");
				
				// The sync call runs before the commit, inside the try block; if the commit then
				// fails the rollback runs, yet the sync service has already been told about the
				// insert.
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		///		Inserta una colección de entidades del tipo <see cref="FacturacionContratoCompra"/> de Tlist&lt;&gt; dentro de la
		///		fuente de datos con SQL INSERT, dentro de una transacción.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="TList{FacturacionContratoCompra}"/> de las entidades.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así..</returns>
		///<exception cref="System.Exception">Se genera errores del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection)
		{
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocalTran, out currentProvider);
				
				// The entities are copied into a list of EntityBase before the provider call,
				// because the sync service takes that list type rather than the typed TList.
				var entities = new List<Model.EntityBase>();
                foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}

				// The provider insert returns nothing that is checked here; the method returns the
				// same collection it was given, so success is signalled only by the absence of an
				// exception.
				currentProvider.FacturacionContratoCompraProvider.Insert(transactionManager, entityCollection);

                // Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entities, "Insert");
					
				HandleTransactionCommit(transactionManager, acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Métodos Insert de paquetes múltiples
		
		#region Métodos Update de paquetes múltiples

		/// <summary>
		///		Actualiza una entidad FacturacionContratoCompra de Tlist&lt;&gt; dentro de la
		///		fuente de datos con SQL UPDATE, dentro de una transacción.
		/// </summary>
		/// <param name="entity">
		///		<see cref="FacturacionContratoCompra"/> Entidad <see cref="FacturacionContratoCompra"/> a actualizar.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así.</returns>
		///<exception cref="System.Exception">Se genera errores del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public override bool Update(Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			bool retVal = false;
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out acquiredLocalTran, out currentProvider);

				// Sync and commit go ahead whatever the provider returns.
				retVal = currentProvider.FacturacionContratoCompraProvider.Update(transactionManager, entity);

				// Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entity, "Update");
				
				// As in Insert, the sync notice is sent before the commit, so a failed commit
				// leaves a reported update that never reached the database.
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		///		Actualiza una colección de entidades de tipo <see cref="FacturacionContratoCompra"/> de la
		///		fuente de datos con SQL UPDATE, dentro de una transacción.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="TList{FacturacionContratoCompra}"/> de entidades.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así.</returns>
		///<exception cref="System.Exception">Se genera errores del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection)
		{
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocalTran, out currentProvider);
                var entities = new List<Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
                currentProvider.FacturacionContratoCompraProvider.Update(transactionManager, entityCollection);
	            
	            // Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entities, "Update");
					
				// The commit follows the sync notice; every entity in the list has been reported
				// even if the batch is then rolled back.
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Métodos Update de paquetes múltiples
		
		#region Métodos Save

		/// <summary>
		///		Guarda entidades FacturacionContratoCompra de Tlist&lt;&gt; dentro de la fuente de datos con SQL INSERT 
		///		o UPDATE (con memoria caché desactivada).
		/// </summary>
		/// <param name="entity">
		///		<see cref="FacturacionContratoCompra"/> Entidad <see cref="FacturacionContratoCompra"/>  para guardar.
		/// </param>
		/// <returns>Entidad <see cref="FacturacionContratoCompra"/>  mejorada (y guardada).</returns>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public override Obvobex.Altrix.Model.FacturacionContratoCompra Save(Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out acquiredLocalTran, out currentProvider);

				// Save is reported to the sync service as "Update" even when the provider performs
				// an insert, so the sync consumer cannot tell new rows from changed ones through
				// this path.
				currentProvider.FacturacionContratoCompraProvider.Save(transactionManager, entity);

                // Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entity, "Update");
					
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		///		Guarda una colección de entidades del tipo <see cref="FacturacionContratoCompra"/> de la fuente de datos 
		///		con SQL INSERT o UPDATE (con memoria caché desactivada).
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="TList{FacturacionContratoCompra}"/> de entidades.
		/// </param>
		/// <returns>Entidad <see cref="TList{FacturacionContratoCompra}"/> mejorada (y guardada).</returns>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection)
		{
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocalTran, out currentProvider);
                var entities = new List<Model.EntityBase>();
                foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				
                // The collection save, like the single save, always labels its change "Update"
                // whatever mix of inserts and updates the provider carries out.
                currentProvider.FacturacionContratoCompraProvider.Save(transactionManager, entityCollection);

                // Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entities, "Update");
					
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Métodos Save
		
		#region Métodos Delete
		
		/// <summary>
		///		Suprime los registros de la fuente de datos con SQL DELETE dentro de una transacción.
		/// </summary>
		/// <param name="entity">
		///		<see cref="FacturacionContratoCompra"/> Entidad <see cref="FacturacionContratoCompra"/> a suprimir.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así.</returns>
		///<exception cref="System.Exception">Se genera errores del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public override bool Delete(Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			bool retVal = false;
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out acquiredLocalTran, out currentProvider);

				// Sync and commit go ahead whatever the provider returns.
				retVal = currentProvider.FacturacionContratoCompraProvider.Delete(transactionManager, entity);

				// Fire Async Sync
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entity,"Delete");
					
				// The delete is reported to sync before the commit, so a failed commit still
				// leaves the delete announced.
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		///		Suprime los registros con SQL DELETE mediante la fuente de datos dentro de una Transacción.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="TList{FacturacionContratoCompra}"/> de las entidades a suprimir.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así.</returns>
		///<exception cref="System.Exception">Se genera errores del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection)
		{	
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocalTran, out currentProvider);
				// The entities are copied before the delete so the sync service still receives the
				// same references after the provider has finished with the collection.
				var entities = new List<Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				currentProvider.FacturacionContratoCompraProvider.Delete(transactionManager, entityCollection);
					
				// Fire Async Sync


				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entities, "Delete");

				
				// The commit comes after the sync notice, so a failure here follows an
				// announcement already made for every entity in the collection.
				HandleTransactionCommit(transactionManager,acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion

		#region Métodos Delete Combinados
		
		
		/// <summary>
		/// <para>Suprime los registros de la fuente de datos con SQL DELETE debido a <see cref="FacturacionContratoCompra"/> mediante el
		/// típico parámetro de la Entidad. </para>
		/// <para>Llama al método _Delete método. Suprime dentro una transacción.</para>
		/// </summary>
		/// <param name="key">La clave principal utilizada para borrar</param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public bool Delete(Obvobex.Altrix.Model.FacturacionContratoCompraKey key)
		{
			// A key without an attached entity sends an empty byte array as the stamp, so the
			// caller's key alone decides which stamp value reaches the provider's delete.
			return Delete(key.IdFacturacionContrato, (key.Entity!=null) ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		///<summary>
		///	Suprime los registros de la fuente de datos con SQL DELETE que coinciden con la clave principal.
		///</summary>
		/// <param name="_idFacturacionContrato"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>
		///	Suprime los registros de carácter dentro de una transacción.
		/// </remarks>
		 ///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual bool Delete(System.Int64 _idFacturacionContrato, System.Byte[] _idSysStamp)
		{
			bool retVal = false;
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out acquiredLocalTran, out currentProvider);

				// This overload deletes by key and stamp but, unlike the entity and collection
				// deletes, never reports the change to the sync service, so a row removed this way
				// is not synchronised from here.
				retVal = currentProvider.FacturacionContratoCompraProvider.Delete(transactionManager, _idFacturacionContrato, _idSysStamp);
				HandleTransactionCommit(transactionManager, acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		#endregion Métodos Delete Combinados
		#region Métodos especializados GetByX

		#region GetByIdProyecto

		///<summary>
		///	Obtiene registros de la fuente de datos con SELECT mediante el índice IDX_FacturacionContratoCompra_Proyecto 
		///</summary>
		/// <param name="idProyecto"></param>
		/// <remarks>
		///	Ejecuta dentro de una transacción existente si se encuentra una o creará una transacción temporal si no.
		/// </remarks>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga catch de System.Exception a menos que usted sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> GetByIdProyecto(System.String idProyecto)
		{
			bool useEntitySpacesTransaction = false;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// This flag only records whether a transaction already existed; nothing below
				// reads it.
				useEntitySpacesTransaction = ConnectionScope.Current.HasTransaction;
				// Make sure there is a transaction set in Scope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The result is returned exactly as the provider gives it, without wrapping it in
				// a new TList, so a null from the provider stays null.
				retVal = currentProvider.FacturacionContratoCompraProvider.GetByIdProyecto(transactionManager, idProyecto);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		#endregion

		#endregion Métodos especializados GetByX

		#region DeepLoad
		
		#region DeepLoadByIdSysContrato
		
		///<summary>
		/// Método 'con carga de propiedades hijo en bloque'
		///				
		/// <remarks>
		///	Obtiene la lista completa de <see cref="FacturacionContratoCompra"/> para la fuente de datos que coincide con el filtro, 
		/// cargará los datos hijo elegidos basado en el tipo especificado mediante la typeof() palabra clave
		///  y configurará las propiedades de las entidades en cascada.
		/// Puede evitar la carga de hijos próximos a la fuente de datos.
		/// <br/><br/>
		/// Se desencadena <see cref="ICloneable"/> para CADA entrada del árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <returns>Retorna la entidad o null.</returns>
		/// 
		/// <param name="deep">
		/// 	Recorre de forma recurrente la jerarquía del objeto y carga todos los elementos secundarios y de orden inferior.
		/// 	Precaución: Tenga cuidado al utilizar el modificador DEEP debido a que se pueden cargar grandes cantidades de datos en la memoria.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> para utilizar al ignorar los tipos especificados.
		/// </param>
		/// <param name="childTypes">
		/// 	Tipos secundarios para incluir al exclusivamente procesar (con el método <see cref="DeepLoad"/>).
		/// 	Los parámetros *no* son inclusivos cuando no se proporcionan mediante el método <see cref="DeepLoad"/>.
		/// 	De manera predeterminada todos los hijos se procesarán. 
		/// </param>
		/// <param name="_idSysContrato"></param>
		/// <returns><see cref="FacturacionContratoCompra"/> quien esta cargado de sus entidades hijas seleccionadas</returns>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> DeepLoadByIdSysContrato(System.Int64 _idSysContrato, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Recorded but unused; the load itself goes through GetByIdSysContrato with its own
			// transaction handling.
			bool useEntitySpacesTransaction = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> retVal = GetByIdSysContrato(_idSysContrato);
			// Deep loading is skipped when the lookup yields null, either because nothing was
			// found or because an exception was swallowed by the exception policy.
			if (null!=retVal)
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			return retVal;
		}
		
		#endregion Métodos DeepLoadByIdSysContrato

		#region DeepLoadByIdFacturacionContrato
		
		///<summary>
		/// Método 'con carga de propiedades hijo en bloque'
		///				
		/// <remarks>
		///	Obtiene la entidad <see cref="FacturacionContratoCompra"/> disponible en la fuente de datos, 
		/// cargará los datos hijo elegidos basado en el tipo especificado mediante la typeof() palabra clave
		///  y configurará las propiedades de las entidades en cascada.
		/// Puede evitar la carga de hijos próximos a la fuente de datos.
		/// <br/><br/>
		/// Se desencadena <see cref="ICloneable"/> para CADA entrada del árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <returns>Retorna la entidad o null.</returns>
		/// 
		/// <param name="deep">
		/// 	Recorre de forma recurrente la jerarquía del objeto y carga todos los elementos secundarios y de orden inferior.
		/// 	Precaución: Tenga cuidado al utilizar el modificador DEEP debido a que se pueden cargar grandes cantidades de datos en la memoria.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> para utilizar al ignorar los tipos especificados.
		/// </param>
		/// <param name="childTypes">
		/// 	Tipos secundarios para incluir al exclusivamente procesar (con el método <see cref="DeepLoad"/>).
		/// 	Los parámetros *no* son inclusivos cuando no se proporcionan mediante el método <see cref="DeepLoad"/>.
		/// 	De manera predeterminada todos los hijos se procesarán. 
		/// </param>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns><see cref="FacturacionContratoCompra"/> quien esta cargado de sus entidades hijas seleccionadas</returns>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual Obvobex.Altrix.Model.FacturacionContratoCompra DeepLoadByIdFacturacionContrato(System.Int64 _idFacturacionContrato, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Recorded but unused, as in DeepLoadByIdSysContrato.
			bool useEntitySpacesTransaction = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.FacturacionContratoCompra retVal = GetByIdFacturacionContrato(_idFacturacionContrato);
			// A missing record, or an error suppressed by the exception policy, leaves retVal
			// null, so the deep load is skipped and null is returned.
			if (null!=retVal)
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			return retVal;
		}
		
		#endregion Métodos DeepLoadByIdFacturacionContrato

		#region DeepLoad por entidad y Tlist<>

		#region Métodos 1:1
		
		/// <summary>
		/// Método 'DeepLoad con las propiedades hijo en bloque' sin parámetros de transacción
		/// 
		/// Profundiza sobre todos los hijos (no es una sóla propiedad). type (FacturacionContratoCompra)
		/// </summary>
		/// <remarks>
		/// Establece en cascada las propiedades hijo de las entidades; se desencadena <see cref="ICloneable"/> para CADA entrada de árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> Instancia cuyos hijos se esperan recuperar.</param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			 // Without options only one level is loaded, with all child types included.
			 DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Método 'DeepLoad con las propiedades hijo en bloque' sin parámetros de transacción
		/// 
		/// Profundiza sobre todos los hijos (no es una sóla propiedad). type (FacturacionContratoCompra)
		/// </summary>
		/// <remarks>
		/// Establece en cascada las propiedades hijo de las entidades; se desencadena <see cref="ICloneable"/> para CADA entrada de árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> Instancia cuyos hijos se esperan recuperar.</param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.FacturacionContratoCompra entity, bool deep)
		{
			 DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Método 'DeepLoad con las propiedades hijo en bloque' sin parámetros de transacción
		/// 
		/// Profundiza sobre todos los hijos (no es una sóla propiedad) type (FacturacionContratoCompra) con los tipos 'anulados'.
		/// </summary>
		/// <remarks>
		/// Establece en cascada las propiedades hijo de las entidades; se desencadena <see cref="ICloneable"/> para CADA entrada de árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> Instancia cuyos hijos se esperan recuperar.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> para utilizar al ignorar los tipos especificados.
		/// </param>
		/// <param name="childTypes">
		/// 	Tipos secundarios a incluir/utilizar para anular al procesar la estructura (con el método type).
		/// 	Los parámetros <i>no</i> incluirán cuando se utilicen con el método type.
		/// 	De forma predeterminada se procesarán todos los secundarios.
		/// </param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.FacturacionContratoCompra entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// The deep load does not commit; it runs within whatever transaction the setup
				// supplies and only rolls back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.FacturacionContratoCompraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion

		#region Métodos 1:N
		
		/// <summary>
		/// Método 'DeepLoad con las propiedades hijo en bloque' sin parámetros de transacción
		/// 
		/// profundiza sobre todos los hijos (no sólo una propiedad) tipo (FacturacionContratoCompra)
		/// </summary>
		/// <remarks>
		/// Establece en cascada las propiedades hijo de las entidades; se desencadena <see cref="ICloneable"/> para CADA entrada de árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{FacturacionContratoCompra}"/> Instancia cuyos hijos se esperan recuperar.</param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection)
		{
			 // The collection is loaded one level deep with all child types included.
			 DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Método 'DeepLoad con las propiedades hijo en bloque' sin parámetros de transacción
		/// 
		/// profundiza sobre todos los hijos (no sólo una propiedad) tipo (FacturacionContratoCompra)
		/// </summary>
		/// <remarks>
		/// Establece en cascada las propiedades hijo de las entidades; se desencadena <see cref="ICloneable"/> para CADA entrada de árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{FacturacionContratoCompra}"/> Instancia cuyos hijos se esperan recuperar.</param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection, bool deep)
		{
			 DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Método 'DeepLoad con las propiedades hijo en bloque' sin parámetros de transacción
		/// 
		/// Profundice sobre todos los hijos (no sólo una propiedad) tipo(FacturacionContratoCompra)
		/// </summary>
		/// <remarks>
		/// Establece en cascada las propiedades hijo de las entidades; se desencadena <see cref="ICloneable"/> para CADA entrada de árbol. 
		/// Lea atentamente la documentación de IClonable.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{FacturacionContratoCompra}"/> Instancia cuyos hijos se esperan recuperar.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> para utilizar al ignorar los tipos especificados.
		/// </param>
		/// <param name="childTypes">
		/// 	Tipos secundarios a incluir/utilizar para anular al procesar la estructura (con el método type).
		/// 	Los parámetros <i>no</i> incluirán cuando se utilicen con el método type.
		/// 	De forma predeterminada se procesarán todos los secundarios.
		/// </param>
		///<exception cref="System.Exception">Se desencadenan errores específicos del proveedor. Haga Catch de System.Exception a menos que sepa lo que hace.</exception>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// As with the single-entity deep load, there is no commit here; only a failure
				// triggers the rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.FacturacionContratoCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		#endregion

		#endregion

		#endregion
		
		#region DeepSave


		#region DeepSave

        /// <summary>
		/// Guarda una instancia que representa una fila de base de datos; el predeterminado es DeepSaveType.IncludeChildren. 
		/// </summary>
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> instancia</param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así</returns>
		/// <exception cref="System.Exception">Error de DataProvider</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{	
            // DeepSave without options includes all child types.
            return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

        /// <summary>
		/// Guarda una instancia que representa una fila de base de datos; el predeterminado es DeepSaveType.IncludeChildren. 
		/// </summary>
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> instancia</param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> para utilizar al ignorar los tipos especificados.
		/// </param>
		/// <param name="childTypes">
		/// 	Tipos subordinados a incluir/utilizar cuando el indicador DeepSaveType es Incluir.
		/// 	De forma predeterminada se procesarán todos los secundarios.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así</returns>
		/// <exception cref="System.Exception">Error de DataProvider</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.FacturacionContratoCompra entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, 
					out acquiredLocalTran, out currentProvider);

				// DeepSave commits with no sync call, so records written through DeepSave reach
				// the database without being reported to the sync service.
				retVal = currentProvider.FacturacionContratoCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// Guarda un conjunto de <see cref="TList{FacturacionContratoCompra}"/> que representa filas de base de datos; el predeterminado es DeepSaveType.IncludeChildren. 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{FacturacionContratoCompra}"/> instancia</param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así</returns>
		/// <exception cref="System.Exception">Error de DataProvider</exception>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection)
		{	
            // The collection overload likewise defaults to including all children.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

        /// <summary>
		/// Guarda un conjunto de <see cref="TList{FacturacionContratoCompra}"/> que representa filas de base de datos; el predeterminado es DeepSaveType.IncludeChildren. 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{FacturacionContratoCompra}"/> instancia</param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> para utilizar al ignorar los tipos especificados.
		/// </param>
		/// <param name="childTypes">
		/// 	Tipos subordinados a incluir/utilizar cuando el indicador DeepSaveType es Incluir.
		/// 	De forma predeterminada se procesarán todos los secundarios.
		/// </param>
		/// <returns>Retorna verdadero si es exitosa y falso si no es así</returns>
		/// <exception cref="System.Exception">Error de DataProvider</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool acquiredLocalTran = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, 
					out acquiredLocalTran, out currentProvider);

				// As with the single-entity DeepSave, the collection DeepSave commits without a
				// sync notification.
				retVal = currentProvider.FacturacionContratoCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, acquiredLocalTran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		#endregion

		#endregion

	}//End class
} //End Namespace
