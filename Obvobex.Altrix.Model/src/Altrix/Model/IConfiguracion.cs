/*
 * Declares the configuration record as a flat set of get/set settings plus Clone: accounting
 * account numbers, tax type codes, paths, document texts, stock rules, default series and
 * warehouses, mail and document-library settings, language ids and percentages. Account numbers
 * are long? and warehouse references int?, so an unset value reads as null rather than 0, while
 * copy counts, percentages and the Tipo and Modo selectors are non-nullable and always hold a
 * number. No collections are declared.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ConfiguracionConfiguracion interface.
	/// 
	/// </summary>
	public interface IConfiguracion
	{
    
		#region Interface Properties 

		int IdConfiguracion
		{
		  get;
		  set;
		}
		
		int OriginalIdConfiguracion
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Each Cuenta member here is long?, so readers need a null check before arithmetic or
		/// formatting.
		/// </summary>
		long? CuentaCompras
		{
		  get;
		  set;
		}
		
		long? CuentaVentas
		{
		  get;
		  set;
		}
		
		long? CuentaIVASoportado
		{
		  get;
		  set;
		}
		
		long? CuentaIVARepercutido
		{
		  get;
		  set;
		}
		
		long? CuentaClientes
		{
		  get;
		  set;
		}
		
		long? CuentaProveedores
		{
		  get;
		  set;
		}
		
		long? CuentaAbonoClientes
		{
		  get;
		  set;
		}
		
		long? CuentaAbonoCompras
		{
		  get;
		  set;
		}
		
		System.String IdTipoIVAPortesVenta
		{
		  get;
		  set;
		}
		
		System.String IdTipoIVAPortesCompra
		{
		  get;
		  set;
		}
		
		System.String RutaContabilidad
		{
		  get;
		  set;
		}
		
		System.String OrdenanteRecibo
		{
		  get;
		  set;
		}
		
		System.String ExpedicionRecibo
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Plain int selector, like TipoContabilidad, TipoGestionDocumental and the two
		/// ModoFacturacion values; no enum constrains its range.
		/// </summary>
		int ValoracionStock
		{
		  get;
		  set;
		}
		
		bool AvisoStockNegativo
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// AvisoStockNegativo and PermitirStockNegativo are separate flags, so the contract allows
		/// any combination of the two.
		/// </summary>
		bool PermitirStockNegativo
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// IClientes declares CopiasAlbaran and CopiasFactura too, with the same int type, so each
		/// record carries its own counts.
		/// </summary>
		int CopiasAlbaran
		{
		  get;
		  set;
		}
		
		int CopiasFactura
		{
		  get;
		  set;
		}
		
		System.String TextoIntroductorioOferta
		{
		  get;
		  set;
		}
		
		System.String TextoCierreOfertas
		{
		  get;
		  set;
		}
		
		System.String TextoIntroductorioContrato
		{
		  get;
		  set;
		}
		
		System.String TextoCierreContrato
		{
		  get;
		  set;
		}
		
		long IdSysObject
		{
		  get;
		  set;
		}
		
		int? IdTipoAlmacenDAP
		{
		  get;
		  set;
		}
		
		System.String RutaIntercambioContabilidad
		{
		  get;
		  set;
		}
		
		int TipoContabilidad
		{
		  get;
		  set;
		}
		
		System.String IdArticuloTransporte
		{
		  get;
		  set;
		}
		
		System.String IdArticuloComision
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Mail settings are spread over SMTPServer, DefaultEMailFrom, UsuarioSMTP, PasswordSMTP,
		/// UsarSSL and the int SMTPPort further down.
		/// </summary>
		System.String SMTPServer
		{
		  get;
		  set;
		}
		
		System.String DefaultEMailFrom
		{
		  get;
		  set;
		}
		
		System.String UsuarioSMTP
		{
		  get;
		  set;
		}
		
		System.String PasswordSMTP
		{
		  get;
		  set;
		}
		
		decimal CosteFijoArticulo
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Percentages are non-nullable decimals, except PorcentajeRetencion, which is decimal? and
		/// may be null.
		/// </summary>
		decimal PorcentajeGastosSeguros
		{
		  get;
		  set;
		}
		
		System.String SharePointSite
		{
		  get;
		  set;
		}
		
		System.String SharePointDocLibrary
		{
		  get;
		  set;
		}
		
		System.String URLEstadisticasAEAT
		{
		  get;
		  set;
		}
		
		decimal PorcentajeGastosSegurosCompra
		{
		  get;
		  set;
		}
		
		System.String IdIdiomaDefecto
		{
		  get;
		  set;
		}
		
		System.String IdIdiomaEsES
		{
		  get;
		  set;
		}
		
		System.String IdIdiomaCaES
		{
		  get;
		  set;
		}
		
		System.String IdIdiomaEnUS
		{
		  get;
		  set;
		}
		
		decimal PorcentajeGastosAranceles
		{
		  get;
		  set;
		}
		
		System.String SharedDocuments
		{
		  get;
		  set;
		}
		
		System.String IdArticuloOperacion
		{
		  get;
		  set;
		}
		
		System.String IdSerieRecepcion
		{
		  get;
		  set;
		}
		
		bool PermiteArticuloDest
		{
		  get;
		  set;
		}
		
		bool PermiteArticuloDestCompra
		{
		  get;
		  set;
		}
		
		System.String IdMoneda
		{
		  get;
		  set;
		}
		
		long? IdCalendario
		{
		  get;
		  set;
		}
		
		System.String IdArticuloFacturaEstimada
		{
		  get;
		  set;
		}
		
		bool UsarSSL
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Default, import and transit warehouse references are nullable ints, so each can be left
		/// unset.
		/// </summary>
		int? IdSysAlmacenDefecto
		{
		  get;
		  set;
		}
		
		int? IdSysAlmacenImportacion
		{
		  get;
		  set;
		}
		
		int? IdSysAlmacenTransito
		{
		  get;
		  set;
		}
		
		int? IdOperacionAtencionTelefonica
		{
		  get;
		  set;
		}
		
		System.String IdFamiliaGastos
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Default series for each document kind are strings, declared separately for sales and
		/// purchases.
		/// </summary>
		System.String IdSerieFacturacion
		{
		  get;
		  set;
		}
		
		System.String IdSerieFacturacionCompra
		{
		  get;
		  set;
		}
		
		System.String IdSeriePedidos
		{
		  get;
		  set;
		}
		
		System.String IdSeriePedidosCompra
		{
		  get;
		  set;
		}
		
		System.String IdSerieAlbaranes
		{
		  get;
		  set;
		}
		
		System.String IdSerieAlbaranCompra
		{
		  get;
		  set;
		}
		
		decimal? PorcentajeRetencion
		{
		  get;
		  set;
		}
		
		long? CuentaRetencionVentas
		{
		  get;
		  set;
		}
		
		long? CuentaRetencionCompras
		{
		  get;
		  set;
		}
		
		int TipoGestionDocumental
		{
		  get;
		  set;
		}
		
		int SMTPPort
		{
		  get;
		  set;
		}
		
		System.String IdFamiliaEnvase
		{
		  get;
		  set;
		}
		
		int ModoFacturacionEstimada
		{
		  get;
		  set;
		}
		
		int ModoFacturacionCompraEstimada
		{
		  get;
		  set;
		}
		
		System.String EmpresaEnlaceContable
		{
		  get;
		  set;
		}
		
		bool PrecioCosteDesdeStock
		{
		  get;
		  set;
		}
		
		System.String DominioAD
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// NivelLogs is an int? with no declared range.
		/// </summary>
		int? NivelLogs
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Nullable bool, so it has three states: true, false and not set.
		/// </summary>
		bool? BloqueaFormulaERP
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
