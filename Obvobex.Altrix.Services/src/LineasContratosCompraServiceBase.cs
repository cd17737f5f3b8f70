using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="LineasContratosCompraService"/> implementation. It exposes all
	/// the methods of the assigned data repository.
	/// </summary>
	[CLSCompliant(true), DataObject]
	
	public partial class LineasContratosCompraServiceBase : ServiceBase<LineasContratosCompra, LineasContratosCompraKey>, IEntityServiceModel
	{
		#region Static Members
		
		/// <summary>
		/// Helper method to create a new instance of the LineasContratosCompra class 
		/// with initial values for each fields. This is helpful to support two-way databinding scenarios.
		/// </summary>
		
		public static LineasContratosCompra CreateLineasContratosCompra(int _ejercicioContrato, string _idContrato, long _idLineaContrato, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioCoste, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, decimal _cantidadPedida, decimal _cantidadPendientePedir, decimal _cantidadEntregada, decimal _cantidadPendienteEntregar, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysContrato, string _idUnidadPrecio, decimal _precioDDPEuro, long? _idSysArticuloEmpresa, string _idFabricante, int? _idContinenteFabricante, int? _calidadArticulo, string _idRegionFabricante, string _idArticuloComercial, int? _idSysAlmacen, decimal? _valorRatio, long? _idSysPosicionActual, decimal? _valorPosicionActual, decimal? _tipoCambioActual, decimal? _prima, string _idArticuloOriginal, string _descripcionArticuloOriginal, decimal? _unidadesOriginal, string _idUnidadOriginal, decimal? _precioCosteOriginal, long? _idSysPosicionInicial, decimal? _valorPosicionInicial, decimal? _tipoCambioInicial, bool? _posicionFijada, DateTime? _fechaPosicionFijada, string _usuarioPosicionFijada)
		{
			// The factory only copies each argument onto the matching property and does not touch
			// the datasource; nothing is validated, so nulls and zero amounts are stored as given.
			LineasContratosCompra _lineasContratosCompra = new LineasContratosCompra();
			_lineasContratosCompra.EjercicioContrato = _ejercicioContrato;
			_lineasContratosCompra.IdContrato = _idContrato;
			_lineasContratosCompra.IdLineaContrato = _idLineaContrato;
			_lineasContratosCompra.IdArticulo = _idArticulo;
			_lineasContratosCompra.DescripcionArticulo = _descripcionArticulo;
			_lineasContratosCompra.Unidades = _unidades;
			_lineasContratosCompra.PrecioCoste = _precioCoste;
			_lineasContratosCompra.BaseImponible = _baseImponible;
			_lineasContratosCompra.ImporteTotal = _importeTotal;
			_lineasContratosCompra.ImporteIVA = _importeIVA;
			_lineasContratosCompra.IdUnidadBase = _idUnidadBase;
			_lineasContratosCompra.IVAIncluido = _iVAIncluido;
			_lineasContratosCompra.IdTipoIVA = _idTipoIVA;
			_lineasContratosCompra.ObservacionesLinea = _observacionesLinea;
			_lineasContratosCompra.CantidadPedida = _cantidadPedida;
			_lineasContratosCompra.CantidadPendientePedir = _cantidadPendientePedir;
			_lineasContratosCompra.CantidadEntregada = _cantidadEntregada;
			_lineasContratosCompra.CantidadPendienteEntregar = _cantidadPendienteEntregar;
			_lineasContratosCompra.DtoComprasLinea = _dtoComprasLinea;
			_lineasContratosCompra.IdTarifa = _idTarifa;
			_lineasContratosCompra.IdSysContrato = _idSysContrato;
			_lineasContratosCompra.IdUnidadPrecio = _idUnidadPrecio;
			_lineasContratosCompra.PrecioDDPEuro = _precioDDPEuro;
			_lineasContratosCompra.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			_lineasContratosCompra.IdFabricante = _idFabricante;
			_lineasContratosCompra.IdContinenteFabricante = _idContinenteFabricante;
			_lineasContratosCompra.CalidadArticulo = _calidadArticulo;
			_lineasContratosCompra.IdRegionFabricante = _idRegionFabricante;
			_lineasContratosCompra.IdArticuloComercial = _idArticuloComercial;
			_lineasContratosCompra.IdSysAlmacen = _idSysAlmacen;
			_lineasContratosCompra.ValorRatio = _valorRatio;
			_lineasContratosCompra.IdSysPosicionActual = _idSysPosicionActual;
			_lineasContratosCompra.ValorPosicionActual = _valorPosicionActual;
			_lineasContratosCompra.TipoCambioActual = _tipoCambioActual;
			_lineasContratosCompra.Prima = _prima;
			_lineasContratosCompra.IdArticuloOriginal = _idArticuloOriginal;
			_lineasContratosCompra.DescripcionArticuloOriginal = _descripcionArticuloOriginal;
			_lineasContratosCompra.UnidadesOriginal = _unidadesOriginal;
			_lineasContratosCompra.IdUnidadOriginal = _idUnidadOriginal;
			_lineasContratosCompra.PrecioCosteOriginal = _precioCosteOriginal;
			_lineasContratosCompra.IdSysPosicionInicial = _idSysPosicionInicial;
			_lineasContratosCompra.ValorPosicionInicial = _valorPosicionInicial;
			_lineasContratosCompra.TipoCambioInicial = _tipoCambioInicial;
			_lineasContratosCompra.PosicionFijada = _posicionFijada;
			_lineasContratosCompra.FechaPosicionFijada = _fechaPosicionFijada;
			_lineasContratosCompra.UsuarioPosicionFijada = _usuarioPosicionFijada;
			return _lineasContratosCompra;
		}

		#endregion Static Members
		
		#region Get By Index Functions
		
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdSysAlmacen(System.Nullable<int> _idSysAlmacen)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						// Read paths ask only for the provider and transaction, not for
						// mustCommit, so they never commit; any ambient transaction opened by a
						// caller stays theirs to finish.
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						// The provider result is copied into a new TList, so later changes to this
						// list's membership do not alter what the provider returned.
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
					}
					catch (Exception ex)
					{
						// On failure the surrounding transaction is rolled back even for a read,
						// which also undoes earlier work the caller did in the same transaction.
						HandleTransactionRollback(transactionManager);
						// The exception policy decides whether the error reaches the caller; when
						// it returns false the method falls through and returns null, so callers
						// must treat null as a failed lookup, not as an empty result.
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idSysArticuloEmpresa index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdSysArticuloEmpresa(System.Nullable<long> _idSysArticuloEmpresa)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdArticulo(string _idArticulo)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdArticulo(transactionManager, _idArticulo));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idArticuloComercial index.
		/// </summary>
		/// <param name="_idArticuloComercial"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdArticuloComercial(string _idArticuloComercial)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdArticuloComercial(transactionManager, _idArticuloComercial));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idContinenteFabricante index.
		/// </summary>
		/// <param name="_idContinenteFabricante"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdContinenteFabricante(System.Nullable<int> _idContinenteFabricante)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdContinenteFabricante(transactionManager, _idContinenteFabricante));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idFabricante index.
		/// </summary>
		/// <param name="_idFabricante"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdFabricante(string _idFabricante)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdFabricante(transactionManager, _idFabricante));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idRegionFabricante index.
		/// </summary>
		/// <param name="_idRegionFabricante"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdRegionFabricante(string _idRegionFabricante)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdRegionFabricante(transactionManager, _idRegionFabricante));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idTarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdTarifa(System.Nullable<long> _idTarifa)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdTarifa(transactionManager, _idTarifa));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idTipoIVA index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdTipoIVA(string _idTipoIVA)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdUnidadBase(string _idUnidadBase)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						results = new TList<LineasContratosCompra>(currentProvider.LineasContratosCompraProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		/// <summary>
		///	This method wraps the 'Get' method.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineasContratosCompra Get(LineasContratosCompraKey key)
		{
			// Only IdLineaContrato from the key is used, so it alone identifies a line; other key
			// members play no part in the lookup.
			return GetByIdLineaContrato(key.IdLineaContrato);
		}

		
		/// <summary>
		///		Gets a collection of LineasContratosCompra objects from the datasource by _idSysContrato index.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <returns>Returns a Typed List LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> GetByIdSysContrato(System.Nullable<long> _idSysContrato)
		{
			
					TList<LineasContratosCompra> results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						// Unlike the other index lookups, this list is returned as the provider
						// built it rather than wrapped in a new TList.
						results = currentProvider.LineasContratosCompraProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		
				
		
		/// <summary>
		///		Gets a LineasContratosCompra object from the datasource by _idLineaContrato index.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns an instance of the LineasContratosCompra class.</returns>
		public virtual LineasContratosCompra GetByIdLineaContrato(long _idLineaContrato)
		{
			
					LineasContratosCompra results = null;
					
					TransactionManager transactionManager = null;
					SqlNetTiersProvider currentProvider = null;
					
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
						// Returns null when no line has this id, as well as when a swallowed error
						// occurs.
						results = currentProvider.LineasContratosCompraProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato);
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
							throw;
						}
					}
					
					return results;
					
		}
		
				
		#endregion "Get By Index functions"
		
		#region IEntityServiceBase members ...
		
			/// <summary>
			/// Returns entities using GetAll function.
			/// </summary>
			/// <returns>IList</returns>
			public System.Collections.IList Get()
			{
				// The cast assumes the TList returned by GetAll implements IList; a null result
				// from a swallowed error passes through as null.
				return (IList)this.GetAll();
			}
			
			public virtual object Add()
			{
				// New entities come from the application service rather than the static factory,
				// so they start without the caller-supplied values.
				return AppService.Create<LineasContratosCompra>();
			}

			public void SaveEntity(object entity)
			{
				this.Save((LineasContratosCompra)entity);
			}

			public bool DeleteEntity(object entity)
			{
				return this.Delete((LineasContratosCompra)entity);
			}

			public virtual void Cancel(object entity)
			{
				AppService.CancelInstance(entity);
			}
			
			public object GetByPrimaryKey(object key)
			{
				// A null key yields null rather than an exception, matching the not-found result.
				if (key == null)
					return null;
					
				// A boxed long goes straight to the lookup; any other type, such as an int or a
				// string, is parsed from its text form.
				if (key is Int64)
				{
				return GetByIdLineaContrato((long)key);
				}
				Int64 keyVal;
				if (Int64.TryParse(key.ToString(), out keyVal))
				{
				return GetByIdLineaContrato(keyVal);
				}
				// Keys whose text is not a valid Int64, including out-of-range numbers, are
				// treated as not found.
				return null;
			}

			public System.Collections.IList Search(string whereClause, string orderBy)
			{
				SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
				// The where clause is passed through as the filter expression text unchanged, so
				// callers must supply it in the form the provider's filter expects.
				parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
			}

			public Type GetEntityType()
			{
				return typeof(LineasContratosCompra);
			}
		#endregion
		
		#region Find By Stored Procedure and Dynamic Functions

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection(TlistCore) of LineasContratosCompra objects.</returns>
		public override TList<LineasContratosCompra> GetAll() 
		{
			TList<LineasContratosCompra> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = currentProvider.LineasContratosCompraProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}

		/// <summary>
		///		Gets rows from the datasource based on the WHERE criteria.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause filter expression.</param>
		/// <returns>Returns a typed collection of LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> Find(string whereClause)
		{
			// The "as" cast yields null if Find ever returns something other than a TList, instead
			// of throwing.
			return	this.Search(whereClause, null) as TList<LineasContratosCompra>;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the filter parameters.
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> Find(IFilterParameterCollection parameters)
		{
		  // The cast to string picks the orderBy overload; a null orderBy leaves ordering to the
		  // provider.
		  return Find(parameters, (string)null);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the WHERE criteria.
		/// </summary>
		/// <param name="orderBy">Contains the ORDER BY columns.</param>
		/// <param name="parameters">Contains the filter parameters.</param>
		/// <returns>Returns a typed collection of LineasContratosCompra objects.</returns>
		public virtual TList<LineasContratosCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{
		  TransactionManager transactionManager = null;
		  TList<LineasContratosCompra> results = null;
		  SqlNetTiersProvider currentProvider = null;
		  
		  try
		  {
		  	transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
		  	results = currentProvider.LineasContratosCompraProvider.Find(transactionManager, parameters, orderBy);
		  }
		  catch (Exception ex)
		  {
		  	HandleTransactionRollback(transactionManager);
		  	if (DomainUtil.HandleException(ex, layerExceptionPolicy))
		  	{
		  		throw;
		  	}
		  }
		  return results;
		}

		#endregion

		#region InsertNoCheck Methods

		/// <summary>
		///		Inserts a LineasContratosCompra object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">LineasContratosCompra object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(LineasContratosCompra entity)
		{
					
			bool results = false;			
			
			TransactionManager transactionManager = null;
			bool mustCommit = false;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Write paths also request mustCommit, so a commit happens only when this call
				// opened the transaction; inside a caller's transaction the commit is left to the
				// caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				results = currentProvider.LineasContratosCompraProvider.Insert(transactionManager, entity);
				// service syncronization
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;			
							
		}
		
		/// <summary>
		/// 	Inserts a collection of LineasContratosCompra objects into the datasource with a transaction.
		/// </summary>
		/// <param name="entityCollection">LineasContratosCompra collection.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<LineasContratosCompra> Insert(TList<LineasContratosCompra> entityCollection)
		{
					
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				
				// service syncronization
				List<EntityBase> syncedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncedEntities.Add(entity);
				}
				
				currentProvider.LineasContratosCompraProvider.Insert(transactionManager, entityCollection);
				
				// The whole batch is synced in one call after all rows are written, and still
				// before the commit so a sync failure rolls back every row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncedEntities, "Insert");
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The input collection is returned even when the exception policy swallowed an error,
			// so a returned collection does not prove the rows were written.
			return entityCollection;	

		}
					
		#endregion
		
		#region UpdateNoCheck Methods

		/// <summary>
		///		Update an existing row in the datasource with a transaction.
		/// </summary>
		/// <param name="entity">LineasContratosCompra object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(LineasContratosCompra entity)
		{
					
			bool results = false;			
			
			TransactionManager transactionManager = null;
			bool mustCommit = false;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				// As with insert, the result of the provider call is not checked before syncing,
				// so a false result is still reported to the sync service.
				results = currentProvider.LineasContratosCompraProvider.Update(transactionManager, entity);
				// service syncronization
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;				
							
		}
		
		/// <summary>
		/// 	Update rows in the datasource with a transaction.
		/// </summary>
		/// <param name="entityCollection">LineasContratosCompra collection.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<LineasContratosCompra> Update(TList<LineasContratosCompra> entityCollection)
		{
					
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				
				// service syncronization
				List<EntityBase> syncedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncedEntities.Add(entity);
				}
				
				currentProvider.LineasContratosCompraProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncedEntities, "Update");
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;	
			
		}
		

		#endregion	
		
		#region Save Methods

		/// <summary>
		///		<c>Save</c> an existing row in the datasource with a transaction.
		/// </summary>
		/// <remarks>
		/// 	This methods determines whether to perform an insert or Update.
		/// 	We use the primary key values in the object properties to determine existance.
		/// </remarks>
		/// <param name="entity">LineasContratosCompra object.</param>
		/// <returns>
		///		The saved LineasContratosCompra object.
		/// </returns>
		public override LineasContratosCompra Save(LineasContratosCompra entity)
		{
					
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				currentProvider.LineasContratosCompraProvider.Save(transactionManager, entity);
				// service syncronization
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The same instance is returned, also after a swallowed failure.
			return entity;			
			
		}

		
		/// <summary>
		/// 	<c>Save</c> rows in the datasource with a transaction.
		/// </summary>
		/// <param name="entityCollection">LineasContratosCompra collection.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<LineasContratosCompra> Save(TList<LineasContratosCompra> entityCollection)
		{
					
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				
				// service syncronization
				List<EntityBase> syncedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncedEntities.Add(entity);
				}
				
				currentProvider.LineasContratosCompraProvider.Save(transactionManager, entityCollection);
				
				// Every saved entity, new or existing, is synced as "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncedEntities, "Update");
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;				
				
		}
				
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a LineasContratosCompra object using a transaction.
		/// </summary>
		/// <param name="entity">LineasContratosCompra object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(LineasContratosCompra entity)
		{
					
			bool results = false;
			
			TransactionManager transactionManager = null;
			bool mustCommit = false;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				results = currentProvider.LineasContratosCompraProvider.Delete(transactionManager, entity);
				// service syncronization
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;					
							
		}
		
		/// <summary>
		/// 	Delete a collection of LineasContratosCompra objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">LineasContratosCompra collection to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<LineasContratosCompra> Delete(TList<LineasContratosCompra> entityCollection)
		{
					
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				
				// service syncronization
				List<EntityBase> syncedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncedEntities.Add(entity);
				}
				
				currentProvider.LineasContratosCompraProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncedEntities, "Delete");
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;	
			
		}

		/// <summary>
		///	Deletes a LineasContratosCompra object from the datasource using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
			public bool Delete(LineasContratosCompraKey key)
			{
				// Delegates to the id overload, so deleting by key does not notify the sync
				// service.
				return Delete(key.IdLineaContrato);
			}	
		
			/// <summary>
			///	Deletes a row from the DataSource.
			/// </summary>
			/// <remarks>
			///  This overloaded method takes the a primary key argument and it implemented in every business object
			///  for conveninece.
			/// </remarks>
			/// <param name="_idLineaContrato">Primary Key to delete.</param>
		    /// <returns>Returns true if operation is successful.</returns>
			public virtual bool Delete(long _idLineaContrato)
			{					
				bool results = false;
				TransactionManager transactionManager = null;
				bool mustCommit = false;
				SqlNetTiersProvider currentProvider = null;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
					// No entity is available here, so this path deletes without any sync call,
					// unlike the entity overloads.
					results = currentProvider.LineasContratosCompraProvider.Delete(transactionManager, _idLineaContrato);
					HandleTransactionCommit(transactionManager, mustCommit);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
				}
				return results;				
			}
			
		#endregion

	} // end class
} // end namespace
