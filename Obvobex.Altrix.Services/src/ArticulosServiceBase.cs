#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
			
#endregion using directives

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The service type for the entity type <see cref="Obvobex.Altrix.Model.Articulos"/> .	
	/// </summary> 
	[DataObject, CLSCompliant(true)]
	public class ArticulosServiceBase : ServiceBase<Articulos, ArticulosKey>, Obvobex.Altrix.Model.IEntityServiceModel	{ 
		#region CreateEntity Factory method
		
		/// <summary>
		/// Creates a new <see cref="Articulos"/> in an unsaved state.
		/// </summary>
		/// <returns></returns>        
		public static Articulos CreateArticulos(string _idArticulo, long _idSysObject, string _descripcionArticulo, string _idFamilia, int _tipoArticulo, string _idArancelario, string _idArticulo2, string _descripcionImpresion, decimal _margenVentas, decimal _precioCoste, decimal _dtoVentas, decimal _precioVenta, string _idTipoIVA, int _situacionArticulo, int? _periodoVida, decimal? _stockMinimo, int _respuestaACaducidad, int _respuestaARoturaStock, bool _tratamientoLote, bool _fabricado, decimal? _pesoBruto, decimal? _pesoNeto, decimal? _alto, decimal? _ancho, decimal? _largo, string _idDepartamento, string _idUnidadBase, string _idUnidadPrecio, bool _controlStock, decimal? _cantidadReposicion, string _idMoneda, bool _iVAIncluido, decimal? _unidadesPorBulto, decimal? _unidadesPorPalet, long? _cuentaCompras, long? _cuentaVentas, string _idSubFamilia, string _idFabricante, string _observacionesArticulo, string _idEnvase, string _idProveedor, long? _idTarifa, bool? _inspeccionCC, decimal? _tiempoInspeccion, string _idUnidadCC, bool _enPalets, long? _idSysFormula, bool _aplicaComision, bool _esCompuesto, int _calculoPrecioCompuesto, int _calculoStockCompuesto, bool _incluirComponentes, int _tipoAsignacionLote, string _idSerieLoteRecepcion, string _idEnvasePalet, string _idFormula, decimal? _stockMaximo, int? _idSysAlmacen, string _eAN13Venta, string _eAN13Interno, string _eAN14Venta, string _eAN14Interno, decimal? _precioMedio, int? _idTipoControlCalidad, bool? _bloqueado, int? _versionEspecificaciones, int? _versionEspecificacionesUE, string _idOrigenTorta, string _idUnidadPeriodoVida, int? _caducidad, string _idUnidadCaducidad, decimal? _pesoPlasticoNoReciclado, decimal? _pesoPlasticoTotal)
		{
			// This only builds the object in memory and assigns each argument to its matching
			// property without any checks. Nothing is saved until Insert or Save is called.
			Articulos entity = new Articulos();
			entity.IdArticulo = _idArticulo;
			entity.IdSysObject = _idSysObject;
			entity.DescripcionArticulo = _descripcionArticulo;
			entity.IdFamilia = _idFamilia;
			entity.TipoArticulo = _tipoArticulo;
			entity.IdArancelario = _idArancelario;
			entity.IdArticulo2 = _idArticulo2;
			entity.DescripcionImpresion = _descripcionImpresion;
			entity.MargenVentas = _margenVentas;
			entity.PrecioCoste = _precioCoste;
			entity.DtoVentas = _dtoVentas;
			entity.PrecioVenta = _precioVenta;
			entity.IdTipoIVA = _idTipoIVA;
			entity.SituacionArticulo = _situacionArticulo;
			entity.PeriodoVida = _periodoVida;
			entity.StockMinimo = _stockMinimo;
			entity.RespuestaACaducidad = _respuestaACaducidad;
			entity.RespuestaARoturaStock = _respuestaARoturaStock;
			entity.TratamientoLote = _tratamientoLote;
			entity.Fabricado = _fabricado;
			entity.PesoBruto = _pesoBruto;
			entity.PesoNeto = _pesoNeto;
			entity.Alto = _alto;
			entity.Ancho = _ancho;
			entity.Largo = _largo;
			entity.IdDepartamento = _idDepartamento;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdUnidadPrecio = _idUnidadPrecio;
			entity.ControlStock = _controlStock;
			entity.CantidadReposicion = _cantidadReposicion;
			entity.IdMoneda = _idMoneda;
			entity.IVAIncluido = _iVAIncluido;
			entity.UnidadesPorBulto = _unidadesPorBulto;
			entity.UnidadesPorPalet = _unidadesPorPalet;
			entity.CuentaCompras = _cuentaCompras;
			entity.CuentaVentas = _cuentaVentas;
			entity.IdSubFamilia = _idSubFamilia;
			entity.IdFabricante = _idFabricante;
			entity.ObservacionesArticulo = _observacionesArticulo;
			entity.IdEnvase = _idEnvase;
			entity.IdProveedor = _idProveedor;
			entity.IdTarifa = _idTarifa;
			entity.InspeccionCC = _inspeccionCC;
			entity.TiempoInspeccion = _tiempoInspeccion;
			entity.IdUnidadCC = _idUnidadCC;
			entity.EnPalets = _enPalets;
			entity.IdSysFormula = _idSysFormula;
			entity.AplicaComision = _aplicaComision;
			entity.EsCompuesto = _esCompuesto;
			entity.CalculoPrecioCompuesto = _calculoPrecioCompuesto;
			entity.CalculoStockCompuesto = _calculoStockCompuesto;
			entity.IncluirComponentes = _incluirComponentes;
			entity.TipoAsignacionLote = _tipoAsignacionLote;
			entity.IdSerieLoteRecepcion = _idSerieLoteRecepcion;
			entity.IdEnvasePalet = _idEnvasePalet;
			entity.IdFormula = _idFormula;
			entity.StockMaximo = _stockMaximo;
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.EAN13Venta = _eAN13Venta;
			entity.EAN13Interno = _eAN13Interno;
			entity.EAN14Venta = _eAN14Venta;
			entity.EAN14Interno = _eAN14Interno;
			entity.PrecioMedio = _precioMedio;
			entity.IdTipoControlCalidad = _idTipoControlCalidad;
			entity.Bloqueado = _bloqueado;
			entity.VersionEspecificaciones = _versionEspecificaciones;
			entity.VersionEspecificacionesUE = _versionEspecificacionesUE;
			entity.IdOrigenTorta = _idOrigenTorta;
			entity.IdUnidadPeriodoVida = _idUnidadPeriodoVida;
			entity.Caducidad = _caducidad;
			entity.IdUnidadCaducidad = _idUnidadCaducidad;
			entity.PesoPlasticoNoReciclado = _pesoPlasticoNoReciclado;
			entity.PesoPlasticoTotal = _pesoPlasticoTotal;
			// Properties not listed among the arguments keep whatever defaults the Articulos
			// constructor gives them.
			return entity;
		}    
		#endregion
		
		#region Custom Methods

		#region GetByIdSysAlmacen

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdSysAlmacenFkIndex</c> index.		
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-only lookups use the overload without isConnectionScope and never commit.
				// The work joins or creates the scope the helper sets up.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is wrapped in a new TList. The caller gets its own list
				// object, separate from the one the provider built.
				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdSysAlmacen(transactionManager,_idSysAlmacen));
			}
			catch (Exception ex)
			{
			// On failure the transaction is rolled back, and the exception policy decides whether
			// to rethrow. If it does not rethrow, the method returns null, not an empty list, so
			// callers must check for null.
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdDepartamento

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdDepartamentoFkIndex</c> index.		
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdDepartamento(transactionManager,_idDepartamento));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdEnvase

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdEnvaseFkIndex</c> index.		
		/// </summary>
		/// <param name="_idEnvase"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdEnvase(System.String _idEnvase)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdEnvase(transactionManager,_idEnvase));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdEnvasePalet

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdEnvasePaletFkIndex</c> index.		
		/// </summary>
		/// <param name="_idEnvasePalet"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdEnvasePalet(System.String _idEnvasePalet)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdEnvasePalet(transactionManager,_idEnvasePalet));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdSysFormula

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdSysFormulaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdSysFormula(transactionManager,_idSysFormula));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdMoneda

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdMonedaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdMoneda(System.String _idMoneda)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdMoneda(transactionManager,_idMoneda));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdOrigenTorta

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdOrigenTortaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdOrigenTorta(System.String _idOrigenTorta)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdOrigenTorta(transactionManager,_idOrigenTorta));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdFabricante

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdFabricanteFkIndex</c> index.		
		/// </summary>
		/// <param name="_idFabricante"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdFabricante(System.String _idFabricante)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdFabricante(transactionManager,_idFabricante));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdProveedor

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdProveedorFkIndex</c> index.		
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdProveedor(System.String _idProveedor)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdProveedor(transactionManager,_idProveedor));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdSerieLoteRecepcion

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdSerieLoteRecepcionFkIndex</c> index.		
		/// </summary>
		/// <param name="_idSerieLoteRecepcion"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdSerieLoteRecepcion(System.String _idSerieLoteRecepcion)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdSerieLoteRecepcion(transactionManager,_idSerieLoteRecepcion));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdSubFamilia

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdSubFamiliaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdSubFamilia(System.String _idSubFamilia)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdSubFamilia(transactionManager,_idSubFamilia));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdTarifa

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdTarifaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdTarifa(transactionManager,_idTarifa));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdTipoControlCalidad

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdTipoControlCalidadFkIndex</c> index.		
		/// </summary>
		/// <param name="_idTipoControlCalidad"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdTipoControlCalidad(System.Nullable<System.Int32> _idTipoControlCalidad)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdTipoControlCalidad(transactionManager,_idTipoControlCalidad));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdTipoIVA

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdTipoIVAFkIndex</c> index.		
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdTipoIVA(transactionManager,_idTipoIVA));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdUnidadBase

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdUnidadBaseFkIndex</c> index.		
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdUnidadBase(transactionManager,_idUnidadBase));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdUnidadPrecio

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdUnidadPrecioFkIndex</c> index.		
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdUnidadPrecio(transactionManager,_idUnidadPrecio));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdUnidadCC

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdUnidadCCFkIndex</c> index.		
		/// </summary>
		/// <param name="_idUnidadCC"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdUnidadCC(System.String _idUnidadCC)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdUnidadCC(transactionManager,_idUnidadCC));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdUnidadCaducidad

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdUnidadCaducidadFkIndex</c> index.		
		/// </summary>
		/// <param name="_idUnidadCaducidad"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdUnidadCaducidad(System.String _idUnidadCaducidad)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdUnidadCaducidad(transactionManager,_idUnidadCaducidad));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdUnidadPeriodoVida

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdUnidadPeriodoVidaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idUnidadPeriodoVida"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdUnidadPeriodoVida(System.String _idUnidadPeriodoVida)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new Obvobex.Altrix.Model.TList<Articulos>(provider.ArticulosProvider.GetByIdUnidadPeriodoVida(transactionManager,_idUnidadPeriodoVida));
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

	#region Generic Service Methods
	
		#region Get from Every Index Region


		#region Get Articulos Object
		/// <summary>
		///	This method wraps the '<c>GetByIdArticulo</c>' method.
		/// </summary>
		/// <param name="key">Required to retreive a record using getbyprimarykey.</param>
		/// <returns>An Articulos instance.</returns>
		public override Obvobex.Altrix.Model.Articulos Get(Obvobex.Altrix.Model.ArticulosKey key)
		{
			// key must not be null, because IdArticulo is read without a check.
			return GetByIdArticulo(key.IdArticulo);
		}
		#endregion

		#region GetByIdFamilia

		/// <summary>
		/// 	Gets a <see cref="TList&lt;Articulos&gt;"/> instance based on the <c>ArticulosIdFamiliaFkIndex</c> index.		
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>A <see cref="TList&lt;Articulos&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdFamilia(System.String _idFamilia)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider's list is returned as is, with no wrapping TList.
				returnValue = provider.ArticulosProvider.GetByIdFamilia(transactionManager,_idFamilia);
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdArticulo

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Articulos"/> instance based on the <c>ArticulosPkIndex</c> index.		
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Articulos"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.Articulos GetByIdArticulo(System.String _idArticulo)
		{
			Obvobex.Altrix.Model.Articulos returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// If no row matches the primary key, the provider's result is passed straight back
				// to the caller.
				returnValue = provider.ArticulosProvider.GetByIdArticulo(transactionManager,_idArticulo);
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdSysObject

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Articulos"/> instance based on the <c>ArticulosUkIndIdSysObject</c> index.		
		/// </summary>
		/// <param name="_idSysObject"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Articulos"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.Articulos GetByIdSysObject(System.Int64 _idSysObject)
		{
			Obvobex.Altrix.Model.Articulos returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The lookup uses the unique IdSysObject index, so at most one article matches.
				returnValue = provider.ArticulosProvider.GetByIdSysObject(transactionManager,_idSysObject);
			}
			catch (Exception ex)
			{
			HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion
		#endregion 

		#region IEntityServiceModel
		
		#region Get
		/// <summary>
		///  Simple member to return all <see cref="System.Collections.IList"/> results.
		/// </summary>
		public System.Collections.IList Get()
		{
			// This returns the typed TList from GetAll, seen through IList. It can be null if the
			// exception policy swallowed a failure.
			return GetAll();
		}
		#endregion
		
		#region Add
		/// <summary>
		///  Creates a new instance of a <see cref="Obvobex.Altrix.Model.IEntity"/> object. 
		/// </summary> 
		/// <remarks>The returned object can be any one of the <see cref="Obvobex.Altrix.Model.IEntity"/> based objects in the model.</remarks> 
		public virtual object Add()
		{
			// A new article is created through AppService and is not saved. The caller must call
			// SaveEntity to persist it.
			return Obvobex.Altrix.Services.AppService.Create<Articulos>();
		}
		#endregion
		
		#region SaveEntity
		/// <summary>
		///    Saves a <see cref="Obvobex.Altrix.Model.IEntity"/> object to the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		/// <returns></returns>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an Articulos. It
			// goes through Save, so the provider chooses insert or update and the sync service is
			// notified.
			this.Save((Articulos)entity);
		}
		#endregion
				
		#region DeleteEntity
		/// <summary>
		///   Deletes a <see cref="Obvobex.Altrix.Model.IEntity"/> object from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		/// <returns></returns>
		public  bool DeleteEntity(object entity)
		{
			// The same cast rule applies here. The entity overload of Delete is the one used, so
			// the sync service is notified.
			return Delete((Articulos)entity);
		}

		/// <summary>
		///	Will 'rollback' the changes made to the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		public virtual void Cancel(object entity)
		{
			// This undoes in-memory edits only. Nothing in the datasource is touched.
			Obvobex.Altrix.Services.AppService.CancelInstance(entity);
		}
		#endregion

		#region GetByPrimaryKey
		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.IEntity"/> instance based on its Key(s) members.
		/// </summary>
		/// <param name="key">Simple instance or Composite Key list of key(s) member(s)</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource. Any other key must be a
			// String, or the cast throws InvalidCastException.
			if (key == null)
			   return null;
			else
			   return GetByIdArticulo((String)key);
		}
		#endregion
		
		#region Search
		/// <summary>
		/// Search the repository for one or more <see cref="Articulos"/> instances
		/// that matches the specified where clause.
		/// </summary>
		/// <param name="whereClause">SQL code where clause</param>
		/// <param name="orderBy">SQL code order by clause. Specify <c>null</c> if none.</param>
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is placed as-is into FilterExpression, so it must use the filter syntax
			// that the provider's Find accepts.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// A null orderBy means no sorting is applied.
			return this.Find(parameters, orderBy);
		}
		#endregion

		#region GetEntityType
		/// <summary>
		/// Returns entity type <see cref="Articulos"/> associated with
		/// the <see cref="ArticulosServiceBase"/> service.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Articulos);
		}
		#endregion

		#endregion IEntityServiceModel

	#endregion "Generic Service Methods"

	#region "GetAll methods implementaion"

		#region GetAll

		/// <summary>
		/// 	Gets All Articulos objects.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Articulos> GetAll()
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This loads every article in one call, with no paging.
				returnValue = provider.ArticulosProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 

			return returnValue;
		}		
		 
		/// <summary>
		/// 	Find all <see cref="TList&lt;Articulos&gt;"/> instances based on the SQL-Filter format.
		/// </summary>
		/// <remarks>The underlying datasource is queried specifically for the result.</remarks>
		/// <param name="whereClause">See <see cref="Obvobex.Altrix.Data.IFilterParameterCollection.FilterExpression"/> for syntax specifications.</param>
		/// <returns><see cref="Articulos"/> instance of <see cref="Obvobex.Altrix.Model.TList&lt;T&gt;"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Find(string whereClause)
		{
			// The cast is valid because Search returns the TList produced by Find. A null result,
			// from a swallowed failure, passes through the cast as null.
			return (Obvobex.Altrix.Model.TList<Articulos>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Find all <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instances based on the <see cref="ArticulosColumn"/> enumeration and
		/// 	the <see cref="Obvobex.Altrix.Data.SortDirection"/> enumeration.
		/// </summary>
		/// <remarks>The underlying datasource is queried specifically for the result.</remarks>
		/// <param name="parameters">See <see cref="Obvobex.Altrix.Data.IFilterParameterCollection.FilterExpression"/> for syntax specifications.</param>
		/// <returns><see cref="Articulos"/> instance of <see cref="Obvobex.Altrix.Model.TList&lt;T&gt;"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// null as string picks the (parameters, orderBy) overload instead of another overload
			// with a second parameter.
			return this.Find(parameters, null as string);
		}
		
		/// <summary>
		/// 	Find all <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instances based on the <see cref="ArticulosColumn"/> enumeration and
		///		the <see cref="Obvobex.Altrix.Data.SortDirection"/> enumeration.
		/// </summary>
		/// <remarks>The underlying datasource is queried specifically for the result.</remarks>
		/// <param name="parameters">See <see cref="Obvobex.Altrix.Data.IFilterParameterCollection.FilterExpression"/> for syntax specifications.</param>
		/// <param name="orderBy">SQL code order by clause or <c>null</c> not to apply sorting.</param>
		/// <returns><see cref="Articulos"/> instance of <see cref="Obvobex.Altrix.Model.TList&lt;T&gt;"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Articulos> returnValue = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves the result unsorted.
				returnValue = provider.ArticulosProvider.Find(transactionManager,parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

	#endregion
	
	#region "CRUD Methods"
	
		#region Insert
		/// <summary>
		/// 	Inserts a Articulos object into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Articulos entity)
		{
			bool result = false;
			
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				result = provider.ArticulosProvider.Insert(transactionManager,entity);
				// The sync call sits inside the try and before the commit. If the sync service
				// throws, the catch rolls back the insert, so the row and the sync stay together.
				// With no ISyncService registered, the null-conditional skips sync and the insert
				// still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last so that a failure in either the provider insert or the
				// sync leaves nothing written. isConnectionScope, set by the setup call, is passed
				// through so the commit step can tell a transaction it owns from one already open
				// in the ambient scope.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				// On any failure the transaction is rolled back before the exception policy
				// decides whether to rethrow. If the policy swallows the exception, the method
				// returns false, because result keeps its initial value.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#region InsertCollection
		/// <summary>
		/// 	Saves several Articulos objects into the datasource using the typed <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/>.
		/// </summary>
		/// <remarks>Since only data insertion is required, it is more efficiënt to use this method instead of repeated Save() method calls. </remarks>
		/// <param name="entityCollection">An instance of the typed collection containing all the data</param>
		/// <returns>The inserted entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Insert(Obvobex.Altrix.Model.TList<Articulos> entityCollection)
		{
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				
			    // The entities are gathered into a List<EntityBase> because the sync service takes
			    // that type, not the typed TList. The list holds references to the same objects,
			    // so values the provider sets during the insert are visible to the sync call that
			    // follows. An empty collection gives an empty list, and both the provider and sync
			    // still run.
			    List<EntityBase> entities = new List<EntityBase>();
			    foreach(EntityBase item in entityCollection)
			    {
					entities.Add(item);
			    }
				provider.ArticulosProvider.Insert(transactionManager,entityCollection);
				// A failure in the sync service rolls back the whole batch insert along with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned whether or not the insert succeeded. If the
			// exception policy swallows an error, callers get their input back with nothing
			// committed.
			return entityCollection;		
		}

		#endregion	

		#endregion
		
		#region Update

		/// <summary>
		/// Updates an existing <see cref="Articulos"/> object to the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(Articulos entity)
		{ 
			bool result = false;
			
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				result = provider.ArticulosProvider.Update(transactionManager,entity);
				// As with Insert, sync runs inside the transaction before the commit, so a sync
				// failure undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#region UpdateCollection
		/// <summary>
		/// 	Updates several Articulos objects into the datasource using the typed <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> .
		/// </summary>
		/// <remarks>Since only data update is required, it is more efficiënt to use this method instead of repeated Save() method calls. </remarks>
		/// <param name="entityCollection">An instance of the typed collection containing all the data</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Update(Obvobex.Altrix.Model.TList<Articulos> entityCollection)
		{
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				
			    // The items are copied into a List<EntityBase> for the sync service. This is the
			    // same pattern as the batch insert, and the objects are shared rather than cloned.
			    List<EntityBase> entities = new List<EntityBase>();
			    foreach(EntityBase item in entityCollection)
			    {
					entities.Add(item);
			    }
				provider.ArticulosProvider.Update(transactionManager,entityCollection);
				// Sync for the whole batch happens in one call after the provider update and
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			return entityCollection;
		}

		#endregion	

		#endregion

		#region Save
		/// <summary>
		/// 	Saves a Articulos object into the datasource.
		///		Uses the underlying provider to save the service object.
		/// </summary>
		/// <remarks>Use this method if you are not sure of the persistence state of the entity.</remarks>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		/// <returns><see cref="Articulos"/> instance</returns>
		public override Obvobex.Altrix.Model.Articulos Save(Articulos entity) 
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				
				// The provider decides whether each entity is inserted or updated.
				provider.ArticulosProvider.Save(transactionManager, entity);
				// The sync service is told "Update" here regardless of which operation the
				// provider performed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The entity passed in is returned, not a newly loaded one. If the exception policy
			// swallows an error, the caller still gets this object although nothing was committed.
			return entity;
		}
		
		#region SaveCollection
		/// <summary>
		/// 	Saves several Articulos objects into the datasource using the typed <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> .
		///		Uses the underlying provider to save the service object.
		/// </summary>
		/// <remarks>Use this method if you are not sure of the persistence state of the entities.</remarks>
		/// <param name="entityCollection">An instance of the typed collection containing all the data.</param>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Save(Obvobex.Altrix.Model.TList<Articulos> entityCollection)
		{
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				
			    List<EntityBase> entities = new List<EntityBase>();
			    foreach(EntityBase item in entityCollection)
			    {
					entities.Add(item);
			    }
				// The provider decides insert or update for each item. The sync call below reports
				// the whole batch as "Update".
				provider.ArticulosProvider.Save(transactionManager,entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			return entityCollection;
		}

		#endregion	
		#endregion	
		
		#region Delete
		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="Articulos"/> object from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Articulos"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Articulos entity)
		{
			bool result = false;
			
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// The delete and its sync share one transaction. A sync failure rolls back the
				// delete.
				result = provider.ArticulosProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		#region DeleteCollection

		/// <summary>
		/// 	Deletes several Articulos objects from the datasource using the typed <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> .
		/// </summary>
		/// <remarks>Since only data elimination is required, it is more efficiënt to use this method instead of repeated Save() method calls. </remarks>
		/// <param name="entityCollection">An instance of the typed collection containing all the data</param>
		public virtual Obvobex.Altrix.Model.TList<Articulos> Delete(Obvobex.Altrix.Model.TList<Articulos> entityCollection)
		{
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				
			    List<EntityBase> entities = new List<EntityBase>();
			    foreach(EntityBase item in entityCollection)
			    {
					entities.Add(item);
			    }
				// The snapshot list is built before the provider deletes the rows, so the sync
				// call still receives every entity that was in the collection.
				provider.ArticulosProvider.Delete(transactionManager,entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;	
		}
		#endregion	

		#region DeleteByPrimaryKey		
		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.IEntity"/> object from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">Primary key with which to retrieve the service bound <see cref="Obvobex.Altrix.Model.IEntity"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(Obvobex.Altrix.Model.ArticulosKey key)
		{
			// key must not be null; key.IdArticulo is read directly.
			return Delete(key.IdArticulo);
		}
		
		/// <summary>
		/// 	Deletes a Articulos object from the datasource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(string _idArticulo)
		{
			bool result = false;
			
			bool isConnectionScope = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				
				// This overload deletes by key alone and never loads the entity first. Nothing is
				// passed to the sync service here, unlike Delete(Articulos).
				result = provider.ArticulosProvider.Delete(transactionManager, _idArticulo);
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion		
		#endregion 
	
	#endregion

	#endregion
		#region Get from Many To Many Relationship Functions
		#region GetByIdEPIFromArticuloEPI

		/// <summary>
		///	Gets a list of TList&lt;Articulos&gt; objects from the datasource by through the following
		///	many-to-many relationship : 
		/// ArticuloEPI.IdEPI - ArticuloEPI.IdArticulo
		/// </summary>	
		/// <param name="_idEPI"></param>
		/// <remarks>Operates in the context of a TransactionScope, no insert or update occured using this function...</remarks>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdEPIFromArticuloEPI(int _idEPI)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = provider.ArticulosProvider.GetByIdEPIFromArticuloEPI(transactionManager, _idEPI);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo

		/// <summary>
		///	Gets a list of TList&lt;Articulos&gt; objects from the datasource by through the following
		///	many-to-many relationship : 
		/// PlantillaAnaliticaArticulo.IdPlantillaAnalitica - PlantillaAnaliticaArticulo.IdArticulo
		/// </summary>	
		/// <param name="_idPlantillaAnalitica"></param>
		/// <remarks>Operates in the context of a TransactionScope, no insert or update occured using this function...</remarks>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo(int _idPlantillaAnalitica)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = provider.ArticulosProvider.GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo(transactionManager, _idPlantillaAnalitica);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdNodeFromPrioridadNodo

		/// <summary>
		///	Gets a list of TList&lt;Articulos&gt; objects from the datasource by through the following
		///	many-to-many relationship : 
		/// PrioridadNodo.IdNode - PrioridadNodo.IdArticulo
		/// </summary>	
		/// <param name="_idNode"></param>
		/// <remarks>Operates in the context of a TransactionScope, no insert or update occured using this function...</remarks>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdNodeFromPrioridadNodo(int _idNode)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = provider.ArticulosProvider.GetByIdNodeFromPrioridadNodo(transactionManager, _idNode);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#region GetByIdTarifaFromTarifaArticulo

		/// <summary>
		///	Gets a list of TList&lt;Articulos&gt; objects from the datasource by through the following
		///	many-to-many relationship : 
		/// TarifaArticulo.IdTarifa - TarifaArticulo.IdArticulo
		/// </summary>	
		/// <param name="_idTarifa"></param>
		/// <remarks>Operates in the context of a TransactionScope, no insert or update occured using this function...</remarks>
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByIdTarifaFromTarifaArticulo(long _idTarifa)
		{
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = provider.ArticulosProvider.GetByIdTarifaFromTarifaArticulo(transactionManager, _idTarifa);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion

		#endregion Get from Many To Many Relationship Functions
		
		#region GetByTree
		#region GetByTree TreeView Method
		public virtual Obvobex.Altrix.Model.TList<Articulos> GetByTree(string treePath)
		{
			bool isConnectionScope = false;
			
			TList<Articulos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Unlike the other lookups, this sets up the scope directly. It is true when a
				// transaction is already open, though nothing here commits.
				isConnectionScope = ConnectionScope.Current.HasTransaction;
				// A new transaction is only created when none exists, and noTranByDefault controls
				// whether a read like this one gets one.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(ServiceBaseCore<Articulos, ArticulosKey>.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// treePath is handed to the provider unchanged.
				returnValue = provider.ArticulosProvider.GetByTree(transactionManager, treePath);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			 
			return returnValue;
		}
		#endregion
		#endregion GetByTree

		#region DeepLoad By Foreign Key Methods

		public virtual TList<Articulos> DeepLoadByIdFamilia(System.String _idFamilia, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			bool isConnectionScope = ConnectionScope.Current.HasTransaction;
			// If the lookup fails and the policy swallows the error, the result is null, and the
			// deep load is skipped.
			TList<Articulos> returnValue = GetByIdFamilia(_idFamilia);
			if (returnValue != null)
			{
				// The deep load runs in its own scope setup, separate from the lookup above.
				this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}		

		public virtual Articulos DeepLoadByIdArticulo(System.String _idArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			bool isConnectionScope = ConnectionScope.Current.HasTransaction;
			// A missing article, or a swallowed failure, gives null. The deep load is then skipped
			// and null is returned.
			Articulos returnValue = GetByIdArticulo(_idArticulo);
			if (returnValue != null)
			{
			    this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}		

		public virtual Articulos DeepLoadByIdSysObject(System.Int64 _idSysObject, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			bool isConnectionScope = ConnectionScope.Current.HasTransaction;
			// The article is found by the unique IdSysObject. A null result skips the deep load.
			Articulos returnValue = GetByIdSysObject(_idSysObject);
			if (returnValue != null)
			{
			    this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}		

		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		///   Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///   property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Articulos entity) 
		{
			// With deep false, ExcludeChildren and no child types, this overload loads no child
			// objects.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///   Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object with criteria based of the child 
		///   property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IEntity"/> instance</param>
		/// <param name="deep">Boolean. True if to deep load the child property types. False if not to.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Articulos entity, bool deep) 
		{
			// The defaults are ExcludeChildren and an empty type list. Only deep is taken from the
			// caller.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IEntity"/> instance</param>
		/// <param name="deep">Boolean. True if to deep load the child property types. False if not to.</param>
		/// <param name="childTypes">Child types of properties to deep load. Not valid if deep is set to false</param>
		/// <param name="deepLoadType">DeepLoad Type.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Articulos entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// There is no commit on this path, since DeepLoad only reads. A failure is rolled
				// back and then handled by the exception policy.
				provider.ArticulosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
	

		/// <summary>
		/// Deep Loads a list of <see cref="Obvobex.Altrix.Model.IEntity"/>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Articulos> entityCollection) 
		{ 
			// These are the collection counterparts of the single-entity defaults: not deep,
			// ExcludeChildren, and no child types.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///   Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object with criteria based of the child 
		///   property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instance</param>
		/// <param name="deep">Boolean. True if to deep load the child property types. False if not to.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Articulos> entityCollection, bool deep) 
		{ 
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instance</param>
		/// <param name="deep">Boolean. True if to deep load the child property types. False if not to.</param>
		/// <param name="childTypes">Child types of properties to deep load. Not valid if deep is set to false</param>
		/// <param name="deepLoadType">DeepLoad Type.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Articulos> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// An empty collection is passed to the provider as is.
				provider.ArticulosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#region DeepSave Methods

		/// <summary>
		///		Deep Save the entire object graph of the Obvobex.Altrix.Model.Articulos object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>		
		/// <param name="entity">Obvobex.Altrix.Model.Articulos instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Articulos entity)
		{
			// ExcludeChildren with no types saves the article graph without choosing any child
			// collections.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Articulos object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		/// </summary>
		///<param name="entity">Obvobex.Altrix.Model.Articulos instance</param>
		/// <param name="deepSaveType">DeepSave Type.</param>
		/// <param name="childTypes">Types of the child objects to deep save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Articulos entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// A deep save does not notify the sync service. Only the plain insert, update,
				// save and delete paths above do that.
				success = provider.ArticulosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit comes after the provider's DeepSave, so the whole graph is written in
				// one transaction or not at all.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				// If the policy swallows a failure, the method returns false, the initial value of
				// success.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return success;
		}

		/// <summary>
		/// Deep Saves a <see cref="Obvobex.Altrix.Model.IEntity"/> using the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instance</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Articulos> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Articulos&gt;"/> instance</param>
		/// <param name="deepSaveType">DeepSave Type.</param>
		/// <param name="childTypes">Types of the child objects to deep save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Articulos> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// One transaction covers the whole collection. A failure in any item rolls back
				// all of them.
				success = provider.ArticulosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}				
			
			return success;
		}
		#endregion
		
		#endregion DeepLoad Methods
		
		#endregion "Custom Methods"
	} // end class 
	
} // end namespace
