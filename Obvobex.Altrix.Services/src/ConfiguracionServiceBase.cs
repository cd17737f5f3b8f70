#region using

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Net.Mail;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  This class is the base class for any <see cref="ConfiguracionService"/> implementation.
	///  It exposes methods to retrieve entities using any of the unique keys
	///  contained in the entity. 
	///  Use the <see cref="ConfiguracionService"/> subclass to perform transactional operations, 
	///  add custom behavior, or use different business rules for the coresponding entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ConfiguracionServiceBase : ServiceBase<Configuracion, ConfiguracionKey>, IEntityServiceModel
	{
	
		#region Constructors

        public ConfiguracionServiceBase()
		{
			// empty
		}
		#endregion Constructors
 
		#region CreateEntity Factory Method
		/// <summary>
		///		Creates a new <see cref="Configuracion"/> instance filled with the given values.
		///		The entity is not saved to the underlying data source.
		/// </summary>
		/// <returns>The newly created <see cref="Configuracion"/> instance.</returns>
		public static Obvobex.Altrix.Model.Configuracion CreateConfiguracion(int _idConfiguracion, System.Nullable<long> _cuentaCompras, System.Nullable<long> _cuentaVentas, System.Nullable<long> _cuentaIVASoportado, System.Nullable<long> _cuentaIVARepercutido, System.Nullable<long> _cuentaClientes, System.Nullable<long> _cuentaProveedores, System.Nullable<long> _cuentaAbonoClientes, System.Nullable<long> _cuentaAbonoCompras, System.String _idTipoIVAPortesVenta, System.String _idTipoIVAPortesCompra, System.String _rutaContabilidad, System.String _ordenanteRecibo, System.String _expedicionRecibo, System.Int32 _valoracionStock, System.Boolean _avisoStockNegativo, System.Boolean _permitirStockNegativo, System.Int32 _copiasAlbaran, System.Int32 _copiasFactura, System.String _textoIntroductorioOferta, System.String _textoCierreOfertas, System.String _textoIntroductorioContrato, System.String _textoCierreContrato, System.Int64 _idSysObject, System.Nullable<System.Int32> _idTipoAlmacenDAP, System.String _rutaIntercambioContabilidad, System.Int32 _tipoContabilidad, System.String _idArticuloTransporte, System.String _idArticuloComision, System.String _sMTPServer, System.String _defaultEMailFrom, System.String _usuarioSMTP, System.String _passwordSMTP, decimal _costeFijoArticulo, decimal _porcentajeGastosSeguros, System.String _sharePointSite, System.String _sharePointDocLibrary, System.String _uRLEstadisticasAEAT, decimal _porcentajeGastosSegurosCompra, System.String _idIdiomaDefecto, System.String _idIdiomaEsES, System.String _idIdiomaCaES, System.String _idIdiomaEnUS, decimal _porcentajeGastosAranceles, System.String _sharedDocuments, System.String _idArticuloOperacion, System.String _idSerieRecepcion, System.Boolean _permiteArticuloDest, System.Boolean _permiteArticuloDestCompra, System.String _idMoneda, System.Nullable<System.Int64> _idCalendario, System.String _idArticuloFacturaEstimada, System.Boolean _usarSSL, System.Nullable<System.Int32> _idSysAlmacenDefecto, System.Nullable<System.Int32> _idSysAlmacenImportacion, System.Nullable<System.Int32> _idSysAlmacenTransito, System.Nullable<System.Int32> _idOperacionAtencionTelefonica, System.String _idFamiliaGastos, System.String _idSerieFacturacion, System.String _idSerieFacturacionCompra, System.String _idSeriePedidos, System.String _idSeriePedidosCompra, System.String _idSerieAlbaranes, System.String _idSerieAlbaranCompra, System.Nullable<decimal> _porcentajeRetencion, System.Nullable<System.Int64> _cuentaRetencionVentas, System.Nullable<System.Int64> _cuentaRetencionCompras, System.Int32 _tipoGestionDocumental, System.Int32 _sMTPPort, System.String _idFamiliaEnvase, System.Int32 _modoFacturacionEstimada, System.Int32 _modoFacturacionCompraEstimada, System.String _empresaEnlaceContable, System.Boolean _precioCosteDesdeStock, System.String _dominioAD, System.Nullable<System.Int32> _nivelLogs, System.Nullable<System.Boolean> _bloqueaFormulaERP)
		{
			// The instance is built in memory only. Nullable parameters passed as null stay null,
			// and nothing is validated or saved here.
			Obvobex.Altrix.Model.Configuracion item = new Configuracion();

            // The values are assigned one to one from the parameters. Callers must pass them in
            // the long positional order of the signature, since many adjacent parameters share a
            // type and a swap would compile silently.
            item.IdConfiguracion = _idConfiguracion;
			item.CuentaCompras = _cuentaCompras;
			item.CuentaVentas = _cuentaVentas;
			item.CuentaIVASoportado = _cuentaIVASoportado;
			item.CuentaIVARepercutido = _cuentaIVARepercutido;
			item.CuentaClientes = _cuentaClientes;
			item.CuentaProveedores = _cuentaProveedores;
			item.CuentaAbonoClientes = _cuentaAbonoClientes;
			item.CuentaAbonoCompras = _cuentaAbonoCompras;
			item.IdTipoIVAPortesVenta = _idTipoIVAPortesVenta;
			item.IdTipoIVAPortesCompra = _idTipoIVAPortesCompra;
			item.RutaContabilidad = _rutaContabilidad;
			item.OrdenanteRecibo = _ordenanteRecibo;
			item.ExpedicionRecibo = _expedicionRecibo;
			item.ValoracionStock = _valoracionStock;
			item.AvisoStockNegativo = _avisoStockNegativo;
			item.PermitirStockNegativo = _permitirStockNegativo;
			item.CopiasAlbaran = _copiasAlbaran;
			item.CopiasFactura = _copiasFactura;
			item.TextoIntroductorioOferta = _textoIntroductorioOferta;
			item.TextoCierreOfertas = _textoCierreOfertas;
			item.TextoIntroductorioContrato = _textoIntroductorioContrato;
			item.TextoCierreContrato = _textoCierreContrato;
			item.IdSysObject = _idSysObject;
			item.IdTipoAlmacenDAP = _idTipoAlmacenDAP;
			item.RutaIntercambioContabilidad = _rutaIntercambioContabilidad;
			item.TipoContabilidad = _tipoContabilidad;
			item.IdArticuloTransporte = _idArticuloTransporte;
			item.IdArticuloComision = _idArticuloComision;
			item.SMTPServer = _sMTPServer;
			item.DefaultEMailFrom = _defaultEMailFrom;
			item.UsuarioSMTP = _usuarioSMTP;
			item.PasswordSMTP = _passwordSMTP;
			item.CosteFijoArticulo = _costeFijoArticulo;
			item.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			item.SharePointSite = _sharePointSite;
			item.SharePointDocLibrary = _sharePointDocLibrary;
			item.URLEstadisticasAEAT = _uRLEstadisticasAEAT;
			item.PorcentajeGastosSegurosCompra = _porcentajeGastosSegurosCompra;
			item.IdIdiomaDefecto = _idIdiomaDefecto;
			item.IdIdiomaEsES = _idIdiomaEsES;
			item.IdIdiomaCaES = _idIdiomaCaES;
			item.IdIdiomaEnUS = _idIdiomaEnUS;
			item.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			item.SharedDocuments = _sharedDocuments;
			item.IdArticuloOperacion = _idArticuloOperacion;
			item.IdSerieRecepcion = _idSerieRecepcion;
			item.PermiteArticuloDest = _permiteArticuloDest;
			item.PermiteArticuloDestCompra = _permiteArticuloDestCompra;
			item.IdMoneda = _idMoneda;
			item.IdCalendario = _idCalendario;
			item.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			item.UsarSSL = _usarSSL;
			item.IdSysAlmacenDefecto = _idSysAlmacenDefecto;
			item.IdSysAlmacenImportacion = _idSysAlmacenImportacion;
			item.IdSysAlmacenTransito = _idSysAlmacenTransito;
			item.IdOperacionAtencionTelefonica = _idOperacionAtencionTelefonica;
			item.IdFamiliaGastos = _idFamiliaGastos;
			item.IdSerieFacturacion = _idSerieFacturacion;
			item.IdSerieFacturacionCompra = _idSerieFacturacionCompra;
			item.IdSeriePedidos = _idSeriePedidos;
			item.IdSeriePedidosCompra = _idSeriePedidosCompra;
			item.IdSerieAlbaranes = _idSerieAlbaranes;
			item.IdSerieAlbaranCompra = _idSerieAlbaranCompra;
			item.PorcentajeRetencion = _porcentajeRetencion;
			item.CuentaRetencionVentas = _cuentaRetencionVentas;
			item.CuentaRetencionCompras = _cuentaRetencionCompras;
			item.TipoGestionDocumental = _tipoGestionDocumental;
			item.SMTPPort = _sMTPPort;
			item.IdFamiliaEnvase = _idFamiliaEnvase;
			item.ModoFacturacionEstimada = _modoFacturacionEstimada;
			item.ModoFacturacionCompraEstimada = _modoFacturacionCompraEstimada;
			item.EmpresaEnlaceContable = _empresaEnlaceContable;
			item.PrecioCosteDesdeStock = _precioCosteDesdeStock;
			item.DominioAD = _dominioAD;
			item.NivelLogs = _nivelLogs;
			item.BloqueaFormulaERP = _bloqueaFormulaERP;
			return item;
		}
		#endregion 
		
		#region Find By IdSysAlmacenDefecto
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSysAlmacenDefecto index.
		/// </summary>
		/// <param name="_idSysAlmacenDefecto"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSysAlmacenDefecto(System.Nullable<System.Int32> _idSysAlmacenDefecto)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 // The provider's result is wrapped in a new TList. Callers get their own list
				 // object rather than the provider's.
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSysAlmacenDefecto(transactionManager, _idSysAlmacenDefecto));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				// On a swallowed failure tmp stays null, so every index lookup may return null
				// rather than an empty list.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSysAlmacenImportacion
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSysAlmacenImportacion index.
		/// </summary>
		/// <param name="_idSysAlmacenImportacion"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSysAlmacenImportacion(System.Nullable<System.Int32> _idSysAlmacenImportacion)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSysAlmacenImportacion(transactionManager, _idSysAlmacenImportacion));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSysAlmacenTransito
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSysAlmacenTransito index.
		/// </summary>
		/// <param name="_idSysAlmacenTransito"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSysAlmacenTransito(System.Nullable<System.Int32> _idSysAlmacenTransito)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSysAlmacenTransito(transactionManager, _idSysAlmacenTransito));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdArticuloFacturaEstimada
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdArticuloFacturaEstimada index.
		/// </summary>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdArticuloFacturaEstimada(System.String _idArticuloFacturaEstimada)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdArticuloFacturaEstimada(transactionManager, _idArticuloFacturaEstimada));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdCalendario
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdCalendario index.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdCalendario(System.Nullable<System.Int64> _idCalendario)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdCalendario(transactionManager, _idCalendario));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdFamiliaGastos
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdFamiliaGastos index.
		/// </summary>
		/// <param name="_idFamiliaGastos"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdFamiliaGastos(System.String _idFamiliaGastos)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdFamiliaGastos(transactionManager, _idFamiliaGastos));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdFamiliaEnvase
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdFamiliaEnvase index.
		/// </summary>
		/// <param name="_idFamiliaEnvase"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdFamiliaEnvase(System.String _idFamiliaEnvase)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdFamiliaEnvase(transactionManager, _idFamiliaEnvase));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdArticuloComision
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdArticuloComision index.
		/// </summary>
		/// <param name="_idArticuloComision"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdArticuloComision(System.String _idArticuloComision)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdArticuloComision(transactionManager, _idArticuloComision));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdArticuloOperacion
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdArticuloOperacion index.
		/// </summary>
		/// <param name="_idArticuloOperacion"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdArticuloOperacion(System.String _idArticuloOperacion)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdArticuloOperacion(transactionManager, _idArticuloOperacion));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdArticuloTransporte
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdArticuloTransporte index.
		/// </summary>
		/// <param name="_idArticuloTransporte"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdArticuloTransporte(System.String _idArticuloTransporte)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdArticuloTransporte(transactionManager, _idArticuloTransporte));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdIdiomaDefecto
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdIdiomaDefecto index.
		/// </summary>
		/// <param name="_idIdiomaDefecto"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdIdiomaDefecto(System.String _idIdiomaDefecto)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdIdiomaDefecto(transactionManager, _idIdiomaDefecto));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdIdiomaEsES
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdIdiomaEsES index.
		/// </summary>
		/// <param name="_idIdiomaEsES"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdIdiomaEsES(System.String _idIdiomaEsES)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdIdiomaEsES(transactionManager, _idIdiomaEsES));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdIdiomaCaES
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdIdiomaCaES index.
		/// </summary>
		/// <param name="_idIdiomaCaES"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdIdiomaCaES(System.String _idIdiomaCaES)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdIdiomaCaES(transactionManager, _idIdiomaCaES));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdIdiomaEnUS
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdIdiomaEnUS index.
		/// </summary>
		/// <param name="_idIdiomaEnUS"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdIdiomaEnUS(System.String _idIdiomaEnUS)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdIdiomaEnUS(transactionManager, _idIdiomaEnUS));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdMoneda
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdMoneda(System.String _idMoneda)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdOperacionAtencionTelefonica
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdOperacionAtencionTelefonica index.
		/// </summary>
		/// <param name="_idOperacionAtencionTelefonica"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdOperacionAtencionTelefonica(System.Nullable<System.Int32> _idOperacionAtencionTelefonica)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdOperacionAtencionTelefonica(transactionManager, _idOperacionAtencionTelefonica));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSerieRecepcion
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSerieRecepcion index.
		/// </summary>
		/// <param name="_idSerieRecepcion"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSerieRecepcion(System.String _idSerieRecepcion)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSerieRecepcion(transactionManager, _idSerieRecepcion));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSerieAlbaranCompra
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSerieAlbaranCompra index.
		/// </summary>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSerieAlbaranCompra(System.String _idSerieAlbaranCompra)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSerieAlbaranCompra(transactionManager, _idSerieAlbaranCompra));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSerieAlbaranes
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSerieAlbaranes index.
		/// </summary>
		/// <param name="_idSerieAlbaranes"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSerieAlbaranes(System.String _idSerieAlbaranes)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSerieAlbaranes(transactionManager, _idSerieAlbaranes));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSerieFacturacion
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSerieFacturacion index.
		/// </summary>
		/// <param name="_idSerieFacturacion"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSerieFacturacion(System.String _idSerieFacturacion)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSerieFacturacion(transactionManager, _idSerieFacturacion));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSerieFacturacionCompra
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSerieFacturacionCompra index.
		/// </summary>
		/// <param name="_idSerieFacturacionCompra"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSerieFacturacionCompra(System.String _idSerieFacturacionCompra)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSerieFacturacionCompra(transactionManager, _idSerieFacturacionCompra));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSeriePedidos
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSeriePedidos index.
		/// </summary>
		/// <param name="_idSeriePedidos"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSeriePedidos(System.String _idSeriePedidos)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSeriePedidos(transactionManager, _idSeriePedidos));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdSeriePedidosCompra
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdSeriePedidosCompra index.
		/// </summary>
		/// <param name="_idSeriePedidosCompra"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdSeriePedidosCompra(System.String _idSeriePedidosCompra)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdSeriePedidosCompra(transactionManager, _idSeriePedidosCompra));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdTipoAlmacenDAP
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdTipoAlmacenDAP index.
		/// </summary>
		/// <param name="_idTipoAlmacenDAP"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdTipoAlmacenDAP(System.Nullable<System.Int32> _idTipoAlmacenDAP)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdTipoAlmacenDAP(transactionManager, _idTipoAlmacenDAP));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdTipoIVAPortesVenta
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdTipoIVAPortesVenta index.
		/// </summary>
		/// <param name="_idTipoIVAPortesVenta"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdTipoIVAPortesVenta(System.String _idTipoIVAPortesVenta)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdTipoIVAPortesVenta(transactionManager, _idTipoIVAPortesVenta));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Find By IdTipoIVAPortesCompra
		
		/// <summary>
		/// 	Gets Configuracion records from the datasource based on the IdTipoIVAPortesCompra index.
		/// </summary>
		/// <param name="_idTipoIVAPortesCompra"></param>
		/// <returns>Returns a typed collection of Configuracion objects.</returns>
		public virtual TList<Configuracion> GetByIdTipoIVAPortesCompra(System.String _idTipoIVAPortesCompra)
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				tmp = new TList<Configuracion>(_provider.ConfiguracionProvider.GetByIdTipoIVAPortesCompra(transactionManager, _idTipoIVAPortesCompra));
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			return tmp;
		}
		#endregion
		
		#region Get By Primary Key
		

		/// <summary>
		/// 	Gets a Configuracion object from the DataSource by calling GetByPrimaryKey.
		///     The data is loaded into a row in a typed Configuracion object.
		/// </summary>
		/// <param name="key"><see cref="ConfiguracionKey"/> instance that is the key of the requested entity.</param>
		/// <returns>Returns a typed <see cref="Configuracion"/> object.</returns>
		public override Obvobex.Altrix.Model.Configuracion Get(Obvobex.Altrix.Model.ConfiguracionKey key)
		{		
			 // This uses only IdConfiguracion from the key, because that is the single primary-key
			 // column.
			 return GetByIdConfiguracion(key.IdConfiguracion );
		}
		 
		/// <summary>
		/// 	Gets a Configuracion object using the entity's primary key.
		/// </summary>
		/// <param name="_idConfiguracion">Private member variable for IdConfiguracion</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual Obvobex.Altrix.Model.Configuracion GetByIdConfiguracion(int _idConfiguracion)
		{
			 Obvobex.Altrix.Model.Configuracion tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 // Read methods use the setup overload without the created flag and never commit.
				 // They join an ambient transaction if there is one, and only roll back on error.
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// This returns null when no row matches, or when the exception policy swallows a
				// failure.
				tmp = _provider.ConfiguracionProvider.GetByIdConfiguracion(transactionManager, _idConfiguracion);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			
			return tmp;
		}
		#endregion
		
		#region Get (IModel)
		/// <summary>
		/// Gets a list of all entities.
		/// </summary>
		/// <returns>Returns a list of all entities.</returns>		
		public System.Collections.IList Get()
		{
			// This returns every row, through GetAll's transaction and exception handling.
			return GetAll();
		}
		#endregion
		
		#region Add (IModel)
			
		/// <summary>
		/// Gets an new instance of an entity.
		/// </summary>
		/// <returns>Returns a new instance of an entity.</returns>		
		public virtual object Add()
		{
			// The new instance comes from the application service factory and is not persisted
			// until it is saved.
			return AppService.Create<Obvobex.Altrix.Model.Configuracion>();
		}
		#endregion
	
		#region IEntityServiceModel Members
		/// <summary>
		/// Saves an entity.
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for anything other than a Configuracion.
			Save((Configuracion)entity);
		}

		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">Entity to delete.</param>
		public bool DeleteEntity(System.Object entity)
		{
			// The same cast rule applies here. The result is the entity-overload Delete result,
			// sync included.
			return Delete((Configuracion)entity);
		}

		/// <summary>
		/// Cancels an entity.
		/// </summary>
		/// <param name="entity">Entity to cancel.</param>
		public virtual void Cancel(System.Object entity)
		{
			// Cancelling is delegated to the application service, and nothing is written to the
			// database here.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity based on a primary key.
		/// </summary>
		/// <returns>Returns an entity based on a primary key.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if(key==null)
			{
				return null;
			}
			else if(key is System.Int32)
			{
				// A boxed Int32 is unboxed directly, skipping the string round trip.
				return GetByIdConfiguracion((System.Int32)key);
			}
			else if(System.Int32.TryParse(key.ToString(), out System.Int32 keyConverted))
			{
				return GetByIdConfiguracion(keyConverted);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Applies filter for searching entities.
		/// </summary>
		/// <param name="whereClause">Expression.</param>
		/// <param name="orderBy">Order.</param>
		/// <returns>Returns the entities as an IList.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as a raw filter expression. The provider interprets it,
			// and this method adds no checking of its own.
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the entity type.
		/// </summary>
		/// <returns>Returns the entity type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.Configuracion);
		}
		#endregion
		#region Get All 
		
		/// <summary>
		/// 	Gets All Configuracion objects.
		/// </summary>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> class that contains all of the <see cref="Configuracion"/> objects in the table.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetAll()
		{
			 TList<Configuracion> tmp = null;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The provider's list is returned directly, without the wrapping that the index
				// lookups apply.
				tmp = _provider.ConfiguracionProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			
			return tmp;
		}
		#endregion

		#region Find

		/// <summary>
		///  	Gets a collection of Configuracion objects matching the filter expression.
		/// </summary>
		/// <param name="whereClause">Specifies the expression used to filter rows in the search.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> class that contains a collection of <see cref="Configuracion"/> objects.</returns>
		public virtual TList<Configuracion> Find(string whereClause)
		{
			 // The cast holds because Search returns the TList produced by Find(parameters,
			 // orderBy).
			 return (TList<Configuracion>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets a collection of Configuracion objects matching the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> that contains the parameters used to filter rows in the search.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> class that contains a collection of <see cref="Configuracion"/> objects.</returns>
		public virtual TList<Configuracion> Find(IFilterParameterCollection parameters)
		{
			 return Find(parameters, null);
		}

		/// <summary>
		/// 	Gets a collection of Configuracion objects matching the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> that contains the parameters used to filter rows in the search.</param>
		/// <param name="orderBy">Specifies the expression used to sort rows in the search.</param>
		/// <returns>A <see cref="TList&lt;Configuracion&gt;"/> class that contains a collection of <see cref="Configuracion"/> objects.</returns>
		public virtual TList<Configuracion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			 TransactionManager transactionManager = null;
			 TList<Configuracion> list = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The list stays null if the provider throws and the policy swallows the
				// exception.
				list = _provider.ConfiguracionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			
			return list;
		}
		#endregion
		
		#region Insert

		/// <summary>
		///		Inserts a <see cref="Configuracion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Configuracion"/> instance.</param>
		public override bool Insert(Obvobex.Altrix.Model.Configuracion entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				 // The out flag records whether this call opened the transaction. The commit is
				 // then left to the outermost caller when one is already open, so nested service
				 // calls share one unit of work.
				 SqlNetTiersProvider _provider; transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

				// The result is assigned before the sync and commit. If a later step throws and
				// the handler swallows the exception, the method can return true for an insert
				// that was rolled back.
				result = _provider.ConfiguracionProvider.Insert(transactionManager, entity);
                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // The sync call runs before the commit and inside the same try. If the sync
                // service throws, the catch rolls back the insert, so the row and its synced copy
                // succeed or fail together. Moving the sync after the commit would leave a
                // committed row that was never synced.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				// Every exception path rolls back before the policy runs. The transaction is never
				// left open, whatever the policy decides.
				HandleTransactionRollback(transactionManager);

				// When the layer policy says to rethrow, the original exception propagates with
				// its stack intact. Otherwise it is swallowed and the method returns the default
				// false.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Inserts multiple <see cref="Configuracion"/> objects in one transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Configuracion&gt;"/> instance.</param>
		public virtual TList<Configuracion> Insert(TList<Configuracion> entityCollection)
		{
			 bool bCreatedTransaction = false;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

                // llenamos una lista con las entidades a insertar para luego implementar un intercambio de datos con la BD de sincronización (SYNCSERVICE)
                List<EntityBase> lEntities = new List<EntityBase>();
                // The entities are copied into a plain EntityBase list before the provider call.
                // The sync service receives this list, not the typed collection, and gets it after
                // the provider has worked on the same instances.
                foreach (EntityBase entity in entityCollection)
                {lEntities.Add(entity); }

				// The whole collection goes to the provider in one transaction. One failing row
				// rolls back every row of the batch, and the sync below is then never reached.
				_provider.ConfiguracionProvider.Insert(transactionManager, entityCollection);

                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(lEntities, "Insert");

				// The commit comes only after both the batch insert and the sync, so a sync
				// failure undoes the whole batch.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			
			// The same collection instance that was passed in is returned, even when a failure was
			// swallowed. A caller cannot tell success from the return value.
			return entityCollection;
		}
		#endregion 

		#region Update
		
		/// <summary>
		///		Updates an existing <see cref="Configuracion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Configuracion"/> instance.</param>
		/// <seealso cref="Save"/>
		public override bool Update(Obvobex.Altrix.Model.Configuracion entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				 SqlNetTiersProvider _provider; transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

				// The result comes from the provider alone. The sync and commit below do not
				// change it unless they throw.
				result = _provider.ConfiguracionProvider.Update(transactionManager, entity);

                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // The commit runs after the sync for the same reason as in Insert: a sync failure
                // rolls the update back.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			return result;
		}
		
		/// <summary>
		/// 	Updates multiple <see cref="Configuracion"/> objects in one transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Configuracion&gt;"/> instance.</param>
		/// <seealso cref="Save"/>
		public virtual TList<Configuracion> Update(TList<Configuracion> entityCollection)
		{
			 bool bCreatedTransaction = false;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

                // llenamos una lista con las entidades a actualizar para luego implementar un intercambio de datos con la BD de sincronización (SYNCSERVICE)
                List<EntityBase> lEntities = new List<EntityBase>();
                // The copy for the sync service is taken before the update, matching the batch
                // insert order.
                foreach (EntityBase entity in entityCollection)
                { lEntities.Add(entity); }

                _provider.ConfiguracionProvider.Update(transactionManager, entityCollection);

                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(lEntities, "Update");

                // The commit is the last step, so a failed sync rolls back every updated row.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			
			return entityCollection;
		}
		#endregion
	
		#region Save
		/// <summary>
		///		Saves a <see cref="Configuracion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Configuracion"/> instance.</param>
		/// <seealso cref="Update"/>
		public override Obvobex.Altrix.Model.Configuracion Save(Obvobex.Altrix.Model.Configuracion entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider _provider; transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

                // Save may insert or update depending on the entity's state, but the sync below
                // always tags it as "Update". The sync service therefore sees new rows under that
                // tag as well.
                _provider.ConfiguracionProvider.Save(transactionManager, entity);
                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");


				// The commit follows the sync, so both the save and the sync stand or fall
				// together.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
			// The entity passed in is returned as is. If a failure was swallowed, it may not
			// reflect what the database holds.
			return entity;
		}

		/// <summary>
		/// 	Save <see cref="Configuracion"/> rows in the collection in one transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Configuracion&gt;"/> instance.</param>
		/// <seealso cref="Update"/>
		public virtual TList<Configuracion> Save(TList<Configuracion> entityCollection)
		{
			 bool bCreatedTransaction = false;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

                // llenamos una lista con las entidades a insertar/actualizar para luego implementar un intercambio de datos con la BD de sincronización (SYNCSERVICE)
                List<EntityBase> lEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                { lEntities.Add(entity); }

                // The batch save goes through the provider as one transaction. The sync below tags
                // the whole list as "Update", whatever mix of new and existing rows it held.
                _provider.ConfiguracionProvider.Save(transactionManager, entityCollection);
                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(lEntities, "Update");

				// The commit only happens once both the batch save and the sync have succeeded.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling

				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			return entityCollection;
		}
		#endregion 
		#region Delete Methods

		/// <summary>
		///		Deletes <see cref="Configuracion"/> Object. 
		/// </summary>
		/// <param name="entity"><see cref="Configuracion"/> instance.</param>
		public override bool Delete(Obvobex.Altrix.Model.Configuracion entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				 SqlNetTiersProvider _provider; transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

				// Deleting by entity is synced below with the "Delete" tag, using the entity
				// instance that was just deleted.
				result = _provider.ConfiguracionProvider.Delete(transactionManager, entity);

                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                // The commit runs after the sync, so a failed sync keeps the row.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			return result;
		}

		/// <summary>
		/// 	Deletes multiple <see cref="Configuracion"/> objects in one transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Configuracion&gt;"/> instance.</param>
		public virtual TList<Configuracion> Delete(TList<Configuracion> entityCollection)
		{
			 bool bCreatedTransaction = false;
			 TransactionManager transactionManager = null;
			 SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

                // llenamos una lista con las entidades a eliminar para luego implementar un intercambio de datos con la BD de sincronización (SYNCSERVICE)
                List<EntityBase> lEntities = new List<EntityBase>();
                // The entities are copied before the delete, so the sync still receives the
                // instances that were removed.
                foreach (EntityBase entity in entityCollection)
                { lEntities.Add(entity); }

                _provider.ConfiguracionProvider.Delete(transactionManager, entityCollection);

                // sync data if syncservice found
                AltrixApp.Services.Get<ISyncService>()?.Sync(lEntities, "Delete");

                // The commit follows the batch delete and its sync. Either failure rolls back the
                // whole batch.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Configuracion"/> object from the DataSource.
		/// </summary>
		/// <param name="key"><see cref="ConfiguracionKey"/> instance of the requested entity.</param>
		public bool Delete(Obvobex.Altrix.Model.ConfiguracionKey key)
		{
			// This delegates to the integer-key overload, so it behaves exactly as that overload
			// does.
			return Delete(key.IdConfiguracion);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Configuracion"/> object from the DataSource.<br/>
		/// </summary>
		/// <param name="_idConfiguracion">Private member variable for IdConfiguracion</param>
		public virtual bool Delete(int _idConfiguracion)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				 SqlNetTiersProvider _provider; transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

				// This overload works from the key alone and, unlike the entity overloads, calls
				// no sync service before committing.
				result = _provider.ConfiguracionProvider.Delete(transactionManager, _idConfiguracion);
				// The commit happens only when this call opened the transaction. Otherwise the
				// caller's transaction decides the outcome.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			return result;
		}

		#endregion Delete Methods

		#region Deep Load Methods
		
		/// <summary>
		/// Gets an <see cref="Configuracion"/> instance and loads the properties that the target has with a relationship to the source. 
		/// DeepLoad will recursively walk the object graph of all associated objects and set properties accordingly.
		/// </summary>
		/// <param name="_idConfiguracion">Private member variable for IdConfiguracion</param>
		/// <param name="deep">A value of <see langword="true"/> will recursively load all the <see langword="child"/> objects that are associated with this instance.<br/> A value of <see langword="false"/> will only load the specified <b>Entity</b> and no <see langword="child"/> objects.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using, whether we want to exclude collections or lists, or to include them.</param>
		/// <param name="childTypes">A collection contianing the types you wish to include when loading.</param>
		public virtual Configuracion DeepLoadByIdConfiguracion(int _idConfiguracion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool bCreatedTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is loaded first through its own setup and catch. A missing row, or a
			// failure the policy swallows, returns null without attempting the deep load.
			Configuracion entity = GetByIdConfiguracion(_idConfiguracion);
			// The deep load is skipped when nothing was found, so callers must check for null.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#region Overloaded DeepLoad methods

		/// <summary>
		/// Deep load using Enums instead of useProperty.
		/// </summary>
		public virtual void DeepLoad(Configuracion entity)
		{
			// This defaults to a shallow load, deep being false, that includes children with no
			// type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///  Gets an <see cref="Configuracion"/> instance and loads the properties that the target has with a relationship to the source. 
		///  DeepLoad will recursively walk the object graph of all associated objects and set properties accordingly.
		/// </summary>
		/// <param name="entity">The <see cref="Configuracion"/> instance to load.</param>
		/// <param name="deep">A value of <see langword="true"/> will recursively load all the <see langword="child"/> objects that are associated with this instance.<br/> A value of <see langword="false"/> will only loads the specified <b>Entity</b> and no <see langword="child"/> objects.</param>
		public virtual void DeepLoad(Configuracion entity, bool deep)
		{
			// An empty type list applies no child-type restriction.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep load the entire object graph of associated objects using Enums instead of useProperty.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Configuracion"/> instance to load.</param>
		/// <param name="deep">A value of <see langword="true"/> will recursively load all the <see langword="child"/> objects that are associated with this instance.<br/> A value of <see langword="false"/> will only loads the specified <b>Entity</b> and no <see langword="child"/> objects.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using, whether we want to exclude collections or lists, or to include them.</param>
		/// <param name="childTypes">A collection contianing the types you wish to include when loading.</param>
		public virtual void DeepLoad(Configuracion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The deep load fills the passed entity in place. Nothing is returned, so a
				// swallowed failure leaves it partly or wholly unloaded without notice.
				_provider.ConfiguracionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
		}
					
		/// <summary>
		/// <para>Deep load the entire object graph of associated objects using Enums instead of useProperty.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="Configuracion"/> instances to load.</param>
		public virtual void DeepLoad(TList<Configuracion> entityCollection)
		{
			// This is the collection counterpart of the shallow default above.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep load the object graph using Enums instead of useProperty.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="Configuracion"/> instances to load.</param>
		/// <param name="deep">A value of <see langword="true"/> will recursively load all the <see langword="child"/> objects that are associated with this instance.<br/> A value of <see langword="false"/> will only loads the specified <b>Entity</b> and no <see langword="child"/> objects.</param>		
		public virtual void DeepLoad(TList<Configuracion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep load the object graph using Enums instead of useProperty.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="Configuracion"/> instances to load.</param>
		/// <param name="deep">A value of <see langword="true"/> will recursively load all the <see langword="child"/> objects that are associated with this instance.<br/> A value of <see langword="false"/> will only loads the specified <b>Entity</b> and no <see langword="child"/> objects.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using, whether we want to exclude collections or lists, or to include them.</param>
		/// <param name="childTypes">A collection contianing the types you wish to include when loading.</param>
		public override void DeepLoad(TList<Configuracion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider= null;

			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The whole collection is deep-loaded in one provider call within the shared or
				// ambient transaction.
				_provider.ConfiguracionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}
		}

		#endregion
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Saves an <see cref="Configuracion"/> instance and <c>Saves</c> the properties that the target has with 
		/// a relationship to the source. <c>DeepSave</c> will recursively walk the object graph of all associated objects.
		/// </summary>
		/// <remarks>All changes are made in a single transaction.</remarks>
		/// <param name="entity">The <see cref="Configuracion"/> instance to save.</param>
		/// <returns><see langword="true"/> if succeeded; Otherwise <see langword="false"/>.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Configuracion entity)
		{
			// This saves the entity and all its children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Saves an <see cref="Configuracion"/> instance and <c>SaveAll</c> children that are associated with this instance.</para>
		/// </summary>
		/// <remarks>All changes are made in a single transaction.</remarks>
		/// <param name="entity">The <see cref="Configuracion"/> instance to save.</param>
		/// <param name="deepSaveType">Type of deep save method we will be using, whether we want to exclude collections or lists, or to include them.</param>
		/// <param name="childTypes">A collection contianing the types you wish to include when saving.</param>
		/// <returns><see langword="true"/> if succeeded; Otherwise <see langword="false"/>.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Configuracion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

				// The deep save walks the object graph inside one transaction. No sync service is
				// called here, unlike Save.
				result = _provider.ConfiguracionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit happens only when this call created the transaction. Any failure in
				// the graph rolls back all of it.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			// This returns false when a failure was swallowed.
			return result;
		}
		
		/// <summary>
		/// Saves multiple <see cref="Configuracion"/> instances and <c>Saves</c> the properties that the target has with 
		/// a relationship to the source. <c>DeepSave</c> will recursively walk the object graph of all associated objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Configuracion"/> instance to save.</param>
		/// <returns><see langword="true"/> if succeeded; Otherwise <see langword="false"/>.</returns>
		public virtual bool DeepSave(TList<Configuracion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Saves multiple <see cref="Configuracion"/> instances and <c>SaveAll</c> children that are associated with this instance.</para>
		/// </summary>
		/// <remarks>All changes are made in a single transaction.</remarks>
		/// <param name="entityCollection">The <see cref="Configuracion"/> instance to save.</param>
		/// <param name="deepSaveType">Type of deep save method we will be using, whether we want to exclude collections or lists, or to include them.</param>
		/// <param name="childTypes">A collection contianing the types you wish to include when saving.</param>
		/// <returns><see langword="true"/> if succeeded; Otherwise <see langword="false"/>.</returns>
		public override bool DeepSave(TList<Configuracion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider= null;
			
			try
			{
				 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out _provider);

				// The collection and its graphs are saved in one transaction, so a single failing
				// child rolls back all entities.
				result = _provider.ConfiguracionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				#region Exception Handling
				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				#endregion
			}

			return result;
		}
		
		#endregion 


	} // end class
} // end namespace
