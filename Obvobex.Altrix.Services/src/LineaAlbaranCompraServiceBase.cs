using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides a base class for <see cref="LineaAlbaranCompraService"/> to make it easier to implement
	/// the <see cref="IEntityService"/>interface.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class LineaAlbaranCompraServiceBase : ServiceBase<LineaAlbaranCompra, LineaAlbaranCompraKey>, IEntityServiceModel
	{
		/// <summary>
		/// The bootstrap constructor that returns a created instance of <see cref="LineaAlbaranCompra" />
		/// with the same values as the passed parameters.
		/// </summary>
		/// <returns>The new instance of <see cref="LineaAlbaranCompra" />.</returns>
		/// <remarks>This method is required in order to make the class transaction and connection aware.</remarks>
		public static LineaAlbaranCompra CreateLineaAlbaranCompra(int _ejercicioAlbaran, string _idAlbaran, long _idLineaAlbaran, int? _ejercicioContrato, string _idContrato, int? _ejercicioPedido, string _idPedido, long? _idLineaContrato, long? _idLineaPedido, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioCoste, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, int _bultos, string _idLote, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysContrato, long? _idSysPedido, long? _idSysAlbaran, string _idUnidadPrecio, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, decimal? _unidadesPorBulto, bool? _paletizado, string _idLoteProveedor, DateTime? _fechaProduccion, DateTime? _fechaCaducidad, long? _idSysArticuloEmpresa, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion, int? _idSysAlmacen, decimal _baseRetencion, decimal _baseRetencionEuro, bool _aplicaRetencion, long? _idSysFormula, decimal? _pesoBruto, decimal? _tara, decimal? _pesoNeto, decimal? _pesoOrigen, long? _idTarjeta, bool? _rutaActivadaTarjeta, DateTime? _fechaHoraEntrada, DateTime? _fechaHoraSalida, bool? _pesadaCompleta, bool? _rechazado, long? _idParteOF, decimal? _porcentajeRetencion)
		{
			// Every parameter is copied onto the new entity with no validation or defaulting, so
			// null strings and null nullable values arrive on the entity exactly as passed.
			LineaAlbaranCompra _lineaAlbaranCompra = new LineaAlbaranCompra();
			_lineaAlbaranCompra.EjercicioAlbaran = _ejercicioAlbaran;
			_lineaAlbaranCompra.IdAlbaran = _idAlbaran;
			_lineaAlbaranCompra.IdLineaAlbaran = _idLineaAlbaran;
			_lineaAlbaranCompra.EjercicioContrato = _ejercicioContrato;
			_lineaAlbaranCompra.IdContrato = _idContrato;
			_lineaAlbaranCompra.EjercicioPedido = _ejercicioPedido;
			_lineaAlbaranCompra.IdPedido = _idPedido;
			_lineaAlbaranCompra.IdLineaContrato = _idLineaContrato;
			_lineaAlbaranCompra.IdLineaPedido = _idLineaPedido;
			_lineaAlbaranCompra.IdArticulo = _idArticulo;
			_lineaAlbaranCompra.DescripcionArticulo = _descripcionArticulo;
			_lineaAlbaranCompra.Unidades = _unidades;
			_lineaAlbaranCompra.PrecioCoste = _precioCoste;
			_lineaAlbaranCompra.BaseImponible = _baseImponible;
			_lineaAlbaranCompra.ImporteTotal = _importeTotal;
			_lineaAlbaranCompra.ImporteIVA = _importeIVA;
			_lineaAlbaranCompra.IdUnidadBase = _idUnidadBase;
			_lineaAlbaranCompra.IVAIncluido = _iVAIncluido;
			_lineaAlbaranCompra.IdTipoIVA = _idTipoIVA;
			_lineaAlbaranCompra.ObservacionesLinea = _observacionesLinea;
			_lineaAlbaranCompra.Bultos = _bultos;
			_lineaAlbaranCompra.IdLote = _idLote;
			_lineaAlbaranCompra.DtoComprasLinea = _dtoComprasLinea;
			_lineaAlbaranCompra.IdTarifa = _idTarifa;
			_lineaAlbaranCompra.IdSysContrato = _idSysContrato;
			_lineaAlbaranCompra.IdSysPedido = _idSysPedido;
			_lineaAlbaranCompra.IdSysAlbaran = _idSysAlbaran;
			_lineaAlbaranCompra.IdUnidadPrecio = _idUnidadPrecio;
			_lineaAlbaranCompra.BaseImponibleEuro = _baseImponibleEuro;
			_lineaAlbaranCompra.ImporteTotalEuro = _importeTotalEuro;
			_lineaAlbaranCompra.ImporteIVAEuro = _importeIVAEuro;
			_lineaAlbaranCompra.UnidadesPorBulto = _unidadesPorBulto;
			_lineaAlbaranCompra.Paletizado = _paletizado;
			_lineaAlbaranCompra.IdLoteProveedor = _idLoteProveedor;
			_lineaAlbaranCompra.FechaProduccion = _fechaProduccion;
			_lineaAlbaranCompra.FechaCaducidad = _fechaCaducidad;
			_lineaAlbaranCompra.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			_lineaAlbaranCompra.ImputacionCoste = _imputacionCoste;
			_lineaAlbaranCompra.CosteImputado = _costeImputado;
			_lineaAlbaranCompra.ObservacionesImputacion = _observacionesImputacion;
			_lineaAlbaranCompra.IdSysAlmacen = _idSysAlmacen;
			_lineaAlbaranCompra.BaseRetencion = _baseRetencion;
			_lineaAlbaranCompra.BaseRetencionEuro = _baseRetencionEuro;
			_lineaAlbaranCompra.AplicaRetencion = _aplicaRetencion;
			_lineaAlbaranCompra.IdSysFormula = _idSysFormula;
			_lineaAlbaranCompra.PesoBruto = _pesoBruto;
			_lineaAlbaranCompra.Tara = _tara;
			_lineaAlbaranCompra.PesoNeto = _pesoNeto;
			_lineaAlbaranCompra.PesoOrigen = _pesoOrigen;
			_lineaAlbaranCompra.IdTarjeta = _idTarjeta;
			_lineaAlbaranCompra.RutaActivadaTarjeta = _rutaActivadaTarjeta;
			_lineaAlbaranCompra.FechaHoraEntrada = _fechaHoraEntrada;
			_lineaAlbaranCompra.FechaHoraSalida = _fechaHoraSalida;
			_lineaAlbaranCompra.PesadaCompleta = _pesadaCompleta;
			_lineaAlbaranCompra.Rechazado = _rechazado;
			_lineaAlbaranCompra.IdParteOF = _idParteOF;
			_lineaAlbaranCompra.PorcentajeRetencion = _porcentajeRetencion;
			return _lineaAlbaranCompra;
		}
		#region Custom Methods

		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_Almacenes index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdSysAlmacen(int? _idSysAlmacen)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				// Read methods use the setup overload without sessionOpened and never commit. On
				// failure they roll back any transaction in use, then either rethrow or return
				// null.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The provider result is wrapped in a new TList built from it before being
				// returned.
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy does not rethrow, returnValue stays null, so callers
				// must allow for a null list as well as an empty one.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdSysArticuloEmpresa index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdSysArticuloEmpresa(long? _idSysArticuloEmpresa)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdArticulo(string _idArticulo)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdLineaContrato index.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdLineaContrato(long? _idLineaContrato)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdLineaPedido(long? _idLineaPedido)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdParteOF index.
		/// </summary>
		/// <param name="_idParteOF"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdParteOF(long? _idParteOF)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdParteOF(transactionManager, _idParteOF));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdTarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdTarifa(long? _idTarifa)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdTipoIVA index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdTipoIVA(string _idTipoIVA)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = new TList<LineaAlbaranCompra>(sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra index.
		/// </summary>
		/// <param name="key"><see cref="LineaAlbaranCompra"/> instance to use for the fetch criteria.</param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public override LineaAlbaranCompra Get(LineaAlbaranCompraKey key)
		{
			// Only IdLineaAlbaran is taken from the key, so the lookup is by the line id alone.
			return GetByIdLineaAlbaran(key.IdLineaAlbaran);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_FK_LineaAlbaranCompra_Albaranes index.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdSysAlbaran(long? _idSysAlbaran)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Unlike the single-column lookups above, this method returns the provider's TList
				// directly, without wrapping it.
				returnValue = sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, _idSysAlbaran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra_ArticuloLote index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> GetByIdArticuloIdLote(string _idArticulo, string _idLote)
		{
			TList<LineaAlbaranCompra> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdArticuloIdLote(transactionManager, _idArticulo, _idLote);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaAlbaranCompra index.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual LineaAlbaranCompra GetByIdLineaAlbaran(long _idLineaAlbaran)
		{
			LineaAlbaranCompra returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// This returns a single entity. The result is null when nothing matches, and also
				// when a handled exception occurs.
				returnValue = sqlNetTiersProvider.LineaAlbaranCompraProvider.GetByIdLineaAlbaran(transactionManager, _idLineaAlbaran);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		#endregion // Custom Methods
		#region IEntityService bootstrap methods and properties

		/// <summary>
		/// Returns a list with all records.
		/// </summary>
		/// <returns><see cref="TList" /> instance holding the information.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates the adds.
		/// </summary>
		/// <returns><see cref="Object" /> instance holding the information.</returns>
		public virtual object Add()
		{
			// The new entity is created through AppService rather than through the constructor,
			// and it is not stored until it is saved.
			return AppService.Create<LineaAlbaranCompra>();
		}

		/// <summary>
		/// The save entity.
		/// </summary>
		/// <param name="entity"><see cref="IEntity" /> instance holding the information.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// LineaAlbaranCompra, before any transaction starts.
			this.Save((LineaAlbaranCompra)entity);
		}
		
		/// <summary>
		/// The delete entity.
		/// </summary>
		/// <param name="entity"><see cref="IEntity" /> instance holding the information.</param>
		/// <returns>A System.Boolean.</returns>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies here: only a LineaAlbaranCompra can be deleted through
			// this entry point.
			return this.Delete((LineaAlbaranCompra)entity);
		}

		/// <summary>
		/// The cancel.
		/// </summary>
		/// <param name="entity"><see cref="IEntity" /> instance holding the information.</param>
		public virtual void Cancel(object entity)
		{
			// Cancel is handed to AppService for any object, with no type check here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// The get by primary key.
		/// </summary>
		/// <param name="key"><see cref="Object" /> instance holding the information.</param>
		/// <returns>A System.Object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if (key == null)
			{
				return null;
			}
			
			// A boxed long is used directly. A boxed int is not Int64, so it falls through to the
			// string parse below; for example, int 42 becomes "42" and then 42L.
			if (key is Int64)
			{
				return GetByIdLineaAlbaran((long)key);
			}
			
			long parsedValue;
			// Any key whose ToString parses as a long is accepted. For example, the string "42"
			// fetches line 42, while "abc" or "4.2" returns null.
			if (Int64.TryParse(key != null ? key.ToString() : null, out parsedValue))
			{
				// Ok we seem to be lucky so we give it a try to get an item by its string representation (only works with primitive types! )
				return GetByIdLineaAlbaran(parsedValue);
			}
			
			// Unfortunately the given key was no match for int 64
			return null;
		}
		
		/// <summary>
		/// Finds the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>A System.Collections.IList.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is placed into FilterExpression as raw text and is not split into
			// parameters.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// The get entity type.
		/// </summary>
		/// <returns>A System.Type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(LineaAlbaranCompra);
		}
		
		#endregion

		#region IEntityProvider methods
		
			
		/// <summary>
		/// Gets All LineaAlbaranCompra objects.
		/// </summary>
		/// <returns>
		/// A collection of <see cref="LineaAlbaranCompra"/> objects.
		/// </returns>
		public override TList<LineaAlbaranCompra> GetAll()
		{
			TList<LineaAlbaranCompra> entities = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// GetAll loads every row of the table in one call, with no paging.
				entities = sqlNetTiersProvider.LineaAlbaranCompraProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entities;
		}
		
		#region Find Methods
		
		/// <summary>
		/// Finds LineaAlbaranCompra objects using the specified where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the bounds of the query.</param>
		/// <returns>A list of <see cref="LineaAlbaranCompra"/> objects that match the specified criteria.</returns>
		/// <remarks>SQL Injection attacks are real.  Please don't use the whereClause To pass in parameters from user input.  
		/// Use the Find(SqlFilterParameterCollection parameters, string orderBy) signature instead</remarks>
		public virtual TList<LineaAlbaranCompra> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find(parameters,
			// orderBy). On a handled failure that value is null, and the cast passes null through.
			return (TList<LineaAlbaranCompra>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds LineaAlbaranCompra objects using the specified where clause.
		/// </summary>
		/// <param name="parameters">Specifies the bounds of the query.</param>
		/// <returns>A list of <see cref="LineaAlbaranCompra"/> objects that match the specified criteria.</returns>
		public virtual TList<LineaAlbaranCompra> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds LineaAlbaranCompra objects using the specified where clause.
		/// </summary>
		/// <param name="parameters">Specifies the bounds of the query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the clause.</param>
		/// <returns>A list of <see cref="LineaAlbaranCompra"/> objects that match the specified criteria.</returns>
		/// <remarks>Use "SqlColumn.FieldName" as string parameter value for specifying the column name. </remarks>
		/// <example>Find("SqlColumn.Age &gt; 30", "SqlColumn.Name ASC");</example>
		public virtual TList<LineaAlbaranCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaAlbaranCompra> tmp = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				tmp = sqlNetTiersProvider.LineaAlbaranCompraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a LineaAlbaranCompra object.
		/// </summary>
		/// <returns>Returns <c>true</c> if operation suceeded; <c>false</c> otherwise.</returns>
		/// <param name="entity"><see cref="LineaAlbaranCompra"/> object to be inserted in persistence.</param>
		/// <exception cref="System.ArgumentNullException">The 'entity' is a null reference.</exception>
		/// <remarks>After inserting in persistence, you have to invoke PersistenceSavepointVisited() method, of unitOfWork property
		/// in order to ensure the changes are applied to storage at UnitOfWork commit.
		/// </remarks> 
		public override bool Insert(LineaAlbaranCompra entity)
		{
			bool ret = false;
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				ret = sqlNetTiersProvider.LineaAlbaranCompraProvider.Insert(transactionManager, entity);
		
				// The sync call sits inside the transaction and before the commit. If the sync
				// service throws, control goes to the catch block, the insert is rolled back and
				// nothing is committed. Moving this call after HandleTransactionCommit would let a
				// row be stored without its sync having run.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The commit is passed sessionOpened so that only a session opened by this call is
				// committed here. A transaction supplied by an outer scope is left for that scope
				// to finish.
				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				// When HandleException returns false the exception is swallowed and the method
				// returns ret as false, so callers cannot tell a handled failure from an insert
				// that reported false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Inserts multiple rows into the persistence layer.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaAlbaranCompra"/> Collection of objects to be inserted in persistence.</param>
		/// <remarks>
		/// After inserting in persistence, you have to invoke PersistenceSavepointVisited() method, of unitOfWork property
		/// in order to ensure the changes are applied to storage at UnitOfWork commit.
		/// </remarks> 
		/// <remarks>Please note that the entities list should be composed of all new items.</remarks>
		public virtual TList<LineaAlbaranCompra> Insert(TList<LineaAlbaranCompra> entityCollection)
		{
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				// The EntityBase list is built from the collection before the provider call, so
				// the sync service receives one non-generic list holding the same entity
				// references.
				List<EntityBase> coll = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					coll.Add(entity);
				}
				sqlNetTiersProvider.LineaAlbaranCompraProvider.Insert(transactionManager, entityCollection);
		
				// This is one sync call for the whole batch, made inside the same transaction. A
				// sync failure rolls back every row of the batch, not just one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(coll, "Insert");
		
				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			
			// The same collection instance that was passed in is returned, including after a
			// handled failure. The return value therefore does not show whether the rows were
			// stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing LineaAlbaranCompra object.
		/// </summary>
		/// <param name="entity"><see cref="LineaAlbaranCompra"/> object to be updated in persistence.</param>
		/// <returns>Returns <c>true</c> if operation suceeded; <c>false</c> otherwise.</returns>
		/// <exception cref="System.ArgumentNullException">The 'entity' is a null reference.</exception>
		/// <exception cref="System.InvalidOperationException">The primary keys are modified.</exception>
		/// <remarks>After updating in persistence, you have to invoke PersistenceSavepointVisited() method, of unitOfWork property
		/// in order to ensure the changes are applied to storage at UnitOfWork commit.
		/// </remarks> 
		public override bool Update(LineaAlbaranCompra entity)
		{
			bool ret = false;
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				ret = sqlNetTiersProvider.LineaAlbaranCompraProvider.Update(transactionManager, entity);
		
				// As with Insert, the sync runs before the commit so that a sync failure rolls the
				// update back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Updates multiple rows into the persistence layer.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaAlbaranCompra"/> Collection of objects to be updated in persistence.</param>
		/// <remarks>
		/// After updating the entities in persistence, you have to invoke PersistenceSavepointVisited() method, of unitOfWork property
		/// in order to ensure the changes are applied to storage at UnitOfWork commit.
		/// </remarks> 
		/// <remarks>Please note that the entities list should be composed of all new items.</remarks>
		public virtual TList<LineaAlbaranCompra> Update(TList<LineaAlbaranCompra> entityCollection)
		{
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				List<EntityBase> coll = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					coll.Add(entity);
				}
				sqlNetTiersProvider.LineaAlbaranCompraProvider.Update(transactionManager, entityCollection);
		
				// This is one sync for the whole batch, marked "Update", inside the batch
				// transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(coll, "Update");
		
				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// Saves a LineaAlbaranCompra object.
		/// </summary>
		/// <param name="entity"><see cref="LineaAlbaranCompra"/> object to be saved in persistence.</param>
		/// <returns>The entity that was saved.</returns>
		/// <exception cref="System.ArgumentNullException">The 'entity' is a null reference.</exception>
		/// <remarks>After saving the <see cref="LineaAlbaranCompra"/> object in persistence, you have to invoke PersistenceSavepointVisited() method, of unitOfWork property
		/// in order to ensure the changes are applied to storage at UnitOfWork commit.
		/// </remarks>
		public override LineaAlbaranCompra Save(LineaAlbaranCompra entity)
		{
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				sqlNetTiersProvider.LineaAlbaranCompraProvider.Save(transactionManager, entity);
		
				// Save passes "Update" to the sync service whatever the provider did with the
				// entity, so the sync side sees a saved line as an update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// The entity passed in is returned even when a handled exception rolled the save back.
			return entity;
		}

		
		/// <summary>
		/// Saves multiple <see cref="LineaAlbaranCompra" /> objects.
		/// </summary>
		/// <param name="entityCollection">Collection to be saved in persistence.</param>
		/// <remarks>After saving the <see cref="TList{LineaAlbaranCompra}"/> collection of objects in persistence, you have to invoke PersistenceSavepointVisited() method, of unitOfWork property
		/// in order to ensure the changes are applied to storage at UnitOfWork commit.
		/// </remarks>
		public virtual TList<LineaAlbaranCompra> Save(TList<LineaAlbaranCompra> entityCollection)
		{
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				List<EntityBase> coll = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					coll.Add(entity);
				}
				sqlNetTiersProvider.LineaAlbaranCompraProvider.Save(transactionManager, entityCollection);
		
				// Every entity in a saved batch is reported to sync as "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync(coll, "Update");

				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		
		/// <summary>
		/// Deletes a <see cref="LineaAlbaranCompra" /> object from persistence storage.
		/// </summary>
		/// <param name="entity"><see cref="LineaAlbaranCompra" /> object to be deleted in persistence.</param>
		/// <returns>Returns a boolean value indicating if deletion has been successfully or not.</returns>
		public override bool Delete(LineaAlbaranCompra entity)
		{
			bool ret = false;
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				ret = sqlNetTiersProvider.LineaAlbaranCompraProvider.Delete(transactionManager, entity);
		
				// The sync for a delete runs before the commit, so a sync failure keeps the row in
				// place through the rollback.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		}
				
		
		/// <summary>
		/// Deletes multiple <see cref="LineaAlbaranCompra" /> objects from persistence storage.
		/// </summary>
		/// <param name="entityCollection">Collection to be deleted in persistence.</param>
		/// <returns>Returns the processed TList.</returns>
		public virtual TList<LineaAlbaranCompra> Delete(TList<LineaAlbaranCompra> entityCollection)
		{
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				List<EntityBase> coll = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					coll.Add(entity);
				}
				sqlNetTiersProvider.LineaAlbaranCompraProvider.Delete(transactionManager, entityCollection);
		
				// This is one "Delete" sync for the whole batch, inside the batch transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(coll, "Delete");
		
				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

				
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_TPV000302 index.
		/// </summary>
		/// <param name="key"><see cref="LineaAlbaranCompra"/> instance to use for the fetch criteria.</param>
		/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
		public bool Delete(LineaAlbaranCompraKey key)
		{
			// Only IdLineaAlbaran from the key is used to pick the row.
			return Delete(key.IdLineaAlbaran);
		}
		
		/// <summary>
		/// 	Deletes rows from the datasource based on the IX_LineaAlbaranCompra index.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual bool Delete(long _idLineaAlbaran)
		{
			bool returnValue = false;
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				// This overload deletes by id alone, so no entity is available here to pass to the
				// sync service.
				returnValue = sqlNetTiersProvider.LineaAlbaranCompraProvider.Delete(transactionManager, _idLineaAlbaran);
		
				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		#endregion
		
		#region Deep Load Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_FK_LineaAlbaranCompra_Albaranes index.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <param name="deep"> To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">A list of children type to deep load.</param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> DeepLoadByIdSysAlbaran(long? _idSysAlbaran, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Get an existing transaction if present, if not we will manually open a connection
			bool hasTransactionContext = ConnectionScope.Current.HasTransaction;
			
			// A null result, meaning a handled read failure, skips the deep load and is returned
			// as null. An empty list is still passed to DeepLoad.
			TList<LineaAlbaranCompra> entities = GetByIdSysAlbaran(_idSysAlbaran);
			if ( entities != null )
			{
				DeepLoad(entities, deep, deepLoadType, childTypes);
			}

			
			return entities;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_LineaAlbaranCompra_ArticuloLote index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="deep"> To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">A list of children type to deep load.</param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual TList<LineaAlbaranCompra> DeepLoadByIdArticuloIdLote(string _idArticulo, string _idLote, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Get an existing transaction if present, if not we will manually open a connection
			bool hasTransactionContext = ConnectionScope.Current.HasTransaction;
			
			// The rows are read first in their own setup, and the deep load then sets up again.
			// The two steps share a transaction only if one is already current.
			TList<LineaAlbaranCompra> entities = GetByIdArticuloIdLote(_idArticulo, _idLote);
			if ( entities != null )
			{
				DeepLoad(entities, deep, deepLoadType, childTypes);
			}

			
			return entities;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_LineaAlbaranCompra index.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="deep"> To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">A list of children type to deep load.</param>
		/// <returns>Returns a typed collection of LineaAlbaranCompra objects.</returns>
		public virtual LineaAlbaranCompra DeepLoadByIdLineaAlbaran(long _idLineaAlbaran, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Get an existing transaction if present, if not we will manually open a connection
			bool hasTransactionContext = ConnectionScope.Current.HasTransaction;
			
			LineaAlbaranCompra entity = GetByIdLineaAlbaran(_idLineaAlbaran);
			// When no line has this id, the deep load is skipped and null is returned.
			if ( entity != null )
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		
		/// <summary>
		/// Deep Loads the <c>LineaAlbaranCompra</c> object using complex criteria defined by the current object instance data loaded into object instance or a Primary Key.
		/// </summary>
		/// <remarks>
		/// The <see cref="IEntity" />-derived object that the Service class is
		/// built on does not support navigation based loading. This means Deep Load support
		/// is not provided, but you can get the same effect using the Get(EntityKey) and the 
		/// Find(TSqlFilterParameterCollection) methods.  For example, as an alternative to Deep Loading 
		/// a coupled Child object using Deep Load mode, you could get the primary key of the child object
		/// from the entity and delegate the loading of the entity to the Child object's Service class.
		/// For normal Deep Load support, please use the stored procedure providers or use the SqlEntityProviders instead.
		///</remarks>
		/// <param name="entity"><c>LineaAlbaranCompra</c> object to load.</param>
		public virtual void DeepLoad(LineaAlbaranCompra entity)
		{
			// Exclude with an empty type list is the default used by the short overloads. Both
			// short overloads delegate to the full overload.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep load the <see cref="LineaAlbaranCompra"/> object using specified Load poperty values.
		/// </summary>
		/// <remarks>
		/// The <see cref="IEntity" />-derived object that the Service class is
		/// built on does not support navigation based loading. This means Deep Load support
		/// is not provided, but you can get the same effect using the Get(EntityKey) and the 
		/// Find(TSqlFilterParameterCollection) methods.  For example, as an alternative to Deep Loading 
		/// a coupled Child object using Deep Load mode, you could get the primary key of the child object
		/// from the entity and delegate the loading of the entity to the Child object's Service class.
		/// For normal Deep Load support, please use the stored procedure providers or use the SqlEntityProviders instead.
		/// </remarks>
		/// <param name="entity">A <see cref="LineaAlbaranCompra" /> instance.</param>
		/// <param name="deep">To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property</param>
		public virtual void DeepLoad(LineaAlbaranCompra entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep load the <c>LineaAlbaranCompra</c> object using specified <shoutout>DeepLoadType</shoutout> value, and a params list of types.
		/// </summary>
		/// <remarks>
		/// The <see cref="IEntity" />-derived object that the Service class is
		/// built on does not support navigation based loading. This means Deep Load support
		/// is not provided, but you can get the same effect using the Get(EntityKey) and the 
		/// Find(TSqlFilterParameterCollection) methods.  For example, as an alternative to Deep Loading 
		/// a coupled Child object using Deep Load mode, you could get the primary key of the child object
		/// from the entity and delegate the loading of the entity to the Child object's Service class.
		/// For normal Deep Load support, please use the stored procedure providers or use the SqlEntityProviders instead.
		/// </remarks>
		/// <param name="entity">A <see cref="LineaAlbaranCompra" /> instance.</param>
		/// <param name="deep">To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property</param>		
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">A list of children type to deep load.</param>
		public virtual void DeepLoad(LineaAlbaranCompra entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Deep loads never commit. On failure they roll back and, when the policy does not
				// rethrow, leave the entity partly loaded with no error.
				sqlNetTiersProvider.LineaAlbaranCompraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <c>TList&lt;LineaAlbaranCompra&gt;</c> object using complex criteria defined by the current object instance data loaded into object instance or a Primary Key.
		/// </summary>
		/// <remarks>
		/// The <see cref="IEntity" />-derived object that the Service class is
		/// built on does not support navigation based loading. This means Deep Load support
		/// is not provided, but you can get the same effect using the Get(EntityKey) and the 
		/// Find(TSqlFilterParameterCollection) methods.  For example, as an alternative to Deep Loading 
		/// a coupled Child object using Deep Load mode, you could get the primary key of the child object
		/// from the entity and delegate the loading of the entity to the Child object's Service class.
		/// For normal Deep Load support, please use the stored procedure providers or use the SqlEntityProviders instead.
		///</remarks>
		/// <param name="entityCollection"><c>LineaAlbaranCompra</c> collection to load.</param>
		public virtual void DeepLoad(TList<LineaAlbaranCompra> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep load the <see cref="LineaAlbaranCompra"/> collection object using specified Load poperty values.
		/// </summary>
		/// <remarks>
		/// The <see cref="IEntity" />-derived object that the Service class is
		/// built on does not support navigation based loading. This means Deep Load support
		/// is not provided, but you can get the same effect using the Get(EntityKey) and the 
		/// Find(TSqlFilterParameterCollection) methods.  For example, as an alternative to Deep Loading 
		/// a coupled Child object using Deep Load mode, you could get the primary key of the child object
		/// from the entity and delegate the loading of the entity to the Child object's Service class.
		/// For normal Deep Load support, please use the stored procedure providers or use the SqlEntityProviders instead.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="LineaAlbaranCompra" /> instance.</param>
		/// <param name="deep">To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property</param>
		public virtual void DeepLoad(TList<LineaAlbaranCompra> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep load the <c>TList&lt;LineaAlbaranCompra&gt;</c> object using specified <shoutout>DeepLoadType</shoutout> value, and a params list of types.
		/// </summary>
		/// <remarks>
		/// The <see cref="IEntity" />-derived object that the Service class is
		/// built on does not support navigation based loading. This means Deep Load support
		/// is not provided, but you can get the same effect using the Get(EntityKey) and the 
		/// Find(TSqlFilterParameterCollection) methods.  For example, as an alternative to Deep Loading 
		/// a coupled Child object using Deep Load mode, you could get the primary key of the child object
		/// from the entity and delegate the loading of the entity to the Child object's Service class.
		/// For normal Deep Load support, please use the stored procedure providers or use the SqlEntityProviders instead.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="LineaAlbaranCompra" /> instance.</param>
		/// <param name="deep">To avoid infinite loops during loading when using the deep load methods, a <shoutout>System.Boolean</shoutout> variable can be passed to the Service class using its Deep property</param>		
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">A list of children type to deep load.</param>
		public override void DeepLoad(TList<LineaAlbaranCompra> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The collection is loaded in place and nothing is returned, so a handled failure
				// can only be seen through the entities themselves.
				sqlNetTiersProvider.LineaAlbaranCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
			
		#endregion
			
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <c>LineaAlbaranCompra</c> using the <c>DeepSaveType.IncludeChildren</c> option.
		/// </summary>
		/// <remarks>
		/// Please refer to the <see cref="LineaAlbaranCompra"/> class <see cref="IEntity"/> implementation.
		/// </remarks>
		/// <param name="entity"><see cref="LineaAlbaranCompra"/> instance.</param>
		public override bool DeepSave(LineaAlbaranCompra entity)
		{
			// The default deep save is IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Save the <c>LineaAlbaranCompra</c> object using specified Save type settings and a params list of types.
		/// </summary>
		/// <remarks>
		/// Please refer to the <see cref="LineaAlbaranCompra"/> class <see cref="IEntity"/> implementation.
		/// </remarks>
		/// <param name="entity"><see cref="LineaAlbaranCompra"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">A list of children type to deep save.</param>
		public override bool DeepSave(LineaAlbaranCompra entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				// The deep save returns the provider's result and commits only a session it
				// opened. No sync call is made on this path.
				returnResult = sqlNetTiersProvider.LineaAlbaranCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return returnResult;
		}
		
		/// <summary>
		/// Deep Save the <c>TList&lt;LineaAlbaranCompra&gt;</c> using the <c>DeepSaveType.IncludeChildren</c> option.
		/// </summary>
		/// <remarks>
		/// Please refer to the <see cref="LineaAlbaranCompra"/> class <see cref="IEntity"/> implementation.
		/// </remarks>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual bool DeepSave(TList<LineaAlbaranCompra> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Save the <c>TList&lt;LineaAlbaranCompra&gt;</c> instance using specified Save type settings and a params list of types.
		/// </summary>
		/// <remarks>
		/// Please refer to the <see cref="LineaAlbaranCompra"/> class <see cref="IEntity"/> implementation.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="LineaAlbaranCompra" /> instance.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">A list of children type to deep save.</param>
		public override bool DeepSave(TList<LineaAlbaranCompra> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool sessionOpened = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sessionOpened, out sqlNetTiersProvider);
				// The collection deep save follows the same rule: it commits a session only if
				// this call opened it, and it returns false after a handled failure.
				returnResult = sqlNetTiersProvider.LineaAlbaranCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, sessionOpened);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return returnResult;
		}
		#endregion
		
		#endregion
	}
}
